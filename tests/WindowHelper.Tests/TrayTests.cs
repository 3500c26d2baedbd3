/*
 * Runs the tray program's Form1 against a borderless 300x200 test window and checks what each
 * configured hotkey does to it. Each test writes windata.ssd, shows the tray form and focuses the
 * test window. Keys are pressed with KeyControl or xdotool, and the test pumps the message loop
 * until the window's bounds change or a key reaches its KeyDown handler. The later tests call
 * WindowControl directly and compare bounds with the two display rectangles.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SSWin32;
using Xunit;
using static WindowHelper.Tests.TestSupport;

namespace WindowHelper.Tests
{
    /// <summary>
    /// WindowHelper.exe on the stand-in desktop (stubs/desktop.sh: displays 800x600 at 0,0
    /// and 640x480 at 800,0): Form1 loads a windata.ssd written here, a hotkey is pressed through
    /// XTest, and the result is read from a focused test window.
    /// </summary>
    public class TrayTests : IDisposable
    {
        /// <summary>
        /// The tests take the working areas to equal these bounds; maximizing is expected to give
        /// exactly Display1, and every expected rectangle below is worked out from these numbers.
        /// </summary>
        private static readonly Rectangle Display1 = new Rectangle(0, 0, 800, 600);
        private static readonly Rectangle Display2 = new Rectangle(800, 0, 640, 480);
        private const int NONE = WindowControl.SSWIN_NONE;

        private readonly string dir;
        private Form1 tray;
        private readonly Form target = new Form();
        private readonly TextBox textBox = new TextBox();
        /// <summary>
        /// Holds every KeyDown the test window sees, with its modifiers, in arrival order.
        /// KeyPreview lets the form see keys aimed at the text box.
        /// </summary>
        private readonly List<Keys> keys = new List<Keys>();

        public TrayTests()
        {
            dir = NewWorkDir();
            target.StartPosition = FormStartPosition.Manual;
            target.FormBorderStyle = FormBorderStyle.None;
            // The starting rectangle 100,100 300x200 is the base for the keep-the-value and
            // display-move expectations, such as 900,100 after a move to the right.
            target.Bounds = new Rectangle(100, 100, 300, 200);
            target.KeyPreview = true;
            target.KeyDown += (sender, e) => keys.Add(e.KeyData);
            textBox.Multiline = true;
            textBox.Dock = DockStyle.Fill;
            target.Controls.Add(textBox);
        }

        public void Dispose()
        {
            // tray is null in the tests that call WindowControl directly.
            if (tray != null)
            {
                tray.Close();
                tray.Dispose();
            }
            target.Dispose();
            // Pumping lets the close and dispose messages run before the next test builds its
            // forms.
            Pump(100);
        }

        /// <summary>Starts the tray program on the given entries and focuses the test window.</summary>
        private void Start(params HotkeyData[] entries)
        {
            WriteSettings(CurrentVersion, entries);
            tray = new Form1();
            tray.Show();
            ShowTarget();
        }

        private void ShowTarget()
        {
            target.Show();
            textBox.Focus();
            Pump(100);
            // Focus is set from outside with --sync and waited on, so the foreground window the
            // actions work on is this one before any key is sent.
            Process.Start("xdotool", "windowfocus --sync " + target.Handle).WaitForExit();
            Pump(100);
        }

        private static HotkeyData CtrlAlt(char key, string actionText)
        {
            return Entry(false, true, true, key, actionText);
        }

        /// <summary>Presses Ctrl+Alt+key as a user does.</summary>
        private static void Press(char key)
        {
            // Goes through keybd_event, so the tray program's registered hotkey fires as it would
            // for a real keystroke; the key and the modifiers are released straight away.
            KeyControl.ssKeySet(key, false, true, true);
        }

        /// <summary>Holds Ctrl+Alt+key down, as a finger does while the action runs, until Release.</summary>
        private static void Hold(char key)
        {
            // xdotool takes lower-case key names. The chord stays down, so the action runs while
            // Ctrl and Alt are still held.
            Process.Start("xdotool", "keydown ctrl+alt+" + char.ToLower(key)).WaitForExit();
        }

        private static void Release(char key)
        {
            // Lets go of the key first and the modifiers after it, the reverse of the press.
            Process.Start("xdotool", "keyup " + char.ToLower(key) + " alt ctrl").WaitForExit();
        }

        private void AssertBecomes(Rectangle expected)
        {
            // Waiting first gives the move time to apply; if time runs out, the assert reports the
            // bounds actually reached.
            PumpUntil(() => target.Bounds == expected, 3000);
            Assert.Equal(expected, target.Bounds);
        }

        private void AssertKeyArrives(Keys key)
        {
            // The modifiers that the user still holds come along, as on Windows.
            Func<Keys, bool> arrived = k => (k & Keys.KeyCode) == (key & Keys.KeyCode) && (k & key) == key;
            // The failure message lists every key seen, with modifiers, to show what arrived
            // instead.
            Assert.True(PumpUntil(() => keys.Any(arrived), 3000), key + " did not arrive: " + string.Join(", ", keys));
        }

        [Fact]
        public void StartRegistersEachEntryButSeparatorsAndHides()
        {
            Start(CtrlAlt('A', "ウィンドウの最大化"),
                  Entry(false, false, false, 0, "------------------------------------------------"),
                  CtrlAlt('B', "ウィンドウの最小化"));
            // Three entries minus the separator row leave two registered hotkeys.
            Assert.Equal(2, Get<int>(tray, "keyNum"));
            Assert.False(tray.Visible);
            Assert.NotNull(Get<NotifyIcon>(tray, "notifyIcon1").Icon);
        }

        [Fact]
        public void ASecondCopyIsFound()
        {
            // No other copy is running yet, so the check starts out false.
            Assert.False(PrevInstance.check());
            // Another mono process whose command line names this assembly, as "mono X.exe" does.
            string exe = Process.GetCurrentProcess().ProcessName + ".exe";
            // The child sleeps 30 seconds, longer than the 3 s poll, and is killed once it has
            // been found.
            using (Process other = Process.Start("bash", "-c \"exec -a mono sh -c 'sleep 30' " + exe + "\""))
            {
                Assert.True(PumpUntil(() => PrevInstance.check(), 3000));
                other.Kill();
            }
        }

        [Fact]
        public void WindowActions()
        {
            Start(CtrlAlt('R', "ウィンドウ幅半分で右寄せ"),
                  CtrlAlt('F', "ウィンドウ任意 幅：300 高さ：200 X：50 Y：60"),
                  CtrlAlt('G', "ウィンドウ任意 幅：MAX 高さ：HALF X：LEFT Y：BOTTOM"));
            Press('R');
            // Width is 800 / 2 = 400 at X 800 - 400 = 400, with the full height of 600 from Y 0.
            AssertBecomes(new Rectangle(400, 0, 400, 600));
            Press('F');
            AssertBecomes(new Rectangle(50, 60, 300, 200));
            Press('G');
            // MAX width 800 with LEFT gives X 0; HALF height is 600 / 2 = 300, and BOTTOM gives Y
            // 600 - 300 = 300.
            AssertBecomes(new Rectangle(0, 300, 800, 300));
        }

        [Fact]
        public void DisplayActions()
        {
            Start(CtrlAlt('M', "右のディスプレイに移動"), CtrlAlt('X', "左のディスプレイに最大化"));
            Press('M');
            // The 100,100 offset from Display1's corner is kept on Display2, giving 900,100 at the
            // same 300x200 size.
            AssertBecomes(new Rectangle(900, 100, 300, 200));
            Press('X');
            // From Display2, left reaches Display1, and maximizing fills it.
            AssertBecomes(Display1);
        }

        [Fact]
        public void KeyActions()
        {
            Start(CtrlAlt('E', "Endキー"), CtrlAlt('K', "キー入力：Ctrl-Shift-A"), CtrlAlt('J', "キー入力：Ctrl-Foo"));
            // Hold keeps Ctrl and Alt down while End is sent, which AssertKeyArrives allows for.
            Hold('E');
            AssertKeyArrives(Keys.End);
            Release('E');
            Hold('K');
            // The modifiers named in the action text come along with A.
            AssertKeyArrives(Keys.A | Keys.Control | Keys.Shift);
            Release('K');
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            {
                // Ctrl-Foo names no key, so the tray program shows a message box; the closer
                // records its text and closes it.
                Press('J');
                Assert.True(PumpUntil(() => boxes.Texts.Count > 0, 3000));
                Assert.Equal(new[] { "指定したキーが間違っています" }, boxes.Texts);
            }
        }

        [Fact]
        public void PasteAndProgram()
        {
            string script = Path.Combine(dir, "run.sh");
            // The script does nothing but create a marker file, so that file's existence proves
            // the program action started it.
            File.WriteAllText(script, "#!/bin/sh\ntouch \"" + Path.Combine(dir, "started") + "\"\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            // The action text holds a backslash and n, and the assert below expects a real line
            // break in the text box.
            Start(CtrlAlt('T', "文字列貼り付け：abc\\ndef"), CtrlAlt('P', "プログラム：" + script),
                  CtrlAlt('Q', "プログラム：" + Path.Combine(dir, "missing")));

            Press('T');
            Assert.True(PumpUntil(() => textBox.Text.Length > 0, 3000));
            // Replace turns CRLF back into LF, so the check holds for either line ending.
            Assert.Equal("abc\ndef", textBox.Text.Replace("\r\n", "\n"));
            Press('P');
            Assert.True(PumpUntil(() => File.Exists(Path.Combine(dir, "started")), 5000));
            // lockFlag is a static field of Form1. The one-shot timer below clears it after 3 s,
            // and the tick handler reads it.
            FieldInfo busy = typeof(Form1).GetField("lockFlag", BindingFlags.NonPublic | BindingFlags.Static);
            // Should the handler wait for itself, this frees it after 3 s and a second box shows.
            using (new System.Threading.Timer(_ => busy.SetValue(null, false), null, 3000, System.Threading.Timeout.Infinite))
            using (System.Windows.Forms.Timer again = new System.Windows.Forms.Timer())
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            {
                // While the first press's box is open, a second press reaches the handler on this thread.
                again.Interval = 10;
                // The tick handler runs inside the first box's modal loop. As soon as lockFlag is
                // set, it stops itself, presses Q again and pumps.
                again.Tick += (sender, e) => { if ((bool)busy.GetValue(null)) { again.Stop(); Press('Q'); Pump(500); } };
                again.Start();
                Press('Q');
                Assert.True(PumpUntil(() => boxes.Texts.Count > 0, 3000));
                Pump(500);
                // Single proves that the second press showed no box of its own.
                Assert.Single(boxes.Texts);
                Assert.StartsWith("指定されたパスが間違っています。", boxes.Texts[0]);
            }
        }

        [Fact]
        public void AdvancedChainRunsStepByStep()
        {
            // The steps are separated by commas and run in order: the move, a 50 ms wait, then the
            // End key.
            Start(CtrlAlt('C', "上級：ウィンドウ任意 幅：320 高さ：240 X：10 Y：20, 待ち時間：50, Endキー"));
            Press('C');
            AssertKeyArrives(Keys.End);
            // Once End has arrived, the earlier move step must already be in effect.
            Assert.Equal(new Rectangle(10, 20, 320, 240), target.Bounds);
        }

        [Fact]
        public void PauseLeavesOnlyThePauseHotkey()
        {
            Start(CtrlAlt('P', "ソフトの機能停止・再開"), CtrlAlt('E', "Endキー"));
            ToolStripMenuItem stop = Get<ToolStripMenuItem>(tray, "StoptoolStripMenuItem");

            Press('P');
            // The menu item's Checked state and its text follow the pause hotkey.
            Assert.True(PumpUntil(() => stop.Checked, 3000));
            Assert.Equal("再開", stop.Text);
            Press('E');
            Pump(500);
            // While paused, the End hotkey sends nothing; 500 ms of pumping gives a stray End time
            // to show up.
            Assert.DoesNotContain(Keys.End, keys);

            Press('P');
            Assert.True(PumpUntil(() => !stop.Checked, 3000));
            Press('E');
            AssertKeyArrives(Keys.End);
        }

        [Fact]
        public void ClickOnTheTrayIconOpensTheMenuOnceAndCloseDisposesTheIcon()
        {
            Start(CtrlAlt('A', "ウィンドウの最大化"));
            ContextMenuStrip menu = Get<ContextMenuStrip>(tray, "contextMenuStrip1");
            int opened = 0;
            menu.Opening += (sender, e) => opened++;
            bool iconDisposed = false;
            Get<NotifyIcon>(tray, "notifyIcon1").Disposed += (sender, e) => iconDisposed = true;
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

            // The handler is called directly with a left-button MouseEventArgs instead of through
            // a real click on the tray.
            Call(tray, "notifyIcon1_MouseUp", null, left);
            Pump(100);
            Assert.True(menu.Visible);
            // A click while the menu is already open (Mono opens it on a right click) opens no second one.
            Call(tray, "notifyIcon1_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Pump(100);
            Assert.Equal(1, opened);

            // 閉じる disposes the icon while the X connection still works, or Mono's finalizer crashes at exit.
            Get<ToolStripMenuItem>(tray, "閉じるToolStripMenuItem").PerformClick();
            Pump(100);
            Assert.True(tray.IsDisposed);
            // The Disposed handler hooked above sets the flag, which shows the icon went when the
            // form closed.
            Assert.True(iconDisposed, "the tray icon was not disposed");
        }

        [Fact]
        public void MoveWindow_FlagsWinOverNumbersAndNoneKeepsTheWindowsValue()
        {
            ShowTarget();
            // RIGHT wins over x 50 and HIGHT_HALF over the NONE height: width 500 at X 800 - 500 =
            // 300 and height 600 / 2 = 300, while y 60 is used as given.
            WindowControl.ssMoveWindow(50, 60, 500, NONE, WindowControl.SSWIN_RIGHT | WindowControl.SSWIN_HIGHT_HALF);
            AssertBecomes(new Rectangle(300, 60, 500, 300));
            // Only BOTTOM is set, so the window keeps X 300 and its 500x300 size, and Y becomes
            // 600 - 300 = 300.
            WindowControl.ssMoveWindow(NONE, NONE, WindowControl.SSWIN_BOTTOM);
            AssertBecomes(new Rectangle(300, 300, 500, 300));
        }

        [Fact]
        public void MoveWindow_MaximizedWindowIsRestoredFirst()
        {
            ShowTarget();
            WindowControl.ssMaximizeActiveWindow();
            AssertBecomes(Display1);
            // The window is restored to 100,100 300x200 before place runs, so Y 100 and height 200
            // survive, while LEFT and WIDTH_HALF give X 0 and width 400.
            WindowControl.ssMoveWindow(NONE, NONE, WindowControl.SSWIN_LEFT | WindowControl.SSWIN_WIDTH_HALF);
            AssertBecomes(new Rectangle(0, 100, 400, 200));
        }

        [Fact]
        public void MoveWindow_NextGoesOnToTheNeighbouringDisplayAtItsFacingEdge()
        {
            ShowTarget();
            int half = WindowControl.SSWIN_TOP | WindowControl.SSWIN_WIDTH_HALF | WindowControl.SSWIN_HIGHT_MAX;
            WindowControl.ssMoveWindow(NONE, NONE, half | WindowControl.SSWIN_RIGHT_NEXT);
            // From 100,100 the flags give 400,0 400x600, which differs from the current rectangle,
            // so the window stays on Display1.
            AssertBecomes(new Rectangle(400, 0, 400, 600));
            WindowControl.ssMoveWindow(NONE, NONE, half | WindowControl.SSWIN_RIGHT_NEXT);
            // The rectangle is now unchanged on Display1, so the window goes to Display2's left
            // edge at width 640 / 2 = 320 and height 480.
            AssertBecomes(new Rectangle(800, 0, 320, 480));
            WindowControl.ssMoveWindow(NONE, NONE, half | WindowControl.SSWIN_RIGHT_NEXT);
            // On Display2, RIGHT_NEXT aligns right: X 800 + 640 - 320 = 1120.
            AssertBecomes(new Rectangle(1120, 0, 320, 480));
            // No display further right: the window stays.
            WindowControl.ssMoveWindow(NONE, NONE, half | WindowControl.SSWIN_RIGHT_NEXT);
            Pump(300);
            Assert.Equal(new Rectangle(1120, 0, 320, 480), target.Bounds);
            WindowControl.ssMoveWindow(NONE, NONE, half | WindowControl.SSWIN_LEFT_NEXT);
            // LEFT_NEXT first aligns left within Display2, because X 800 differs from 1120.
            AssertBecomes(new Rectangle(800, 0, 320, 480));
            WindowControl.ssMoveWindow(NONE, NONE, half | WindowControl.SSWIN_LEFT_NEXT);
            // Unchanged at 800, the window crosses to Display1 aligned right: X 800 - 400 = 400,
            // full height 600.
            AssertBecomes(new Rectangle(400, 0, 400, 600));
        }

        [Fact]
        public void MoveDisplay_GoesRoundPastTheLastDisplay()
        {
            ShowTarget();
            // Left from the leftmost display wraps round to Display2, keeping the 100,100 offset.
            WindowControl.ssMoveDisplay(false, false);
            AssertBecomes(new Rectangle(900, 100, 300, 200));
            // Right from Display2, the last display, wraps to Display1, and maximizing fills it.
            WindowControl.ssMoveDisplay(true, true);
            AssertBecomes(Display1);
            WindowControl.ssMoveDisplay(true, true);
            // The maximized window is restored first, so its normal rectangle on Display1 decides
            // where it starts.
            AssertBecomes(Display2);
        }
    }
}
