/*
 * A blank game-speed window that only builds its designer layout.
 */
using System;
using System.Windows.Forms;

namespace VelroRex
{
    public partial class frmGameSpeed : Form
    {
        public frmGameSpeed()
        {
            InitializeComponent();
        }

    }
}
