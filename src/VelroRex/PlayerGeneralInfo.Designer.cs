namespace VelroRex
{
    partial class PlayerGeneralInfo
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
            this.btnSearch = new System.Windows.Forms.Button();
            this.DGVSummary = new System.Windows.Forms.DataGridView();
            this.DGVSoldiers = new System.Windows.Forms.DataGridView();
            this.DGVCities = new System.Windows.Forms.DataGridView();
            this.DGVGenerals = new System.Windows.Forms.DataGridView();
            this.DGVBag = new System.Windows.Forms.DataGridView();
            this.DGVEquips = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSoldiers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVCities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVGenerals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVBag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVEquips)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "player account:";
            // 
            // tbLoginName
            // 
            this.tbLoginName.Location = new System.Drawing.Point(120, 16);
            this.tbLoginName.Name = "tbLoginName";
            this.tbLoginName.Size = new System.Drawing.Size(150, 21);
            this.tbLoginName.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(290, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // DGVSummary
            // 
            this.DGVSummary.AllowUserToAddRows = false;
            this.DGVSummary.AllowUserToDeleteRows = false;
            this.DGVSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVSummary.ReadOnly = true;
            this.DGVSummary.RowHeadersVisible = false;
            this.DGVSummary.RowTemplate.Height = 23;
            this.DGVSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVSummary.Location = new System.Drawing.Point(20, 50);
            this.DGVSummary.Name = "DGVSummary";
            this.DGVSummary.Size = new System.Drawing.Size(680, 60);
            this.DGVSummary.TabIndex = 3;
            // 
            // DGVSoldiers
            // 
            this.DGVSoldiers.AllowUserToAddRows = false;
            this.DGVSoldiers.AllowUserToDeleteRows = false;
            this.DGVSoldiers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVSoldiers.ReadOnly = true;
            this.DGVSoldiers.RowHeadersVisible = false;
            this.DGVSoldiers.RowTemplate.Height = 23;
            this.DGVSoldiers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVSoldiers.Location = new System.Drawing.Point(20, 125);
            this.DGVSoldiers.Name = "DGVSoldiers";
            this.DGVSoldiers.Size = new System.Drawing.Size(200, 150);
            this.DGVSoldiers.TabIndex = 4;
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
            this.DGVCities.Location = new System.Drawing.Point(235, 125);
            this.DGVCities.Name = "DGVCities";
            this.DGVCities.Size = new System.Drawing.Size(465, 150);
            this.DGVCities.TabIndex = 5;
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
            this.DGVGenerals.Location = new System.Drawing.Point(20, 290);
            this.DGVGenerals.Name = "DGVGenerals";
            this.DGVGenerals.Size = new System.Drawing.Size(440, 200);
            this.DGVGenerals.TabIndex = 6;
            // 
            // DGVBag
            // 
            this.DGVBag.AllowUserToAddRows = false;
            this.DGVBag.AllowUserToDeleteRows = false;
            this.DGVBag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVBag.ReadOnly = true;
            this.DGVBag.RowHeadersVisible = false;
            this.DGVBag.RowTemplate.Height = 23;
            this.DGVBag.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVBag.Location = new System.Drawing.Point(475, 290);
            this.DGVBag.Name = "DGVBag";
            this.DGVBag.Size = new System.Drawing.Size(225, 95);
            this.DGVBag.TabIndex = 7;
            // 
            // DGVEquips
            // 
            this.DGVEquips.AllowUserToAddRows = false;
            this.DGVEquips.AllowUserToDeleteRows = false;
            this.DGVEquips.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVEquips.ReadOnly = true;
            this.DGVEquips.RowHeadersVisible = false;
            this.DGVEquips.RowTemplate.Height = 23;
            this.DGVEquips.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVEquips.Location = new System.Drawing.Point(475, 395);
            this.DGVEquips.Name = "DGVEquips";
            this.DGVEquips.Size = new System.Drawing.Size(225, 95);
            this.DGVEquips.TabIndex = 8;
            // 
            // PlayerGeneralInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 510);
            this.Controls.Add(this.DGVEquips);
            this.Controls.Add(this.DGVBag);
            this.Controls.Add(this.DGVGenerals);
            this.Controls.Add(this.DGVCities);
            this.Controls.Add(this.DGVSoldiers);
            this.Controls.Add(this.DGVSummary);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.tbLoginName);
            this.Controls.Add(this.label1);
            this.Name = "PlayerGeneralInfo";
            this.Text = "player game data";
            ((System.ComponentModel.ISupportInitialize)(this.DGVSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSoldiers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVCities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVGenerals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVBag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVEquips)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbLoginName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView DGVSummary;
        private System.Windows.Forms.DataGridView DGVSoldiers;
        private System.Windows.Forms.DataGridView DGVCities;
        private System.Windows.Forms.DataGridView DGVGenerals;
        private System.Windows.Forms.DataGridView DGVBag;
        private System.Windows.Forms.DataGridView DGVEquips;
    }
}
