namespace WindowHelper
{
  partial class form2
  {
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label2 = new System.Windows.Forms.Label();
      this.pass_btn = new System.Windows.Forms.Button();
      this.path_txb = new System.Windows.Forms.TextBox();
      this.group_lb = new System.Windows.Forms.ListBox();
      this.label4 = new System.Windows.Forms.Label();
      this.action_lb = new System.Windows.Forms.ListBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.shift_chb = new System.Windows.Forms.CheckBox();
      this.ctrl_chb = new System.Windows.Forms.CheckBox();
      this.alt_chb = new System.Windows.Forms.CheckBox();
      this.key_cmb = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.winCreate_btn = new System.Windows.Forms.Button();
      this.winYpos_gb = new System.Windows.Forms.GroupBox();
      this.yposFree_numb = new System.Windows.Forms.NumericUpDown();
      this.yposNon_rb = new System.Windows.Forms.RadioButton();
      this.yposFree_rb = new System.Windows.Forms.RadioButton();
      this.yposDown_rb = new System.Windows.Forms.RadioButton();
      this.yposUp_rb = new System.Windows.Forms.RadioButton();
      this.winXpos_gb = new System.Windows.Forms.GroupBox();
      this.xposFree_numb = new System.Windows.Forms.NumericUpDown();
      this.xposNon_rb = new System.Windows.Forms.RadioButton();
      this.xposFree_rb = new System.Windows.Forms.RadioButton();
      this.xposRight_rb = new System.Windows.Forms.RadioButton();
      this.xposLeft_rb = new System.Windows.Forms.RadioButton();
      this.winHeight_gb = new System.Windows.Forms.GroupBox();
      this.heightFree_numb = new System.Windows.Forms.NumericUpDown();
      this.heightNon_rb = new System.Windows.Forms.RadioButton();
      this.heightFree_rb = new System.Windows.Forms.RadioButton();
      this.heightHalf_rb = new System.Windows.Forms.RadioButton();
      this.heightMax_rb = new System.Windows.Forms.RadioButton();
      this.winWidth_gb = new System.Windows.Forms.GroupBox();
      this.widthFree_numb = new System.Windows.Forms.NumericUpDown();
      this.widthNon_rb = new System.Windows.Forms.RadioButton();
      this.widthFree_rb = new System.Windows.Forms.RadioButton();
      this.widthHalf_rb = new System.Windows.Forms.RadioButton();
      this.widthMax_rb = new System.Windows.Forms.RadioButton();
      this.button1 = new System.Windows.Forms.Button();
      this.ok_btn = new System.Windows.Forms.Button();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.adv_actionlist_txb = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.adv_add_btn = new System.Windows.Forms.Button();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.label5 = new System.Windows.Forms.Label();
      this.adv_option_tbx = new System.Windows.Forms.TextBox();
      this.adv_action_lb = new System.Windows.Forms.ListBox();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.adv_shift_chb = new System.Windows.Forms.CheckBox();
      this.adv_ctrl_chb = new System.Windows.Forms.CheckBox();
      this.adv_alt_chb = new System.Windows.Forms.CheckBox();
      this.adv_key_cmb = new System.Windows.Forms.ComboBox();
      this.label7 = new System.Windows.Forms.Label();
      this.adv_cansel_btn = new System.Windows.Forms.Button();
      this.adv_ok_btn = new System.Windows.Forms.Button();
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.checkBox2 = new System.Windows.Forms.CheckBox();
      this.checkBox3 = new System.Windows.Forms.CheckBox();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.winYpos_gb.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.yposFree_numb)).BeginInit();
      this.winXpos_gb.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xposFree_numb)).BeginInit();
      this.winHeight_gb.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.heightFree_numb)).BeginInit();
      this.winWidth_gb.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.widthFree_numb)).BeginInit();
      this.tabPage2.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.SuspendLayout();
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.Location = new System.Drawing.Point(0, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(630, 395);
      this.tabControl1.TabIndex = 0;
      this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.groupBox2);
      this.tabPage1.Controls.Add(this.groupBox1);
      this.tabPage1.Controls.Add(this.winCreate_btn);
      this.tabPage1.Controls.Add(this.winYpos_gb);
      this.tabPage1.Controls.Add(this.winXpos_gb);
      this.tabPage1.Controls.Add(this.winHeight_gb);
      this.tabPage1.Controls.Add(this.winWidth_gb);
      this.tabPage1.Controls.Add(this.button1);
      this.tabPage1.Controls.Add(this.ok_btn);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(622, 369);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "通常設定";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.label2);
      this.groupBox2.Controls.Add(this.pass_btn);
      this.groupBox2.Controls.Add(this.path_txb);
      this.groupBox2.Controls.Add(this.group_lb);
      this.groupBox2.Controls.Add(this.label4);
      this.groupBox2.Controls.Add(this.action_lb);
      this.groupBox2.Location = new System.Drawing.Point(10, 64);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(312, 251);
      this.groupBox2.TabIndex = 30;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "アクション";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(6, 200);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(148, 12);
      this.label2.TabIndex = 23;
      this.label2.Text = "指定プログラム/ファイルの場所";
      // 
      // pass_btn
      // 
      this.pass_btn.Location = new System.Drawing.Point(279, 214);
      this.pass_btn.Name = "pass_btn";
      this.pass_btn.Size = new System.Drawing.Size(19, 20);
      this.pass_btn.TabIndex = 22;
      this.pass_btn.Text = "...";
      this.pass_btn.UseVisualStyleBackColor = true;
      this.pass_btn.Click += new System.EventHandler(this.pass_btn_Click);
      // 
      // path_txb
      // 
      this.path_txb.Location = new System.Drawing.Point(54, 215);
      this.path_txb.Name = "path_txb";
      this.path_txb.Size = new System.Drawing.Size(220, 19);
      this.path_txb.TabIndex = 14;
      // 
      // group_lb
      // 
      this.group_lb.FormattingEnabled = true;
      this.group_lb.ItemHeight = 12;
      this.group_lb.Items.AddRange(new object[] {
            "ウィンドウ操作系",
            "キー入力系",
            "その他"});
      this.group_lb.Location = new System.Drawing.Point(15, 21);
      this.group_lb.Name = "group_lb";
      this.group_lb.Size = new System.Drawing.Size(103, 76);
      this.group_lb.TabIndex = 11;
      this.group_lb.SelectedIndexChanged += new System.EventHandler(this.group_lb_SelectedIndexChanged);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(124, 42);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(17, 12);
      this.label4.TabIndex = 13;
      this.label4.Text = "→";
      // 
      // action_lb
      // 
      this.action_lb.FormattingEnabled = true;
      this.action_lb.ItemHeight = 12;
      this.action_lb.Location = new System.Drawing.Point(145, 21);
      this.action_lb.Name = "action_lb";
      this.action_lb.Size = new System.Drawing.Size(151, 160);
      this.action_lb.TabIndex = 12;
      this.action_lb.SelectedIndexChanged += new System.EventHandler(this.action_lb_SelectedIndexChanged);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.shift_chb);
      this.groupBox1.Controls.Add(this.ctrl_chb);
      this.groupBox1.Controls.Add(this.alt_chb);
      this.groupBox1.Controls.Add(this.key_cmb);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Location = new System.Drawing.Point(10, 10);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(312, 48);
      this.groupBox1.TabIndex = 29;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "登録キー";
      // 
      // shift_chb
      // 
      this.shift_chb.AutoSize = true;
      this.shift_chb.Location = new System.Drawing.Point(25, 19);
      this.shift_chb.Name = "shift_chb";
      this.shift_chb.Size = new System.Drawing.Size(48, 16);
      this.shift_chb.TabIndex = 0;
      this.shift_chb.Text = "Shift";
      this.shift_chb.UseVisualStyleBackColor = true;
      this.shift_chb.CheckedChanged += new System.EventHandler(this.shift_chb_CheckedChanged);
      // 
      // ctrl_chb
      // 
      this.ctrl_chb.AutoSize = true;
      this.ctrl_chb.Location = new System.Drawing.Point(85, 19);
      this.ctrl_chb.Name = "ctrl_chb";
      this.ctrl_chb.Size = new System.Drawing.Size(43, 16);
      this.ctrl_chb.TabIndex = 2;
      this.ctrl_chb.Text = "Ctrl";
      this.ctrl_chb.UseVisualStyleBackColor = true;
      this.ctrl_chb.CheckedChanged += new System.EventHandler(this.ctrl_chb_CheckedChanged);
      // 
      // alt_chb
      // 
      this.alt_chb.AutoSize = true;
      this.alt_chb.Location = new System.Drawing.Point(145, 19);
      this.alt_chb.Name = "alt_chb";
      this.alt_chb.Size = new System.Drawing.Size(39, 16);
      this.alt_chb.TabIndex = 1;
      this.alt_chb.Text = "Alt";
      this.alt_chb.UseVisualStyleBackColor = true;
      this.alt_chb.CheckedChanged += new System.EventHandler(this.alt_chb_CheckedChanged);
      // 
      // key_cmb
      // 
      this.key_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.key_cmb.FormattingEnabled = true;
      this.key_cmb.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "←",
            "↑",
            "→",
            "↓",
            "：",
            "；",
            "，",
            "-",
            "．",
            "/",
            "@",
            "Space",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
      this.key_cmb.Location = new System.Drawing.Point(234, 17);
      this.key_cmb.Name = "key_cmb";
      this.key_cmb.Size = new System.Drawing.Size(62, 20);
      this.key_cmb.TabIndex = 3;
      this.key_cmb.SelectedIndexChanged += new System.EventHandler(this.key_cmb_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(191, 20);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(37, 12);
      this.label1.TabIndex = 6;
      this.label1.Text = "+  key";
      // 
      // winCreate_btn
      // 
      this.winCreate_btn.Location = new System.Drawing.Point(396, 309);
      this.winCreate_btn.Name = "winCreate_btn";
      this.winCreate_btn.Size = new System.Drawing.Size(131, 23);
      this.winCreate_btn.TabIndex = 28;
      this.winCreate_btn.Text = "ウィンドウを生成して調整";
      this.winCreate_btn.UseVisualStyleBackColor = true;
      this.winCreate_btn.Click += new System.EventHandler(this.winCreate_btn_Click);
      // 
      // winYpos_gb
      // 
      this.winYpos_gb.Controls.Add(this.yposFree_numb);
      this.winYpos_gb.Controls.Add(this.yposNon_rb);
      this.winYpos_gb.Controls.Add(this.yposFree_rb);
      this.winYpos_gb.Controls.Add(this.yposDown_rb);
      this.winYpos_gb.Controls.Add(this.yposUp_rb);
      this.winYpos_gb.Location = new System.Drawing.Point(361, 230);
      this.winYpos_gb.Name = "winYpos_gb";
      this.winYpos_gb.Size = new System.Drawing.Size(203, 66);
      this.winYpos_gb.TabIndex = 27;
      this.winYpos_gb.TabStop = false;
      this.winYpos_gb.Text = "ウィンドウY位置";
      // 
      // yposFree_numb
      // 
      this.yposFree_numb.Location = new System.Drawing.Point(72, 39);
      this.yposFree_numb.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.yposFree_numb.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
      this.yposFree_numb.Name = "yposFree_numb";
      this.yposFree_numb.Size = new System.Drawing.Size(54, 19);
      this.yposFree_numb.TabIndex = 20;
      this.yposFree_numb.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
      // 
      // yposNon_rb
      // 
      this.yposNon_rb.AutoSize = true;
      this.yposNon_rb.Checked = true;
      this.yposNon_rb.Location = new System.Drawing.Point(133, 18);
      this.yposNon_rb.Name = "yposNon_rb";
      this.yposNon_rb.Size = new System.Drawing.Size(60, 16);
      this.yposNon_rb.TabIndex = 17;
      this.yposNon_rb.TabStop = true;
      this.yposNon_rb.Text = "そのまま";
      this.yposNon_rb.UseVisualStyleBackColor = true;
      // 
      // yposFree_rb
      // 
      this.yposFree_rb.AutoSize = true;
      this.yposFree_rb.Location = new System.Drawing.Point(14, 39);
      this.yposFree_rb.Name = "yposFree_rb";
      this.yposFree_rb.Size = new System.Drawing.Size(47, 16);
      this.yposFree_rb.TabIndex = 2;
      this.yposFree_rb.Text = "任意";
      this.yposFree_rb.UseVisualStyleBackColor = true;
      this.yposFree_rb.CheckedChanged += new System.EventHandler(this.yposFree_rb_CheckedChanged);
      // 
      // yposDown_rb
      // 
      this.yposDown_rb.AutoSize = true;
      this.yposDown_rb.Location = new System.Drawing.Point(74, 18);
      this.yposDown_rb.Name = "yposDown_rb";
      this.yposDown_rb.Size = new System.Drawing.Size(57, 16);
      this.yposDown_rb.TabIndex = 1;
      this.yposDown_rb.Text = "下寄せ";
      this.yposDown_rb.UseVisualStyleBackColor = true;
      // 
      // yposUp_rb
      // 
      this.yposUp_rb.AutoSize = true;
      this.yposUp_rb.Location = new System.Drawing.Point(14, 18);
      this.yposUp_rb.Name = "yposUp_rb";
      this.yposUp_rb.Size = new System.Drawing.Size(57, 16);
      this.yposUp_rb.TabIndex = 0;
      this.yposUp_rb.Text = "上寄せ";
      this.yposUp_rb.UseVisualStyleBackColor = true;
      // 
      // winXpos_gb
      // 
      this.winXpos_gb.Controls.Add(this.xposFree_numb);
      this.winXpos_gb.Controls.Add(this.xposNon_rb);
      this.winXpos_gb.Controls.Add(this.xposFree_rb);
      this.winXpos_gb.Controls.Add(this.xposRight_rb);
      this.winXpos_gb.Controls.Add(this.xposLeft_rb);
      this.winXpos_gb.Location = new System.Drawing.Point(361, 158);
      this.winXpos_gb.Name = "winXpos_gb";
      this.winXpos_gb.Size = new System.Drawing.Size(203, 66);
      this.winXpos_gb.TabIndex = 26;
      this.winXpos_gb.TabStop = false;
      this.winXpos_gb.Text = "ウィンドウX位置";
      // 
      // xposFree_numb
      // 
      this.xposFree_numb.Location = new System.Drawing.Point(72, 39);
      this.xposFree_numb.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.xposFree_numb.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
      this.xposFree_numb.Name = "xposFree_numb";
      this.xposFree_numb.Size = new System.Drawing.Size(54, 19);
      this.xposFree_numb.TabIndex = 19;
      this.xposFree_numb.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
      // 
      // xposNon_rb
      // 
      this.xposNon_rb.AutoSize = true;
      this.xposNon_rb.Checked = true;
      this.xposNon_rb.Location = new System.Drawing.Point(133, 18);
      this.xposNon_rb.Name = "xposNon_rb";
      this.xposNon_rb.Size = new System.Drawing.Size(60, 16);
      this.xposNon_rb.TabIndex = 17;
      this.xposNon_rb.TabStop = true;
      this.xposNon_rb.Text = "そのまま";
      this.xposNon_rb.UseVisualStyleBackColor = true;
      // 
      // xposFree_rb
      // 
      this.xposFree_rb.AutoSize = true;
      this.xposFree_rb.Location = new System.Drawing.Point(14, 39);
      this.xposFree_rb.Name = "xposFree_rb";
      this.xposFree_rb.Size = new System.Drawing.Size(47, 16);
      this.xposFree_rb.TabIndex = 2;
      this.xposFree_rb.Text = "任意";
      this.xposFree_rb.UseVisualStyleBackColor = true;
      this.xposFree_rb.CheckedChanged += new System.EventHandler(this.xposFree_rb_CheckedChanged);
      // 
      // xposRight_rb
      // 
      this.xposRight_rb.AutoSize = true;
      this.xposRight_rb.Location = new System.Drawing.Point(74, 18);
      this.xposRight_rb.Name = "xposRight_rb";
      this.xposRight_rb.Size = new System.Drawing.Size(57, 16);
      this.xposRight_rb.TabIndex = 1;
      this.xposRight_rb.Text = "右寄せ";
      this.xposRight_rb.UseVisualStyleBackColor = true;
      // 
      // xposLeft_rb
      // 
      this.xposLeft_rb.AutoSize = true;
      this.xposLeft_rb.Location = new System.Drawing.Point(14, 18);
      this.xposLeft_rb.Name = "xposLeft_rb";
      this.xposLeft_rb.Size = new System.Drawing.Size(57, 16);
      this.xposLeft_rb.TabIndex = 0;
      this.xposLeft_rb.Text = "左寄せ";
      this.xposLeft_rb.UseVisualStyleBackColor = true;
      // 
      // winHeight_gb
      // 
      this.winHeight_gb.Controls.Add(this.heightFree_numb);
      this.winHeight_gb.Controls.Add(this.heightNon_rb);
      this.winHeight_gb.Controls.Add(this.heightFree_rb);
      this.winHeight_gb.Controls.Add(this.heightHalf_rb);
      this.winHeight_gb.Controls.Add(this.heightMax_rb);
      this.winHeight_gb.Location = new System.Drawing.Point(361, 86);
      this.winHeight_gb.Name = "winHeight_gb";
      this.winHeight_gb.Size = new System.Drawing.Size(203, 66);
      this.winHeight_gb.TabIndex = 25;
      this.winHeight_gb.TabStop = false;
      this.winHeight_gb.Text = "ウィンドウ高さ";
      // 
      // heightFree_numb
      // 
      this.heightFree_numb.Location = new System.Drawing.Point(72, 39);
      this.heightFree_numb.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.heightFree_numb.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
      this.heightFree_numb.Name = "heightFree_numb";
      this.heightFree_numb.Size = new System.Drawing.Size(54, 19);
      this.heightFree_numb.TabIndex = 18;
      this.heightFree_numb.Value = new decimal(new int[] {
            480,
            0,
            0,
            0});
      // 
      // heightNon_rb
      // 
      this.heightNon_rb.AutoSize = true;
      this.heightNon_rb.Checked = true;
      this.heightNon_rb.Location = new System.Drawing.Point(133, 18);
      this.heightNon_rb.Name = "heightNon_rb";
      this.heightNon_rb.Size = new System.Drawing.Size(60, 16);
      this.heightNon_rb.TabIndex = 17;
      this.heightNon_rb.TabStop = true;
      this.heightNon_rb.Text = "そのまま";
      this.heightNon_rb.UseVisualStyleBackColor = true;
      // 
      // heightFree_rb
      // 
      this.heightFree_rb.AutoSize = true;
      this.heightFree_rb.Location = new System.Drawing.Point(14, 39);
      this.heightFree_rb.Name = "heightFree_rb";
      this.heightFree_rb.Size = new System.Drawing.Size(47, 16);
      this.heightFree_rb.TabIndex = 2;
      this.heightFree_rb.Text = "任意";
      this.heightFree_rb.UseVisualStyleBackColor = true;
      this.heightFree_rb.CheckedChanged += new System.EventHandler(this.heightFree_rb_CheckedChanged);
      // 
      // heightHalf_rb
      // 
      this.heightHalf_rb.AutoSize = true;
      this.heightHalf_rb.Location = new System.Drawing.Point(74, 18);
      this.heightHalf_rb.Name = "heightHalf_rb";
      this.heightHalf_rb.Size = new System.Drawing.Size(47, 16);
      this.heightHalf_rb.TabIndex = 1;
      this.heightHalf_rb.Text = "半分";
      this.heightHalf_rb.UseVisualStyleBackColor = true;
      // 
      // heightMax_rb
      // 
      this.heightMax_rb.AutoSize = true;
      this.heightMax_rb.Location = new System.Drawing.Point(14, 18);
      this.heightMax_rb.Name = "heightMax_rb";
      this.heightMax_rb.Size = new System.Drawing.Size(47, 16);
      this.heightMax_rb.TabIndex = 0;
      this.heightMax_rb.Text = "最大";
      this.heightMax_rb.UseVisualStyleBackColor = true;
      // 
      // winWidth_gb
      // 
      this.winWidth_gb.Controls.Add(this.widthFree_numb);
      this.winWidth_gb.Controls.Add(this.widthNon_rb);
      this.winWidth_gb.Controls.Add(this.widthFree_rb);
      this.winWidth_gb.Controls.Add(this.widthHalf_rb);
      this.winWidth_gb.Controls.Add(this.widthMax_rb);
      this.winWidth_gb.Location = new System.Drawing.Point(361, 14);
      this.winWidth_gb.Name = "winWidth_gb";
      this.winWidth_gb.Size = new System.Drawing.Size(203, 66);
      this.winWidth_gb.TabIndex = 24;
      this.winWidth_gb.TabStop = false;
      this.winWidth_gb.Text = "ウィンドウ幅";
      // 
      // widthFree_numb
      // 
      this.widthFree_numb.Location = new System.Drawing.Point(72, 38);
      this.widthFree_numb.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.widthFree_numb.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
      this.widthFree_numb.Name = "widthFree_numb";
      this.widthFree_numb.Size = new System.Drawing.Size(54, 19);
      this.widthFree_numb.TabIndex = 17;
      this.widthFree_numb.Value = new decimal(new int[] {
            640,
            0,
            0,
            0});
      // 
      // widthNon_rb
      // 
      this.widthNon_rb.AutoSize = true;
      this.widthNon_rb.Checked = true;
      this.widthNon_rb.Location = new System.Drawing.Point(133, 18);
      this.widthNon_rb.Name = "widthNon_rb";
      this.widthNon_rb.Size = new System.Drawing.Size(60, 16);
      this.widthNon_rb.TabIndex = 16;
      this.widthNon_rb.TabStop = true;
      this.widthNon_rb.Text = "そのまま";
      this.widthNon_rb.UseVisualStyleBackColor = true;
      // 
      // widthFree_rb
      // 
      this.widthFree_rb.AutoSize = true;
      this.widthFree_rb.Location = new System.Drawing.Point(14, 39);
      this.widthFree_rb.Name = "widthFree_rb";
      this.widthFree_rb.Size = new System.Drawing.Size(47, 16);
      this.widthFree_rb.TabIndex = 2;
      this.widthFree_rb.Text = "任意";
      this.widthFree_rb.UseVisualStyleBackColor = true;
      this.widthFree_rb.CheckedChanged += new System.EventHandler(this.widthFree_rb_CheckedChanged);
      // 
      // widthHalf_rb
      // 
      this.widthHalf_rb.AutoSize = true;
      this.widthHalf_rb.Location = new System.Drawing.Point(74, 18);
      this.widthHalf_rb.Name = "widthHalf_rb";
      this.widthHalf_rb.Size = new System.Drawing.Size(47, 16);
      this.widthHalf_rb.TabIndex = 1;
      this.widthHalf_rb.Text = "半分";
      this.widthHalf_rb.UseVisualStyleBackColor = true;
      // 
      // widthMax_rb
      // 
      this.widthMax_rb.AutoSize = true;
      this.widthMax_rb.Location = new System.Drawing.Point(14, 18);
      this.widthMax_rb.Name = "widthMax_rb";
      this.widthMax_rb.Size = new System.Drawing.Size(47, 16);
      this.widthMax_rb.TabIndex = 0;
      this.widthMax_rb.Text = "最大";
      this.widthMax_rb.UseVisualStyleBackColor = true;
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(248, 331);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(70, 23);
      this.button1.TabIndex = 23;
      this.button1.Text = "取り消し";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // ok_btn
      // 
      this.ok_btn.Location = new System.Drawing.Point(167, 331);
      this.ok_btn.Name = "ok_btn";
      this.ok_btn.Size = new System.Drawing.Size(66, 23);
      this.ok_btn.TabIndex = 22;
      this.ok_btn.Text = "OK";
      this.ok_btn.UseVisualStyleBackColor = true;
      this.ok_btn.Click += new System.EventHandler(this.ok_btn_Click);
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.adv_actionlist_txb);
      this.tabPage2.Controls.Add(this.label6);
      this.tabPage2.Controls.Add(this.adv_add_btn);
      this.tabPage2.Controls.Add(this.groupBox4);
      this.tabPage2.Controls.Add(this.groupBox5);
      this.tabPage2.Controls.Add(this.adv_cansel_btn);
      this.tabPage2.Controls.Add(this.adv_ok_btn);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(622, 369);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "上級者向け設定";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // adv_actionlist_txb
      // 
      this.adv_actionlist_txb.Location = new System.Drawing.Point(314, 101);
      this.adv_actionlist_txb.Multiline = true;
      this.adv_actionlist_txb.Name = "adv_actionlist_txb";
      this.adv_actionlist_txb.Size = new System.Drawing.Size(300, 211);
      this.adv_actionlist_txb.TabIndex = 50;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(309, 81);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(71, 12);
      this.label6.TabIndex = 49;
      this.label6.Text = "アクションリスト";
      // 
      // adv_add_btn
      // 
      this.adv_add_btn.Location = new System.Drawing.Point(241, 124);
      this.adv_add_btn.Name = "adv_add_btn";
      this.adv_add_btn.Size = new System.Drawing.Size(56, 23);
      this.adv_add_btn.TabIndex = 48;
      this.adv_add_btn.Text = "追加→";
      this.adv_add_btn.UseVisualStyleBackColor = true;
      this.adv_add_btn.Click += new System.EventHandler(this.adv_add_btn_Click);
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.label5);
      this.groupBox4.Controls.Add(this.adv_option_tbx);
      this.groupBox4.Controls.Add(this.adv_action_lb);
      this.groupBox4.Location = new System.Drawing.Point(11, 86);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(219, 263);
      this.groupBox4.TabIndex = 46;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "アクション";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(14, 205);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(48, 12);
      this.label5.TabIndex = 45;
      this.label5.Text = "オプション";
      // 
      // adv_option_tbx
      // 
      this.adv_option_tbx.Location = new System.Drawing.Point(31, 226);
      this.adv_option_tbx.Name = "adv_option_tbx";
      this.adv_option_tbx.Size = new System.Drawing.Size(172, 19);
      this.adv_option_tbx.TabIndex = 44;
      this.adv_option_tbx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.adv_option_tbx_KeyDown);
      // 
      // adv_action_lb
      // 
      this.adv_action_lb.FormattingEnabled = true;
      this.adv_action_lb.ItemHeight = 12;
      this.adv_action_lb.Items.AddRange(new object[] {
            "ウィンドウの最大化",
            "ウィンドウの最小化",
            "ウィンドウ幅半分で左寄せ",
            "ウィンドウ幅半分で右寄せ",
            "ウィンドウを閉じる",
            "全てのウィンドウ最小化",
            "ウィンドウを任意の位置・サイズ",
            "キー入力",
            "指定のプログラム・ファイルを開く",
            "ソフトの機能停止・再開",
            "待ち時間挿入（msec）"});
      this.adv_action_lb.Location = new System.Drawing.Point(16, 28);
      this.adv_action_lb.Name = "adv_action_lb";
      this.adv_action_lb.Size = new System.Drawing.Size(178, 160);
      this.adv_action_lb.TabIndex = 12;
      this.adv_action_lb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.adv_action_lb_MouseDoubleClick);
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.adv_shift_chb);
      this.groupBox5.Controls.Add(this.adv_ctrl_chb);
      this.groupBox5.Controls.Add(this.adv_alt_chb);
      this.groupBox5.Controls.Add(this.adv_key_cmb);
      this.groupBox5.Controls.Add(this.label7);
      this.groupBox5.Location = new System.Drawing.Point(11, 17);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(312, 48);
      this.groupBox5.TabIndex = 45;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "登録キー";
      // 
      // adv_shift_chb
      // 
      this.adv_shift_chb.AutoSize = true;
      this.adv_shift_chb.Location = new System.Drawing.Point(25, 19);
      this.adv_shift_chb.Name = "adv_shift_chb";
      this.adv_shift_chb.Size = new System.Drawing.Size(48, 16);
      this.adv_shift_chb.TabIndex = 0;
      this.adv_shift_chb.Text = "Shift";
      this.adv_shift_chb.UseVisualStyleBackColor = true;
      this.adv_shift_chb.CheckedChanged += new System.EventHandler(this.adv_shift_chb_CheckedChanged);
      // 
      // adv_ctrl_chb
      // 
      this.adv_ctrl_chb.AutoSize = true;
      this.adv_ctrl_chb.Location = new System.Drawing.Point(85, 19);
      this.adv_ctrl_chb.Name = "adv_ctrl_chb";
      this.adv_ctrl_chb.Size = new System.Drawing.Size(43, 16);
      this.adv_ctrl_chb.TabIndex = 2;
      this.adv_ctrl_chb.Text = "Ctrl";
      this.adv_ctrl_chb.UseVisualStyleBackColor = true;
      this.adv_ctrl_chb.CheckedChanged += new System.EventHandler(this.adv_ctrl_chb_CheckedChanged);
      // 
      // adv_alt_chb
      // 
      this.adv_alt_chb.AutoSize = true;
      this.adv_alt_chb.Location = new System.Drawing.Point(145, 19);
      this.adv_alt_chb.Name = "adv_alt_chb";
      this.adv_alt_chb.Size = new System.Drawing.Size(39, 16);
      this.adv_alt_chb.TabIndex = 1;
      this.adv_alt_chb.Text = "Alt";
      this.adv_alt_chb.UseVisualStyleBackColor = true;
      this.adv_alt_chb.CheckedChanged += new System.EventHandler(this.adv_alt_chb_CheckedChanged);
      // 
      // adv_key_cmb
      // 
      this.adv_key_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.adv_key_cmb.FormattingEnabled = true;
      this.adv_key_cmb.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "←",
            "↑",
            "→",
            "↓",
            "：",
            "；",
            "，",
            "-",
            "．",
            "/",
            "@",
            "Space",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
      this.adv_key_cmb.Location = new System.Drawing.Point(234, 17);
      this.adv_key_cmb.Name = "adv_key_cmb";
      this.adv_key_cmb.Size = new System.Drawing.Size(62, 20);
      this.adv_key_cmb.TabIndex = 3;
      this.adv_key_cmb.SelectedIndexChanged += new System.EventHandler(this.adv_key_cmb_SelectedIndexChanged);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(191, 20);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(37, 12);
      this.label7.TabIndex = 6;
      this.label7.Text = "+  key";
      // 
      // adv_cansel_btn
      // 
      this.adv_cansel_btn.Location = new System.Drawing.Point(509, 326);
      this.adv_cansel_btn.Name = "adv_cansel_btn";
      this.adv_cansel_btn.Size = new System.Drawing.Size(70, 23);
      this.adv_cansel_btn.TabIndex = 32;
      this.adv_cansel_btn.Text = "取り消し";
      this.adv_cansel_btn.UseVisualStyleBackColor = true;
      this.adv_cansel_btn.Click += new System.EventHandler(this.adv_cansel_btn_Click);
      // 
      // adv_ok_btn
      // 
      this.adv_ok_btn.Location = new System.Drawing.Point(423, 326);
      this.adv_ok_btn.Name = "adv_ok_btn";
      this.adv_ok_btn.Size = new System.Drawing.Size(66, 23);
      this.adv_ok_btn.TabIndex = 31;
      this.adv_ok_btn.Text = "OK";
      this.adv_ok_btn.UseVisualStyleBackColor = true;
      this.adv_ok_btn.Click += new System.EventHandler(this.adv_ok_btn_Click);
      // 
      // checkBox1
      // 
      this.checkBox1.AutoSize = true;
      this.checkBox1.Location = new System.Drawing.Point(25, 19);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(48, 16);
      this.checkBox1.TabIndex = 0;
      this.checkBox1.Text = "Shift";
      this.checkBox1.UseVisualStyleBackColor = true;
      // 
      // checkBox2
      // 
      this.checkBox2.AutoSize = true;
      this.checkBox2.Location = new System.Drawing.Point(85, 19);
      this.checkBox2.Name = "checkBox2";
      this.checkBox2.Size = new System.Drawing.Size(43, 16);
      this.checkBox2.TabIndex = 2;
      this.checkBox2.Text = "Ctrl";
      this.checkBox2.UseVisualStyleBackColor = true;
      // 
      // checkBox3
      // 
      this.checkBox3.AutoSize = true;
      this.checkBox3.Location = new System.Drawing.Point(145, 19);
      this.checkBox3.Name = "checkBox3";
      this.checkBox3.Size = new System.Drawing.Size(39, 16);
      this.checkBox3.TabIndex = 1;
      this.checkBox3.Text = "Alt";
      this.checkBox3.UseVisualStyleBackColor = true;
      // 
      // comboBox1
      // 
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "←",
            "↑",
            "→",
            "↓",
            "：",
            "；",
            "，",
            "-",
            "．",
            "/",
            "@",
            "Space",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
      this.comboBox1.Location = new System.Drawing.Point(234, 17);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(62, 20);
      this.comboBox1.TabIndex = 3;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(191, 20);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(37, 12);
      this.label3.TabIndex = 6;
      this.label3.Text = "+  key";
      // 
      // form2
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(630, 395);
      this.Controls.Add(this.tabControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "form2";
      this.Text = "設定";
      this.Load += new System.EventHandler(this.Form2_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.winYpos_gb.ResumeLayout(false);
      this.winYpos_gb.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.yposFree_numb)).EndInit();
      this.winXpos_gb.ResumeLayout(false);
      this.winXpos_gb.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xposFree_numb)).EndInit();
      this.winHeight_gb.ResumeLayout(false);
      this.winHeight_gb.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.heightFree_numb)).EndInit();
      this.winWidth_gb.ResumeLayout(false);
      this.winWidth_gb.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.widthFree_numb)).EndInit();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button ok_btn;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button pass_btn;
    private System.Windows.Forms.TextBox path_txb;
    private System.Windows.Forms.ListBox group_lb;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.ListBox action_lb;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.CheckBox shift_chb;
    private System.Windows.Forms.CheckBox ctrl_chb;
    private System.Windows.Forms.CheckBox alt_chb;
    private System.Windows.Forms.ComboBox key_cmb;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button winCreate_btn;
    private System.Windows.Forms.GroupBox winYpos_gb;
    private System.Windows.Forms.NumericUpDown yposFree_numb;
    private System.Windows.Forms.RadioButton yposNon_rb;
    private System.Windows.Forms.RadioButton yposFree_rb;
    private System.Windows.Forms.RadioButton yposDown_rb;
    private System.Windows.Forms.RadioButton yposUp_rb;
    private System.Windows.Forms.GroupBox winXpos_gb;
    private System.Windows.Forms.NumericUpDown xposFree_numb;
    private System.Windows.Forms.RadioButton xposNon_rb;
    private System.Windows.Forms.RadioButton xposFree_rb;
    private System.Windows.Forms.RadioButton xposRight_rb;
    private System.Windows.Forms.RadioButton xposLeft_rb;
    private System.Windows.Forms.GroupBox winHeight_gb;
    private System.Windows.Forms.NumericUpDown heightFree_numb;
    private System.Windows.Forms.RadioButton heightNon_rb;
    private System.Windows.Forms.RadioButton heightFree_rb;
    private System.Windows.Forms.RadioButton heightHalf_rb;
    private System.Windows.Forms.RadioButton heightMax_rb;
    private System.Windows.Forms.GroupBox winWidth_gb;
    private System.Windows.Forms.NumericUpDown widthFree_numb;
    private System.Windows.Forms.RadioButton widthNon_rb;
    private System.Windows.Forms.RadioButton widthFree_rb;
    private System.Windows.Forms.RadioButton widthHalf_rb;
    private System.Windows.Forms.RadioButton widthMax_rb;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.CheckBox checkBox2;
    private System.Windows.Forms.CheckBox checkBox3;
    private System.Windows.Forms.ComboBox comboBox1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button adv_cansel_btn;
    private System.Windows.Forms.Button adv_ok_btn;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.CheckBox adv_shift_chb;
    private System.Windows.Forms.CheckBox adv_ctrl_chb;
    private System.Windows.Forms.CheckBox adv_alt_chb;
    private System.Windows.Forms.ComboBox adv_key_cmb;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Button adv_add_btn;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox adv_option_tbx;
    private System.Windows.Forms.ListBox adv_action_lb;
    private System.Windows.Forms.TextBox adv_actionlist_txb;
  }
}
