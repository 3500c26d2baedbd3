/*
 * Loads hotkey entries from "windata.ssd" into a two-column ListView and writes them back when the
 * form closes, unless Cancel was pressed. Each row's Tag holds its HotkeyData, and the row text is
 * the key string built by setHotkey. setHotkey handles rows added at load, by the separator
 * button, and again when a duplicate is rejected. keyNum tracks the row count and is saved as the
 * entry count. Rows can be moved by drag and drop, and the list can be auto-sorted by its key
 * text. The read order in initHotkey must match the write order in endHotkey.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SSDotNET;

namespace WindowHelper
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Separator entry. Form1_Load gives it a dashed actionText so setHotkey takes the "----"
        /// branch, and every separator row's Tag refers to this same instance.
        /// </summary>
        HotkeyData dummy = new HotkeyData();
        /// <summary>
        /// Row count, reset to Items.Count after each setHotkey and delHotkey, and written by
        /// endHotkey as the number of entries that follow.
        /// </summary>
        private int keyNum;
        /// <summary>
        /// Captured once at construction. Load and save both switch back to it so the relative
        /// "windata.ssd" path resolves to the same folder each time.
        /// </summary>
        string currentDirectory = System.IO.Directory.GetCurrentDirectory();
        /// <summary>
        /// Cleared only by Cancel, so closing through OK or the window frame saves the list.
        /// </summary>
        private bool is_save = true;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs before dummy's text is set, so separators loaded from the file rely on the
            // dashes in their own stored actionText.
            initHotkey();
            this.Icon = WindowHelper.Properties.Resources.windowhelper;
            dummy.actionText = "------------------------------------------------";
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (is_save) endHotkey();
        }

        private void 閉じるToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 編集ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
        }

        /// <summary>
        /// Returns false only when a non-separator entry has neither Ctrl nor Alt; initHotkey stops
        /// loading on that. A duplicate key or a bad End/Home combination returns true without
        /// adding a row. With EDIT the selected row is replaced; any other mode appends a row.
        /// </summary>
        public bool setHotkey(HotkeyData data, HotkeyConst hCst)
        {
            //ListViewの先頭に表示されるキー文字列を作る
            String keyStr = "";

            //動作名に「----」を含む場合はスルー
            if (data.actionText.Contains("----"))
            {
                // Separator rows skip the modifier, duplicate and End/Home checks and show dashes
                // as their key.
                keyStr += "------------------";
            }
            else
            {
                //CtrlかAltが存在しない場合は処理をしない
                if ((data.is_ctrl || data.is_alt) == false)
                {
                    // The number shown is keyNum, the current row count, and not the key code.
                    MessageBox.Show("そのキーは指定できません。keyNum = " + keyNum.ToString());
                    return false;
                }

                //登録されているかチェック
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    HotkeyData tagData = (HotkeyData)listView1.Items[i].Tag;
                    // A duplicate needs all three modifier flags and the key code to be equal.
                    if (
                        data.is_alt == tagData.is_alt &&
                        data.is_ctrl == tagData.is_ctrl &&
                        data.is_shift == tagData.is_shift &&
                        data.key == tagData.key
                        )
                    {
                        try
                        {
                            // With no selection, SelectedItems[0] throws and the catch treats the
                            // match as a duplicate; when editing, a match against the selected row
                            // itself is the row being edited and is allowed. A new entry has no row.
                            HotkeyData selectedTagData = (HotkeyData)listView1.SelectedItems[0].Tag;
                            // For example, when editing the row Ctrl-A and keeping Ctrl-A, the
                            // only match is the selected row itself, so the loop goes on. Any
                            // other match is rejected.
                            if (hCst != HotkeyConst.EDIT || !(
                                    data.is_alt == selectedTagData.is_alt &&
                                    data.is_ctrl == selectedTagData.is_ctrl &&
                                    data.is_shift == selectedTagData.is_shift &&
                                    data.key == selectedTagData.key
                                    )
                                    )
                            {
                                MessageBox.Show("そのホットキーはすでに定義されています。");
                                // The entry form is reopened with the rejected data so the user
                                // can change the key instead of losing the input. A new entry then
                                // has no row selected, so it is added and does not replace one.
                                if (hCst != HotkeyConst.EDIT) listView1.SelectedItems.Clear();
                                // The rejected data is not added; only the reopened form carries
                                // it.
                                form2 form = new form2(this, data, false);
                                form.Show();
                                this.AddOwnedForm(form);
                                return true;
                            }
                        }
                        catch
                        {
                            // This path also runs at load time, when no row is selected, so a
                            // duplicate stored in the file opens an entry form instead of adding a
                            // row.
                            MessageBox.Show("そのホットキーはすでに定義されています。");
                            form2 form = new form2(this, data, false);
                            form.Show();
                            this.AddOwnedForm(form);
                            return true;
                        }
                    }
                }


                //強制アクション項目の対応
                if (data.action == Hotkey.ACTION.F_CHANGE_TOP_BOTTOM
                 || data.action == Hotkey.ACTION.F_CHANGE_TOP_BOTTOM_MARGIN
                    )
                {
                    // Alt alone is not enough for these two actions. The entry is dropped with a
                    // message and true is returned.
                    if (data.is_ctrl == false && data.is_shift == false)
                    {
                        MessageBox.Show("End、Homeの機能を使用する場合は、CtrlかShiftを入れてください。");
                        return true;
                    }
                }

                //ホットキー文字列生成
                if (data.is_shift) keyStr += "Shift-";
                if (data.is_ctrl) keyStr += "Ctrl-";
                if (data.is_alt) keyStr += "Alt-";
                // Keys.A to Keys.Z have the values 65 to 90, the same as 'A' to 'Z', so the cast
                // gives the letter. For example, Shift+Ctrl+Q becomes "Shift-Ctrl-Q", because
                // modifiers are always added in the order Shift, Ctrl, Alt.
                if (data.key >= (int)Keys.A && data.key <= (int)Keys.Z) keyStr += (char)data.key;//Key.A～Key.Zはｱﾙﾌｧﾍﾞｯﾄの並びをしているから出来る技
                else
                {
                    // A key that none of these cases covers adds nothing, so the row shows only
                    // the modifiers, such as "Ctrl-Alt-".
                    switch (data.key)
                    {
                        case (int)Keys.PageUp:
                            keyStr += "PageUp";
                            break;
                        case (int)Keys.PageDown:
                            keyStr += "PageDown";
                            break;
                        case (int)Keys.Home:
                            keyStr += "Home";
                            break;
                        case (int)Keys.End:
                            keyStr += "End";
                            break;

                        case (int)Keys.Left:
                            keyStr += "←";
                            break;
                        case (int)Keys.Up:
                            keyStr += "↑";
                            break;
                        case (int)Keys.Right:
                            keyStr += "→";
                            break;
                        case (int)Keys.Down:
                            keyStr += "↓";
                            break;
                        // The OEM punctuation keys have no display name of their own, so each is
                        // mapped to a fixed symbol here.
                        case (int)Keys.Oem1:
                            keyStr += "：";
                            break;
                        case (int)Keys.Oemplus:
                            keyStr += "；";
                            break;
                        case (int)Keys.Oemcomma:
                            keyStr += "，";
                            break;
                        case (int)Keys.OemMinus:
                            keyStr += "－";
                            break;
                        case (int)Keys.OemPeriod:
                            keyStr += "．";
                            break;
                        case (int)Keys.Oem2:
                            keyStr += "/";
                            break;
                        case (int)Keys.Oem3:
                            keyStr += "@";
                            break;
                        case (int)Keys.Space:
                            keyStr += "Space";
                            break;
                        case (int)Keys.F1:
                            keyStr += "F1";
                            break;
                        case (int)Keys.F2:
                            keyStr += "F2";
                            break;
                        case (int)Keys.F3:
                            keyStr += "F3";
                            break;
                        case (int)Keys.F4:
                            keyStr += "F4";
                            break;
                        case (int)Keys.F5:
                            keyStr += "F5";
                            break;
                        case (int)Keys.F6:
                            keyStr += "F6";
                            break;
                        case (int)Keys.F7:
                            keyStr += "F7";
                            break;
                        case (int)Keys.F8:
                            keyStr += "F8";
                            break;
                        case (int)Keys.F9:
                            keyStr += "F9";
                            break;
                        case (int)Keys.F10:
                            keyStr += "F10";
                            break;
                        case (int)Keys.F11:
                            keyStr += "F11";
                            break;
                        case (int)Keys.F12:
                            keyStr += "F12";
                            break;
                    }
                }
            }

            //ListViewにHotkeyを登録
            ListViewItem listItem = new ListViewItem();
            listItem.Text = keyStr;
            listItem.SubItems.Add(data.actionText);
            listItem.Tag = data;
            // Every mode except EDIT appends, including NONE from the separator button and NO_INC
            // from loading.
            if (hCst != HotkeyConst.EDIT)
                listView1.Items.Add(listItem);
            else
            {
                try
                {
                    // Replaces the row at the selected index. With no selection the access throws
                    // and the catch appends the row instead.
                    listView1.Items[listView1.SelectedItems[0].Index] = listItem;
                }
                catch
                {
                    listView1.Items.Add(listItem);
                }
            }

            //保存メンバー変数にホットキーの登録
            if (hCst == HotkeyConst.NO_INC) keyNum++;

            // Overwrites any increment made above, so keyNum always ends equal to the row count.
            keyNum = listView1.Items.Count; //修正済視聴INC問題とあわせて

            if (is_autoSort_ckb.Checked)
            {
                // Ascending sorts rows by their Text, the key string, so separator rows move along
                // with the dashes in their text.
                listView1.Sorting = SortOrder.Ascending;
            }

            return true;
        }

        public void delHotkey(int index)
        {
            // Callers pass the selected index and rely on their own catch when nothing is
            // selected.
            listView1.Items[index].Remove();
            keyNum = listView1.Items.Count;
        }

        private void add_btn_Click(object sender, EventArgs e)
        {
            HotkeyData data = new HotkeyData();
            // The new entry gets the index it would take if appended.
            data.id = listView1.Items.Count;
            form2 form = new form2(this, data, true);
            form.Show();
            this.AddOwnedForm(form);
            // Only the add path disables this form. The edit and double-click paths leave it
            // enabled.
            this.Enabled = false;
        }

        private void edit_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItems[0] throws when nothing is selected, and the catch reports it.
                HotkeyData edit_data = (HotkeyData)listView1.SelectedItems[0].Tag;
                form2 form = new form2(this, edit_data, false);
                form.Show();
                this.AddOwnedForm(form);
            }
            catch
            {
                MessageBox.Show("対象が選択されていません");
            }
        }

        private void del_btn_Click(object sender, EventArgs e)
        {
            try
            {
                int index = listView1.SelectedItems[0].Index;
                this.delHotkey(index);
            }
            catch
            {
                MessageBox.Show("対象が選択されていません");
            }
        }

        private void end_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cansel_btn_Click(object sender, EventArgs e)
        {
            is_save = false;
            this.Close();
        }

        private void separator_btn_Click(object sender, EventArgs e)
        {
            // Each separator row gets the same dummy object as its Tag.
            setHotkey(dummy, HotkeyConst.NONE);
        }

        private int initHotkey()
        {
            System.IO.Directory.SetCurrentDirectory(this.currentDirectory);

            // The read order is version string, entry count, the extra ver1.0 block, and then one
            // record per entry, matching what endHotkey writes.
            DataControl.openInit("windata.ssd");

            string strVersion = DataControl.openString();
            int num = DataControl.openInt();

            //ver1.0互換性用、連動アクションの最初に保存する。
            const int LINK_DATA_LENGTH_1_0 = 6;
            string[] linkDatas = new string[LINK_DATA_LENGTH_1_0];
            // Only ver1.0 files have six ints after the count. They are read before any entry and
            // handed to the converters as strings. In every other file linkDatas stays all null.
            if (strVersion == "savedata ver1.0")
            {
                for (int i = 0; i < LINK_DATA_LENGTH_1_0; ++i)
                {
                    linkDatas[i] = DataControl.openInt().ToString();
                }
            }

            // Any version string other than the current one counts as old, and each entry then
            // runs through all three conversions in sequence.
            bool is_old_file = strVersion != "savedata ver2.6.2";

            for (int i = 0; i < num; i++)
            {
                //ファイルからデータ受け取り
                HotkeyData tmpData = Hotkey.loadHotkeyData();
                // ids follow file position, starting at 0.
                tmpData.id = i;

                if (is_old_file)
                {
                    Hotkey.changeData1to2(ref tmpData, linkDatas);
                    Hotkey.changeData2_5_0to2_5_1(ref tmpData, linkDatas);
                    Hotkey.changeData2_6_1to2_6_2(ref tmpData, linkDatas);
                }

                //ＩＮＦＯをウィンドウに出力
                bool ret = setHotkey(tmpData, HotkeyConst.NO_INC);
                // Entries after the first rejected one are never read, yet openEnd still runs. num
                // is the header count, not the number of rows added.
                if (!ret) break;
            }
            DataControl.openEnd();
            return num;
        }
        private void endHotkey()
        {
            System.IO.Directory.SetCurrentDirectory(currentDirectory);

            DataControl.saveInit("windata.ssd");
            // Entries are written in the ListView's current order, which reflects sorting and drag
            // moves.
            DataControl.saveString("savedata ver2.6.2");
            DataControl.saveInt(keyNum);
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                HotkeyData tagData = (HotkeyData)listView1.Items[i].Tag;
                Hotkey.saveHotkeyData(tagData);
            }
            DataControl.saveEnd();
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Separator rows have 18 dashes as their key text, so they contain this run and
                // double-clicking them does nothing.
                if (listView1.SelectedItems[0].Text.Contains("--------------")) return;
                // Opens the same entry form the Edit button uses.
                form2 form = new form2(this, (HotkeyData)listView1.SelectedItems[0].Tag, false);
                form.Show();
                this.AddOwnedForm(form);
            }
            catch
            {
                MessageBox.Show("ダブルクリックでの選択エラー");
            }
        }

        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            //ソート状態だとドラッグドロップできないからソートをオフにする
            is_autoSort_ckb.Checked = false;

            // The payload is the ListViewItem itself. DragOver and DragDrop accept only that type.
            listView1.DoDragDrop(e.Item, DragDropEffects.All);
        }

        private void listView1_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)) == false)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            else
            {
                e.Effect = DragDropEffects.Move;


                // e.X and e.Y are screen coordinates and must be converted before hit-testing.
                Point p = listView1.PointToClient(new Point(e.X, e.Y));

                ListViewItem item = listView1.GetItemAt(p.X, p.Y);

                ListViewItem data = (ListViewItem)e.Data.GetData(typeof(ListViewItem));

                // MultiSelect is off, so selecting the hovered row moves the single selection and
                // marks the drop target.
                if (item != null && item != data && !item.Selected)
                {
                    item.Selected = true;
                }
            }

        }

        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {

                Point p = listView1.PointToClient(new Point(e.X, e.Y));

                ListViewItem item = listView1.GetItemAt(p.X, p.Y);

                //ドラッグ＆ドロップされたListViewItem
                ListViewItem data = (ListViewItem)e.Data.GetData(typeof(ListViewItem));

                // The clone is inserted before the original is removed, so the target row's Index
                // is still correct at insert time. Dragging row 0 onto row 3 inserts the clone at
                // 3 and removes row 0, leaving the clone at 2, directly above the target. Dragging
                // row 4 onto row 1 leaves the clone at 1.
                ListViewItem clone_data = (ListViewItem)data.Clone();

                if (item != null)
                {
                    listView1.Items.Insert(item.Index, clone_data);
                }
                else if (p.Y > 15)
                {
                    listView1.Items.Add(clone_data);
                }
                else
                {
                    listView1.Items.Insert(0, clone_data);
                }

                data.Remove();

                // Selects the moved row so Edit and Delete act on it next.
                clone_data.Selected = true;
            }

            e.Effect = DragDropEffects.None;
        }

        private void is_autoSort_ckb_CheckedChanged(object sender, EventArgs e)
        {
            if (is_autoSort_ckb.Checked)
            {
                listView1.Sorting = SortOrder.Ascending;
            }
            else
            {
                // None stops further sorting but leaves the rows in their current order.
                listView1.Sorting = SortOrder.None;
            }
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key takes the same path as the delete button, including the message when
            // nothing is selected.
            if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    int index = listView1.SelectedItems[0].Index;
                    this.delHotkey(index);
                }
                catch
                {
                    MessageBox.Show("対象が選択されていません");
                }
            }
        }

    }
}
