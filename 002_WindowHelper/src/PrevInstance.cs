using System.Diagnostics;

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
            return false;
        }
    }
}
