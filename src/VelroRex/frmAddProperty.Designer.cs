namespace VelroRex
{
    partial class frmAddProperty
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.nudGoodsID = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudNum = new System.Windows.Forms.NumericUpDown();
            this.rbOnePlayer = new System.Windows.Forms.RadioButton();
            this.nudUserID = new System.Windows.Forms.NumericUpDown();
            this.rbPrestige = new System.Windows.Forms.RadioButton();
            this.nudLowerRepu = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudUpperRepu = new System.Windows.Forms.NumericUpDown();
            this.btnSend = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodsID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowerRepu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpperRepu)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "goods ID:";
            // 
            // nudGoodsID
            // 
            this.nudGoodsID.Location = new System.Drawing.Point(100, 16);
            this.nudGoodsID.Name = "nudGoodsID";
            this.nudGoodsID.Size = new System.Drawing.Size(100, 21);
            this.nudGoodsID.TabIndex = 1;
            this.nudGoodsID.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "number:";
            // 
            // nudNum
            // 
            this.nudNum.Location = new System.Drawing.Point(280, 16);
            this.nudNum.Name = "nudNum";
            this.nudNum.Size = new System.Drawing.Size(80, 21);
            this.nudNum.TabIndex = 3;
            this.nudNum.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // rbOnePlayer
            // 
            this.rbOnePlayer.Location = new System.Drawing.Point(20, 55);
            this.rbOnePlayer.Name = "rbOnePlayer";
            this.rbOnePlayer.Size = new System.Drawing.Size(130, 16);
            this.rbOnePlayer.TabIndex = 4;
            this.rbOnePlayer.Text = "one player, user ID:";
            this.rbOnePlayer.UseVisualStyleBackColor = true;
            this.rbOnePlayer.Checked = true;
            // 
            // nudUserID
            // 
            this.nudUserID.Location = new System.Drawing.Point(160, 52);
            this.nudUserID.Name = "nudUserID";
            this.nudUserID.Size = new System.Drawing.Size(100, 21);
            this.nudUserID.TabIndex = 5;
            this.nudUserID.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            // 
            // rbPrestige
            // 
            this.rbPrestige.Location = new System.Drawing.Point(20, 90);
            this.rbPrestige.Name = "rbPrestige";
            this.rbPrestige.Size = new System.Drawing.Size(130, 16);
            this.rbPrestige.TabIndex = 6;
            this.rbPrestige.Text = "prestige from:";
            this.rbPrestige.UseVisualStyleBackColor = true;
            // 
            // nudLowerRepu
            // 
            this.nudLowerRepu.Location = new System.Drawing.Point(160, 87);
            this.nudLowerRepu.Name = "nudLowerRepu";
            this.nudLowerRepu.Size = new System.Drawing.Size(100, 21);
            this.nudLowerRepu.TabIndex = 7;
            this.nudLowerRepu.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(270, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "to:";
            // 
            // nudUpperRepu
            // 
            this.nudUpperRepu.Location = new System.Drawing.Point(300, 87);
            this.nudUpperRepu.Name = "nudUpperRepu";
            this.nudUpperRepu.Size = new System.Drawing.Size(100, 21);
            this.nudUpperRepu.TabIndex = 9;
            this.nudUpperRepu.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(325, 125);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 10;
            this.btnSend.Text = "send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // frmAddProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 170);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.nudUpperRepu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudLowerRepu);
            this.Controls.Add(this.rbPrestige);
            this.Controls.Add(this.nudUserID);
            this.Controls.Add(this.rbOnePlayer);
            this.Controls.Add(this.nudNum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudGoodsID);
            this.Controls.Add(this.label1);
            this.Name = "frmAddProperty";
            this.Text = "compensation goods";
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodsID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowerRepu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpperRepu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudGoodsID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudNum;
        private System.Windows.Forms.RadioButton rbOnePlayer;
        private System.Windows.Forms.NumericUpDown nudUserID;
        private System.Windows.Forms.RadioButton rbPrestige;
        private System.Windows.Forms.NumericUpDown nudLowerRepu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudUpperRepu;
        private System.Windows.Forms.Button btnSend;
    }
}
