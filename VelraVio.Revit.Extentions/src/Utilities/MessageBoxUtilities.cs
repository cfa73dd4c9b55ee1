using System.Windows.Forms;

namespace VelraVio.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the message with the given icon and an OK button; the icon also names the caption.
        /// </summary>
        public static void ShowMessage1(string message, MessageBoxIcon icon)
        {
            MessageBox.Show(message, icon.ToString(), MessageBoxButtons.OK, icon);
        }
    }
}
