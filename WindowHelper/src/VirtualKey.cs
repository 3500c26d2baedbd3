/*
 * Maps the key names used in "キー入力：" steps to the char codes that KeyControl.ssKeySet takes. The
 * table is filled once, in the constructor, and search then answers by exact lookup. It returns
 * ERROR for any name not in the table.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowHelper
{
    class VirtualKey
    {
        /// <summary>
        /// No stored value equals 0xFF, because the highest one is Keys.Oem102. A real key is
        /// therefore never mistaken for ERROR.
        /// </summary>
        public const char ERROR = '\u00FF';

        private Dictionary<string, char> keyDic = new Dictionary<string, char>();

        public VirtualKey()
        {
            init();
        }

        private void init()
        {
            addKey();
        }

        /// <summary>
        /// Letters and digits map to themselves because their Windows virtual-key codes equal the
        /// uppercase ASCII codes. Symbols map to the OEM keys of a Japanese keyboard layout, for
        /// example ":" to Oem1 and "@" to Oem3. Dictionary.Add throws on a repeated name, so adding
        /// a duplicate here would make the constructor fail, and Form1 builds one in a field
        /// initializer.
        /// </summary>
        private void addKey()
        {
            keyDic.Add("A", 'A');
            keyDic.Add("B", 'B');
            keyDic.Add("C", 'C');
            keyDic.Add("D", 'D');
            keyDic.Add("E", 'E');
            keyDic.Add("F", 'F');
            keyDic.Add("G", 'G');
            keyDic.Add("H", 'H');
            keyDic.Add("I", 'I');
            keyDic.Add("J", 'J');
            keyDic.Add("K", 'K');
            keyDic.Add("L", 'L');
            keyDic.Add("M", 'M');
            keyDic.Add("N", 'N');
            keyDic.Add("O", 'O');
            keyDic.Add("P", 'P');
            keyDic.Add("Q", 'Q');
            keyDic.Add("R", 'R');
            keyDic.Add("S", 'S');
            keyDic.Add("T", 'T');
            keyDic.Add("U", 'U');
            keyDic.Add("V", 'V');
            keyDic.Add("W", 'W');
            keyDic.Add("X", 'X');
            keyDic.Add("Y", 'Y');
            keyDic.Add("Z", 'Z');
            keyDic.Add("0", '0');
            keyDic.Add("1", '1');
            keyDic.Add("2", '2');
            keyDic.Add("3", '3');
            keyDic.Add("4", '4');
            keyDic.Add("5", '5');
            keyDic.Add("6", '6');
            keyDic.Add("7", '7');
            keyDic.Add("8", '8');
            keyDic.Add("9", '9');
            keyDic.Add(":", (char)Keys.Oem1);
            keyDic.Add(";", (char)Keys.Oemplus);
            keyDic.Add(",", (char)Keys.Oemcomma);
            keyDic.Add("-", (char)Keys.OemMinus);
            keyDic.Add(".", (char)Keys.OemPeriod);
            keyDic.Add("/", (char)Keys.Oem2);
            keyDic.Add("@", (char)Keys.Oem3);
            keyDic.Add("[", (char)Keys.Oem4);
            keyDic.Add("\\", (char)Keys.Oem5);
            keyDic.Add("]", (char)Keys.Oem6);
            keyDic.Add("^", (char)Keys.Oem7);
            // The name is matched exactly as written here, so a step must use "BackSrash" to reach
            // Oem102.
            keyDic.Add("BackSrash", (char)Keys.Oem102);
            keyDic.Add("Space", (char)Keys.Space);
            keyDic.Add("Enter", (char)Keys.Enter);
            keyDic.Add("Esc", (char)Keys.Escape);
            keyDic.Add("End", (char)Keys.End);
            keyDic.Add("Home", (char)Keys.Home);
            keyDic.Add("PageUp", (char)Keys.PageUp);
            keyDic.Add("PageDown", (char)Keys.PageDown);
            keyDic.Add("BackSpace", (char)Keys.Back);
            keyDic.Add("Delete", (char)Keys.Delete);
            keyDic.Add("Tab", (char)Keys.Tab);
            keyDic.Add("Insert", (char)Keys.Insert);
            // The name includes the slash, so "キー入力：Hankaku/Zenkaku" is the form a step uses.
            keyDic.Add("Hankaku/Zenkaku", (char)Keys.KanjiMode);
            keyDic.Add("F1", (char)Keys.F1);
            keyDic.Add("F2", (char)Keys.F2);
            keyDic.Add("F3", (char)Keys.F3);
            keyDic.Add("F4", (char)Keys.F4);
            keyDic.Add("F5", (char)Keys.F5);
            keyDic.Add("F6", (char)Keys.F6);
            keyDic.Add("F7", (char)Keys.F7);
            keyDic.Add("F8", (char)Keys.F8);
            keyDic.Add("F9", (char)Keys.F9);
            keyDic.Add("F10", (char)Keys.F10);
            keyDic.Add("F11", (char)Keys.F11);
            keyDic.Add("F12", (char)Keys.F12);
            keyDic.Add("Left", (char)Keys.Left);
            keyDic.Add("Up", (char)Keys.Up);
            keyDic.Add("Right", (char)Keys.Right);
            keyDic.Add("Down", (char)Keys.Down);
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "Home" gives Keys.Home and "home" gives ERROR. A
        /// null name makes TryGetValue throw.
        /// </summary>
        public char search(string s)
        {
            char val;

            if (keyDic.TryGetValue(s, out val))
            {
                return val;
            }
            return ERROR;
        }
    }
}
