// Stand-in for the maker's message box library Ex, which is not available: it hands on to the
// stock MessageBox, whose buttons keep their own captions, so the button titles are not shown.
using System.Windows.Forms;

namespace Ex
{
    public static class MsgBox
    {
        /// <summary>
        /// Shows a modal message box and returns the button the user chose.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, string[] buttonTitles)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
