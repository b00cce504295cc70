/*
 * Carries an operation's outcome: a success flag, an error message and any caught exception.
 */
using System;
using Evritro.Image.Utils.Interface;

namespace Evritro.Image.Utils.Implementation
{
    public class GenericResult : IGenericResult
    {
        public bool Success { get; set; }
        public string Error { get; set; }
        public Exception Exception { get; set; }
    }
}
