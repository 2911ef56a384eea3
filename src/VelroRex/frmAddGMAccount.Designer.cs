namespace VelroRex
{
    partial class frmAddGMAccount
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btn_addgm2 = new System.Windows.Forms.Button();
            this.tbx_truepwd2 = new System.Windows.Forms.TextBox();
            this.tbx_gm2pwd = new System.Windows.Forms.TextBox();
            this.tbx_gm2account = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbGMLevel = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_addgm2
            // 
            this.btn_addgm2.Location = new System.Drawing.Point(183, 341);
            this.btn_addgm2.Name = "btn_addgm2";
            this.btn_addgm2.Size = new System.Drawing.Size(129, 23);
            this.btn_addgm2.TabIndex = 6;
            this.btn_addgm2.Text = "add GM account";
            this.btn_addgm2.UseVisualStyleBackColor = true;
            this.btn_addgm2.Click += new System.EventHandler(this.btn_addgm2_Click);
            // 
            // tbx_truepwd2
            // 
            this.tbx_truepwd2.Location = new System.Drawing.Point(183, 239);
            this.tbx_truepwd2.Name = "tbx_truepwd2";
            this.tbx_truepwd2.Size = new System.Drawing.Size(100, 21);
            this.tbx_truepwd2.TabIndex = 5;
            this.tbx_truepwd2.UseSystemPasswordChar = true;
            // 
            // tbx_gm2pwd
            // 
            this.tbx_gm2pwd.Location = new System.Drawing.Point(183, 184);
            this.tbx_gm2pwd.Name = "tbx_gm2pwd";
            this.tbx_gm2pwd.Size = new System.Drawing.Size(100, 21);
            this.tbx_gm2pwd.TabIndex = 4;
            this.tbx_gm2pwd.UseSystemPasswordChar = true;
            // 
            // tbx_gm2account
            // 
            this.tbx_gm2account.Location = new System.Drawing.Point(183, 129);
            this.tbx_gm2account.Name = "tbx_gm2account";
            this.tbx_gm2account.Size = new System.Drawing.Size(100, 21);
            this.tbx_gm2account.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(181, 224);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Confirms the password";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(181, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "input password";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(181, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "input GM account";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(184, 280);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "GM popedom";
            // 
            // cbGMLevel
            // 
            this.cbGMLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGMLevel.FormattingEnabled = true;
            this.cbGMLevel.Items.AddRange(new object[] {
            "High Lv",
            "Mid Lv",
            "Low Lv",
            "Super"});
            this.cbGMLevel.Location = new System.Drawing.Point(183, 295);
            this.cbGMLevel.Name = "cbGMLevel";
            this.cbGMLevel.Size = new System.Drawing.Size(99, 20);
            this.cbGMLevel.TabIndex = 8;
            this.cbGMLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(73, 392);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(539, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "notice: The new start account number must be able to confirm successfully in the website.";
            // 
            // frmAddGMAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 543);
            this.ControlBox = false;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbGMLevel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_addgm2);
            this.Controls.Add(this.tbx_truepwd2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbx_gm2pwd);
            this.Controls.Add(this.tbx_gm2account);
            this.Controls.Add(this.label2);
            this.Name = "frmAddGMAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "add GM Count";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_addgm2;
        private System.Windows.Forms.TextBox tbx_truepwd2;
        private System.Windows.Forms.TextBox tbx_gm2pwd;
        private System.Windows.Forms.TextBox tbx_gm2account;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbGMLevel;
        private System.Windows.Forms.Label label5;
    }
}
