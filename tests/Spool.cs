/*
 * Runs the spooler stub script as a child process to turn test text into a spooled job, after the
 * program's start-up checks have set up its folders. Root finds the folder holding the stubs, and
 * Job writes the text to a temporary file, passes that file to the script and returns what the
 * script prints.
 */
using System;
using System.Diagnostics;
using System.IO;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Tests
{
    /// <summary>Spools a job with the driver stand-in into the program's spool folder.</summary>
    static class Spool
    {
        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Climbs one parent folder at a time from the test binaries; if no ancestor has a
                // stubs folder, dir becomes null and Path.Combine throws.
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                {
                    dir = Path.GetDirectoryName(dir);
                }
                return dir;
            }
        }

        /// <summary>Spools the pages (split by form feeds) and returns the job id.</summary>
        public static string Job(string text, string orientation = "portrait")
        {
            Startup.Run();
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text);
            // The script gets the Roaming folder that sits beside the last part of the program's
            // local-low app-data path.
            string appdata = Path.GetDirectoryName(EasyPrint_Common.EP_LOCALAPPDATALOW) + "/Roaming";
            ProcessStartInfo info = new ProcessStartInfo("python3",
                "\"" + Path.Combine(Root, "stubs/spooler/spool.py") + "\" --no-start --orientation " + orientation
                + " --appdata \"" + appdata + "\" \"" + file + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process p = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, so a full stdout pipe cannot block
                // the child while the test waits for it to exit.
                string id = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                File.Delete(file);
                return id;
            }
        }
    }
}
