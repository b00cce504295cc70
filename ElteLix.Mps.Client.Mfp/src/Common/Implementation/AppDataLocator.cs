using System;
using System.IO;
using ElteLix.Mps.Client.Mfp.Constants;

namespace ElteLix.Mps.Client.Mfp.Common.Implementation
{
    /// <summary>
    /// Finds the data files of the service: each vendor has its own folder under App_Data next to
    /// the program.
    /// </summary>
    public static class AppDataLocator
    {
        public static string Root { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");

        public static string GetFile(Vendor vendor, string fileName)
        {
            return Path.Combine(Root, vendor.ToString(), fileName);
        }
    }
}
