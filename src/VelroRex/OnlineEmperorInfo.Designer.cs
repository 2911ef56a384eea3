namespace VelroRex
{
    partial class OnlineEmperorInfo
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
            this.tbEmperorName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.DGVEmperor = new System.Windows.Forms.DataGridView();
            this.DGVCities = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DGVEmperor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVCities)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "emperor:";
            // 
            // tbEmperorName
            // 
            this.tbEmperorName.Location = new System.Drawing.Point(80, 16);
            this.tbEmperorName.Name = "tbEmperorName";
            this.tbEmperorName.Size = new System.Drawing.Size(150, 21);
            this.tbEmperorName.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(250, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Enabled = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // DGVEmperor
            // 
            this.DGVEmperor.AllowUserToAddRows = false;
            this.DGVEmperor.AllowUserToDeleteRows = false;
            this.DGVEmperor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVEmperor.ReadOnly = true;
            this.DGVEmperor.RowHeadersVisible = false;
            this.DGVEmperor.RowTemplate.Height = 23;
            this.DGVEmperor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVEmperor.Location = new System.Drawing.Point(20, 50);
            this.DGVEmperor.Name = "DGVEmperor";
            this.DGVEmperor.Size = new System.Drawing.Size(680, 60);
            this.DGVEmperor.TabIndex = 3;
            // 
            // DGVCities
            // 
            this.DGVCities.AllowUserToAddRows = false;
            this.DGVCities.AllowUserToDeleteRows = false;
            this.DGVCities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVCities.ReadOnly = true;
            this.DGVCities.RowHeadersVisible = false;
            this.DGVCities.RowTemplate.Height = 23;
            this.DGVCities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVCities.Location = new System.Drawing.Point(20, 125);
            this.DGVCities.Name = "DGVCities";
            this.DGVCities.Size = new System.Drawing.Size(680, 365);
            this.DGVCities.TabIndex = 4;
            // 
            // OnlineEmperorInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 510);
            this.Controls.Add(this.DGVCities);
            this.Controls.Add(this.DGVEmperor);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.tbEmperorName);
            this.Controls.Add(this.label1);
            this.Name = "OnlineEmperorInfo";
            this.Text = "online emperor";
            ((System.ComponentModel.ISupportInitialize)(this.DGVEmperor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVCities)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbEmperorName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView DGVEmperor;
        private System.Windows.Forms.DataGridView DGVCities;
    }
}
