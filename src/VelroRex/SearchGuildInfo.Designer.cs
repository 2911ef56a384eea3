namespace VelroRex
{
    partial class SearchGuildInfo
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
            this.tbAllInfoLoginName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txt_Announcement = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Introduction = new System.Windows.Forms.TextBox();
            this.lableIntroduction = new System.Windows.Forms.Label();
            this.lbl_Faction = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_MembersCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_GuildLevel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_Leader = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_Founder = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_GuildName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DGVGuildMembersList = new System.Windows.Forms.DataGridView();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVGuildMembersList)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Alliance's name:";
            // 
            // tbAllInfoLoginName
            // 
            this.tbAllInfoLoginName.Location = new System.Drawing.Point(304, 19);
            this.tbAllInfoLoginName.Name = "tbAllInfoLoginName";
            this.tbAllInfoLoginName.Size = new System.Drawing.Size(135, 21);
            this.tbAllInfoLoginName.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(463, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txt_Announcement);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txt_Introduction);
            this.tabPage1.Controls.Add(this.lableIntroduction);
            this.tabPage1.Controls.Add(this.lbl_Faction);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.lbl_MembersCount);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.lbl_GuildLevel);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.lbl_Leader);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.lbl_Founder);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.lbl_GuildName);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(702, 487);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "alliance information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txt_Announcement
            // 
            this.txt_Announcement.Location = new System.Drawing.Point(140, 226);
            this.txt_Announcement.Multiline = true;
            this.txt_Announcement.Name = "txt_Announcement";
            this.txt_Announcement.Size = new System.Drawing.Size(543, 108);
            this.txt_Announcement.TabIndex = 36;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(51, 226);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 12);
            this.label7.TabIndex = 35;
            this.label7.Text = "Announcement:";
            // 
            // txt_Introduction
            // 
            this.txt_Introduction.Location = new System.Drawing.Point(140, 99);
            this.txt_Introduction.Multiline = true;
            this.txt_Introduction.Name = "txt_Introduction";
            this.txt_Introduction.Size = new System.Drawing.Size(543, 105);
            this.txt_Introduction.TabIndex = 34;
            // 
            // lableIntroduction
            // 
            this.lableIntroduction.AutoSize = true;
            this.lableIntroduction.Location = new System.Drawing.Point(51, 99);
            this.lableIntroduction.Name = "lableIntroduction";
            this.lableIntroduction.Size = new System.Drawing.Size(83, 12);
            this.lableIntroduction.TabIndex = 33;
            this.lableIntroduction.Text = "Introduction:";
            // 
            // lbl_Faction
            // 
            this.lbl_Faction.AutoSize = true;
            this.lbl_Faction.Location = new System.Drawing.Point(547, 70);
            this.lbl_Faction.Name = "lbl_Faction";
            this.lbl_Faction.Size = new System.Drawing.Size(0, 12);
            this.lbl_Faction.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(494, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 31;
            this.label5.Text = "Faction:";
            // 
            // lbl_MembersCount
            // 
            this.lbl_MembersCount.AutoSize = true;
            this.lbl_MembersCount.Location = new System.Drawing.Point(138, 71);
            this.lbl_MembersCount.Name = "lbl_MembersCount";
            this.lbl_MembersCount.Size = new System.Drawing.Size(0, 12);
            this.lbl_MembersCount.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(85, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "members:";
            // 
            // lbl_GuildLevel
            // 
            this.lbl_GuildLevel.AutoSize = true;
            this.lbl_GuildLevel.Location = new System.Drawing.Point(339, 71);
            this.lbl_GuildLevel.Name = "lbl_GuildLevel";
            this.lbl_GuildLevel.Size = new System.Drawing.Size(0, 12);
            this.lbl_GuildLevel.TabIndex = 28;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(244, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "alliance level:";
            // 
            // lbl_Leader
            // 
            this.lbl_Leader.AutoSize = true;
            this.lbl_Leader.Location = new System.Drawing.Point(547, 35);
            this.lbl_Leader.Name = "lbl_Leader";
            this.lbl_Leader.Size = new System.Drawing.Size(0, 12);
            this.lbl_Leader.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(500, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "Leader:";
            // 
            // lbl_Founder
            // 
            this.lbl_Founder.AutoSize = true;
            this.lbl_Founder.Location = new System.Drawing.Point(339, 35);
            this.lbl_Founder.Name = "lbl_Founder";
            this.lbl_Founder.Size = new System.Drawing.Size(0, 12);
            this.lbl_Founder.TabIndex = 3;
            this.lbl_Founder.Click += new System.EventHandler(this.labOfficePost_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(286, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "Founder:";
            // 
            // lbl_GuildName
            // 
            this.lbl_GuildName.AutoSize = true;
            this.lbl_GuildName.Location = new System.Drawing.Point(138, 35);
            this.lbl_GuildName.Name = "lbl_GuildName";
            this.lbl_GuildName.Size = new System.Drawing.Size(0, 12);
            this.lbl_GuildName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "alliance name:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 46);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(710, 512);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DGVGuildMembersList);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(702, 487);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Alliance Members";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DGVGuildMembersList
            // 
            this.DGVGuildMembersList.AllowUserToAddRows = false;
            this.DGVGuildMembersList.AllowUserToDeleteRows = false;
            this.DGVGuildMembersList.AllowUserToResizeColumns = false;
            this.DGVGuildMembersList.AllowUserToResizeRows = false;
            this.DGVGuildMembersList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVGuildMembersList.Location = new System.Drawing.Point(165, 21);
            this.DGVGuildMembersList.Name = "DGVGuildMembersList";
            this.DGVGuildMembersList.ReadOnly = true;
            this.DGVGuildMembersList.RowHeadersVisible = false;
            this.DGVGuildMembersList.RowHeadersWidth = 2000;
            this.DGVGuildMembersList.RowTemplate.Height = 25;
            this.DGVGuildMembersList.Size = new System.Drawing.Size(226, 446);
            this.DGVGuildMembersList.TabIndex = 26;
            // 
            // SearchGuildInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 584);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.tbAllInfoLoginName);
            this.Controls.Add(this.label1);
            this.Name = "SearchGuildInfo";
            this.Text = "Search Alliance Information";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVGuildMembersList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbAllInfoLoginName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_Leader;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_Founder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_GuildName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label lbl_GuildLevel;
        private System.Windows.Forms.Label lbl_Faction;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_MembersCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Introduction;
        private System.Windows.Forms.Label lableIntroduction;
        private System.Windows.Forms.TextBox txt_Announcement;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView DGVGuildMembersList;
    }
}
