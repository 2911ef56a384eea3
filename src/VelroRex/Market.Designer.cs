namespace VelroRex
{
    partial class Market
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
            this.tbQueryClass = new System.Windows.Forms.TextBox();
            this.cbQueryAvailable = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnReload = new System.Windows.Forms.Button();
            this.DGVGoods = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.nudPrice = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudDiscountPrice = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.tbClass = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbAvailableTime = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nudAvailableNum = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudUserLimit = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nudAllLimit = new System.Windows.Forms.NumericUpDown();
            this.cbHotSell = new System.Windows.Forms.CheckBox();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnOnSale = new System.Windows.Forms.Button();
            this.btnOffSale = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGVGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiscountPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAvailableNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "class:";
            // 
            // tbQueryClass
            // 
            this.tbQueryClass.Location = new System.Drawing.Point(70, 16);
            this.tbQueryClass.Name = "tbQueryClass";
            this.tbQueryClass.Size = new System.Drawing.Size(120, 21);
            this.tbQueryClass.TabIndex = 1;
            // 
            // cbQueryAvailable
            // 
            this.cbQueryAvailable.Location = new System.Drawing.Point(210, 18);
            this.cbQueryAvailable.Name = "cbQueryAvailable";
            this.cbQueryAvailable.Size = new System.Drawing.Size(70, 16);
            this.cbQueryAvailable.TabIndex = 2;
            this.cbQueryAvailable.Text = "on sale";
            this.cbQueryAvailable.UseVisualStyleBackColor = true;
            this.cbQueryAvailable.Checked = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(300, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReload
            // 
            this.btnReload.Location = new System.Drawing.Point(400, 15);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(100, 23);
            this.btnReload.TabIndex = 4;
            this.btnReload.Text = "reload goods";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Enabled = false;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // DGVGoods
            // 
            this.DGVGoods.AllowUserToAddRows = false;
            this.DGVGoods.AllowUserToDeleteRows = false;
            this.DGVGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVGoods.ReadOnly = true;
            this.DGVGoods.RowHeadersVisible = false;
            this.DGVGoods.RowTemplate.Height = 23;
            this.DGVGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVGoods.Location = new System.Drawing.Point(20, 50);
            this.DGVGoods.Name = "DGVGoods";
            this.DGVGoods.Size = new System.Drawing.Size(680, 250);
            this.DGVGoods.TabIndex = 5;
            this.DGVGoods.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVGoods_CellClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 320);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "price:";
            // 
            // nudPrice
            // 
            this.nudPrice.Location = new System.Drawing.Point(130, 316);
            this.nudPrice.Name = "nudPrice";
            this.nudPrice.Size = new System.Drawing.Size(90, 21);
            this.nudPrice.TabIndex = 7;
            this.nudPrice.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(240, 320);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "discount price:";
            // 
            // nudDiscountPrice
            // 
            this.nudDiscountPrice.Location = new System.Drawing.Point(340, 316);
            this.nudDiscountPrice.Name = "nudDiscountPrice";
            this.nudDiscountPrice.Size = new System.Drawing.Size(90, 21);
            this.nudDiscountPrice.TabIndex = 9;
            this.nudDiscountPrice.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(450, 320);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "class:";
            // 
            // tbClass
            // 
            this.tbClass.Location = new System.Drawing.Point(500, 316);
            this.tbClass.Name = "tbClass";
            this.tbClass.Size = new System.Drawing.Size(110, 21);
            this.tbClass.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 355);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "available time:";
            // 
            // tbAvailableTime
            // 
            this.tbAvailableTime.Location = new System.Drawing.Point(130, 351);
            this.tbAvailableTime.Name = "tbAvailableTime";
            this.tbAvailableTime.Size = new System.Drawing.Size(140, 21);
            this.tbAvailableTime.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 355);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "available number:";
            // 
            // nudAvailableNum
            // 
            this.nudAvailableNum.Location = new System.Drawing.Point(400, 351);
            this.nudAvailableNum.Name = "nudAvailableNum";
            this.nudAvailableNum.Size = new System.Drawing.Size(80, 21);
            this.nudAvailableNum.TabIndex = 15;
            this.nudAvailableNum.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 390);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(143, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "limit per player a day:";
            // 
            // nudUserLimit
            // 
            this.nudUserLimit.Location = new System.Drawing.Point(170, 386);
            this.nudUserLimit.Name = "nudUserLimit";
            this.nudUserLimit.Size = new System.Drawing.Size(80, 21);
            this.nudUserLimit.TabIndex = 17;
            this.nudUserLimit.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(270, 390);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 18;
            this.label8.Text = "limit a day:";
            // 
            // nudAllLimit
            // 
            this.nudAllLimit.Location = new System.Drawing.Point(350, 386);
            this.nudAllLimit.Name = "nudAllLimit";
            this.nudAllLimit.Size = new System.Drawing.Size(80, 21);
            this.nudAllLimit.TabIndex = 19;
            this.nudAllLimit.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            // 
            // cbHotSell
            // 
            this.cbHotSell.Location = new System.Drawing.Point(450, 388);
            this.cbHotSell.Name = "cbHotSell";
            this.cbHotSell.Size = new System.Drawing.Size(78, 16);
            this.cbHotSell.TabIndex = 20;
            this.cbHotSell.Text = "hot sell";
            this.cbHotSell.UseVisualStyleBackColor = true;
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(20, 425);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 21;
            this.btnChange.Text = "change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnOnSale
            // 
            this.btnOnSale.Location = new System.Drawing.Point(110, 425);
            this.btnOnSale.Name = "btnOnSale";
            this.btnOnSale.Size = new System.Drawing.Size(75, 23);
            this.btnOnSale.TabIndex = 22;
            this.btnOnSale.Text = "on sale";
            this.btnOnSale.UseVisualStyleBackColor = true;
            this.btnOnSale.Click += new System.EventHandler(this.btnOnSale_Click);
            // 
            // btnOffSale
            // 
            this.btnOffSale.Location = new System.Drawing.Point(200, 425);
            this.btnOffSale.Name = "btnOffSale";
            this.btnOffSale.Size = new System.Drawing.Size(75, 23);
            this.btnOffSale.TabIndex = 23;
            this.btnOffSale.Text = "off sale";
            this.btnOffSale.UseVisualStyleBackColor = true;
            this.btnOffSale.Click += new System.EventHandler(this.btnOffSale_Click);
            // 
            // Market
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 470);
            this.Controls.Add(this.btnOffSale);
            this.Controls.Add(this.btnOnSale);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.cbHotSell);
            this.Controls.Add(this.nudAllLimit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.nudUserLimit);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.nudAvailableNum);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbAvailableTime);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbClass);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nudDiscountPrice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudPrice);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DGVGoods);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.cbQueryAvailable);
            this.Controls.Add(this.tbQueryClass);
            this.Controls.Add(this.label1);
            this.Name = "Market";
            this.Text = "mall edit";
            ((System.ComponentModel.ISupportInitialize)(this.DGVGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiscountPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAvailableNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUserLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAllLimit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbQueryClass;
        private System.Windows.Forms.CheckBox cbQueryAvailable;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.DataGridView DGVGoods;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudDiscountPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbClass;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbAvailableTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudAvailableNum;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudUserLimit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudAllLimit;
        private System.Windows.Forms.CheckBox cbHotSell;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Button btnOnSale;
        private System.Windows.Forms.Button btnOffSale;
    }
}
