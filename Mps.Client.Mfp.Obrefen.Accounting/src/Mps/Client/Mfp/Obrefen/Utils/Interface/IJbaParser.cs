using System.Collections.Generic;

namespace Mps.Client.Mfp.Obrefen.Utils.Interface
{
    /// <summary>
    /// Reads the job records of a device's job based accounting (JBA) log.
    /// </summary>
    public interface IJbaParser
    {
        List<ObrefenJobEvent> ParseJbaRecord(string jbaLog);
    }
}
