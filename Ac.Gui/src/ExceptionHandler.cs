using System;
using System.Windows.Forms;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the error, its message and type, to the user; the exception goes no further.
        /// </summary>
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.Message + Environment.NewLine + Environment.NewLine + exception.GetType().FullName,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
