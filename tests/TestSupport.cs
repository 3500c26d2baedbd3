using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SSDotNET;

// Mono's WinForms crashes when forms are used from parallel tests.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WindowHelper.Tests
{
    /// <summary>
    /// Helpers shared by both test projects: a working folder with windata.ssd, the message loop,
    /// the programs' private members, and message boxes that close themselves.
    /// </summary>
    static class TestSupport
    {
        public const string CurrentVersion = "savedata ver2.6.2";

        /// <summary>A new empty working folder, made the current directory.</summary>
        public static string NewWorkDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "windowhelper-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        public static HotkeyData Entry(bool shift, bool ctrl, bool alt, int key, string actionText)
        {
            HotkeyData data = new HotkeyData();
            data.is_shift = shift;
            data.is_ctrl = ctrl;
            data.is_alt = alt;
            data.key = key;
            data.actionText = actionText;
            return data;
        }

        /// <summary>Writes windata.ssd in the current directory as the editor does.</summary>
        public static void WriteSettings(string version, params HotkeyData[] entries)
        {
            DataControl.saveInit("windata.ssd");
            DataControl.saveString(version);
            DataControl.saveInt(entries.Length);
            foreach (HotkeyData data in entries) Hotkey.saveHotkeyData(data);
            DataControl.saveEnd();
        }

        public static List<HotkeyData> ReadSettings(out string version)
        {
            List<HotkeyData> list = new List<HotkeyData>();
            DataControl.openInit("windata.ssd");
            version = DataControl.openString();
            int count = DataControl.openInt();
            for (int i = 0; i < count; i++) list.Add(Hotkey.loadHotkeyData());
            DataControl.openEnd();
            return list;
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(10);
            }
            return condition();
        }

        public static void Pump(int milliseconds)
        {
            PumpUntil(() => false, milliseconds);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Closes each message box that opens while it lives, keeping its text. MessageBox.Show runs a
    /// modal loop on this thread, and the timer ticks inside it.
    /// </summary>
    sealed class MessageBoxCloser : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public MessageBoxCloser()
        {
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in new List<Form>(FormsOf(Application.OpenForms)))
                {
                    if (form.GetType().Name != "MessageBoxForm") continue;
                    Texts.Add(TestSupport.Get<string>(form, "msgbox_text"));
                    form.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> FormsOf(FormCollection forms)
        {
            foreach (Form form in forms) yield return form;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
