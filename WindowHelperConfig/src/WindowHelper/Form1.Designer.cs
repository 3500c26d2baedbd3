namespace WindowHelper
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.add_btn = new System.Windows.Forms.Button();
            this.edit_btn = new System.Windows.Forms.Button();
            this.del_btn = new System.Windows.Forms.Button();
            this.end_btn = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.header_key = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.cansel_btn = new System.Windows.Forms.Button();
            this.separator_btn = new System.Windows.Forms.Button();
            this.is_autoSort_ckb = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "登録ホットキー";
            // 
            // add_btn
            // 
            this.add_btn.Location = new System.Drawing.Point(520, 23);
            this.add_btn.Name = "add_btn";
            this.add_btn.Size = new System.Drawing.Size(72, 23);
            this.add_btn.TabIndex = 2;
            this.add_btn.Text = "追加";
            this.add_btn.UseVisualStyleBackColor = true;
            this.add_btn.Click += new System.EventHandler(this.add_btn_Click);
            // 
            // edit_btn
            // 
            this.edit_btn.Location = new System.Drawing.Point(520, 59);
            this.edit_btn.Name = "edit_btn";
            this.edit_btn.Size = new System.Drawing.Size(72, 23);
            this.edit_btn.TabIndex = 3;
            this.edit_btn.Text = "編集";
            this.edit_btn.UseVisualStyleBackColor = true;
            this.edit_btn.Click += new System.EventHandler(this.edit_btn_Click);
            // 
            // del_btn
            // 
            this.del_btn.Location = new System.Drawing.Point(520, 96);
            this.del_btn.Name = "del_btn";
            this.del_btn.Size = new System.Drawing.Size(72, 23);
            this.del_btn.TabIndex = 4;
            this.del_btn.Text = "削除";
            this.del_btn.UseVisualStyleBackColor = true;
            this.del_btn.Click += new System.EventHandler(this.del_btn_Click);
            // 
            // end_btn
            // 
            this.end_btn.Location = new System.Drawing.Point(520, 284);
            this.end_btn.Name = "end_btn";
            this.end_btn.Size = new System.Drawing.Size(73, 23);
            this.end_btn.TabIndex = 5;
            this.end_btn.Text = "OK";
            this.end_btn.UseVisualStyleBackColor = true;
            this.end_btn.Click += new System.EventHandler(this.end_btn_Click);
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.header_key,
            this.columnHeader1});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(12, 23);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(493, 292);
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
            this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
            // 
            // header_key
            // 
            this.header_key.Text = "HotKey";
            this.header_key.Width = 127;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "アクション";
            this.columnHeader1.Width = 340;
            // 
            // cansel_btn
            // 
            this.cansel_btn.Location = new System.Drawing.Point(520, 317);
            this.cansel_btn.Name = "cansel_btn";
            this.cansel_btn.Size = new System.Drawing.Size(73, 23);
            this.cansel_btn.TabIndex = 7;
            this.cansel_btn.Text = "キャンセル";
            this.cansel_btn.UseVisualStyleBackColor = true;
            this.cansel_btn.Click += new System.EventHandler(this.cansel_btn_Click);
            // 
            // separator_btn
            // 
            this.separator_btn.Location = new System.Drawing.Point(520, 158);
            this.separator_btn.Name = "separator_btn";
            this.separator_btn.Size = new System.Drawing.Size(72, 23);
            this.separator_btn.TabIndex = 8;
            this.separator_btn.Text = "セパレータ";
            this.separator_btn.UseVisualStyleBackColor = true;
            this.separator_btn.Click += new System.EventHandler(this.separator_btn_Click);
            // 
            // is_autoSort_ckb
            // 
            this.is_autoSort_ckb.AutoSize = true;
            this.is_autoSort_ckb.Location = new System.Drawing.Point(394, 324);
            this.is_autoSort_ckb.Name = "is_autoSort_ckb";
            this.is_autoSort_ckb.Size = new System.Drawing.Size(111, 16);
            this.is_autoSort_ckb.TabIndex = 9;
            this.is_autoSort_ckb.Text = "自動ソート機能on";
            this.is_autoSort_ckb.UseVisualStyleBackColor = true;
            this.is_autoSort_ckb.CheckedChanged += new System.EventHandler(this.is_autoSort_ckb_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 352);
            this.Controls.Add(this.is_autoSort_ckb);
            this.Controls.Add(this.separator_btn);
            this.Controls.Add(this.cansel_btn);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.end_btn);
            this.Controls.Add(this.del_btn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edit_btn);
            this.Controls.Add(this.add_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "WindowHelperConfig";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button add_btn;
        private System.Windows.Forms.Button edit_btn;
        private System.Windows.Forms.Button del_btn;
        private System.Windows.Forms.Button end_btn;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader header_key;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button cansel_btn;
        private System.Windows.Forms.Button separator_btn;
        private System.Windows.Forms.CheckBox is_autoSort_ckb;
    }
}
