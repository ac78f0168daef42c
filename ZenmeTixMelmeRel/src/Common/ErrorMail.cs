/*
 * Builds a fixed-size modal dialog in code alone, with name and e-mail boxes and OK and Cancel
 * buttons; the caller shows it and reads the two public boxes when it returns OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenmeTix.MelmeRel.Common
{
    /// <summary>
    /// Asks for the sender's name and e-mail address of an error report; OK sends it.
    /// </summary>
    public class ErrorMail : Form
    {
        /// <summary>
        /// Public so the caller can read the entered name and address once the dialog has closed.
        /// </summary>
        public TextBox txtName = new TextBox { Location = new Point(100, 12), Width = 268 };
        public TextBox txtMail = new TextBox { Location = new Point(100, 42), Width = 268 };

        public ErrorMail()
        {
            Text = "Error report";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 110);
            // Each button's DialogResult closes the modal dialog and becomes the value ShowDialog
            // returns.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(212, 76) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 76) };
            Controls.AddRange(new Control[] {
                new Label { Text = "Name:", Location = new Point(12, 15), AutoSize = true }, txtName,
                new Label { Text = "E-mail:", Location = new Point(12, 45), AutoSize = true }, txtMail, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
