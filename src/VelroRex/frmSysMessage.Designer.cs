namespace VelroRex
{
    partial class frmSysMessage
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
            this.DataViewDayList = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.cbGMList = new System.Windows.Forms.ComboBox();
            this.DataViewSendInfoList = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewDayList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewSendInfoList)).BeginInit();
            this.SuspendLayout();
            // 
            // DataViewDayList
            // 
            this.DataViewDayList.AllowUserToAddRows = false;
            this.DataViewDayList.AllowUserToDeleteRows = false;
            this.DataViewDayList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataViewDayList.Location = new System.Drawing.Point(30, 28);
            this.DataViewDayList.Name = "DataViewDayList";
            this.DataViewDayList.RowTemplate.Height = 23;
            this.DataViewDayList.Size = new System.Drawing.Size(180, 450);
            this.DataViewDayList.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(277, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "ＧＭ：";
            // 
            // cbGMList
            // 
            this.cbGMList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGMList.FormattingEnabled = true;
            this.cbGMList.Location = new System.Drawing.Point(324, 34);
            this.cbGMList.Name = "cbGMList";
            this.cbGMList.Size = new System.Drawing.Size(124, 20);
            this.cbGMList.TabIndex = 2;
            this.cbGMList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbGMList_KeyPress);
            // 
            // DataViewSendInfoList
            // 
            this.DataViewSendInfoList.AllowUserToAddRows = false;
            this.DataViewSendInfoList.AllowUserToDeleteRows = false;
            this.DataViewSendInfoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataViewSendInfoList.Location = new System.Drawing.Point(279, 86);
            this.DataViewSendInfoList.Name = "DataViewSendInfoList";
            this.DataViewSendInfoList.RowTemplate.Height = 23;
            this.DataViewSendInfoList.Size = new System.Drawing.Size(363, 392);
            this.DataViewSendInfoList.TabIndex = 3;
            // 
            // frmSysMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 506);
            this.Controls.Add(this.DataViewSendInfoList);
            this.Controls.Add(this.cbGMList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DataViewDayList);
            this.Name = "frmSysMessage";
            this.Text = "系统消息查询";
            this.Load += new System.EventHandler(this.frmSysMessage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataViewDayList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewSendInfoList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView DataViewDayList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbGMList;
        private System.Windows.Forms.DataGridView DataViewSendInfoList;
    }
}
