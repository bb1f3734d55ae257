/*
 * Shows error message boxes titled with the application's product name. ShowException adds the
 * exception's message and, when present, its inner exception's message, separated by blank lines.
 */
using System;
using System.Windows.Forms;

namespace LicenseManager
{
    public class MessageBoxes
    {
        public static void ShowError(String message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowException(Exception ex, String message)
        {
            MessageBox.Show("Exception: " + message + "\n\n" + ex.Message + (ex.InnerException != null ? "\n\n" + ex.InnerException.Message : ""), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
