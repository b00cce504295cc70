/*
 * Keeps a plain-text log, under the machine's common application data folder, of statistics the
 * device reported that were not recorded. The single instance, created on first use of Instance,
 * rotates the file once while it is constructed. A log larger than 51200 bytes is copied to
 * jobsNotRecorded1.log, replacing any earlier copy, and then deleted. Append adds one timestamped
 * line per call.
 */
using System;
using System.IO;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    /// <summary>
    /// The purpose of this log file is to keep track of statistics data that
    /// was dumped by the device but did not get recorded in our system.
    /// </summary>
    public class JobsNotRecordedLog
    {
        /// <summary>
        /// These relative names stay in use if Init fails before the full paths are set, and Append
        /// then writes relative to the working directory.
        /// </summary>
        private static string _logfile = "jobsNotRecorded.log";
        private static string _previousLogfile = "jobsNotRecorded1.log";

        /// <summary>
        /// The size is checked only when the instance is built, so the file can grow past this
        /// limit while the process runs.
        /// </summary>
        private const uint MaxLogSize = 51200u;
        private static JobsNotRecordedLog _instance;

        public static JobsNotRecordedLog Instance => _instance ?? (_instance = new JobsNotRecordedLog());

        private JobsNotRecordedLog()
        {
            Init();
        }

        void Init()
        {
            try
            {
                if (!Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"ElteLix\HP iMFP\Logs\")))
                {
                    Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"ElteLix\HP iMFP\Logs\"));
                }
                _logfile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"ElteLix\HP iMFP\Logs\jobsNotRecorded.log");
                _previousLogfile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"ElteLix\HP iMFP\Logs\jobsNotRecorded1.log");

                if (File.Exists(_logfile))
                {
                    if (new FileInfo(_logfile).Length > MaxLogSize)
                    {
                        if (File.Exists(_previousLogfile))
                        {
                            try
                            {
                                File.Delete(_previousLogfile);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // If the copy fails, the current log is not deleted and keeps growing;
                        // every error here is ignored.
                        try
                        {
                            File.Copy(_logfile, _previousLogfile);
                            File.Delete(_logfile);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }
        public void Append(string s)
        {
            StreamWriter sw = null;
            try
            {
                // Each line is the local DateTime.Now in its default string form, a tab, then the
                // message. Write errors are swallowed, so a lost line is not reported.
                sw = File.Exists(_logfile) ? File.AppendText(_logfile) : new StreamWriter(_logfile);
                sw.WriteLine($"{DateTime.Now}\t{s}");
                sw.Close();
            }
            catch
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
    }
}
