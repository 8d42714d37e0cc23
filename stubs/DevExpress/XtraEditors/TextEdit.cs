// Stand-in for the DevExpress.XtraEditors text editors, written from the project's calls, not taken from the vendor.
// TextEdit is a WinForms TextBox that keeps its value (EditValue) apart from what is typed: each change is checked
// against the mask and the length of its Properties, offered to EditValueChanging (which may change or cancel it) and
// reported by EditValueChanged; a refused change puts the last value back. ButtonEdit adds its buttons; the pop-up
// editors (ComboBoxEdit, LookUpEdit, PopupContainerEdit) open their list or control under the text box in its window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>What every editor has: its settings and its value.</summary>
    public interface BaseEdit
    {
        /// <summary>
        /// BaseEdit is an interface in this stub, unlike DevExpress, where it is the base class
        /// that the editor controls derive from.
        /// </summary>
        RepositoryItem Properties { get; }
        object EditValue { get; set; }
    }

    internal static class Podpowiedzi
    {
        public static readonly ToolTip Dymek = new ToolTip();

        public static HorizontalAlignment Wyrownanie(AppearanceObject a)
        {
            if (!a.Options.UseTextOptions)
                return HorizontalAlignment.Left;
            switch (a.TextOptions.HAlignment)
            {
                case HorzAlignment.Far: return HorizontalAlignment.Right;
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                default: return HorizontalAlignment.Left;
            }
        }
    }

    /// <summary>
    /// TextEdit derives from the WinForms TextBox in this stub, unlike DevExpress, where it is a
    /// BaseEdit control that paints its own text box.
    /// </summary>
    public class TextEdit : TextBox, BaseEdit
    {
        private readonly RepositoryItem properties;
        private object editValue = "";
        private bool ustawiam, cofam;
        private string toolTip = "";

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += (o, e) => ApplyProperties();
            ApplyProperties();
        }

        protected virtual RepositoryItem CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)properties; }
        }

        RepositoryItem BaseEdit.Properties
        {
            get { return properties; }
        }

        public object StyleController { get; set; }
        public object OldEditValue { get; private set; }
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value ?? ""; Podpowiedzi.Dymek.SetToolTip(this, toolTip); }
        }

        public object EditValue
        {
            get { return editValue; }
            set { UstawWartosc(value); }
        }

        /// <summary>Size that shows the whole text.</summary>
        public Size CalcBestSize()
        {
            return new Size(TextRenderer.MeasureText(Text + "W", Font).Width + 6, PreferredHeight);
        }

        protected virtual void ApplyProperties()
        {
            var p = Properties;
            ReadOnly = p.ReadOnly;
            // A MaxLength of 0 or less gives the TextBox limit of 32767 characters in this stub,
            // unlike DevExpress, where 0 means no limit.
            MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            TextAlign = Podpowiedzi.Wyrownanie(p.Appearance);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            TextAlign = Podpowiedzi.Wyrownanie(Properties.Appearance);
        }

        /// <summary>Text that shows a value.</summary>
        protected virtual string TekstWartosci(object value)
        {
            return Properties.GetDisplayText(value);
        }

        /// <summary>Value that the typed text gives (the text itself for a text editor).</summary>
        protected virtual object WartoscTekstu(string text)
        {
            return text;
        }

        /// <summary>Takes a new value unless EditValueChanging cancels it; false when it was refused.</summary>
        protected bool UstawWartosc(object nowa)
        {
            object stara = editValue;
            if (Equals(stara, nowa))
                return true;
            var e = new ChangingEventArgs(stara, nowa);
            EditValueChanging?.Invoke(this, e);
            if (e.Cancel || !Dozwolona(TekstWartosci(e.NewValue)))
                return false;
            OldEditValue = stara;
            editValue = e.NewValue;
            Pokaz();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the value in the text box.</summary>
        protected void Pokaz()
        {
            string t = TekstWartosci(editValue);
            if (t == base.Text)
                return;
            ustawiam = true;
            try { base.Text = t; SelectionStart = t.Length; }
            finally { ustawiam = false; }
        }

        /// <summary>The mask and the length allow the text.</summary>
        private bool Dozwolona(string text)
        {
            return (Properties.MaxLength <= 0 || text.Length <= Properties.MaxLength) && Properties.Mask.Accepts(text);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (cofam)
                return;
            if (!ustawiam)
            {
                string text = base.Text;
                int kursor = SelectionStart;
                if (!Dozwolona(text) || !Properties.Mask.Change(TekstWartosci(editValue), text) || !UstawWartosc(WartoscTekstu(text)))
                {
                    cofam = true;
                    try
                    {
                        base.Text = TekstWartosci(editValue);
                        SelectionStart = Math.Max(0, Math.Min(kursor - 1, base.Text.Length));
                    }
                    finally { cofam = false; }
                    return;
                }
                OnTextTyped(base.Text);
            }
            base.OnTextChanged(e);
        }

        /// <summary>The user (or the program in place of one) typed this text and the editor took it.</summary>
        protected virtual void OnTextTyped(string text)
        {
        }

        /// <summary>A value not complete for the mask is not given to the data bound to the editor.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!Properties.Mask.IsComplete(base.Text))
            {
                e.Cancel = true;
                return;
            }
            base.OnValidating(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }

    /// <summary>A text editor with its buttons at the right edge.</summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            if (p.TextEditStyle != TextEditStyles.Standard)
                ReadOnly = true;
            foreach (var b in Controls.OfType<Label>().Where(l => l.Tag is EditorButton).ToList())
            {
                Controls.Remove(b);
                b.Dispose();
            }
            foreach (var przycisk in p.Buttons)
            {
                // Each button is a Label docked at the right inside the text box in this stub,
                // unlike DevExpress, where the editor paints its buttons itself.
                var b = new Label { Text = przycisk.Napis, Dock = DockStyle.Right, Width = 18, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.Control, Cursor = Cursors.Default, Tag = przycisk };
                b.Click += (o, e) => OnButtonPressed(przycisk);
                Controls.Add(b);
            }
        }

        protected virtual void OnButtonPressed(EditorButton button)
        {
            Properties.OnButtonClick(this, button);
        }
    }

    /// <summary>A button editor that opens a pop-up under itself, in its window.</summary>
    public abstract class PopupBaseEdit : ButtonEdit
    {
        private Control popup;

        public event ClosedEventHandler Closed;

        public bool IsPopupOpen
        {
            get { return popup != null && popup.Visible; }
        }

        /// <summary>The control shown in the pop-up.</summary>
        protected abstract Control PopupContent();

        /// <summary>Takes what the pop-up points at as the value.</summary>
        protected virtual void AcceptPopupValue()
        {
        }

        public void ShowPopup()
        {
            Form okno = FindForm();
            Control tresc = PopupContent();
            if (okno == null || tresc == null)
                return;
            if (popup != tresc)
                ZamknijOkno();
            popup = tresc;
            popup.Location = okno.PointToClient(Parent.PointToScreen(new Point(Left, Bottom)));
            if (popup.Width < Width)
                popup.Width = Width;
            // The pop-up becomes a child control of the editor's form in this stub, so the form's
            // edges clip it, unlike DevExpress, which shows a pop-up in a separate window of its
            // own.
            if (popup.Parent != okno)
                okno.Controls.Add(popup);
            popup.Visible = true;
            popup.BringToFront();
        }

        /// <summary>Closes the pop-up taking its value.</summary>
        public void ClosePopup()
        {
            Zamknij(PopupCloseMode.Normal);
        }

        /// <summary>Closes the pop-up keeping the value.</summary>
        public void CancelPopup()
        {
            Zamknij(PopupCloseMode.Cancel);
        }

        private void Zamknij(PopupCloseMode tryb)
        {
            if (!IsPopupOpen)
                return;
            if (tryb == PopupCloseMode.Normal)
                AcceptPopupValue();
            popup.Visible = false;
            Closed?.Invoke(this, new ClosedEventArgs(tryb));
        }

        private void ZamknijOkno()
        {
            if (popup != null && popup.Parent != null)
                popup.Parent.Controls.Remove(popup);
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            base.OnButtonPressed(button);
            if (button.Kind == ButtonPredefines.Combo)
            {
                if (IsPopupOpen)
                    CancelPopup();
                else
                    ShowPopup();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard && !Properties.ReadOnly)
            {
                if (IsPopupOpen)
                    CancelPopup();
                else
                    ShowPopup();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4)
                ShowPopup();
            else if (e.KeyCode == Keys.Enter && IsPopupOpen)
                ClosePopup();
            else if (e.KeyCode == Keys.Escape && IsPopupOpen)
                CancelPopup();
            else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && IsPopupOpen && popup is ListBox)
            {
                var lista = (ListBox)popup;
                lista.SelectedIndex = Math.Max(0, Math.Min(lista.Items.Count - 1, lista.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1)));
            }
            else
            {
                base.OnKeyDown(e);
                return;
            }
            e.Handled = true;
        }

        /// <summary>A list pop-up: a click on an item takes it.</summary>
        protected ListBox NowaLista()
        {
            var lista = new ListBox { Visible = false, IntegralHeight = false };
            lista.Click += (o, e) => ClosePopup();
            return lista;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ZamknijOkno();
            base.Dispose(disposing);
        }
    }

    /// <summary>A text editor with a list of items to choose from; the value is the item chosen.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private ListBox lista;
        private int wybrany = -1;

        public ComboBoxEdit()
        {
            Properties.Items.Changed += (o, e) => { if (lista != null) Wypelnij(); Sprawdz(); };
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public event EventHandler SelectedIndexChanged;

        public bool IsDesignMode
        {
            get { return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? EditValue : null; }
            set { EditValue = value; }
        }

        protected override string TekstWartosci(object value)
        {
            return Properties.GetDisplayText(value);
        }

        protected override object WartoscTekstu(string text)
        {
            foreach (var i in Properties.Items)
                if (string.Equals(Properties.GetDisplayText(i), text, Properties.CaseSensitiveSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
                    return i;
            return text;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Sprawdz();
        }

        /// <summary>Reports a change of the position of the value among the items.</summary>
        private void Sprawdz()
        {
            int i = SelectedIndex;
            if (i == wybrany)
                return;
            wybrany = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override Control PopupContent()
        {
            if (lista == null)
                lista = NowaLista();
            Wypelnij();
            lista.Height = Math.Min(8, Math.Max(1, lista.Items.Count)) * lista.ItemHeight + 4;
            return lista;
        }

        private void Wypelnij()
        {
            lista.Items.Clear();
            foreach (var i in Properties.Items)
                lista.Items.Add(Properties.GetDisplayText(i));
            lista.SelectedIndex = SelectedIndex;
        }

        protected override void AcceptPopupValue()
        {
            if (lista.SelectedIndex >= 0)
                SelectedIndex = lista.SelectedIndex;
        }
    }

    /// <summary>
    /// A look-up editor: the value is an object; typed text asks AutoSuggest for the objects that fit, which the pop-up
    /// lists, or the pop-up lists the objects of DataSource whose text holds the typed text.
    /// </summary>
    public class LookUpEdit : PopupBaseEdit
    {
        private ListBox lista;
        private readonly List<object> propozycje = new List<object>();
        private CancellationTokenSource szukanie;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemLookUpEdit();
        }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        protected override string TekstWartosci(object value)
        {
            return value is string ? (string)value : Properties.GetDisplayText(value);
        }

        protected override object WartoscTekstu(string text)
        {
            return Properties.AcceptEditorTextAsNewValue == DefaultBoolean.True ? text : EditValue;
        }

        protected override void OnTextTyped(string text)
        {
            if (text.Length == 0)
                return;
            if (Properties.SearchMode == SearchMode.AutoSuggest)
                Szukaj(text);
            else if (Properties.DataSource is IEnumerable)
            {
                Pokaz(((IEnumerable)Properties.DataSource).Cast<object>()
                    .Where(o => Properties.GetDisplayText(o).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList());
            }
        }

        private void Szukaj(string text)
        {
            szukanie?.Cancel();
            szukanie = new CancellationTokenSource();
            var e = new LookUpEditAutoSuggestEventArgs(text, szukanie.Token);
            Properties.OnAutoSuggest(this, e);
            if (e.QuerySuggestions == null)
                return;
            var token = szukanie.Token;
            Task.WhenAll(e.QuerySuggestions, Task.Delay(e.MinimumAnimationDuration)).ContinueWith(t =>
            {
                if (t.IsFaulted || t.IsCanceled || token.IsCancellationRequested)
                    return;
                var wyniki = e.QuerySuggestions.Result.Cast<object>().ToList();
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => { if (!token.IsCancellationRequested) Pokaz(wyniki); }));
            });
        }

        private void Pokaz(List<object> wyniki)
        {
            propozycje.Clear();
            propozycje.AddRange(wyniki.Take(Math.Max(1, Properties.DropDownRows) * 10));
            if (propozycje.Count > 0)
                ShowPopup();
            else
                CancelPopup();
        }

        protected override Control PopupContent()
        {
            if (lista == null)
                lista = NowaLista();
            lista.Items.Clear();
            if (propozycje.Count == 0 && Properties.DataSource is IEnumerable)
                propozycje.AddRange(((IEnumerable)Properties.DataSource).Cast<object>());
            foreach (var o in propozycje)
                lista.Items.Add(Properties.GetDisplayText(o));
            lista.Height = Math.Min(Math.Max(1, Properties.DropDownRows), Math.Max(1, lista.Items.Count)) * lista.ItemHeight + 4;
            lista.SelectedIndex = lista.Items.Count > 0 ? 0 : -1;
            return lista;
        }

        protected override void AcceptPopupValue()
        {
            if (lista.SelectedIndex >= 0 && lista.SelectedIndex < propozycje.Count)
                EditValue = propozycje[lista.SelectedIndex];
        }
    }

    public class PopupContainerProperties
    {
        public bool PopupSizeable { get; set; } = true;
    }

    /// <summary>The control that a PopupContainerEdit shows in its pop-up.</summary>
    public class PopupContainerControl : Panel
    {
        public PopupContainerControl()
        {
            Visible = false;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public PopupContainerProperties PopupContainerProperties { get; } = new PopupContainerProperties();
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        public new RepositoryItemPopupContainerEdit Properties
        {
            get { return (RepositoryItemPopupContainerEdit)base.Properties; }
        }

        protected override Control PopupContent()
        {
            return Properties.PopupControl;
        }
    }
}
