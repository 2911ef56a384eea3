namespace VelroRex
{
    partial class frmMill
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
            this.tbReceiver = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DTPStart = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.DTPEnd = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.tbContent = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "receiver:";
            // 
            // tbReceiver
            // 
            this.tbReceiver.Location = new System.Drawing.Point(90, 16);
            this.tbReceiver.Name = "tbReceiver";
            this.tbReceiver.Size = new System.Drawing.Size(200, 21);
            this.tbReceiver.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(300, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "(empty: the whole server)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "title:";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(90, 51);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(400, 21);
            this.tbTitle.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "start:";
            // 
            // DTPStart
            // 
            this.DTPStart.Location = new System.Drawing.Point(90, 86);
            this.DTPStart.Name = "DTPStart";
            this.DTPStart.Size = new System.Drawing.Size(160, 21);
            this.DTPStart.TabIndex = 6;
            this.DTPStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.DTPStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "end:";
            // 
            // DTPEnd
            // 
            this.DTPEnd.Location = new System.Drawing.Point(310, 86);
            this.DTPEnd.Name = "DTPEnd";
            this.DTPEnd.Size = new System.Drawing.Size(160, 21);
            this.DTPEnd.TabIndex = 8;
            this.DTPEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.DTPEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "content:";
            // 
            // tbContent
            // 
            this.tbContent.Location = new System.Drawing.Point(20, 145);
            this.tbContent.Name = "tbContent";
            this.tbContent.Size = new System.Drawing.Size(560, 200);
            this.tbContent.TabIndex = 10;
            this.tbContent.Multiline = true;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(505, 360);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 11;
            this.btnSend.Text = "send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Enabled = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // frmMill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.tbContent);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DTPEnd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DTPStart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbReceiver);
            this.Controls.Add(this.label1);
            this.Name = "frmMill";
            this.Text = "system mail edit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbReceiver;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker DTPStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker DTPEnd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbContent;
        private System.Windows.Forms.Button btnSend;
    }
}
