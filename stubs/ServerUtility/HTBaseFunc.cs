// Replacement for the maker's utility library (ServerUtility.HTBaseFunc): not the original code.
using System.Windows.Forms;

namespace ServerUtility
{
    public class HTBaseFunc
    {
        public static void MsgOK(string message)
        {
            MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgError(string message)
        {
            MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
