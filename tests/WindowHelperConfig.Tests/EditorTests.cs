/*
 * Drives the settings program's Form1 list and form2 editor in process. Each test starts in a
 * fresh working folder, writes windata.ssd when it needs one, shows Form1 and operates controls by
 * name through reflection. Results are read back as list rows of key text and action text, and in
 * two tests from the saved file itself. MessageBoxCloser catches refusals so their text can be
 * checked, and Dispose disposes every form still open so the next test begins with none.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SSDotNET;
using Xunit;
using static WindowHelper.Tests.TestSupport;

namespace WindowHelper.Tests
{
    /// <summary>
    /// WindowHelperConfig.exe, through its Form1 list and form2 entry editor.
    /// </summary>
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// Set by Start; every helper below reads the list and the buttons from it.
        /// </summary>
        private Form1 config;

        public EditorTests()
        {
            NewWorkDir();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Pump(50);
        }

        private void Start()
        {
            config = new Form1();
            config.Show();
            // Pumping lets Form1 finish loading windata.ssd and fill the list before a test reads
            // it.
            Pump(100);
        }

        private void Open(params HotkeyData[] entries)
        {
            WriteSettings(CurrentVersion, entries);
            Start();
        }

        private ListView List
        {
            get { return Get<ListView>(config, "listView1"); }
        }

        private List<string[]> Rows()
        {
            // Each row pairs the key column's text with the first subitem, the action text.
            return List.Items.Cast<ListViewItem>().Select(i => new[] { i.Text, i.SubItems[1].Text }).ToList();
        }

        private form2 OpenForm2(string button)
        {
            Click(config, button);
            Pump(100);
            // Editor windows are owned by Form1, and the last one not yet disposed is the one just
            // opened.
            return config.OwnedForms.OfType<form2>().Last(f => !f.IsDisposed);
        }

        private form2 AddForm(int key, bool shift, bool ctrl, bool alt)
        {
            form2 form = OpenForm2("add_btn");
            // key is an index into key_cmb's items; in these tests 0 shows as A, 1 as B, 2 as C, 5
            // as F, 37 as Space and 47 as F10.
            Get<ComboBox>(form, "key_cmb").SelectedIndex = key;
            Get<CheckBox>(form, "shift_chb").Checked = shift;
            Get<CheckBox>(form, "ctrl_chb").Checked = ctrl;
            Get<CheckBox>(form, "alt_chb").Checked = alt;
            return form;
        }

        private static void SelectAction(form2 form, int group, int action)
        {
            // group_lb is set before action_lb. Group 0 index 1 is the minimize action, group 0
            // index 10 the free layout, group 2 index 0 a program and group 2 index 1 a paste.
            Get<ListBox>(form, "group_lb").SelectedIndex = group;
            Get<ListBox>(form, "action_lb").SelectedIndex = action;
        }

        [Theory]
        [InlineData("savedata ver2.5.0")]
        [InlineData("savedata ver1.0")]
        public void OlderFileIsUpgradedIntoTheList(string version)
        {
            // The file is written by hand so that ver1.0's six link values can sit between the
            // entry count and the entries.
            DataControl.saveInit("windata.ssd");
            DataControl.saveString(version);
            bool ver1 = version == "savedata ver1.0";
            DataControl.saveInt(ver1 ? 3 : 2);
            // ver1.0 carries six link values (user window sizes) before the entries.
            if (ver1) DataControl.saveIntA(new[] { 800, 600, 1024, 768, 640, 480 }, 6);
            Hotkey.saveHotkeyData(Entry(false, true, true, 'A', "別のウィンドウに最大化"));
            Hotkey.saveHotkeyData(Entry(true, true, false, 37, "半角/全角キー"));
            if (ver1) Hotkey.saveHotkeyData(Entry(false, false, true, 113, "ユーザーウィンドウサイズ２の適用"));
            DataControl.saveEnd();

            Start();

            List<string[]> expected = new List<string[]> {
                new[] { "Ctrl-Alt-A", "右のディスプレイに最大化" },
                new[] { "Shift-Ctrl-←", "半角/全角切り替え" },
            };
            // The old entry for user size 2 comes back as a free layout taken from the second link
            // pair, 1024x768, with no position.
            if (ver1) expected.Add(new[] { "Alt-F2", "ウィンドウ任意 幅：1024 高さ：768 X：NON Y：NON" });
            // Old action names are shown under their current names, and key value 37 shows as the
            // left arrow.
            Assert.Equal(expected, Rows());
        }

        [Fact]
        public void AddStoresWhatTheTrayProgramReads()
        {
            Open();
            form2 form = AddForm(5, false, true, true);
            // Form1 stays disabled while its editor is open.
            Assert.False(config.Enabled);
            SelectAction(form, 0, 10);
            // HALF width, a free height of 300, RIGHT for X and no choice for Y produce the text
            // of the first expected row.
            Get<RadioButton>(form, "widthHalf_rb").Checked = true;
            Get<RadioButton>(form, "heightFree_rb").Checked = true;
            Get<NumericUpDown>(form, "heightFree_numb").Value = 300;
            Get<RadioButton>(form, "xposRight_rb").Checked = true;
            Click(form, "ok_btn");

            form = AddForm(47, true, false, true);
            SelectAction(form, 2, 0);
            Get<TextBox>(form, "path_txb").Text = "/usr/bin/xterm";
            Click(form, "ok_btn");

            form = AddForm(37, false, true, false);
            SelectAction(form, 2, 1);
            // The backslash and n stay as two characters in the stored text.
            Get<TextBox>(form, "path_txb").Text = "abc\\ndef";
            Click(form, "ok_btn");

            // Form1 is enabled again once the last editor has closed with OK.
            Assert.True(config.Enabled);
            Assert.Equal(new[] {
                new[] { "Ctrl-Alt-F", "ウィンドウ任意 幅：HALF 高さ：300 X：RIGHT Y：NON" },
                new[] { "Shift-Alt-F10", "プログラム：/usr/bin/xterm" },
                new[] { "Ctrl-Space", "文字列貼り付け：abc\\ndef" },
            }, Rows());
        }

        [Fact]
        public void KeyWithoutCtrlOrAltIsRefused()
        {
            Open();
            form2 form = AddForm(0, true, false, false);
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            {
                Click(form, "ok_btn");
                // A key with only Shift is refused, the editor stays open, and nothing is added.
                Assert.Equal(new[] { "そのキーは指定できません。" }, boxes.Texts);
            }
            Assert.False(form.IsDisposed);
            Assert.Empty(Rows());
        }

        [Fact]
        public void KeyAlreadyUsedIsRefusedAndTheFormReopens()
        {
            Open(Entry(false, true, true, 'A', "ウィンドウの最大化"));
            foreach (int newKey in new[] { 1, 2 })
            {
                // The second time the row that holds the key is selected: a new entry is still refused.
                if (newKey == 2) List.Items[0].Selected = true;
                form2 form = AddForm(0, false, true, true);
                SelectAction(form, 0, 1);
                using (MessageBoxCloser boxes = new MessageBoxCloser())
                {
                    Click(form, "ok_btn");
                    Assert.Equal(new[] { "そのホットキーはすでに定義されています。" }, boxes.Texts);
                }
                Pump(100);
                // After the refusal the editor comes back with the same action selected, so only
                // the key has to change.
                form2 reopened = config.OwnedForms.OfType<form2>().Single(f => !f.IsDisposed);
                Assert.Equal("ウィンドウの最小化", Get<ListBox>(reopened, "action_lb").SelectedItem);
                Get<ComboBox>(reopened, "key_cmb").SelectedIndex = newKey;
                Click(reopened, "ok_btn");
            }
            // Each changed entry is added; the selected row is not replaced.
            Assert.Equal(new[] { new[] { "Ctrl-Alt-A", "ウィンドウの最大化" }, new[] { "Ctrl-Alt-B", "ウィンドウの最小化" },
                new[] { "Ctrl-Alt-C", "ウィンドウの最小化" } }, Rows());
        }

        [Fact]
        public void EditRestoresTheEntryAndReplacesIt()
        {
            Open(Entry(false, true, true, 'B', "ウィンドウの最大化"),
                 Entry(false, true, true, 121, "ウィンドウ任意 幅：640 高さ：HALF X：NON Y：-20"));
            // The second row is selected before the editor opens, and the editor fills its
            // controls from that entry.
            List.Items[1].Selected = true;
            form2 form = OpenForm2("edit_btn");

            // The stored key 121 appears as F10 in the combo box.
            Assert.Equal("F10", Get<ComboBox>(form, "key_cmb").SelectedItem);
            Assert.True(Get<CheckBox>(form, "ctrl_chb").Checked && Get<CheckBox>(form, "alt_chb").Checked);
            Assert.Equal(10, Get<ListBox>(form, "action_lb").SelectedIndex);
            Assert.True(Get<RadioButton>(form, "widthFree_rb").Checked);
            Assert.Equal(640, Get<NumericUpDown>(form, "widthFree_numb").Value);
            Assert.True(Get<RadioButton>(form, "heightHalf_rb").Checked);
            Assert.True(Get<RadioButton>(form, "xposNon_rb").Checked);
            // A Y of -20 survives the round trip, so negative coordinates load back into the
            // field.
            Assert.Equal(-20, Get<NumericUpDown>(form, "yposFree_numb").Value);

            Get<RadioButton>(form, "heightMax_rb").Checked = true;
            // Only the height changes, and OK replaces the selected row in place instead of adding
            // a new one.
            Click(form, "ok_btn");
            Assert.Equal(new[] {
                new[] { "Ctrl-Alt-B", "ウィンドウの最大化" },
                new[] { "Ctrl-Alt-F10", "ウィンドウ任意 幅：640 高さ：MAX X：NON Y：-20" },
            }, Rows());
        }

        [Fact]
        public void EditingAnArrowKeyActionCopiesAKeyNameToTheAdvancedTab()
        {
            Open(Entry(false, true, true, 'L', "←キー"));
            List.Items[0].Selected = true;
            form2 form = OpenForm2("edit_btn");
            Assert.Equal(6, Get<ListBox>(form, "action_lb").SelectedIndex);
            // The left-arrow action is copied to the advanced tab as a key input named Left.
            Assert.Equal("キー入力：Left", Get<TextBox>(form, "adv_actionlist_txb").Text);
        }

        [Fact]
        public void AdvancedTabStoresAChain()
        {
            Open();
            form2 form = OpenForm2("add_btn");
            // The second tab has its own key combo and modifier boxes, which are set here instead
            // of the first tab's.
            Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Get<ComboBox>(form, "adv_key_cmb").SelectedIndex = 2;
            Get<CheckBox>(form, "adv_ctrl_chb").Checked = true;
            Get<CheckBox>(form, "adv_alt_chb").Checked = true;
            ListBox actions = Get<ListBox>(form, "adv_action_lb");
            TextBox option = Get<TextBox>(form, "adv_option_tbx");
            // Each step picks an action by index and its option text, then adds it to the chain.
            // The expected row shows how each option text is turned into the stored text, for
            // example "ctrl shift A" into Shift-Ctrl-A.
            foreach (var step in new[] {
                Tuple.Create(0, ""), Tuple.Create(6, "width:800 x:LEFT"), Tuple.Create(7, "ctrl shift A"),
                Tuple.Create(10, "500"), Tuple.Create(9, "") })
            {
                actions.SelectedIndex = step.Item1;
                option.Text = step.Item2;
                Click(form, "adv_add_btn");
            }
            Click(form, "adv_ok_btn");

            Assert.Equal(new[] { new[] { "Ctrl-Alt-C",
                "上級：ウィンドウの最大化, ウィンドウ任意 幅：800 高さ：NON X：LEFT Y：NON, キー入力：Shift-Ctrl-A, 待ち時間：500, ソフトの機能停止・再開" } },
                Rows());
        }

        [Fact]
        public void Form3HandsItsBoundsBackToForm2()
        {
            Open();
            form2 form = AddForm(0, false, true, true);
            SelectAction(form, 0, 10);
            // winCreate_btn opens a Form3 at 100,100 with size 640x480 and disables the editor
            // while Form3 is open.
            Click(form, "winCreate_btn");
            Pump(100);
            Form3 adjust = Application.OpenForms.OfType<Form3>().Single();
            Assert.False(form.Enabled);
            Assert.Equal(new Rectangle(100, 100, 640, 480), adjust.Bounds);

            adjust.SetBounds(120, 80, 500, 300);
            Pump(100);
            // set_btn passes Form3's Left, Top, Width and Height back and closes it, and closing
            // enables the editor again.
            Click(adjust, "set_btn");

            Assert.True(adjust.IsDisposed);
            Assert.True(form.Enabled);
            Assert.True(Get<RadioButton>(form, "xposFree_rb").Checked);
            // The four free fields take the window's own bounds, and those equal what SetBounds
            // asked for.
            Assert.Equal(new decimal[] { adjust.Left, adjust.Top, adjust.Width, adjust.Height },
                new[] { "xposFree_numb", "yposFree_numb", "widthFree_numb", "heightFree_numb" }
                    .Select(n => Get<NumericUpDown>(form, n).Value));
            Assert.Equal(new decimal[] { 120, 80, 500, 300 },
                new[] { "xposFree_numb", "yposFree_numb", "widthFree_numb", "heightFree_numb" }
                    .Select(n => Get<NumericUpDown>(form, n).Value));
        }

        [Fact]
        public void DeleteSeparatorAndSort()
        {
            Open(Entry(false, true, true, 'B', "Endキー"), Entry(false, true, true, 'A', "Homeキー"),
                 Entry(false, true, true, 'C', "ウィンドウを閉じる"));
            List.Items[0].Selected = true;
            // Deleting with the button removes B, the first row, leaving A and C.
            Click(config, "del_btn");
            List.Items[1].Selected = true;
            // The Delete key handler, called directly, removes C, now the second row.
            Call(config, "listView1_KeyDown", List, new KeyEventArgs(Keys.Delete));
            // The separator row is appended after the remaining entry.
            Click(config, "separator_btn");
            Assert.Equal(new[] { new[] { "Ctrl-Alt-A", "Homeキー" }, new[] { "------------------", "------------------------------------------------" } },
                Rows());

            // With automatic sort on, the separator's dashes end up before Ctrl-Alt-A.
            Get<CheckBox>(config, "is_autoSort_ckb").Checked = true;
            Pump(50);
            Assert.Equal("------------------", List.Items[0].Text);
        }

        [Fact]
        public void DragAndDropMovesAnEntry()
        {
            Open(Entry(false, true, true, 'A', "Homeキー"), Entry(false, true, true, 'B', "Endキー"),
                 Entry(false, true, true, 'C', "ウィンドウを閉じる"));
            ListViewItem dragged = List.Items[2];
            // The drop point is 5,2 pixels inside the first row, given in screen coordinates as
            // DragEventArgs carries them.
            Point target = List.PointToScreen(List.Items[0].Bounds.Location + new Size(5, 2));
            DragEventArgs drop = new DragEventArgs(new DataObject(dragged), 0, target.X, target.Y, DragDropEffects.All, DragDropEffects.Move);
            // Calling the DragDrop handler directly, with the row as its data, moves the third row
            // to the top.
            Call(config, "listView1_DragDrop", List, drop);

            Assert.Equal(new[] { "Ctrl-Alt-C", "Ctrl-Alt-A", "Ctrl-Alt-B" }, Rows().Select(r => r[0]));
        }

        [Fact]
        public void OkSavesTheCurrentVersionForTheTrayProgram()
        {
            // An older version string is written, so saving must replace it with the current one.
            WriteSettings("savedata ver2.5.0", Entry(false, true, true, 'A', "別のウィンドウに最大化"));
            Start();
            Click(config, "separator_btn");
            Click(config, "end_btn");
            Pump(100);

            string version;
            List<HotkeyData> saved = ReadSettings(out version);
            Assert.Equal(CurrentVersion, version);
            Assert.Equal(new[] { "右のディスプレイに最大化", "------------------------------------------------" }, saved.Select(d => d.actionText));
            // The renamed entry keeps its key and modifiers through the load and save.
            Assert.True(saved[0].is_ctrl && saved[0].is_alt && !saved[0].is_shift && saved[0].key == 'A');
        }

        [Fact]
        public void CancelLeavesTheFileAsItWas()
        {
            Open(Entry(false, true, true, 'A', "Homeキー"));
            // These bytes are the baseline the file must still match after the cancel.
            byte[] before = File.ReadAllBytes("windata.ssd");
            Click(config, "separator_btn");
            // cansel_btn closes Form1 without writing, even though a separator row was added.
            Click(config, "cansel_btn");
            Pump(100);

            Assert.True(config.IsDisposed);
            Assert.Equal(before, File.ReadAllBytes("windata.ssd"));
        }
    }
}
