/*
 * Window that shows one player's details; the constructor builds the designer's labels and picture
 * box, and the designer hooks Load to the handler below.
 */
using System;
using System.Windows.Forms;
using log4net;
using log4net.Config;

namespace VelroRex
{
    public partial class frmParticularPlayerInfo : Form
    {
        #region 构造函数
        public frmParticularPlayerInfo()
        {
            // All controls stay null until this runs.
            InitializeComponent();                        
        }
        #endregion

        #region Load

        private void frmParticularPlayerInfo_Load(object sender, EventArgs e)
        {
            
        }
        #endregion

    }
}
