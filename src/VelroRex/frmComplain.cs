/*
 * Complaint-handling form: the constructor builds the designer's controls, both panel Paint
 * handlers do nothing, and typing in the complaint text is blocked.
 */
using System.Windows.Forms;

namespace VelroRex
{
    public partial class frmComplain : Form
    {
        public frmComplain()
        {
            InitializeComponent();
        }
        #region 控件响应
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tbComplainInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press handled drops the typed character, so users cannot type into
            // the complaint text box.
            e.Handled = true;
        }
        #endregion
    }
}
