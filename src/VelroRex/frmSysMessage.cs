/*
 * Shows two grids and a GM drop-down whose typed characters are discarded.
 */
using System;
using System.Windows.Forms;

namespace VelroRex
{
    public partial class frmSysMessage : Form
    {
        public frmSysMessage()
        {
            InitializeComponent();
        }

        private void frmSysMessage_Load(object sender, EventArgs e)
        {

        }

        private void cbGMList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled stops typing from selecting a matching drop-down item.
            e.Handled = true;
        }
    }
}
