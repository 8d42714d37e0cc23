// Stand-in for the other DevExpress.XtraEditors controls, written from the project's calls, not taken from the vendor:
// each derives from the WinForms control it stands for (CheckBox, DateTimePicker, PictureBox, a panel of radio
// buttons, UserControl, Form) and shows and edits its value; XtraMessageBox shows its text and any controls added
// while it is being shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox, BaseEdit
    {
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();
        private string toolTip = "";

        public CheckEdit()
        {
            properties.Changed += (o, e) => AutoCheck = !properties.ReadOnly;
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return properties; }
        }

        RepositoryItem BaseEdit.Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }

        public bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

        public bool AutoSizeInLayoutControl
        {
            get { return AutoSize; }
            set { AutoSize = value; }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value ?? ""; Podpowiedzi.Dymek.SetToolTip(this, toolTip); }
        }
    }

    public class DateEdit : DateTimePicker, BaseEdit
    {
        private readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();

        public DateEdit()
        {
            properties.Changed += (o, e) => Ustaw();
            Ustaw();
        }

        public RepositoryItemDateEdit Properties
        {
            get { return properties; }
        }

        RepositoryItem BaseEdit.Properties
        {
            get { return properties; }
        }

        public event EventHandler DateTimeChanged;

        public System.DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDateTime(value); }
        }

        /// <summary>The date is shown and typed in the edit mask (else the display format) of the settings.</summary>
        private void Ustaw()
        {
            string wzor = properties.EditMask.Length > 0 ? properties.EditMask : properties.DisplayFormat.FormatString;
            Format = wzor.Length > 0 ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
            CustomFormat = wzor;
            Enabled = !properties.ReadOnly;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Ustaw();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            DateTimeChanged?.Invoke(this, e);
        }
    }

    public class PictureEdit : PictureBox, BaseEdit
    {
        private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();

        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public RepositoryItemPictureEdit Properties
        {
            get { return properties; }
        }

        RepositoryItem BaseEdit.Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return Image; }
            // Only an Image is shown. Any other value, a byte array included, clears the picture
            // here, while the DevExpress PictureEdit also takes an image's bytes as its value.
            set { Image = value as Image; }
        }
    }

    /// <summary>Radio buttons, one for each item of the settings; the value is the position of the one chosen.</summary>
    public class RadioGroup : Panel, BaseEdit
    {
        private readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        private int selectedIndex = -1;

        public RadioGroup()
        {
            properties.Changed += (o, e) => Przyciski();
        }

        public RepositoryItemRadioGroup Properties
        {
            get { return properties; }
        }

        RepositoryItem BaseEdit.Properties
        {
            get { return properties; }
        }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex)
                    return;
                selectedIndex = value;
                var przyciski = Controls.OfType<RadioButton>().ToList();
                for (int i = 0; i < przyciski.Count; i++)
                    przyciski[i].Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < properties.Items.Count ? properties.Items[selectedIndex] : null; }
            set { SelectedIndex = properties.Items.IndexOf(value); }
        }

        private void Przyciski()
        {
            Controls.Clear();
            int y = 2;
            for (int i = 0; i < properties.Items.Count; i++)
            {
                int nr = i;
                var r = new RadioButton { Text = Convert.ToString(properties.Items[i]), Location = new Point(4, y), AutoSize = true, Checked = i == selectedIndex, Enabled = !properties.ReadOnly };
                r.CheckedChanged += (o, e) => { if (r.Checked) SelectedIndex = nr; };
                Controls.Add(r);
                y += r.Height + 2;
            }
        }
    }

    public class XtraUserControl : UserControl
    {
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnLoad(EventArgs e)
        {
            if (Appearance.Options.UseBackColor)
                BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor)
                ForeColor = Appearance.ForeColor;
            base.OnLoad(e);
        }
    }

    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; } = "";
        public string Text { get; set; } = "";
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public event EventHandler<XtraMessageShowingArgs> Showing;

        internal void OnShowing(XtraMessageBoxForm form)
        {
            Showing?.Invoke(this, new XtraMessageShowingArgs(form));
        }
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraMessageBoxForm form)
        {
            Form = form;
        }

        public XtraMessageBoxForm Form { get; }
    }

    /// <summary>The message, then the controls added to the window, one under another, then the buttons.</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        private readonly Label tekst = new Label { AutoSize = true, MaximumSize = new Size(480, 0) };
        private readonly FlowLayoutPanel przyciski = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true };

        internal XtraMessageBoxForm(XtraMessageBoxArgs args)
        {
            Text = args.Caption;
            tekst.Text = args.Text;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Padding = new Padding(10);
            foreach (var wynik in Enumerable.Reverse(args.Buttons))
            {
                var b = new Button { Text = Napis(wynik), DialogResult = wynik, AutoSize = true };
                przyciski.Controls.Add(b);
                if (AcceptButton == null)
                    AcceptButton = b;
            }
            Controls.Add(tekst);
            Controls.Add(przyciski);
        }

        private static string Napis(DialogResult wynik)
        {
            switch (wynik)
            {
                case DialogResult.Cancel: return "Anuluj";
                case DialogResult.Yes: return "Tak";
                case DialogResult.No: return "Nie";
                default: return wynik.ToString();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int y = Padding.Top, szer = 200;
            foreach (Control c in Controls.Cast<Control>().Where(c => c != przyciski))
            {
                c.Location = new Point(Padding.Left, y);
                y += c.Height + 6;
                szer = Math.Max(szer, c.Right + Padding.Right);
            }
            przyciski.Location = new Point(Math.Max(Padding.Left, szer - przyciski.Width - Padding.Right), y + 4);
            ClientSize = new Size(szer, przyciski.Bottom + Padding.Bottom);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (var form = new XtraMessageBoxForm(args))
            {
                args.OnShowing(form);
                return form.ShowDialog();
            }
        }
    }
}
