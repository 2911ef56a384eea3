namespace VelroRex
{
    partial class frmParticularPlayerInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox PictureBoxPlayer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labGameName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labLevel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labExperience;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labJob;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labNomallAtt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labPowerAtt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labBoldness;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label labPower;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label labRuse;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labPotential;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label labEnergy;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label labLife;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labDef;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.labGameName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labLevel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labExperience = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labJob = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labNomallAtt = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labPowerAtt = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labBoldness = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labPower = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.labRuse = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labPotential = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labEnergy = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.labLife = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labDef = new System.Windows.Forms.Label();
            this.PictureBoxPlayer = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxPlayer)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(317, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "名    号：";
            // 
            // labGameName
            // 
            this.labGameName.AutoSize = true;
            this.labGameName.Location = new System.Drawing.Point(404, 52);
            this.labGameName.Name = "labGameName";
            this.labGameName.Size = new System.Drawing.Size(0, 12);
            this.labGameName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(317, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "等　　级：";
            // 
            // labLevel
            // 
            this.labLevel.AutoSize = true;
            this.labLevel.Location = new System.Drawing.Point(404, 104);
            this.labLevel.Name = "labLevel";
            this.labLevel.Size = new System.Drawing.Size(0, 12);
            this.labLevel.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(317, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "修 行 值：";
            // 
            // labExperience
            // 
            this.labExperience.AutoSize = true;
            this.labExperience.Location = new System.Drawing.Point(404, 152);
            this.labExperience.Name = "labExperience";
            this.labExperience.Size = new System.Drawing.Size(0, 12);
            this.labExperience.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(121, 214);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "职    业：";
            // 
            // labJob
            // 
            this.labJob.AutoSize = true;
            this.labJob.Location = new System.Drawing.Point(210, 214);
            this.labJob.Name = "labJob";
            this.labJob.Size = new System.Drawing.Size(0, 12);
            this.labJob.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(119, 252);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "普通攻击：";
            // 
            // labNomallAtt
            // 
            this.labNomallAtt.AutoSize = true;
            this.labNomallAtt.Location = new System.Drawing.Point(210, 252);
            this.labNomallAtt.Name = "labNomallAtt";
            this.labNomallAtt.Size = new System.Drawing.Size(0, 12);
            this.labNomallAtt.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(119, 295);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 11;
            this.label11.Text = "法术攻击：";
            // 
            // labPowerAtt
            // 
            this.labPowerAtt.AutoSize = true;
            this.labPowerAtt.Location = new System.Drawing.Point(210, 295);
            this.labPowerAtt.Name = "labPowerAtt";
            this.labPowerAtt.Size = new System.Drawing.Size(0, 12);
            this.labPowerAtt.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(119, 341);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 13;
            this.label13.Text = "勇　　武：";
            // 
            // labBoldness
            // 
            this.labBoldness.AutoSize = true;
            this.labBoldness.Location = new System.Drawing.Point(210, 341);
            this.labBoldness.Name = "labBoldness";
            this.labBoldness.Size = new System.Drawing.Size(0, 12);
            this.labBoldness.TabIndex = 14;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(119, 383);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 15;
            this.label15.Text = "法　　力：";
            // 
            // labPower
            // 
            this.labPower.AutoSize = true;
            this.labPower.Location = new System.Drawing.Point(210, 383);
            this.labPower.Name = "labPower";
            this.labPower.Size = new System.Drawing.Size(0, 12);
            this.labPower.TabIndex = 16;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(377, 214);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 17;
            this.label17.Text = "谋　　略：";
            // 
            // labRuse
            // 
            this.labRuse.AutoSize = true;
            this.labRuse.Location = new System.Drawing.Point(469, 214);
            this.labRuse.Name = "labRuse";
            this.labRuse.Size = new System.Drawing.Size(0, 12);
            this.labRuse.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(377, 252);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 19;
            this.label19.Text = "潜 力 点：";
            // 
            // labPotential
            // 
            this.labPotential.AutoSize = true;
            this.labPotential.Location = new System.Drawing.Point(469, 252);
            this.labPotential.Name = "labPotential";
            this.labPotential.Size = new System.Drawing.Size(0, 12);
            this.labPotential.TabIndex = 20;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(377, 295);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 21;
            this.label21.Text = "精　　力：";
            // 
            // labEnergy
            // 
            this.labEnergy.AutoSize = true;
            this.labEnergy.Location = new System.Drawing.Point(469, 295);
            this.labEnergy.Name = "labEnergy";
            this.labEnergy.Size = new System.Drawing.Size(0, 12);
            this.labEnergy.TabIndex = 22;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(377, 341);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 23;
            this.label23.Text = "生　　命：";
            // 
            // labLife
            // 
            this.labLife.AutoSize = true;
            this.labLife.Location = new System.Drawing.Point(469, 341);
            this.labLife.Name = "labLife";
            this.labLife.Size = new System.Drawing.Size(0, 12);
            this.labLife.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(377, 383);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 25;
            this.label25.Text = "防　　御：";
            // 
            // labDef
            // 
            this.labDef.AutoSize = true;
            this.labDef.Location = new System.Drawing.Point(469, 383);
            this.labDef.Name = "labDef";
            this.labDef.Size = new System.Drawing.Size(0, 12);
            this.labDef.TabIndex = 26;
            // 
            // PictureBoxPlayer
            // 
            this.PictureBoxPlayer.Location = new System.Drawing.Point(121, 52);
            this.PictureBoxPlayer.Name = "PictureBoxPlayer";
            this.PictureBoxPlayer.Size = new System.Drawing.Size(140, 134);
            this.PictureBoxPlayer.TabIndex = 0;
            this.PictureBoxPlayer.TabStop = false;
            // 
            // frmParticularPlayerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 517);
            this.Controls.Add(this.labDef);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.labLife);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.labEnergy);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.labPotential);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.labRuse);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.labPower);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.labBoldness);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.labPowerAtt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.labNomallAtt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labJob);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labExperience);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labLevel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labGameName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PictureBoxPlayer);
            this.Name = "frmParticularPlayerInfo";
            this.Text = "玩家详细信息";
            this.Load += new System.EventHandler(this.frmParticularPlayerInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxPlayer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
