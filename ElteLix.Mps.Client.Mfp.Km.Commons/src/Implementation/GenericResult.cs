/*
 * A mutable result holder: Success starts false and Message starts empty rather than null, while
 * Exception stays null until set.
 */
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
using System;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Implementation
{
    public class GenericResult : IGenericResult
    {
        public bool Success { get; set; }
        public string Message { get; set; } = string.Empty;
        public Exception Exception { get; set; }
    }
}
