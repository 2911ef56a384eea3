namespace VelroRex
{
    partial class frmPlayerInfo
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
            this.tbLoginName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbUserID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbNickName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.DGVPlayer = new System.Windows.Forms.DataGridView();
            this.cbForever = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudMinutes = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.tbReason = new System.Windows.Forms.TextBox();
            this.btnBlock = new System.Windows.Forms.Button();
            this.btnStopBlock = new System.Windows.Forms.Button();
            this.btnKickOff = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "login name:";
            // 
            // tbLoginName
            // 
            this.tbLoginName.Location = new System.Drawing.Point(95, 16);
            this.tbLoginName.Name = "tbLoginName";
            this.tbLoginName.Size = new System.Drawing.Size(100, 21);
            this.tbLoginName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "user ID:";
            // 
            // tbUserID
            // 
            this.tbUserID.Location = new System.Drawing.Point(260, 16);
            this.tbUserID.Name = "tbUserID";
            this.tbUserID.Size = new System.Drawing.Size(70, 21);
            this.tbUserID.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "nickname:";
            // 
            // tbNickName
            // 
            this.tbNickName.Location = new System.Drawing.Point(400, 16);
            this.tbNickName.Name = "tbNickName";
            this.tbNickName.Size = new System.Drawing.Size(100, 21);
            this.tbNickName.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(515, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // DGVPlayer
            // 
            this.DGVPlayer.AllowUserToAddRows = false;
            this.DGVPlayer.AllowUserToDeleteRows = false;
            this.DGVPlayer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPlayer.ReadOnly = true;
            this.DGVPlayer.RowHeadersVisible = false;
            this.DGVPlayer.RowTemplate.Height = 23;
            this.DGVPlayer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVPlayer.Location = new System.Drawing.Point(20, 50);
            this.DGVPlayer.Name = "DGVPlayer";
            this.DGVPlayer.Size = new System.Drawing.Size(680, 80);
            this.DGVPlayer.TabIndex = 7;
            // 
            // cbForever
            // 
            this.cbForever.Location = new System.Drawing.Point(20, 150);
            this.cbForever.Name = "cbForever";
            this.cbForever.Size = new System.Drawing.Size(72, 16);
            this.cbForever.TabIndex = 8;
            this.cbForever.Text = "forever";
            this.cbForever.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(95, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "minutes:";
            // 
            // nudMinutes
            // 
            this.nudMinutes.Location = new System.Drawing.Point(150, 148);
            this.nudMinutes.Name = "nudMinutes";
            this.nudMinutes.Size = new System.Drawing.Size(70, 21);
            this.nudMinutes.TabIndex = 10;
            this.nudMinutes.Maximum = new decimal(new int[] { 525600, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "reason:";
            // 
            // tbReason
            // 
            this.tbReason.Location = new System.Drawing.Point(280, 148);
            this.tbReason.Name = "tbReason";
            this.tbReason.Size = new System.Drawing.Size(220, 21);
            this.tbReason.TabIndex = 12;
            // 
            // btnBlock
            // 
            this.btnBlock.Location = new System.Drawing.Point(515, 147);
            this.btnBlock.Name = "btnBlock";
            this.btnBlock.Size = new System.Drawing.Size(75, 23);
            this.btnBlock.TabIndex = 13;
            this.btnBlock.Text = "block";
            this.btnBlock.UseVisualStyleBackColor = true;
            this.btnBlock.Enabled = false;
            this.btnBlock.Click += new System.EventHandler(this.btnBlock_Click);
            // 
            // btnStopBlock
            // 
            this.btnStopBlock.Location = new System.Drawing.Point(600, 147);
            this.btnStopBlock.Name = "btnStopBlock";
            this.btnStopBlock.Size = new System.Drawing.Size(90, 23);
            this.btnStopBlock.TabIndex = 14;
            this.btnStopBlock.Text = "stop block";
            this.btnStopBlock.UseVisualStyleBackColor = true;
            this.btnStopBlock.Enabled = false;
            this.btnStopBlock.Click += new System.EventHandler(this.btnStopBlock_Click);
            // 
            // btnKickOff
            // 
            this.btnKickOff.Location = new System.Drawing.Point(515, 185);
            this.btnKickOff.Name = "btnKickOff";
            this.btnKickOff.Size = new System.Drawing.Size(75, 23);
            this.btnKickOff.TabIndex = 15;
            this.btnKickOff.Text = "kick off";
            this.btnKickOff.UseVisualStyleBackColor = true;
            this.btnKickOff.Enabled = false;
            this.btnKickOff.Click += new System.EventHandler(this.btnKickOff_Click);
            // 
            // frmPlayerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 230);
            this.Controls.Add(this.btnKickOff);
            this.Controls.Add(this.btnStopBlock);
            this.Controls.Add(this.btnBlock);
            this.Controls.Add(this.tbReason);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudMinutes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbForever);
            this.Controls.Add(this.DGVPlayer);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.tbNickName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbUserID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbLoginName);
            this.Controls.Add(this.label1);
            this.Name = "frmPlayerInfo";
            this.Text = "player info";
            ((System.ComponentModel.ISupportInitialize)(this.DGVPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbLoginName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbUserID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbNickName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView DGVPlayer;
        private System.Windows.Forms.CheckBox cbForever;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudMinutes;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbReason;
        private System.Windows.Forms.Button btnBlock;
        private System.Windows.Forms.Button btnStopBlock;
        private System.Windows.Forms.Button btnKickOff;
    }
}
