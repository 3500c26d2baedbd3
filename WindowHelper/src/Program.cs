/*
 * Entry point. It sets up visual styles and runs the tray form only when PrevInstance.check finds
 * no other running copy; otherwise it shows a message and returns.
 */
using System;
using System.Windows.Forms;

namespace WindowHelper
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (PrevInstance.check() == false)
            {
                Application.Run(new Form1());
            }
            else
            {
                MessageBox.Show("WindowHelperは2重起動禁止です。");
            }
        }
    }
}
