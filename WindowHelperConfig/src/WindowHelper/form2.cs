/*
 * Edits one HotkeyData record, either new or existing, through two tabs: a normal tab that picks
 * one action from grouped lists, and an advanced tab that builds a multi-line action list.
 * Form2_Load copies the record into both tabs, turning the stored key code back into a combo index
 * and the stored actionText back into list selections or advanced lines. The modifier checkboxes
 * and key combo on the two tabs mirror each other through paired change handlers, so either OK
 * button can read the normal tab's controls. On OK, the key and action are written into the same
 * HotkeyData object, which is passed to Form1.setHotkey with NONE when adding or EDIT when
 * editing, and then the form closes. The actionText layouts written here, such as "ウィンドウ任意 幅：…
 * 高さ：… X：… Y：…", "プログラム：…" and "上級：" followed by comma-joined lines, are the same ones
 * setNormalAction and Form2_Load parse back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace WindowHelper
{
  public partial class form2 : Form
  {
    /// <summary>
    /// Owner form: Form2_Load positions this form against it, FormClosed re-enables it, and the OK
    /// handlers hand it the finished record through setHotkey.
    /// </summary>
    private Form1 fm1;
    /// <summary>
    /// The record being edited; both OK handlers write straight into this object, and the cancel
    /// buttons leave it untouched.
    /// </summary>
    private HotkeyData HotKey;
    /// <summary>
    /// True for a new record: Form2_Load then starts from default selections, and the OK handlers
    /// pass HotkeyConst.NONE instead of HotkeyConst.EDIT.
    /// </summary>
    private bool is_add;

    public form2( Form1 form1 , HotkeyData data , bool add )
    {
      // Must run before any control is touched; the arguments are only stored here, and the
      // controls are filled later in Form2_Load.
      InitializeComponent();

      fm1 = form1;
      HotKey = data;
      is_add = add;
    }

    private void Form2_Load( object sender , EventArgs e )
    {
      // Offsets this form from Form1's top-left corner; for example, Form1 at (100, 200) puts this
      // form at (250, 205).
      this.Left = fm1.Left + 150;
      this.Top = fm1.Top + 5;

      // The chained assignment sets the advanced checkbox first, and its CheckedChanged handler
      // copies the value to the normal checkbox, so both end up equal.
      shift_chb.Checked = adv_shift_chb.Checked = HotKey.is_shift;
      ctrl_chb.Checked = adv_ctrl_chb.Checked = HotKey.is_ctrl;
      alt_chb.Checked = adv_alt_chb.Checked = HotKey.is_alt;
      // When editing, the stored Keys value is turned back into a key_cmb index that follows the
      // combo's item order: A–Z at 0–25; arrows at 26–29 (Keys.Left 37 → 26, Keys.Down 40 → 29);
      // Space at 37; F1–F12 at 38–49. Anything else is treated as punctuation counted from
      // Keys.Oem1, so Keys.Oem1 (186) → 30 "：" and Keys.Oem3 (192) → 36 "@". The chained
      // assignment keeps adv_key_cmb on the same index.
      if ( is_add == false ) {
        //データ編集の場合はデーター反映
        if ( HotKey.actionText.Contains( "上級" ) == true )
        {
          // Selecting tab 1 raises tabControl1_SelectedIndexChanged, which sets the full form size
          // and preselects the first advanced action.
          tabControl1.SelectedIndex = 1;
        }
        else
        {
          tabControl1.SelectedIndex = 0;
        }

        //キー入力項目の復元
        if ( (int)Keys.A <= HotKey.key && HotKey.key <= (int)Keys.Z )
        {
          //A→Z
          key_cmb.SelectedIndex = adv_key_cmb.SelectedIndex = HotKey.key - (int)Keys.A > 0 ? HotKey.key - (int)Keys.A : 0;
        }
        else if ( (int)Keys.Left <= HotKey.key && HotKey.key <= (int)Keys.Down )
        {
          //←↑→↓
          key_cmb.SelectedIndex = adv_key_cmb.SelectedIndex = HotKey.key + 26 - (int)Keys.Left;
        }
        else if ( (int)Keys.Space == HotKey.key )
        {
          //Space
          key_cmb.SelectedIndex = adv_key_cmb.SelectedIndex = 37;
        }
        else if ( (int)Keys.F1 <= HotKey.key && HotKey.key <= (int)Keys.F12 )
        {
          //F1→F12
          key_cmb.SelectedIndex = adv_key_cmb.SelectedIndex = HotKey.key + 38 - (int)Keys.F1;
        }
        else
        {
          //記号
          key_cmb.SelectedIndex = adv_key_cmb.SelectedIndex = HotKey.key + 30 - (int)Keys.Oem1;
        }


        //アクション項目の復元
        if ( HotKey.actionText.Contains( "上級" ) == true )
        {
          // Strips the three characters of "上級：" and turns the ", " separators written by
          // adv_ok_btn_Click back into one action per line.
          adv_actionlist_txb.Text = HotKey.actionText.Remove( 0 , 3 ).Replace( ", " , "\r\n" );
        }
        else
        {
          //通常入力項目の復元
          setNormalAction( HotKey.actionText , true );
        }
      }
      else
      {
        // Setting the group raises group_lb_SelectedIndexChanged, which fills action_lb with the
        // window actions before index 0 is chosen; key_cmb index 0 is "A".
        group_lb.SelectedIndex = 0;
        action_lb.SelectedIndex = 0;
        key_cmb.SelectedIndex = 0;
      }
    }

    private void Form2_FormClosed( object sender , FormClosedEventArgs e )
    {
      // Runs on every way this form closes (either OK, either cancel button or the window's close
      // box), so Form1 is re-enabled in each case.
      fm1.Enabled = true;
    }

    /// <summary>
    /// Writes the normal tab's choice into HotKey: the modifiers, the key code derived from
    /// key_cmb's item text, and one actionText built from action_lb plus the option controls.
    /// </summary>
    private void ok_btn_Click( object sender , EventArgs e )
    {
      //CTRL/ALTを指定していない場合警告をダイアログ表示して終了
      if ( ( ctrl_chb.Checked == false ) && ( alt_chb.Checked == false ) )
      {
        // Without Ctrl or Alt, the handler returns before touching HotKey and the form stays open,
        // so Shift alone or no modifier is refused.
        MessageBox.Show( "そのキーは指定できません。" );
        return;
      }

      HotKey.is_shift = shift_chb.Checked;
      HotKey.is_ctrl = ctrl_chb.Checked;
      HotKey.is_alt = alt_chb.Checked;
      //キー設定
      string kConv = key_cmb.SelectedItem.ToString();
      //Char型に変換
      if ( kConv.Length == 1 )
      {
        Char chr;
        chr = System.Convert.ToChar( kConv );
        if ( 'A' <= chr && chr <= 'Z' )
        { //A-Z文字列
          // For a single letter, the character code equals the Keys value; for example, 'C' is 67,
          // which is Keys.C, so the char is stored directly.
          HotKey.key = chr;
        }
        else
        {//記号
          // The case labels must match the combo box items exactly, including the full-width ：；，．.
          switch ( chr )
          {
            //：；， - ． / @ [ \ ] ^ 
            case '：':
              // Full-width "：" maps to Keys.Oem1; the cases for "：" through "@" are the reverse of
              // the Oem1-based offset that Form2_Load uses to restore indices 30–36.
              HotKey.key = (int)Keys.Oem1;
              break;
            case '；':
              HotKey.key = (int)Keys.Oemplus;
              break;
            case '，':
              HotKey.key = (int)Keys.Oemcomma;
              break;
            case '-':
              HotKey.key = (int)Keys.OemMinus;
              break;
            case '．':
              HotKey.key = (int)Keys.OemPeriod;
              break;
            case '/':
              HotKey.key = (int)Keys.Oem2;
              break;
            case '@':
              HotKey.key = (int)Keys.Oem3;
              break;
            case '[':
              HotKey.key = (int)Keys.Oem4;
              break;
            case '\\':
              HotKey.key = (int)Keys.Oem5;
              break;
            case ']':
              HotKey.key = (int)Keys.Oem6;
              break;
            case '^':
              HotKey.key = (int)Keys.Oem7;
              break;
            case '←':
              HotKey.key = (int)Keys.Left;
              break;
            case '↑':
              HotKey.key = (int)Keys.Up;
              break;
            case '→':
              HotKey.key = (int)Keys.Right;
              break;
            case '↓':
              HotKey.key = (int)Keys.Down;
              break;
            default:
              MessageBox.Show("キー登録エラー");
              break;
          }
        }
      }
      else
      {
        // F10, F11 and F12 are tested before F1 because "F10".Contains("F1") is true. Putting F1
        // first would store Keys.F1 for those three keys.
        if ( kConv.Contains( "Space" ) == true )
        {
          HotKey.key = (int)Keys.Space;
        }
        else if ( kConv.Contains( "F10" ) == true )
        {
          HotKey.key = (int)Keys.F10;
        }
        else if ( kConv.Contains( "F11" ) == true )
        {
          HotKey.key = (int)Keys.F11;
        }
        else if ( kConv.Contains( "F12" ) == true )
        {
          HotKey.key = (int)Keys.F12;
        }
        else if ( kConv.Contains( "F1" ) == true )
        {
          HotKey.key = (int)Keys.F1;
        }
        else if ( kConv.Contains( "F2" ) == true )
        {
          HotKey.key = (int)Keys.F2;
        }
        else if ( kConv.Contains( "F3" ) == true )
        {
          HotKey.key = (int)Keys.F3;
        }
        else if ( kConv.Contains( "F4" ) == true )
        {
          HotKey.key = (int)Keys.F4;
        }
        else if ( kConv.Contains( "F5" ) == true )
        {
          HotKey.key = (int)Keys.F5;
        }
        else if ( kConv.Contains( "F6" ) == true )
        {
          HotKey.key = (int)Keys.F6;
        }
        else if ( kConv.Contains( "F7" ) == true )
        {
          HotKey.key = (int)Keys.F7;
        }
        else if ( kConv.Contains( "F8" ) == true )
        {
          HotKey.key = (int)Keys.F8;
        }
        else if ( kConv.Contains( "F9" ) == true )
        {
          HotKey.key = (int)Keys.F9;
        }
        else
        {
          MessageBox.Show( "キー登録エラー" );
        }
      }

      //アクション設定
      HotKey.action = 0;
      // For the arbitrary window action, each of the four radio groups yields a keyword or its
      // spinner value. For example, max width, spinner height 480, left and unchanged Y give
      // "ウィンドウ任意 幅：MAX 高さ：480 X：LEFT Y：NON", the exact layout that setNormalAction's regex reads
      // back.
      if ( action_lb.SelectedItem.ToString().Contains( "ウィンドウを任意" ) == true )
      {
        string w;
        if ( widthMax_rb.Checked == true )
        {
          w = "MAX";
        }
        else if ( widthHalf_rb.Checked == true )
        {
          w = "HALF";
        }
        else if ( widthNon_rb.Checked == true )
        {
          w = "NON";
        }
        else
        {
          // Reached only when the Free radio button is checked, because the group's other three
          // buttons are tested first.
          w = widthFree_numb.Value.ToString();
        }

        string h;
        if ( heightMax_rb.Checked == true )
        {
          h = "MAX";
        }
        else if ( heightHalf_rb.Checked == true )
        {
          h = "HALF";
        }
        else if ( heightNon_rb.Checked == true )
        {
          h = "NON";
        }
        else
        {
          h = heightFree_numb.Value.ToString();
        }

        string x;
        if ( xposLeft_rb.Checked == true )
        {
          x = "LEFT";
        }
        else if ( xposRight_rb.Checked == true )
        {
          x = "RIGHT";
        }
        else if ( xposNon_rb.Checked == true )
        {
          x = "NON";
        }
        else
        {
          x = xposFree_numb.Value.ToString();
        }
        string y;
        if ( yposUp_rb.Checked == true )
        {
          y = "TOP";
        }
        else if ( yposDown_rb.Checked == true )
        {
          y = "BOTTOM";
        }
        else if ( yposNon_rb.Checked == true )
        {
          y = "NON";
        }
        else
        {
          y = yposFree_numb.Value.ToString();
        }

        HotKey.actionText =
          "ウィンドウ任意 幅：" + w +
          " 高さ：" + h +
          " X：" + x +
          " Y：" + y;
      }
      else if ( action_lb.SelectedItem.ToString().Contains( "指定のプログラム" ) == true )
      {
        // path_txb holds a file path here and the text to paste in the next branch; the prefix
        // tells setNormalAction which case applies and how many characters to strip.
        HotKey.actionText = "プログラム：" + path_txb.Text;
      }
      else if ( action_lb.SelectedItem.ToString().Contains( "文字列貼り付け" ) == true )
      {
        HotKey.actionText = "文字列貼り付け：" + path_txb.Text;
      }
      else
      {
        // All other actions store the list item text unchanged, and setNormalAction later matches
        // it by substring.
        HotKey.actionText = action_lb.SelectedItem.ToString();
      }

      //データセットして終了
      if ( is_add == true )
      {
        //リストに追加
        fm1.setHotkey( HotKey , HotkeyConst.NONE );
      }
      else
      {
        //リストを更新
        fm1.setHotkey( HotKey , HotkeyConst.EDIT );
      }
      // Closing raises FormClosed, which re-enables Form1.
      Close();
    }

    private void button1_Click( object sender , EventArgs e )
    {
      // Closes without writing anything, because HotKey is changed only by the OK handlers.
      Close();
    }

    private void winCreate_btn_Click( object sender , EventArgs e )
    {
      //プログラム起動と位置調整用ウィンドウ生成へ
      int nowX = (int)xposFree_numb.Value;
      int nowY = (int)yposFree_numb.Value;
      int nowWidth = (int)widthFree_numb.Value;
      int nowHeight = (int)heightFree_numb.Value;

      // This form passes itself as the first argument to Form3, and its public setWinData takes
      // the same four values.
      Form3 frm3 = new Form3( this , nowX , nowY , nowWidth , nowHeight );
      frm3.Show();

      // Disables this form after Form3 is shown so that only Form3 takes input.
      this.Enabled = false;
    }

    //上級設定作成リストに追加
    private void adv_add_btn_Click( object sender , EventArgs e )
    {
      // Turns the selected advanced action and the words typed in adv_option_tbx into one line,
      // then appends it to adv_actionlist_txb.
      string actionset;

      if ( adv_action_lb.SelectedItem.ToString().Contains( "ウィンドウを任意の" ) == true )
      {
        //ウィンドウを任意位置・サイズはオプション分を個別に格納して処理
        var regex = new System.Text.RegularExpressions.Regex( "[^0-9]" );

        string setWidth = "NON";
        string setHeight = "NON";
        string setX = "NON";
        string setY = "NON";

        // Tokens are split on single spaces and classified in the order width, height, X, Y.
        // Testing width and height first keeps a token such as "幅MAX" from being taken as X just
        // because "MAX" contains an X. Parameters that are not mentioned stay NON, and an empty
        // token from a double space matches nothing.
        string[] tmp = adv_option_tbx.Text.Split( ' ' );
        foreach ( string tmpelem in tmp )
        {
          if ( tmpelem.Contains( "width" ) == true || tmpelem.Contains( "幅" ) == true )
          {
            //数字
            if ( tmpelem.Contains( "MAX" ) == true )
            {
              setWidth = "MAX";
            }
            else if ( tmpelem.Contains( "HALF" ) == true )
            {
              setWidth = "HALF";
            }
            else if ( tmpelem.Contains( "NON" ) == true )
            {
              setWidth = "NON";
            }
            else
            {
              // Any other width token keeps only its digits, so "width=1280" becomes "1280".
              setWidth = regex.Replace( tmpelem , "" );
            }
          }
          else if ( tmpelem.Contains( "height" ) == true || tmpelem.Contains( "高さ" ) == true )
          {
            //数字
            if ( tmpelem.Contains( "MAX" ) == true )
            {
              setHeight = "MAX";
            }
            else if ( tmpelem.Contains( "HALF" ) == true )
            {
              setHeight = "HALF";
            }
            else if ( tmpelem.Contains( "NON" ) == true )
            {
              setHeight = "NON";
            }
            else
            {
              setHeight = regex.Replace( tmpelem , "" );
            }
          }
          else if ( tmpelem.Contains( "x" ) == true || tmpelem.Contains( "X" ) == true )
          {
            //数字
            if ( tmpelem.Contains( "LEFT" ) == true )
            {
              setX = "LEFT";
            }
            else if ( tmpelem.Contains( "RIGHT" ) == true )
            {
              setX = "RIGHT";
            }
            else if ( tmpelem.Contains( "NON" ) == true )
            {
              setX = "NON";
            }
            else
            {
              setX = regex.Replace( tmpelem , "" );
            }
          }
          else if ( tmpelem.Contains( "y" ) == true || tmpelem.Contains( "Y" ) == true )
          {
            //数字
            if ( tmpelem.Contains( "TOP" ) == true )
            {
              setY = "TOP";
            }
            else if ( tmpelem.Contains( "BOTTOM" ) == true )
            {
              setY = "BOTTOM";
            }
            else if ( tmpelem.Contains( "NON" ) == true )
            {
              setY = "NON";
            }
            else
            {
              setY = regex.Replace( tmpelem , "" );
            }
          }
        }

        // Uses the same layout as ok_btn_Click so that setNormalAction can parse the line when it
        // is the first item of the advanced list.
        actionset =
          "ウィンドウ任意 幅：" + setWidth +
          " 高さ：" + setHeight +
          " X：" + setX +
          " Y：" + setY;
      }
      else if ( adv_action_lb.SelectedItem.ToString().Contains( "キー入力" ) == true )
      {
        bool bShift, bCtrl, bAlt, bWin;
        bShift = bCtrl = bAlt = bWin = false;

        string bKey = "";
        // A word naming Shift, Ctrl, Alt or Win, in lower-case or capitalised form, sets that
        // flag. Any other word becomes the key, and the last such word wins.
        string[] tmp = adv_option_tbx.Text.Split( ' ' );
        foreach ( string tmpelem in tmp )
        {
          if ( tmpelem.Contains( "shift" ) == true || tmpelem.Contains("Shift") == true)
          {
            bShift = true;
          }
          else if ( tmpelem.Contains( "ctrl" ) == true || tmpelem.Contains("Ctrl") == true)
          {
            bCtrl = true;
          }
          else if ( tmpelem.Contains( "alt" ) == true || tmpelem.Contains("Alt") == true)
          {
            bAlt = true;
          }
          else if ( tmpelem.Contains( "win" ) == true || tmpelem.Contains("Win") == true )
          {
            bWin = true;
          }
          else
          {
            bKey = tmpelem;
          }
        }

        // Modifiers are always emitted in the order Shift, Ctrl, Alt, Win, whatever order they
        // were typed in; for example, "ctrl shift s" gives "キー入力：Shift-Ctrl-s".
        actionset = "キー入力：";
        if ( bShift == true )
        {
          actionset += "Shift-";
        }
        if ( bCtrl == true )
        {
          actionset += "Ctrl-";
        }
        if ( bAlt == true )
        {
          actionset += "Alt-";
        }
        if ( bWin == true )
        {
          actionset += "Win-";
        }
        actionset += bKey;
      }
      else if ( adv_action_lb.SelectedItem.ToString().Contains( "指定のプログラム" ) == true )
      {
        actionset = "プログラム：" + adv_option_tbx.Text;
      }
      else if ( adv_action_lb.SelectedItem.ToString().Contains( "文字列貼り付け" ) == true )
      {
        actionset = "文字列貼り付け：" + adv_option_tbx.Text;
      }
      else if ( adv_action_lb.SelectedItem.ToString().Contains( "待ち時間" ) == true )
      {
        // The wait time is stored as the raw option text, without checking that it is a number.
        actionset = "待ち時間：" + adv_option_tbx.Text;
      }
      else
      {
        actionset = adv_action_lb.SelectedItem.ToString();
      }

      // The line break is added only between items, so the list never starts with an empty line.
      if ( adv_actionlist_txb.Text.Length > 0 )
      {
        adv_actionlist_txb.Text += "\r\n";
      }
      adv_actionlist_txb.Text += actionset;
      // Clears the option box so that the next action starts empty.
      adv_option_tbx.Text = "";
    }

    //上級者向け設定 登録
    private void adv_ok_btn_Click( object sender , EventArgs e )
    {
      //CTRL/ALTを指定していない場合警告をダイアログ表示して終了
      if ( ( ctrl_chb.Checked == false ) && ( alt_chb.Checked == false ) )
      {
        // Same Ctrl/Alt rule as ok_btn_Click, checked on the normal tab's checkboxes, which the
        // paired handlers keep equal to the advanced ones.
        MessageBox.Show( "そのキーは指定できません。" );
        return;
      }

      HotKey.is_shift = shift_chb.Checked;
      HotKey.is_ctrl = ctrl_chb.Checked;
      HotKey.is_alt = alt_chb.Checked;
      //キー設定
      string kConv = key_cmb.SelectedItem.ToString();
      //Char型に変換
      if ( kConv.Length == 1 )
      {
        Char chr;
        chr = System.Convert.ToChar( kConv );
        if ( 'A' <= chr && chr <= 'Z' )
        { //A-Z文字列
          // Stores the letter's character code, which equals its Keys value, as in ok_btn_Click.
          HotKey.key = chr;
        }
        else
        {//記号
          switch ( chr )
          {
            //：；， - ． / @ [ \ ] ^ 
            case '：':
              HotKey.key = (int)Keys.Oem1;
              break;
            case '；':
              HotKey.key = (int)Keys.Oemplus;
              break;
            case '，':
              HotKey.key = (int)Keys.Oemcomma;
              break;
            case '-':
              HotKey.key = (int)Keys.OemMinus;
              break;
            case '．':
              HotKey.key = (int)Keys.OemPeriod;
              break;
            case '/':
              HotKey.key = (int)Keys.Oem2;
              break;
            case '@':
              HotKey.key = (int)Keys.Oem3;
              break;
            case '[':
              HotKey.key = (int)Keys.Oem4;
              break;
            case '\\':
              HotKey.key = (int)Keys.Oem5;
              break;
            case ']':
              HotKey.key = (int)Keys.Oem6;
              break;
            case '^':
              HotKey.key = (int)Keys.Oem7;
              break;
            case '←':
              HotKey.key = (int)Keys.Left;
              break;
            case '↑':
              HotKey.key = (int)Keys.Up;
              break;
            case '→':
              HotKey.key = (int)Keys.Right;
              break;
            case '↓':
              HotKey.key = (int)Keys.Down;
              break;
            default:
              MessageBox.Show("キー登録エラー");
              break;
          }
        }
      }
      else
      {
        // F10, F11 and F12 are tested before F1 because "F10".Contains("F1") is true. Putting F1
        // first would store Keys.F1 for those three keys.
        if ( kConv.Contains( "Space" ) == true )
        {
          HotKey.key = (int)Keys.Space;
        }
        else if ( kConv.Contains( "F10" ) == true )
        {
          HotKey.key = (int)Keys.F10;
        }
        else if ( kConv.Contains( "F11" ) == true )
        {
          HotKey.key = (int)Keys.F11;
        }
        else if ( kConv.Contains( "F12" ) == true )
        {
          HotKey.key = (int)Keys.F12;
        }
        else if ( kConv.Contains( "F1" ) == true )
        {
          HotKey.key = (int)Keys.F1;
        }
        else if ( kConv.Contains( "F2" ) == true )
        {
          HotKey.key = (int)Keys.F2;
        }
        else if ( kConv.Contains( "F3" ) == true )
        {
          HotKey.key = (int)Keys.F3;
        }
        else if ( kConv.Contains( "F4" ) == true )
        {
          HotKey.key = (int)Keys.F4;
        }
        else if ( kConv.Contains( "F5" ) == true )
        {
          HotKey.key = (int)Keys.F5;
        }
        else if ( kConv.Contains( "F6" ) == true )
        {
          HotKey.key = (int)Keys.F6;
        }
        else if ( kConv.Contains( "F7" ) == true )
        {
          HotKey.key = (int)Keys.F7;
        }
        else if ( kConv.Contains( "F8" ) == true )
        {
          HotKey.key = (int)Keys.F8;
        }
        else if ( kConv.Contains( "F9" ) == true )
        {
          HotKey.key = (int)Keys.F9;
        }
        else
        {
          MessageBox.Show( "キー登録エラー" );
        }
      }

      //アクション設定
      HotKey.action = 0;
      // Joins the list lines with ", " after the "上級：" marker, which Form2_Load recognises before
      // undoing the join. For example, the lines "ウィンドウの最大化" and "待ち時間：500" become "上級：ウィンドウの最大化,
      // 待ち時間：500".
      HotKey.actionText = "上級：" + adv_actionlist_txb.Text.Replace( "\r\n" , ", " );

      //データセットして終了
      if ( is_add == true )
      {
        //リストに追加
        fm1.setHotkey( HotKey , HotkeyConst.NONE );
      }
      else
      {
        //リストを更新
        fm1.setHotkey( HotKey , HotkeyConst.EDIT );
      }
      Close();
    }

    //上級者向け設定 取り消し
    private void adv_cansel_btn_Click( object sender , EventArgs e )
    {
      Close();
    }

    //アクショングループ 選択変更
    //アクション選択リストの作成
    private void group_lb_SelectedIndexChanged( object sender , EventArgs e )
    {
      // Each group's item order is the index order that setNormalAction selects by number, so the
      // two must change together.
      action_lb.Items.Clear();

      switch ( group_lb.SelectedIndex )
      {
        case 0:
          action_lb.Items.Add( "ウィンドウの最大化" );
          action_lb.Items.Add( "ウィンドウの最小化" );
          action_lb.Items.Add( "ウィンドウ幅半分で左寄せ" );
          action_lb.Items.Add( "ウィンドウ幅半分で右寄せ" );
          action_lb.Items.Add( "ウィンドウを閉じる" );
          action_lb.Items.Add( "全てのウィンドウ最小化" );
          action_lb.Items.Add( "右のディスプレイに移動" );
          action_lb.Items.Add( "左のディスプレイに移動" );
          action_lb.Items.Add( "右のディスプレイに最大化" );
          action_lb.Items.Add( "左のディスプレイに最大化" );
          action_lb.Items.Add( "ウィンドウを任意の位置・サイズにする" );
          break;
        case 1:
          action_lb.Items.Add( "Homeキー" );
          action_lb.Items.Add( "Endキー" );
          action_lb.Items.Add( "PageUpキー" );
          action_lb.Items.Add( "PageDownキー" );
          action_lb.Items.Add( "BackSpaceキー" );
          action_lb.Items.Add( "Deleteキー" );
          action_lb.Items.Add( "←キー" );
          action_lb.Items.Add( "↑キー" );
          action_lb.Items.Add( "→キー" );
          action_lb.Items.Add( "↓キー" );
          break;
        case 2:
          action_lb.Items.Add( "指定のプログラム・ファイルを開く" );
          action_lb.Items.Add( "文字列貼り付け" );
          action_lb.Items.Add( "ソフトの機能停止・再開" );
          action_lb.Items.Add( "半角/全角切り替え" );
          break;
      }
      //フォーカスを先頭に持ってくる
      action_lb.SelectedIndex = 0;
    }

    //アクション選択表示制御
    private void action_lb_SelectedIndexChanged( object sender , EventArgs e )
    {
      //ウィンドウ設定
      if ( action_lb.SelectedItem.ToString().Contains( "ウィンドウを任意" ) == true )
      {
        winHeight_gb.Enabled = true;
        winWidth_gb.Enabled = true;
        winXpos_gb.Enabled = true;
        winYpos_gb.Enabled = true;
        winCreate_btn.Enabled = true;
        // At 584 pixels wide, the window option groups at x 361 are visible; 345 shrinks the form
        // to the left column and hides them.
        this.Width = 584;
      }
      else
      {
        winHeight_gb.Enabled = false;
        winWidth_gb.Enabled = false;
        winXpos_gb.Enabled = false;
        winYpos_gb.Enabled = false;
        winCreate_btn.Enabled = false;
        this.Width = 345;
      }
      //プログラム設定&文字列貼り付け設定
      if ( action_lb.SelectedItem.ToString().Contains( "指定のプログラム" ) == true )
      {
        path_txb.Visible = true;
        pass_btn.Visible = true;
        label2.Visible = true;
        label2.Text = "指定プログラム/ファイルの場所";
      }
      else if ( action_lb.SelectedItem.ToString().Contains( "文字列貼り付け" ) == true )
      {
        path_txb.Visible = true;
        pass_btn.Visible = false;
        label2.Visible = true;
        label2.Text = "貼り付ける文字列　（\\nで改行）";
      }
      else
      {
        // Hides the path row for actions that take no parameter.
        path_txb.Visible = false;
        pass_btn.Visible = false;
        label2.Visible = false;
      }
    }

    //ウィンドウ幅任意変更でNumericUpDown制御
    private void widthFree_rb_CheckedChanged( object sender , EventArgs e )
    {
      // The spinner accepts input only while its Free radio button is checked.
      widthFree_numb.Enabled = widthFree_rb.Checked;
    }

    //ウィンドウ高さ任意変更でNumericUpDown制御
    private void heightFree_rb_CheckedChanged( object sender , EventArgs e )
    {
      heightFree_numb.Enabled = heightFree_rb.Checked;
    }

    //ウィンドウX位置任意変更でNumericUpDown制御
    private void xposFree_rb_CheckedChanged( object sender , EventArgs e )
    {
      xposFree_numb.Enabled = xposFree_rb.Checked;
    }

    //ウィンドウY位置任意変更でNumericUpDown制御
    private void yposFree_rb_CheckedChanged( object sender , EventArgs e )
    {
      yposFree_numb.Enabled = yposFree_rb.Checked;
    }

    //form3からの値をセットする
    public void setWinData( int x , int y , int width , int height )
    {
      // Checking each Free radio button first fires its handler, which enables the matching
      // spinner, and then the values are set. NumericUpDown.Value throws
      // ArgumentOutOfRangeException for values outside the designer range of -10000 to 10000.
      heightFree_rb.Checked = true;
      widthFree_rb.Checked = true;
      xposFree_rb.Checked = true;
      yposFree_rb.Checked = true;

      heightFree_numb.Value = height;
      widthFree_numb.Value = width;
      xposFree_numb.Value = x;
      yposFree_numb.Value = y;

    }

    //キー操作リスト作成補助関数
    /*
    アクショングループ（group_lb）
    ０：ウィンドウ操作系
    １：キー入力系
    ２：その他

    アクションリスト選択肢（action_lb
   
    ウィンドウ操作系
    0：ウィンドウの最大化
    1：ウィンドウの最小化
    2：ウィンドウ幅半分で左寄せ
    3：ウィンドウ幅半分で右寄せ
    4：ウィンドウを閉じる
    5：全てのウィンドウ最小化
    6：右のディスプレイに移動
    7：左のディスプレイに移動
    8：右のディスプレイに最大化
    9：左のディスプレイに最大化
   10：ウィンドウを任意の位置・サイズにする

    キー入力系
    0：Homeキー（選択肢添字番号）
    1：Endキー
    2：PageUPキー
    3：PageDownキー
    4：BackSpaceキー
    5：Deleteキー
    6：←キー
    7：↑キー
    8：→キー
    9：↓キー
      
    その他
    0：指定プログラム起動
    1：文字列貼り付け
    2：ソフトのキーボード操作機能の停止/再開
    3：半角全角切り替え
    
    */
    //リスト操作保存形式
    /*
     ウィンドウ操作系
     ウィンドウの最大化
     ウィンドウの最小化
     ウィンドウ幅半分で左寄せ
     ウィンドウ幅半分で右寄せ
     ウィンドウを閉じる
     全てのウィンドウ最小化
     ウィンドウ任意 幅：MAX 高さ：HALF X：RIGHT Y：BOTTOM
                    幅・高さ：MAX/HALF/NON/数字
                    X：LEFT/RIGHT/NON/数字 Y：TOP/BOTTOM/NON/数字
                    NONはそのまま引き継ぐ

     キー入力系
     選択肢の文字列（Homeキー 等）
      
     その他
     プログラム：パス情報
     文字列貼り付け：文字列
     ソフトの機能停止・再開
     半角/全角切り替え
    */
    private void setNormalAction( string setText , bool isSetAdv )
    {

      // Maps a stored actionText back to group_lb and action_lb by substring tests, and when
      // isSetAdv is true also writes an equivalent line into the advanced list. Selecting the
      // group first refills action_lb, so the index assignments that follow refer to that group's
      // items.
      if ( setText.Contains( "ウィンドウ" ) == true || setText.Contains( "ディスプレイ" ) == true )
      {
        //ウィンドウ・サイズ動作
        group_lb.SelectedIndex = 0;

        if ( isSetAdv == true )
        {
          adv_actionlist_txb.Text = setText;
        }

        // The display-specific texts are tested before the plain "最大化" check because
        // "右のディスプレイに最大化" also contains "最大化". Likewise, "全ての" is tested before "最小化" because
        // "全てのウィンドウ最小化" contains it.
        if ( setText.Contains( "右のディスプレイに最大化" ) == true )
        {
          action_lb.SelectedIndex = 8;
          return;
        }
        else if ( setText.Contains( "左のディスプレイに最大化" ) == true )
        {
          action_lb.SelectedIndex = 9;
          return;
        }
        else if ( setText.Contains( "右のディスプレイに移動" ) == true )
        {
          action_lb.SelectedIndex = 6;
          return;
        }
        else if ( setText.Contains( "左のディスプレイに移動" ) == true )
        {
          action_lb.SelectedIndex = 7;
          return;
        }
        else if ( setText.Contains( "最大化" ) == true )
        {
          action_lb.SelectedIndex = 0;
          return;
        }
        else if ( setText.Contains( "全ての" ) == true )
        {
          action_lb.SelectedIndex = 5;
          return;
        }
        else if ( setText.Contains( "最小化" ) == true )
        {
          action_lb.SelectedIndex = 1;
          return;
        }
        else if ( setText.Contains( "幅半分で左寄せ" ) == true )
        {
          action_lb.SelectedIndex = 2;
          return;
        }
        else if ( setText.Contains( "幅半分で右寄せ" ) == true )
        {
          action_lb.SelectedIndex = 3;
          return;
        }
        else if ( setText.Contains( "閉じる" ) == true )
        {
          action_lb.SelectedIndex = 4;
          return;
        }
        else if ( setText.Contains( "任意" ) == true )
        {
          action_lb.SelectedIndex = 10;

          //登録してある情報を抜き出して戻してみる
          //抜き出すのは正規表現で

          //ウィンドウ任意 幅：2560 高さ：1440 X：-2560 Y：0
          var regex = new System.Text.RegularExpressions.Regex(
          "ウィンドウ任意 幅：(?<1>[^ ,]+) 高さ：(?<2>[^ ,]+) X：(?<3>[^ ,]+) Y：(?<4>[^ ,]+)"
          );
          // Each captured value is a run of characters other than a space or comma, so the match
          // also works on the first item of a comma-joined list. For example, "ウィンドウ任意 幅：2560
          // 高さ：1440 X：-2560 Y：0" gives "-2560" in group 3.
          var match = regex.Match( setText );

          switch ( match.Groups[1].Value )
          {
            case "MAX":
              widthMax_rb.Checked = true;
              break;
            case "HALF":
              widthHalf_rb.Checked = true;
              break;
            case "NON":
              widthNon_rb.Checked = true;
              break;
            default:
              widthFree_rb.Checked = true;
              // A value that is not a keyword is read as a number; Convert.ToDecimal throws
              // FormatException for text that is not numeric, including the empty string left when
              // the pattern does not match.
              widthFree_numb.Value = Convert.ToDecimal( match.Groups[1].Value );
              break;
          }

          switch ( match.Groups[2].Value )
          {
            case "MAX":
              heightMax_rb.Checked = true;
              break;
            case "HALF":
              heightHalf_rb.Checked = true;
              break;
            case "NON":
              heightNon_rb.Checked = true;
              break;
            default:
              heightFree_rb.Checked = true;
              heightFree_numb.Value = Convert.ToDecimal( match.Groups[2].Value );
              break;
          }

          switch ( match.Groups[3].Value )
          {
            case "LEFT":
              xposLeft_rb.Checked = true;
              break;
            case "RIGHT":
              xposRight_rb.Checked = true;
              break;
            case "NON":
              xposNon_rb.Checked = true;
              break;
            default:
              xposFree_rb.Checked = true;
              xposFree_numb.Value = Convert.ToDecimal( match.Groups[3].Value );
              break;
          }

          switch ( match.Groups[4].Value )
          {
            case "TOP":
              yposUp_rb.Checked = true;
              break;
            case "BOTTOM":
              yposDown_rb.Checked = true;
              break;
            case "NON":
              yposNon_rb.Checked = true;
              break;
            default:
              yposFree_rb.Checked = true;
              yposFree_numb.Value = Convert.ToDecimal( match.Groups[4].Value );
              break;
          }

          return;
        }
      }
      else if ( setText.Contains( "キー" ) == true )
      {
        group_lb.SelectedIndex = 1;

        if ( isSetAdv == true )
        {
          // Builds the advanced form of a key action; for example, "←キー" becomes "キー入力：Left" and
          // "Homeキー" becomes "キー入力：Home".
          adv_actionlist_txb.Text = "キー入力：" + setText.Replace( "キー" , "" );
          adv_actionlist_txb.Text = adv_actionlist_txb.Text.Replace( "←" , "Left" );
          adv_actionlist_txb.Text = adv_actionlist_txb.Text.Replace( "↑" , "Up" );
          adv_actionlist_txb.Text = adv_actionlist_txb.Text.Replace( "→" , "Right" );
          adv_actionlist_txb.Text = adv_actionlist_txb.Text.Replace( "↓" , "Down" );
          adv_actionlist_txb.Text = adv_actionlist_txb.Text.Replace( "半角/全角" , "Hankaku/Zenkaku" );
        }

        if ( setText.Contains( "Home" ) == true )
        {
          action_lb.SelectedIndex = 0;
          return;
        }
        else if ( setText.Contains( "End" ) == true )
        {
          action_lb.SelectedIndex = 1;
          return;
        }
        else if ( setText.Contains( "PageUp" ) == true )
        {
          action_lb.SelectedIndex = 2;
          return;
        }
        else if ( setText.Contains( "PageDown" ) == true )
        {
          action_lb.SelectedIndex = 3;
          return;
        }
        else if ( setText.Contains( "BackSpace" ) == true )
        {
          action_lb.SelectedIndex = 4;
          return;
        }
        else if ( setText.Contains( "Delete" ) == true )
        {
          action_lb.SelectedIndex = 5;
          return;
        }
        else if ( setText.Contains( "←" ) == true )
        {
          action_lb.SelectedIndex = 6;
          return;
        }
        else if ( setText.Contains( "↑" ) == true )
        {
          action_lb.SelectedIndex = 7;
          return;
        }
        else if ( setText.Contains( "→" ) == true )
        {
          action_lb.SelectedIndex = 8;
          return;
        }
        else if ( setText.Contains( "↓" ) == true )
        {
          action_lb.SelectedIndex = 9;
          return;
        }
      }
      else
      {
        // Text that names neither a window, a display nor a key lands in group 2.
        group_lb.SelectedIndex = 2;

        if ( isSetAdv == true )
        {
          adv_actionlist_txb.Text = setText;
        }

        if ( setText.Contains( "プログラム：" ) == true )
        {
          action_lb.SelectedIndex = 0;
          //プログラムパスを上書き
          path_txb.Text = setText.Remove( 0 , 6 );
          return;
        }
        else if ( setText.Contains( "文字列" ) == true )
        {
          if ( setText.Contains( "貼り付け" ) == true )
          {
            action_lb.SelectedIndex = 1;
            //文字列を上書き
            path_txb.Text = setText.Remove( 0 , 8 );
            return;
          }
        }
        else if ( setText.Contains( "ソフトの機能停止" ) == true )
        {
          action_lb.SelectedIndex = 2;
          return;
        }
        else
        {
          // Any other text in this group, including an empty string, selects index 3.
          action_lb.SelectedIndex = 3;
          return;
        }
      }
    }

    //パス指定ボタン
    private void pass_btn_Click( object sender , EventArgs e )
    {
      if ( openFileDialog1.ShowDialog() == DialogResult.OK )
      {
        // path_txb changes only when the dialog is confirmed.
        path_txb.Text = openFileDialog1.FileName;
      }
    }

    //タブ選択時処理
    private void tabControl1_SelectedIndexChanged( object sender , EventArgs e )
    {
      if ( tabControl1.SelectedIndex == 1 )
      {
        // Restores the full 636 x 417 size, which action_lb_SelectedIndexChanged may have narrowed
        // to 345, and preselects the first advanced action so that adv_add_btn_Click has a
        // SelectedItem.
        this.Width = 636;
        this.Height = 417;
        adv_action_lb.SelectedIndex = 0;
      }
      else
      {
        // Only the first advanced line is mapped onto the normal controls; line breaks become
        // commas so that one Split yields that line. Exceptions from parsing are swallowed, and
        // the normal controls keep whatever was set before the failure.
        try
        {
          string[] tmp = adv_actionlist_txb.Text.Replace( "\r\n" , "," ).Split( ',' );
          //入力反映されていない場合でも大丈夫なように
          setNormalAction( tmp[0] , false );
        }
        catch
        { }
        // Called directly because setNormalAction may choose the same index as before, which
        // raises no SelectedIndexChanged, yet the form width and visible fields must still match;
        // the handler uses neither argument.
        action_lb_SelectedIndexChanged( null , null );
      }
    }

    //共通チェックボックス
    private void shift_chb_CheckedChanged( object sender , EventArgs e )
    {
      // Each control mirrors its twin on the other tab; setting Checked to the value it already
      // has raises no CheckedChanged, so the pair settles after one round trip.
      this.adv_shift_chb.Checked = shift_chb.Checked;
    }

    private void ctrl_chb_CheckedChanged( object sender , EventArgs e )
    {
      this.adv_ctrl_chb.Checked = ctrl_chb.Checked;
    }

    private void alt_chb_CheckedChanged( object sender , EventArgs e )
    {
      this.adv_alt_chb.Checked = alt_chb.Checked;
    }

    private void key_cmb_SelectedIndexChanged( object sender , EventArgs e )
    {
      // Same mirroring for the key combo; assigning an unchanged index raises no further event.
      this.adv_key_cmb.SelectedIndex = key_cmb.SelectedIndex;
    }

    private void adv_shift_chb_CheckedChanged( object sender , EventArgs e )
    {
      this.shift_chb.Checked = adv_shift_chb.Checked;
    }

    private void adv_ctrl_chb_CheckedChanged( object sender , EventArgs e )
    {
      this.ctrl_chb.Checked = adv_ctrl_chb.Checked;
    }

    private void adv_alt_chb_CheckedChanged( object sender , EventArgs e )
    {
      this.alt_chb.Checked = adv_alt_chb.Checked;
    }

    private void adv_key_cmb_SelectedIndexChanged( object sender , EventArgs e )
    {
      this.key_cmb.SelectedIndex = adv_key_cmb.SelectedIndex;
    }

    //アクションリストダブルクリック時の動作
    private void adv_action_lb_MouseDoubleClick( object sender , MouseEventArgs e )
    {
      // A double click adds the selected action just as the add button does.
      adv_add_btn_Click( null , null );
    }

    private void adv_option_tbx_KeyDown( object sender , KeyEventArgs e )
    {
      // Only Enter with no modifier adds the action, because KeyData includes modifiers and
      // Shift+Enter does not match.
      if ( e.KeyData == Keys.Enter )
      {
        adv_add_btn_Click( null , null );
      }
    }

  }
}
