/*
 * HotkeyData holds one hotkey record: modifier flags, a key code, an action number and the action
 * text that Form1 parses into steps. Hotkey writes and reads a record through DataControl in one
 * fixed field order. It also offers conversions that rewrite action text from older savedata
 * formats into the wording Form1 matches today.
 */
namespace WindowHelper
{
    /// <summary>
    /// A value type, so loadHotkeyData returns a copy. The conversions take it by ref so their
    /// changes reach the caller.
    /// </summary>
    public struct HotkeyData
    {
        /// <summary>
        /// Position of the record in the file, set by Form1.initHotkey. It is not the ID used for
        /// RegisterHotKey.
        /// </summary>
        public int id;
        public bool is_shift;
        public bool is_ctrl;
        public bool is_alt;
        /// <summary>
        /// Virtual-key code passed to RegisterHotKey together with the modifier flags.
        /// </summary>
        public int key;
        public int action;
        public string actionText;

        private void init()
        {
            this.is_shift = false;
            this.is_ctrl = false;
            this.is_alt = false;
            this.key = 0;
        }
    }

    class Hotkey
    {
        /// <summary>
        /// HotkeyData.action の強制アクション番号。0 は通常の動作、26 は旧形式の機能停止・再開。
        /// </summary>
        public class ACTION
        {
            public const int F_CHANGE_TOP_BOTTOM = 1;
            public const int F_CHANGE_TOP_BOTTOM_MARGIN = 2;
        }

        /// <summary>
        /// This field order is the file format. loadHotkeyData must read the same fields in the
        /// same order, or this record and every later one is misread.
        /// </summary>
        public static void saveHotkeyData(HotkeyData data)
        {
            SSDotNET.DataControl.saveBool(data.is_shift);
            SSDotNET.DataControl.saveBool(data.is_ctrl);
            SSDotNET.DataControl.saveBool(data.is_alt);
            SSDotNET.DataControl.saveInt(data.key);
            SSDotNET.DataControl.saveInt(data.action);
            SSDotNET.DataControl.saveString(data.actionText);
        }

        public static HotkeyData loadHotkeyData()
        {
            HotkeyData data = new HotkeyData();
            data.is_shift = SSDotNET.DataControl.openBool();
            data.is_ctrl = SSDotNET.DataControl.openBool();
            data.is_alt = SSDotNET.DataControl.openBool();
            data.key = SSDotNET.DataControl.openInt();
            data.action = SSDotNET.DataControl.openInt();
            data.actionText = SSDotNET.DataControl.openString();
            return data;
        }

        /// <summary>
        /// Rewrites old action text into the current wording and leaves unmatched text as it is.
        /// w_h holds three user sizes as width/height pairs at indices 0-1, 2-3 and 4-5. For
        /// example, "ユーザーウィンドウサイズ２の適用" with w_h[2] = "640" and w_h[3] = "480" becomes "ウィンドウ任意
        /// 幅：640 高さ：480 X：NON Y：NON".
        /// </summary>
        public static void changeData1to2(ref HotkeyData data, string[] w_h)
        {
            switch (data.actionText)
            {
                case "ウィンドウ幅のみ最大化":
                    data.actionText = "ウィンドウ任意 幅：MAX 高さ：NON X：NON Y：NON";
                    break;
                case "ウィンドウ高さのみ最大化":
                    data.actionText = "ウィンドウ任意 幅：NON 高さ：MAX X：NON Y：NON";
                    break;
                case "ユーザーウィンドウサイズ１の適用":
                    // The values are copied into the text unchecked. Form1 later needs a number or
                    // one of its keywords in each field.
                    data.actionText = "ウィンドウ任意 幅：" + w_h[0] + " 高さ：" + w_h[1] + " X：NON Y：NON";
                    break;
                case "ユーザーウィンドウサイズ２の適用":
                    data.actionText = "ウィンドウ任意 幅：" + w_h[2] + " 高さ：" + w_h[3] + " X：NON Y：NON";
                    break;
                case "ユーザーウィンドウサイズ３の適用":
                    data.actionText = "ウィンドウ任意 幅：" + w_h[4] + " 高さ：" + w_h[5] + " X：NON Y：NON";
                    break;
                case "ウィンドウの右寄せ":
                    data.actionText = "ウィンドウ任意 幅：NON 高さ：NON X：RIGHT Y：NON";
                    break;
                case "ウィンドウの左寄せ":
                    data.actionText = "ウィンドウ任意 幅：NON 高さ：NON X：LEFT Y：NON";
                    break;
                case "ウィンドウの上寄せ":
                    data.actionText = "ウィンドウ任意 幅：NON 高さ：NON X：NON Y：TOP";
                    break;
                case "ウィンドウの下寄せ":
                    data.actionText = "ウィンドウ任意 幅：NON 高さ：NON X：NON Y：BOTTOM";
                    break;
                case "半分サイズで右寄せ":
                    data.actionText = "ウィンドウ幅半分で右寄せ";
                    break;
                case "半分サイズで左寄せ":
                    data.actionText = "ウィンドウ幅半分で左寄せ";
                    break;
                case "半分サイズで上寄せ":
                    data.actionText = "ウィンドウ任意 幅：MAX 高さ：HALF X：LEFT Y：TOP";
                    break;
                case "半分サイズで下寄せ":
                    data.actionText = "ウィンドウ任意 幅：MAX 高さ：HALF X：LEFT Y：BOTTOM";
                    break;
                // Bare key names gain the "キー" suffix that Form1's switch matches.
                case "End":
                    data.actionText = "Endキー";
                    break;
                case "Home":
                    data.actionText = "Homeキー";
                    break;
                case "PageUp":
                    data.actionText = "PageUpキー";
                    break;
                case "PageDown":
                    data.actionText = "PageDownキー";
                    break;
                case "BackSpace":
                    data.actionText = "BackSpaceキー";
                    break;
                case "←":
                    data.actionText = "←キー";
                    break;
                case "↑":
                    data.actionText = "↑キー";
                    break;
                case "→":
                    data.actionText = "→キー";
                    break;
                case "↓":
                    data.actionText = "↓キー";
                    break;

            }
        }

        public static void changeData2_5_0to2_5_1(ref HotkeyData data, string[] w_h)
        {
            switch (data.actionText)
            {
                case "別のウィンドウに最大化":
                    data.actionText = "右のディスプレイに最大化";
                    break;
            }
        }

        /// <summary>
        /// Old records named "半角/全角キー" become "半角/全角切り替え", which Form1 sends with Alt held. In the
        /// current format, the old name sends the plain key instead.
        /// </summary>
        public static void changeData2_6_1to2_6_2(ref HotkeyData data, string[] w_h)
        {
            switch (data.actionText)
            {
                case "半角/全角キー":
                    data.actionText = "半角/全角切り替え";
                    break;
            }
        }

    }
}
