/*
 * Checks SDKWSDLImport.Execute on a temporary folder tree of generated WSDL files. The test
 * imports, re-imports changed content, and rolls back with mode 1. It then tries an invalid mode,
 * a missing source folder and two malformed files. The finally block deletes the whole tree
 * whatever the outcome.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.WSDLImportLibrary;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>The WSDL import (086) on a folder of WSDL files.</summary>
    public class DeviceSdkWsdlImportTests
    {
        /// <summary>
        /// Writes a minimal WSDL whose documentation carries the WSDL_ID, FUNC_TYPE and FUNC_VER
        /// the import files it by; a null id leaves WSDL_ID out, and body lands in types so each
        /// import's content can be told apart.
        /// </summary>
        private static void Wsdl(string path, string id, string type, string version, string body)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "<definitions xmlns=\"http://schemas.xmlsoap.org/wsdl/\"><documentation>" +
                (id == null ? "" : "<WSDL_ID>" + id + "</WSDL_ID>") + "<FUNC_TYPE>" + type + "</FUNC_TYPE><FUNC_VER>" + version +
                "</FUNC_VER></documentation><types>" + body + "</types></definitions>");
        }

        [Fact]
        public void Import_files_by_their_id_type_and_version_then_roll_back_to_the_previous_import()
        {
            var root = Path.Combine(Path.GetTempPath(), "wsdl-" + Guid.NewGuid().ToString("N"));
            var source = Path.Combine(root, "source");
            var destination = Path.Combine(root, "destination");
            try
            {
                Wsdl(Path.Combine(source, "link.wsdl"), "A001", "13", "4.12", "first");
                Wsdl(Path.Combine(source, "scan", "scan.wsdl"), "B002", "2", "4.0", "scan");
                // Valid WSDL content under a .txt name is skipped, so no C003 folder appears.
                Wsdl(Path.Combine(source, "notes.txt"), "C003", "1", "1.0", "not a wsdl file");
                var import = new SDKWSDLImport();

                Assert.True(import.Execute(source, destination, 0));
                // Imported files land at destination, then id, type and version folders, then the
                // file name, e.g. A001/13/4.12/link.wsdl; scan/scan.wsdl from a source subfolder
                // also ends up under its own id path.
                var link = Path.Combine(destination, "A001", "13", "4.12", "link.wsdl");
                Assert.Contains("first", File.ReadAllText(link));
                Assert.True(File.Exists(Path.Combine(destination, "B002", "2", "4.0", "scan.wsdl")));
                Assert.False(Directory.Exists(Path.Combine(destination, "C003")));

                Wsdl(Path.Combine(source, "link.wsdl"), "A001", "13", "4.12", "second");
                Assert.True(import.Execute(source, destination, 0));
                Assert.Contains("second", File.ReadAllText(link));

                // Mode 1 needs no source and restores the previous import, so the "first" content
                // comes back.
                Assert.True(import.Execute(null, destination, 1));
                Assert.Contains("first", File.ReadAllText(link));

                // Mode 2 is refused, and so are a missing source folder, a file without WSDL_ID
                // and a FUNC_VER of "../x"; broken.wsdl is rewritten in place between the last two
                // checks.
                Assert.False(import.Execute(source, destination, 2));
                Assert.False(import.Execute(Path.Combine(root, "missing"), destination, 0));
                Wsdl(Path.Combine(source, "broken.wsdl"), null, "13", "4.12", "no id");
                Assert.False(import.Execute(source, destination, 0));
                Wsdl(Path.Combine(source, "broken.wsdl"), "D004", "13", "../x", "bad version");
                Assert.False(import.Execute(source, destination, 0));
            }
            finally
            {
                if (Directory.Exists(root))
                    Directory.Delete(root, true);
            }
        }
    }
}
