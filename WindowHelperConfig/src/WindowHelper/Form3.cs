using System;
using System.Windows.Forms;

namespace WindowHelper
{
    /// <summary>
    /// Window that the user moves and sizes to pick a layout; its screen bounds go back to form2.
    /// </summary>
    public partial class Form3 : Form
    {
        private form2 fm2;

        public Form3( form2 form , int x , int y , int width , int height )
        {
            InitializeComponent();

            fm2 = form;
            this.SetBounds( x , y , width , height );
        }

        //調整したウィンドウの位置・サイズを設定画面に戻す
        private void set_btn_Click( object sender , EventArgs e )
        {
            fm2.setWinData( this.Left , this.Top , this.Width , this.Height );
            Close();
        }

        private void Form3_FormClosed( object sender , FormClosedEventArgs e )
        {
            fm2.Enabled = true;
        }
    }
}
