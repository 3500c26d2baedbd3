using System.Collections.Generic;

namespace WindowHelper
{
    /// <summary>
    /// Maps the key names used in "キー入力：" actions to the codes passed to KeyControl.ssKeySet.
    /// </summary>
    class VirtualKey
    {
        /// <summary>
        /// Sentinel returned by search for unknown names. No entry in the table maps to this value.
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

        private void addKey()
        {
            // Letters and digits map to their own uppercase character, which matches their
            // virtual-key code.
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
            // Punctuation keys map to OEM key codes rather than their characters. An entry here
            // must use the key code, not the character.
            keyDic.Add(":", (char)0xBA);
            keyDic.Add(";", (char)0xBB);
            keyDic.Add(",", (char)0xBC);
            keyDic.Add("-", (char)0xBD);
            keyDic.Add(".", (char)0xBE);
            keyDic.Add("/", (char)0xBF);
            keyDic.Add("@", (char)0xC0);
            keyDic.Add("[", (char)0xDB);
            keyDic.Add("\\", (char)0xDC);
            keyDic.Add("]", (char)0xDD);
            keyDic.Add("^", (char)0xDE);
            keyDic.Add("BackSrash", (char)0xE2);
            keyDic.Add("Space", (char)0x20);
            keyDic.Add("Enter", (char)0x0D);
            keyDic.Add("Esc", (char)0x1B);
            keyDic.Add("End", (char)0x23);
            keyDic.Add("Home", (char)0x24);
            keyDic.Add("PageUp", (char)0x21);
            keyDic.Add("PageDown", (char)0x22);
            keyDic.Add("BackSpace", (char)0x08);
            keyDic.Add("Delete", (char)0x2E);
            keyDic.Add("Tab", (char)0x09);
            keyDic.Add("Insert", (char)0x2D);
            keyDic.Add("Hankaku/Zenkaku", (char)0x19);
            keyDic.Add("F1", (char)0x70);
            keyDic.Add("F2", (char)0x71);
            keyDic.Add("F3", (char)0x72);
            keyDic.Add("F4", (char)0x73);
            keyDic.Add("F5", (char)0x74);
            keyDic.Add("F6", (char)0x75);
            keyDic.Add("F7", (char)0x76);
            keyDic.Add("F8", (char)0x77);
            keyDic.Add("F9", (char)0x78);
            keyDic.Add("F10", (char)0x79);
            keyDic.Add("F11", (char)0x7A);
            keyDic.Add("F12", (char)0x7B);
            keyDic.Add("Left", (char)0x25);
            keyDic.Add("Up", (char)0x26);
            keyDic.Add("Right", (char)0x27);
            keyDic.Add("Down", (char)0x28);
        }

        /// <summary>
        /// Lookup is case-sensitive and exact, so "a" or "enter" return ERROR.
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
