using System;
using System.Drawing;
using System.Windows.Forms;

namespace DallaRa.LoggingUtility.ExceptionHandlingForms
{
    /// <summary>
    /// Shows an unexpected error to the user.
    /// </summary>
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows an error dialog with the exception's message and, below it, its details, and
        /// waits until it is closed.
        /// </summary>
        public static void Show(Exception exception)
        {
            using (var form = new Form())
            using (var message = new Label())
            using (var details = new TextBox())
            using (var ok = new Button())
            {
                form.Text = "Error";
                form.ClientSize = new Size(520, 320);
                form.StartPosition = FormStartPosition.CenterScreen;

                message.Text = exception.Message;
                message.Dock = DockStyle.Top;
                message.Height = 48;

                details.Text = exception.ToString();
                details.Multiline = true;
                details.ReadOnly = true;
                details.ScrollBars = ScrollBars.Both;
                details.Dock = DockStyle.Fill;

                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.Dock = DockStyle.Bottom;
                form.AcceptButton = ok;

                form.Controls.Add(details);
                form.Controls.Add(message);
                form.Controls.Add(ok);
                form.ShowDialog();
            }
        }
    }
}
