/*
 * Shows an empty window titled "system message", with no controls or behaviour.
 */
using System;
using System.Windows.Forms;

namespace VelroRex
{
    public partial class frmSystemMessage : Form
    {
        public frmSystemMessage()
        {
            InitializeComponent();
        }

    }
}
