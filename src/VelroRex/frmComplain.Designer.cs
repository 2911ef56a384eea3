using System.ComponentModel;
using System.Drawing;

namespace VelroRex
{
    partial class frmComplain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDeel = new System.Windows.Forms.Button();
            this.btnUndeel = new System.Windows.Forms.Button();
            this.btnWatch = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.DataViewInfo = new System.Windows.Forms.DataGridView();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnLoadOut = new System.Windows.Forms.Button();
            this.PanelComplain = new System.Windows.Forms.Panel();
            this.btnComplainBack = new System.Windows.Forms.Button();
            this.btnComplainRestore = new System.Windows.Forms.Button();
            this.tbComplainInfo = new System.Windows.Forms.TextBox();
            this.labComplainTitle = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labComplainTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labComplainUser = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSend = new System.Windows.Forms.Button();
            this.tbSendInfo = new System.Windows.Forms.TextBox();
            this.labTitle2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labGetUser = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewInfo)).BeginInit();
            this.PanelComplain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDeel
            // 
            this.btnDeel.Location = new System.Drawing.Point(77, 42);
            this.btnDeel.Name = "btnDeel";
            this.btnDeel.Size = new System.Drawing.Size(63, 31);
            this.btnDeel.TabIndex = 0;
            this.btnDeel.Text = "已解决";
            this.btnDeel.UseVisualStyleBackColor = true;
            // 
            // btnUndeel
            // 
            this.btnUndeel.Location = new System.Drawing.Point(146, 42);
            this.btnUndeel.Name = "btnUndeel";
            this.btnUndeel.Size = new System.Drawing.Size(63, 31);
            this.btnUndeel.TabIndex = 1;
            this.btnUndeel.Text = "未解决";
            this.btnUndeel.UseVisualStyleBackColor = true;
            // 
            // btnWatch
            // 
            this.btnWatch.Location = new System.Drawing.Point(215, 43);
            this.btnWatch.Name = "btnWatch";
            this.btnWatch.Size = new System.Drawing.Size(63, 30);
            this.btnWatch.TabIndex = 2;
            this.btnWatch.Text = "查看";
            this.btnWatch.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(284, 43);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 31);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "存档";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // DataViewInfo
            // 
            this.DataViewInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataViewInfo.Location = new System.Drawing.Point(77, 95);
            this.DataViewInfo.Name = "DataViewInfo";
            this.DataViewInfo.RowTemplate.Height = 23;
            this.DataViewInfo.Size = new System.Drawing.Size(575, 315);
            this.DataViewInfo.TabIndex = 4;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(294, 444);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(64, 31);
            this.btnSelectAll.TabIndex = 5;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(380, 444);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(64, 31);
            this.btnUnSelect.TabIndex = 6;
            this.btnUnSelect.Text = "反选";
            this.btnUnSelect.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(467, 444);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(64, 31);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // btnLoadOut
            // 
            this.btnLoadOut.Location = new System.Drawing.Point(554, 444);
            this.btnLoadOut.Name = "btnLoadOut";
            this.btnLoadOut.Size = new System.Drawing.Size(64, 31);
            this.btnLoadOut.TabIndex = 8;
            this.btnLoadOut.Text = "导出";
            this.btnLoadOut.UseVisualStyleBackColor = true;
            // 
            // PanelComplain
            // 
            this.PanelComplain.Controls.Add(this.btnComplainBack);
            this.PanelComplain.Controls.Add(this.btnComplainRestore);
            this.PanelComplain.Controls.Add(this.tbComplainInfo);
            this.PanelComplain.Controls.Add(this.labComplainTitle);
            this.PanelComplain.Controls.Add(this.label5);
            this.PanelComplain.Controls.Add(this.labComplainTime);
            this.PanelComplain.Controls.Add(this.label3);
            this.PanelComplain.Controls.Add(this.labComplainUser);
            this.PanelComplain.Controls.Add(this.label1);
            this.PanelComplain.Location = new System.Drawing.Point(77, 95);
            this.PanelComplain.Name = "PanelComplain";
            this.PanelComplain.Size = new System.Drawing.Size(84, 72);
            this.PanelComplain.TabIndex = 9;
            this.PanelComplain.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnComplainBack
            // 
            this.btnComplainBack.Location = new System.Drawing.Point(424, 264);
            this.btnComplainBack.Name = "btnComplainBack";
            this.btnComplainBack.Size = new System.Drawing.Size(78, 29);
            this.btnComplainBack.TabIndex = 8;
            this.btnComplainBack.Text = "返回";
            this.btnComplainBack.UseVisualStyleBackColor = true;
            // 
            // btnComplainRestore
            // 
            this.btnComplainRestore.Location = new System.Drawing.Point(330, 264);
            this.btnComplainRestore.Name = "btnComplainRestore";
            this.btnComplainRestore.Size = new System.Drawing.Size(78, 29);
            this.btnComplainRestore.TabIndex = 7;
            this.btnComplainRestore.Text = "回复";
            this.btnComplainRestore.UseVisualStyleBackColor = true;
            // 
            // tbComplainInfo
            // 
            this.tbComplainInfo.Location = new System.Drawing.Point(73, 85);
            this.tbComplainInfo.Multiline = true;
            this.tbComplainInfo.Name = "tbComplainInfo";
            this.tbComplainInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbComplainInfo.Size = new System.Drawing.Size(429, 161);
            this.tbComplainInfo.TabIndex = 6;
            this.tbComplainInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbComplainInfo_KeyPress);
            // 
            // labComplainTitle
            // 
            this.labComplainTitle.AutoSize = true;
            this.labComplainTitle.Location = new System.Drawing.Point(136, 51);
            this.labComplainTitle.Name = "labComplainTitle";
            this.labComplainTitle.Size = new System.Drawing.Size(0, 12);
            this.labComplainTitle.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "标    题：";
            // 
            // labComplainTime
            // 
            this.labComplainTime.AutoSize = true;
            this.labComplainTime.Location = new System.Drawing.Point(356, 23);
            this.labComplainTime.Name = "labComplainTime";
            this.labComplainTime.Size = new System.Drawing.Size(0, 12);
            this.labComplainTime.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "投诉时间：\u3000";
            // 
            // labComplainUser
            // 
            this.labComplainUser.AutoSize = true;
            this.labComplainUser.Location = new System.Drawing.Point(136, 23);
            this.labComplainUser.Name = "labComplainUser";
            this.labComplainUser.Size = new System.Drawing.Size(0, 12);
            this.labComplainUser.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "玩家账号：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSend);
            this.panel2.Controls.Add(this.tbSendInfo);
            this.panel2.Controls.Add(this.labTitle2);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.labGetUser);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(77, 95);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(61, 52);
            this.panel2.TabIndex = 10;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(405, 264);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(72, 29);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "发送";
            this.btnSend.UseVisualStyleBackColor = true;
            // 
            // tbSendInfo
            // 
            this.tbSendInfo.Location = new System.Drawing.Point(70, 78);
            this.tbSendInfo.Multiline = true;
            this.tbSendInfo.Name = "tbSendInfo";
            this.tbSendInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSendInfo.Size = new System.Drawing.Size(432, 168);
            this.tbSendInfo.TabIndex = 4;
            // 
            // labTitle2
            // 
            this.labTitle2.AutoSize = true;
            this.labTitle2.Location = new System.Drawing.Point(138, 51);
            this.labTitle2.Name = "labTitle2";
            this.labTitle2.Size = new System.Drawing.Size(47, 12);
            this.labTitle2.TabIndex = 3;
            this.labTitle2.Text = "label10";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(67, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "投诉标题：";
            // 
            // labGetUser
            // 
            this.labGetUser.AutoSize = true;
            this.labGetUser.Location = new System.Drawing.Point(138, 23);
            this.labGetUser.Name = "labGetUser";
            this.labGetUser.Size = new System.Drawing.Size(41, 12);
            this.labGetUser.TabIndex = 1;
            this.labGetUser.Text = "label8";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(67, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "收 件 人：";
            // 
            // frmComplain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 536);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.PanelComplain);
            this.Controls.Add(this.btnLoadOut);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUnSelect);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.DataViewInfo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnWatch);
            this.Controls.Add(this.btnUndeel);
            this.Controls.Add(this.btnDeel);
            this.Name = "frmComplain";
            this.Text = "投诉处理";
            ((System.ComponentModel.ISupportInitialize)(this.DataViewInfo)).EndInit();
            this.PanelComplain.ResumeLayout(false);
            this.PanelComplain.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnDeel;
        private System.Windows.Forms.Button btnUndeel;
        private System.Windows.Forms.Button btnWatch;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView DataViewInfo;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUnSelect;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnLoadOut;
        private System.Windows.Forms.Panel PanelComplain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labComplainUser;
        private System.Windows.Forms.Button btnComplainBack;
        private System.Windows.Forms.Button btnComplainRestore;
        private System.Windows.Forms.TextBox tbComplainInfo;
        private System.Windows.Forms.Label labComplainTitle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labComplainTime;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labGetUser;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TextBox tbSendInfo;
        private System.Windows.Forms.Label labTitle2;
        private System.Windows.Forms.Label label9;
    }
}
