using System.Windows.Forms;

namespace DallaRa.Revit.Extentions.Utilities
{
    /// <summary>
    /// Message boxes shown to the user.
    /// </summary>
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the text with the icon and an OK button, and waits until it is closed.
        /// </summary>
        public static void ShowMessage1(string text, MessageBoxIcon icon)
        {
            MessageBox.Show(text, string.Empty, MessageBoxButtons.OK, icon);
        }
    }
}
