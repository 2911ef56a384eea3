namespace VelroRex
{
    partial class frmAffiche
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
            this.rbFrontPage = new System.Windows.Forms.RadioButton();
            this.rbInGame = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.DTPStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.DTPEnd = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.nudInterval = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.tbContent = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // rbFrontPage
            // 
            this.rbFrontPage.Location = new System.Drawing.Point(20, 20);
            this.rbFrontPage.Name = "rbFrontPage";
            this.rbFrontPage.Size = new System.Drawing.Size(110, 16);
            this.rbFrontPage.TabIndex = 0;
            this.rbFrontPage.Text = "front-page";
            this.rbFrontPage.UseVisualStyleBackColor = true;
            this.rbFrontPage.Checked = true;
            // 
            // rbInGame
            // 
            this.rbInGame.Location = new System.Drawing.Point(150, 20);
            this.rbInGame.Name = "rbInGame";
            this.rbInGame.Size = new System.Drawing.Size(90, 16);
            this.rbInGame.TabIndex = 1;
            this.rbInGame.Text = "in-game";
            this.rbInGame.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "start:";
            // 
            // DTPStart
            // 
            this.DTPStart.Location = new System.Drawing.Point(80, 51);
            this.DTPStart.Name = "DTPStart";
            this.DTPStart.Size = new System.Drawing.Size(160, 21);
            this.DTPStart.TabIndex = 3;
            this.DTPStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.DTPStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "end:";
            // 
            // DTPEnd
            // 
            this.DTPEnd.Location = new System.Drawing.Point(300, 51);
            this.DTPEnd.Name = "DTPEnd";
            this.DTPEnd.Size = new System.Drawing.Size(160, 21);
            this.DTPEnd.TabIndex = 5;
            this.DTPEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.DTPEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "interval (minutes):";
            // 
            // nudInterval
            // 
            this.nudInterval.Location = new System.Drawing.Point(150, 86);
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(80, 21);
            this.nudInterval.TabIndex = 7;
            this.nudInterval.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "content:";
            // 
            // tbContent
            // 
            this.tbContent.Location = new System.Drawing.Point(20, 145);
            this.tbContent.Name = "tbContent";
            this.tbContent.Size = new System.Drawing.Size(560, 200);
            this.tbContent.TabIndex = 9;
            this.tbContent.Multiline = true;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(505, 360);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 10;
            this.btnSend.Text = "send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Enabled = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // frmAffiche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.tbContent);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nudInterval);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DTPEnd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DTPStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbInGame);
            this.Controls.Add(this.rbFrontPage);
            this.Name = "frmAffiche";
            this.Text = "bulletin edit";
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton rbFrontPage;
        private System.Windows.Forms.RadioButton rbInGame;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DTPStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DTPEnd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudInterval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbContent;
        private System.Windows.Forms.Button btnSend;
    }
}
