// Stand-in for DevExpress.XtraScheduler.UI on plain WinForms: the resources check list (one checked item per
// resource of the linked scheduler) and the goto-date dialog.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>
    /// Every caption is added checked, and nothing here reacts to the checks. In DevExpress,
    /// unchecking an item hides that resource in the linked scheduler; this stub does not.
    /// </summary>
    public class ResourcesCheckedListBoxControl : CheckedListBoxControl
    {
        SchedulerControl _schedulerControl;

        public SchedulerControl SchedulerControl
        {
            get { return _schedulerControl; }
            set
            {
                if (_schedulerControl != null) _schedulerControl.LayoutInvalidated -= FillItems;
                _schedulerControl = value;
                if (value != null)
                {
                    value.LayoutInvalidated += FillItems;
                    FillItems(value, EventArgs.Empty);
                }
            }
        }

        /// <summary>Lists the resources again when their captions changed (the check states of unchanged lists stay).</summary>
        void FillItems(object sender, EventArgs e)
        {
            var captions = new List<string>();
            if (_schedulerControl.Storage != null)
                foreach (Resource resource in _schedulerControl.Storage.Resources.Items) captions.Add(resource.Caption);
            var shown = new List<string>();
            foreach (var item in Items) shown.Add(item.ToString());
            if (captions.SequenceEqual(shown)) return;
            Items.Clear();
            foreach (string caption in captions) Items.Add(caption, true);
        }
    }

    /// <summary>The dialog of SchedulerControl.ShowGotoDateForm; OK moves the scheduler to Date.</summary>
    public class GotoDateForm : Form
    {
        readonly DateTimePicker _picker = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(12, 12), Width = 200 };

        public GotoDateForm()
        {
            Text = "Go to Date";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(224, 80);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(56, 46) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(137, 46) };
            Controls.AddRange(new Control[] { _picker, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public DateTime Date
        {
            get { return _picker.Value.Date; }
            set { _picker.Value = value; }
        }
    }
}
