/*
 * Appends tab-separated log lines to OpenAPISDK.log in OutputFolder, filtered by comparing
 * OutputType with the OUTPUT_* constants. Trace and Fatal check the level and pass the line to
 * Write. Write formats the line, then, under one process-wide lock, creates the folder, moves a
 * file that has reached the size limit to OpenAPISDK.1.log and appends. When there is no folder,
 * or the file cannot be written, the line goes to System.Diagnostics.Trace instead.
 */
using System;
using System.IO;
using System.Text;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// Writes SDK log lines to a file in an output folder. OutputType is the level: 0 nothing,
    /// 1 fatal lines only, 2 and above fatal and trace lines. MaxSize is in megabytes; a full file
    /// is moved to "*.1.log" and a new one is begun.
    /// </summary>
    public class Logger
    {
        public const int OUTPUT_NONE = 0;
        public const int OUTPUT_FATAL = 1;
        public const int OUTPUT_TRACE = 2;
        private const string FILE_NAME = "OpenAPISDK";
        /// <summary>
        /// Static, so every Logger in the process serializes its size check, move and append; a
        /// different process writing the same file is not covered.
        /// </summary>
        private static readonly object s_Lock = new object();

        /// <summary>
        /// Rotates at 10 MB when no size is given.
        /// </summary>
        public Logger(string outputFolder, int outputType) : this(outputFolder, outputType, 10)
        {
        }

        public Logger(string outputFolder, int outputType, int maxSize)
        {
            OutputFolder = outputFolder;
            OutputType = outputType;
            MaxSize = maxSize;
        }

        public string OutputFolder { get; private set; }
        public int OutputType { get; private set; }
        public int MaxSize { get; private set; }

        public void Trace(string message, string source)
        {
            // OUTPUT_TRACE (2) or any higher value writes trace lines; OUTPUT_FATAL (1) skips
            // them.
            if (OutputType >= OUTPUT_TRACE)
            {
                Write("TRACE", message, source);
            }
        }

        public void Fatal(string message, string source)
        {
            if (OutputType >= OUTPUT_FATAL)
            {
                Write("FATAL", message, source);
            }
        }

        private void Write(string level, string message, string source)
        {
            // The fields are local time with milliseconds, level, managed thread id, source and
            // message; the source from MFPLogInfo itself contains tabs.
            string line = string.Format("{0:yyyy/MM/dd HH:mm:ss.fff}\t{1}\t{2}\t{3}\t{4}{5}",
                DateTime.Now, level, System.Threading.Thread.CurrentThread.ManagedThreadId, source, message, Environment.NewLine);
            if (string.IsNullOrEmpty(OutputFolder))
            {
                System.Diagnostics.Trace.Write(line);
                return;
            }
            try
            {
                lock (s_Lock)
                {
                    Directory.CreateDirectory(OutputFolder);
                    string path = Path.Combine(OutputFolder, FILE_NAME + ".log");
                    FileInfo info = new FileInfo(path);
                    // A MaxSize of 0 or less turns rotation off. The long cast keeps the product
                    // from overflowing int: 10 gives 10,485,760 bytes, and 2048 gives
                    // 2,147,483,648, which is past int.MaxValue.
                    if (MaxSize > 0 && info.Exists && info.Length >= (long)MaxSize * 1024 * 1024)
                    {
                        string old = Path.Combine(OutputFolder, FILE_NAME + ".1.log");
                        // File.Delete does nothing when the file is absent, so the first rotation
                        // needs no check; an existing .1.log is overwritten and lost.
                        File.Delete(old);
                        File.Move(path, old);
                    }
                    File.AppendAllText(path, line, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
                System.Diagnostics.Trace.Write(line);
            }
            catch (UnauthorizedAccessException)
            {
                System.Diagnostics.Trace.Write(line);
            }
        }
    }
}
