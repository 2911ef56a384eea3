namespace VelroRex
{
    partial class frmOperate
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
            this.tbGMName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbType = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.DTPStart = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.DTPEnd = new System.Windows.Forms.DateTimePicker();
            this.btnSearchByTime = new System.Windows.Forms.Button();
            this.DGVOperate = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DGVOperate)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "GM:";
            // 
            // tbGMName
            // 
            this.tbGMName.Location = new System.Drawing.Point(60, 16);
            this.tbGMName.Name = "tbGMName";
            this.tbGMName.Size = new System.Drawing.Size(120, 21);
            this.tbGMName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "type:";
            // 
            // tbType
            // 
            this.tbType.Location = new System.Drawing.Point(240, 16);
            this.tbType.Name = "tbType";
            this.tbType.Size = new System.Drawing.Size(160, 21);
            this.tbType.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(420, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "from:";
            // 
            // DTPStart
            // 
            this.DTPStart.Location = new System.Drawing.Point(60, 51);
            this.DTPStart.Name = "DTPStart";
            this.DTPStart.Size = new System.Drawing.Size(120, 21);
            this.DTPStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPStart.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "to:";
            // 
            // DTPEnd
            // 
            this.DTPEnd.Location = new System.Drawing.Point(240, 51);
            this.DTPEnd.Name = "DTPEnd";
            this.DTPEnd.Size = new System.Drawing.Size(120, 21);
            this.DTPEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPEnd.TabIndex = 8;
            // 
            // btnSearchByTime
            // 
            this.btnSearchByTime.Location = new System.Drawing.Point(420, 50);
            this.btnSearchByTime.Name = "btnSearchByTime";
            this.btnSearchByTime.Size = new System.Drawing.Size(110, 23);
            this.btnSearchByTime.TabIndex = 9;
            this.btnSearchByTime.Text = "search by time";
            this.btnSearchByTime.UseVisualStyleBackColor = true;
            this.btnSearchByTime.Click += new System.EventHandler(this.btnSearchByTime_Click);
            // 
            // DGVOperate
            // 
            this.DGVOperate.AllowUserToAddRows = false;
            this.DGVOperate.AllowUserToDeleteRows = false;
            this.DGVOperate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVOperate.ReadOnly = true;
            this.DGVOperate.RowHeadersVisible = false;
            this.DGVOperate.RowTemplate.Height = 23;
            this.DGVOperate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVOperate.Location = new System.Drawing.Point(20, 90);
            this.DGVOperate.Name = "DGVOperate";
            this.DGVOperate.Size = new System.Drawing.Size(680, 410);
            this.DGVOperate.TabIndex = 10;
            // 
            // frmOperate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 520);
            this.Controls.Add(this.DGVOperate);
            this.Controls.Add(this.btnSearchByTime);
            this.Controls.Add(this.DTPEnd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DTPStart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.tbType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbGMName);
            this.Controls.Add(this.label1);
            this.Name = "frmOperate";
            this.Text = "GM operation records";
            ((System.ComponentModel.ISupportInitialize)(this.DGVOperate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbGMName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker DTPStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker DTPEnd;
        private System.Windows.Forms.Button btnSearchByTime;
        private System.Windows.Forms.DataGridView DGVOperate;
    }
}
