/*
 * Shows a fixed-size dialog where the user types a key into a serial box that takes only capital
 * letters. On OK, a non-empty key is passed through Decryption.Unboring. The result is stored, and
 * the dialog closes with OK, only if both JVInfo.CheckP and JVInfo.CheckV accept it. Every other
 * path closes with Cancel.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.DataAdapter;
using JVSBox;

#endregion

namespace ZenmeTix.MelmeRel.Presentation
{
    public class Register : XtraForm
    {
        public Register()
        {
            // The culture must be set before InitializeComponent, because the resource manager
            // then applies text and layout for that culture.
            CultureInfo ci = CultureInfo.CreateSpecificCulture(Globals.GetCulture());
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(Register));
            picMessage = new PictureEdit();
            lblMessage = new LabelControl();
            lblMessageType = new LabelControl();
            imageCollection1 = new ImageCollection(components);
            btnOK = new SimpleButton();
            panelControl2 = new PanelControl();
            panelControl1 = new PanelControl();
            btnCancel = new SimpleButton();
            stbLicensekey = new SerialBox();
            ((ISupportInitialize)(picMessage.Properties)).BeginInit();
            ((ISupportInitialize)(imageCollection1)).BeginInit();
            ((ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            //
            // picMessage
            //
            resources.ApplyResources(picMessage, "picMessage");
            picMessage.Name = "picMessage";
            picMessage.Properties.Appearance.BackColor = Color.Transparent;
            picMessage.Properties.Appearance.Options.UseBackColor = true;
            picMessage.Properties.BorderStyle = BorderStyles.NoBorder;
            //
            // lblMessage
            //
            lblMessage.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                                  ((Byte)(0)));
            lblMessage.Appearance.Options.UseFont = true;
            lblMessage.Appearance.Options.UseTextOptions = true;
            lblMessage.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(lblMessage, "lblMessage");
            lblMessage.Name = "lblMessage";
            //
            // lblMessageType
            //
            lblMessageType.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            lblMessageType.Appearance.Options.UseFont = true;
            lblMessageType.Appearance.Options.UseTextOptions = true;
            lblMessageType.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(lblMessageType, "lblMessageType");
            lblMessageType.Name = "lblMessageType";
            //
            // imageCollection1
            //
            resources.ApplyResources(imageCollection1, "imageCollection1");
            imageCollection1.ImageStream =
                ((ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            //
            // btnOK
            //
            resources.ApplyResources(btnOK, "btnOK");
            btnOK.Name = "btnOK";
            btnOK.Click += btnOK_Click;
            //
            // panelControl2
            //
            panelControl2.Appearance.BackColor = SystemColors.GradientInactiveCaption;
            panelControl2.Appearance.BackColor2 = SystemColors.ActiveCaption;
            panelControl2.Appearance.ForeColor = Color.Black;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.Appearance.Options.UseForeColor = true;
            panelControl2.Controls.Add(lblMessageType);
            panelControl2.Controls.Add(picMessage);
            resources.ApplyResources(panelControl2, "panelControl2");
            panelControl2.LookAndFeel.Style = LookAndFeelStyle.Flat;
            panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl2.Name = "panelControl2";
            //
            // panelControl1
            //
            panelControl1.Controls.Add(btnOK);
            panelControl1.Controls.Add(btnCancel);
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Name = "panelControl1";
            //
            // btnCancel
            //
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Name = "btnCancel";
            //
            // stbLicensekey
            //
            stbLicensekey.CaptleLettersOnly = true;
            resources.ApplyResources(stbLicensekey, "stbLicensekey");
            stbLicensekey.Name = "stbLicensekey";
            //
            // Register
            //
            AcceptButton = btnOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(stbLicensekey);
            Controls.Add(lblMessage);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Register";
            ShowInTaskbar = false;
            ((ISupportInitialize)(picMessage.Properties)).EndInit();
            ((ISupportInitialize)(imageCollection1)).EndInit();
            ((ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (stbLicensekey.Text.Length > 0)
            {
                String plainSN = Decryption.Unboring(stbLicensekey.Text);
                // SetL, SetTON and _jvInfoDA.LoadCL run only after both checks pass, so a rejected
                // key changes nothing before Cancel is returned.
                if (JVInfo.CheckP(plainSN) && JVInfo.CheckV(plainSN))
                {
                    JVInfo.SetL(plainSN);
                    JVInfo.SetTON();
                    _jvInfoDA.LoadCL();
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        #region Members

        private PictureEdit picMessage;
        private LabelControl lblMessage;
        private LabelControl lblMessageType;
        private ImageCollection imageCollection1;
        private SimpleButton btnOK;
        private PanelControl panelControl2;
        private PanelControl panelControl1;
        private SimpleButton btnCancel;
        public SerialBox stbLicensekey;
        private System.ComponentModel.IContainer components = null;

        private JVInfoDA _jvInfoDA = new JVInfoDA();

        #endregion
    }
}
