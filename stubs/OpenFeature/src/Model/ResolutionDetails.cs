// Stand-in for the OpenFeature package: the outcome of one flag evaluation.
using OpenFeature.Constant;

namespace OpenFeature.Model
{
    public sealed class ResolutionDetails<T>
    {
        public ResolutionDetails(string flagKey, T value, ErrorType errorType = ErrorType.None, string reason = null,
            string variant = null, string errorMessage = null)
        {
            FlagKey = flagKey;
            Value = value;
            ErrorType = errorType;
            Reason = reason;
            Variant = variant;
            ErrorMessage = errorMessage;
        }

        public string FlagKey { get; }

        public T Value { get; }

        public ErrorType ErrorType { get; }

        public string Reason { get; }

        public string Variant { get; }

        public string ErrorMessage { get; }
    }
}
