using System;
using System.Windows.Forms;

namespace Dalritor.Windows
{
    public static class ExceptionShield
    {
        /// <summary>
        /// Shows the error with the place it came from.
        /// </summary>
        public static void Handle(Exception exception, string context)
        {
            MessageBox.Show($"{exception.Message}\r\n\r\n({context})", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
