namespace WindowHelper
{
    partial class Form3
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
            this.set_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // set_btn
            // 
            this.set_btn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.set_btn.Location = new System.Drawing.Point(62, 38);
            this.set_btn.Name = "set_btn";
            this.set_btn.Size = new System.Drawing.Size(160, 23);
            this.set_btn.TabIndex = 0;
            this.set_btn.Text = "この位置・サイズにする";
            this.set_btn.UseVisualStyleBackColor = true;
            this.set_btn.Click += new System.EventHandler(this.set_btn_Click);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 100);
            this.Controls.Add(this.set_btn);
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ウィンドウ調整";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form3_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button set_btn;
    }
}
