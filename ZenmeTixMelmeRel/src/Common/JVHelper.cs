using System.Drawing;
using System.Windows.Forms;

namespace ZenmeTix.MelmeRel.Common
{
    #region Message enums
    // The icon enums take MessageBoxIcon values and the button enums MessageBoxButtons values, so
    // the callers that pass them as ints (in either order) are read alike.
    public enum Info { Critical = (int)MessageBoxIcon.Error }
    public enum Buttons { OK = (int)MessageBoxButtons.OK, OKCancel = (int)MessageBoxButtons.OKCancel }
    public enum showMessageType { MES_YESNO = (int)MessageBoxButtons.YesNo }
    public enum MessageIcon { Question = (int)MessageBoxIcon.Question }
    public enum MsgBoxTypes { OkOnly = (int)MessageBoxButtons.OK, YesNo = (int)MessageBoxButtons.YesNo }
    public enum MsgBoxIcons { Question = (int)MessageBoxIcon.Question, Information = (int)MessageBoxIcon.Information }
    public enum DialogType { Warning = (int)MessageBoxIcon.Warning, Question = (int)MessageBoxIcon.Question }
    public enum MessageType { Standard = (int)MessageBoxIcon.None }
    public enum MessageButtons { Standard = (int)MessageBoxButtons.OK }
    #endregion

    /// <summary>
    /// The program's messages and texts. Every overload shows the one MessageDialog; a question
    /// answers DialogResult.OK when the user agrees (Yes or OK), otherwise Cancel.
    /// </summary>
    public class JVHelper
    {
        public enum MessageDialogType { Question = (int)MessageBoxIcon.Question }
        public enum MessageDialogButtons { OKCancel = (int)MessageBoxButtons.OKCancel }

        private static readonly ResourceHandler _resourceHandler = new ResourceHandler(typeof(ResourceHandler), "Common.Resources");

        public static ResourceHandler ResourceHandler
        {
            get { return _resourceHandler; }
        }

        public static DialogResult ShowMessageDialog(string text, Info icon, Buttons buttons)
        {
            return MessageDialog.Show(text, (MessageBoxButtons)buttons);
        }

        public static DialogResult ShowMessageDialog(string text, MessageType type, MessageButtons buttons)
        {
            return MessageDialog.Show(text, (MessageBoxButtons)buttons);
        }

        public static DialogResult ShowMessageDialog(string text, MessageDialogType type, MessageDialogButtons buttons)
        {
            return MessageDialog.Show(text, (MessageBoxButtons)buttons);
        }

        public static DialogResult ShowMessageDialog(string text, MessageBoxDefaultButton defaultButton, MessageBoxButtons buttons)
        {
            return MessageDialog.Show(text, buttons);
        }

        /// <summary>
        /// One argument is a MessageBoxIcon value (16 and up, or None), the other a MessageBoxButtons
        /// value (below 16); when both are below 16 the second names the buttons.
        /// </summary>
        public static DialogResult ShowMessageDialog(string text, int first, int second)
        {
            return MessageDialog.Show(text, (MessageBoxButtons)(second < 16 ? second : first));
        }
    }

    /// <summary>
    /// The message dialog: the text, OK (or Yes) and, for a question, Cancel (or No).
    /// </summary>
    public class MessageDialog : Form
    {
        private MessageDialog(string text, MessageBoxButtons buttons)
        {
            bool yesNo = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
            Text = "ZenmeTix MelmeRel";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 130);
            Controls.Add(new Label { Text = text, Location = new Point(12, 12), Size = new Size(356, 70) });
            Button ok = new Button { Text = yesNo ? "Yes" : "OK", DialogResult = DialogResult.OK, Location = new Point(212, 94) };
            Controls.Add(ok);
            AcceptButton = ok;
            if (buttons != MessageBoxButtons.OK)
            {
                Button cancel = new Button { Text = yesNo ? "No" : "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 94) };
                Controls.Add(cancel);
                CancelButton = cancel;
            }
            else
            {
                ok.Left = 293;
            }
        }

        internal static DialogResult Show(string text, MessageBoxButtons buttons)
        {
            using (MessageDialog dialog = new MessageDialog(text, buttons))
            {
                return dialog.ShowDialog();
            }
        }
    }
}
