using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SSWin32;
using Xunit;
using static WindowHelper.Tests.TestSupport;

namespace WindowHelper.Tests
{
    public class TrayTests : IDisposable
    {
        private Form1 tray;
        private readonly Form target = new Form();
        private readonly TextBox textBox = new TextBox();
        private readonly List<Keys> keys = new List<Keys>();

        public TrayTests()
        {
            NewWorkDir();
            target.StartPosition = FormStartPosition.Manual;
            target.FormBorderStyle = FormBorderStyle.None;
            target.Bounds = new Rectangle(100, 100, 300, 200);
            target.KeyPreview = true;
            target.KeyDown += (sender, e) => keys.Add(e.KeyData);
            textBox.Multiline = true;
            textBox.Dock = DockStyle.Fill;
            target.Controls.Add(textBox);
        }

        private void Start(params HotkeyData[] entries)
        {
            WriteSettings(CurrentVersion, entries);
            tray = new Form1();
            tray.Show();
            target.Show();
            textBox.Focus();
            Pump(200);
            System.Diagnostics.Process.Start("xdotool", "windowfocus --sync " + target.Handle).WaitForExit();
            Pump(200);
        }

        public void Dispose()
        {
            if (tray != null) tray.Dispose();
            target.Dispose();
            Pump(100);
        }

        [Fact]
        public void Probe()
        {
            Start(Entry(false, true, true, 'R', "ウィンドウ幅半分で右寄せ"));
            Console.WriteLine("bounds " + target.Bounds + " desktop " + target.DesktopBounds);
            KeyControl.ssKeySet('R', false, true, true);
            bool ok = PumpUntil(() => target.Bounds.X == 400, 3000);
            Console.WriteLine("after " + target.Bounds + " keys " + string.Join(",", keys));
            KeyControl.ssKeySet((char)0x23);
            Pump(500);
            Console.WriteLine("after " + target.Bounds + " keys " + string.Join(",", keys));
        }
    }
}
