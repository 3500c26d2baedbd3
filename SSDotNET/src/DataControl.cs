/*
 * Reads and writes an untagged binary data file through one static writer and one static reader
 * that every method shares. Saving runs saveInit, then the save calls in order, then saveEnd;
 * loading mirrors it with openInit, open calls of the same types in the same order, and openEnd.
 * Most methods catch exceptions and return false, zero or a placeholder instead of throwing.
 */
using System.IO;
using System.Windows.Forms;

namespace SSDotNET
{
    public class DataControl
    {
        // バイナリデータ : インスタンス
        static BinaryWriter bw;
        static BinaryReader br;

        // 初期化
        public static void Init(OpenFileDialog op, SaveFileDialog sv)
        {
            // A dialog filter is display text and a pattern joined by a bar.
            op.Filter = "データファイル(.ssd)|*.ssd";
            sv.Filter = "データファイル(.ssd)|*.ssd";
        }

        public static void Init(SaveFileDialog sv)
        {
            sv.Filter = "データファイル(.ssd)|*.ssd";
        }

        public static void Init(OpenFileDialog op)
        {
            op.Filter = "データファイル(.ssd)|*.ssd";
        }

        public static void Init() { }

        // 保存機能-----------------------------------------------
        // ファイルの生成
        public static bool saveInit(string fname)
        {
            try
            {
                 // FileMode.Create truncates an existing file, so saving replaces its old
                 // contents; a bad path or denied access returns false.
                 bw = new BinaryWriter(
                     new FileStream(
                     fname, FileMode.Create, FileAccess.Write) );
                return true;
            }
            catch
            {
                return false;
            }
        }
        // Int保存
        public static bool saveInt(int data){
            try
            {
                bw.Write(data);
                return true;
            }catch{
                // Writes a placeholder zero so the file keeps one Int32 per saveInt call and later
                // reads stay aligned. A writer that fails again (unset, or the disk full) is left,
                // so the call still returns false.
                try { bw.Write(0); } catch { }
                return false;
            }
        }

        // Intの配列を指定個数保存
        public static bool saveIntA(int[] data, int num)
        {
            // Writes data[0] through data[num - 1] with no count before them, so the reader must
            // know num; with no catch, a num above data.Length throws.
            for (int i = 0; i < num; i++) bw.Write(data[i]);

            return true;
        }
        // 文字列保存
        public static bool saveString(string data){
            try
            {
                // BinaryWriter puts the string's length before its bytes, which lets ReadString
                // know where it ends.
                bw.Write(data);
                return true;
            }
            catch
            {
                // The placeholder string keeps the record count aligned for openString, where the
                // writer still takes it.
                try { bw.Write("BinaryWriterError"); } catch { }
                return false;
            }
        }

        public static void saveString(string data, string data2)
        {
            // Pairs with openString(ref, ref), which reads the two strings back in this order.
            bw.Write(data);
            bw.Write(data2);
        }
    
        public static bool saveBool(bool data){
            try
            {
                bw.Write(data);
                return true;
            }
            catch
            {
                try { bw.Write(false); } catch { }
                return false;
            }
        }

        // オブジェクトリストを保存
        public static void saveObjects(params object[] list)
        {
            for (int i = 0; i < list.Length; i++)
            {
                // Values of any other type are skipped without writing anything, so the reader
                // must expect only the bool, int and string entries, in list order.
                if (list[i] is bool) bw.Write((bool)list[i]);
                else if (list[i] is int) bw.Write((int)list[i]);
                else if (list[i] is string) bw.Write((string)list[i]);
            }
        }

        // 保存終了
        public static void saveEnd()
        {
            try
            {
                // Closing flushes buffered bytes to the file; without it the last writes may never
                // reach the disk.
                bw.Close();
            }
            catch
            {
                MessageBox.Show("データセーブエラー");
            }
        }

        // 開く-----------------------------------------------
        public static bool openInit(string fname)
        {
            try
            {
                // FileMode.Open requires the file to exist; otherwise this returns false.
                br = new System.IO.BinaryReader(
                    new System.IO.FileStream(
                    fname, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static int openInt()
        {
            try
            {
                // A failed read returns 0, which looks the same as a stored zero.
                return br.ReadInt32();
            }
            catch
            {
                return 0;
            }
        }

        public static string openString()
        {
            try
            {
                return br.ReadString();
            }
            catch
            {
                return "";
            }
        }

        public static void openString(ref string data, ref string data2)
        {
            try
            {
                // If the first read succeeds and the second fails, both become "NULL", discarding
                // the first value.
                data = br.ReadString();
                data2 = br.ReadString();
            }
            catch{
                data = "NULL";
                data2 = "NULL";
            }
        }

        public static bool openBool()
        {
            try
            {
                return br.ReadBoolean();
            }
            catch
            {
                return false;
            }
        }

        // データ開くのおｗり
        public static void openEnd()
        {
            try
            {
                // Closing releases the file handle so the same file can be saved again.
                br.Close();
            }
            catch
            {
                MessageBox.Show("データロードエラー");
            }
        }
    }
}
