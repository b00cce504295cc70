/*
 * An outcome contract with a settable success flag, message and exception, implemented by
 * GenericResult.
 */
using System;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Interface
{
    public interface IGenericResult
    {
        bool Success { get; set; }
        string Message { get; set; }
        Exception Exception { get; set; }
    }
}
