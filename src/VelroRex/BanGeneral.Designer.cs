namespace VelroRex
{
    partial class BanGeneral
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
            this.DGVGenerals = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DGVGenerals)).BeginInit();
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
            // DGVGenerals
            // 
            this.DGVGenerals.AllowUserToAddRows = false;
            this.DGVGenerals.AllowUserToDeleteRows = false;
            this.DGVGenerals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVGenerals.ReadOnly = true;
            this.DGVGenerals.RowHeadersVisible = false;
            this.DGVGenerals.RowTemplate.Height = 23;
            this.DGVGenerals.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVGenerals.Location = new System.Drawing.Point(20, 50);
            this.DGVGenerals.Name = "DGVGenerals";
            this.DGVGenerals.Size = new System.Drawing.Size(680, 440);
            this.DGVGenerals.TabIndex = 3;
            // 
            // BanGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 510);
            this.Controls.Add(this.DGVGenerals);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.tbEmperorName);
            this.Controls.Add(this.label1);
            this.Name = "BanGeneral";
            this.Text = "player generals";
            ((System.ComponentModel.ISupportInitialize)(this.DGVGenerals)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbEmperorName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView DGVGenerals;
    }
}
