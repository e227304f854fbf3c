/*
 * Appends timestamped error entries to a text file next to the executable, creating the file the
 * first time it is needed. If any file step throws, the entry goes to the console instead.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TLWindowsEditorWinFormsDemo.Services
{
    public class AppLogger
    {
        public static string LOG_FILE_PATH = Path.GetDirectoryName(Application.ExecutablePath) + "\\Logfile.txt";

        internal static void LogError(string tag, string message)
        {
            try
            {
                if (!File.Exists(LOG_FILE_PATH))
                {
                    File.Create(LOG_FILE_PATH).Dispose();
                }
                FileInfo logFile = new FileInfo(LOG_FILE_PATH);

                using (StreamWriter log = logFile.AppendText())
                {
                    // Each entry is the local time, the tag and the message, separated by slashes.
                    // The trailing CRLF plus the CRLF that WriteLine adds leaves a blank line
                    // between entries.
                    log.WriteLine(DateTime.Now.ToString() + "/ " + tag + " / " + message + "\r\n");
                    log.Close();
                }
            }
            catch (Exception)
            {
                Console.Write(tag + " / " + message);
            }
        }
    }
}
