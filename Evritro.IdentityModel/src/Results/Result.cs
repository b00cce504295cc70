using System;
using IdentityModel;
using IdentityModel.Client;
using Evritro.IdentityModel.Extensions;

namespace Evritro.IdentityModel.Results
{
    /// <summary>
    /// Outcome of a call: either an error of its own, or a protocol response whose error, if any,
    /// shows through. An own error wins over the response's.
    /// </summary>
    public class Result
    {
        private readonly string _error;
        private readonly string _errorDescription;

        public Result()
        {
        }

        public Result(string error, string errorDescription = null)
        {
            _error = error;
            _errorDescription = errorDescription;
        }

        public Result(ProtocolResponse response)
        {
            Response = response;
        }

        protected Result(Result result) : this(result.Response)
        {
            _error = result._error;
            _errorDescription = result._errorDescription;
        }

        public ProtocolResponse Response { get; }

        public bool IsError => _error.IsPresent() || Response?.IsError == true;

        public string Error => _error ?? (Response?.IsError == true ? Response.Error : null);

        public string ErrorDescription => _errorDescription ?? (Response?.IsError == true ? Response.TryGet(OidcConstants.TokenResponse.ErrorDescription) : null);

        public string Raw => Response?.Raw;

        public Exception Exception => Response?.Exception;
    }
}
