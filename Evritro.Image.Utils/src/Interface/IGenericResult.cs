using System;

namespace Evritro.Image.Utils.Interface
{
    /// <summary>
    /// Outcome of an image provider call.
    /// </summary>
    public interface IGenericResult
    {
        bool Success { get; set; }
        string Error { get; set; }
        Exception Exception { get; set; }
    }
}
