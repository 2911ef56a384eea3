namespace VelroRex
{
    partial class frmGMManage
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
            this.DataViewGMList = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.labGMUser = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbGMPower = new System.Windows.Forms.ComboBox();
            this.btnGMChange = new System.Windows.Forms.Button();
            this.btnGMDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewGMList)).BeginInit();
            this.SuspendLayout();
            // 
            // DataViewGMList
            // 
            this.DataViewGMList.AllowUserToAddRows = false;
            this.DataViewGMList.AllowUserToDeleteRows = false;
            this.DataViewGMList.AllowUserToResizeColumns = false;
            this.DataViewGMList.AllowUserToResizeRows = false;
            this.DataViewGMList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataViewGMList.Location = new System.Drawing.Point(47, 47);
            this.DataViewGMList.Name = "DataViewGMList";
            this.DataViewGMList.ReadOnly = true;
            this.DataViewGMList.RowHeadersVisible = false;
            this.DataViewGMList.RowTemplate.Height = 23;
            this.DataViewGMList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DataViewGMList.Size = new System.Drawing.Size(174, 430);
            this.DataViewGMList.TabIndex = 0;
            this.DataViewGMList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGMList_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(351, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "account:";
            // 
            // labGMUser
            // 
            this.labGMUser.AutoSize = true;
            this.labGMUser.Location = new System.Drawing.Point(426, 154);
            this.labGMUser.Name = "labGMUser";
            this.labGMUser.Size = new System.Drawing.Size(0, 12);
            this.labGMUser.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(351, 237);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "purview:";
            // 
            // cbGMPower
            // 
            this.cbGMPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGMPower.FormattingEnabled = true;
            this.cbGMPower.Location = new System.Drawing.Point(428, 234);
            this.cbGMPower.Name = "cbGMPower";
            this.cbGMPower.Size = new System.Drawing.Size(108, 20);
            this.cbGMPower.TabIndex = 6;
            this.cbGMPower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPower_KeyPress);
            // 
            // btnGMChange
            // 
            this.btnGMChange.Location = new System.Drawing.Point(353, 358);
            this.btnGMChange.Name = "btnGMChange";
            this.btnGMChange.Size = new System.Drawing.Size(70, 26);
            this.btnGMChange.TabIndex = 7;
            this.btnGMChange.Text = "Change";
            this.btnGMChange.UseVisualStyleBackColor = true;
            this.btnGMChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnGMDelete
            // 
            this.btnGMDelete.Location = new System.Drawing.Point(490, 358);
            this.btnGMDelete.Name = "btnGMDelete";
            this.btnGMDelete.Size = new System.Drawing.Size(69, 26);
            this.btnGMDelete.TabIndex = 8;
            this.btnGMDelete.Text = "Delete";
            this.btnGMDelete.UseVisualStyleBackColor = true;
            this.btnGMDelete.Click += new System.EventHandler(this.btnGMDelete_Click);
            // 
            // frmGMManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 523);
            this.Controls.Add(this.btnGMDelete);
            this.Controls.Add(this.btnGMChange);
            this.Controls.Add(this.cbGMPower);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labGMUser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DataViewGMList);
            this.Name = "frmGMManage";
            this.Text = "GMAccountManager";
            this.VisibleChanged += new System.EventHandler(this.frmGMManage_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.DataViewGMList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DataViewGMList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labGMUser;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbGMPower;
        private System.Windows.Forms.Button btnGMChange;
        private System.Windows.Forms.Button btnGMDelete;
    }
}
