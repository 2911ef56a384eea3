/*
 * A window with no controls of its own, sized and titled by InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace VelroRex
{
    public partial class SeverInfo : Form
    {
        public SeverInfo()
        {
            InitializeComponent();
        }

    }
}
