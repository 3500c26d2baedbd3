using System.Diagnostics;
using System.IO;

namespace WindowHelper
{
    /// <summary>
    /// Detects whether another copy of this program is already running.
    /// </summary>
    class PrevInstance
    {
        public static bool check()
        {
            string pr = Process.GetCurrentProcess().ProcessName;
            // The result includes the current process, so more than one match means another
            // instance exists.
            if (Process.GetProcessesByName(pr).Length > 1) return true;
            // Mono names every other managed process after its runtime ("mono-sgen"), so there
            // the assembly is looked for in the command line of each mono process instead.
            int count = 0;
            foreach (Process p in Process.GetProcesses())
            {
                try
                {
                    string[] args = File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0');
                    if (Path.GetFileName(args[0]).StartsWith("mono") == false) continue;
                    foreach (string arg in args)
                    {
                        if (Path.GetFileName(arg) == pr + ".exe")
                        {
                            count++;
                            break;
                        }
                    }
                }
                catch
                {
                }
            }
            return count > 1;
        }
    }
}
