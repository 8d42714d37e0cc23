// Stand-in for DevExpress.XtraEditors.Controls (buttons, item collections and event arguments of the editors), written
// from the project's calls, not taken from the vendor.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    public enum ButtonPredefines
    {
        Ellipsis,
        Combo,
        Delete,
        Plus,
        Minus
    }

    public enum BorderStyles
    {
        Default,
        Flat
    }

    public enum SearchMode
    {
        Default,
        AutoSuggest
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();

        /// <summary>Text of the button: its caption, else the sign of its kind.</summary>
        internal string Napis
        {
            get
            {
                if (Caption.Length > 0 && Kind == ButtonPredefines.Ellipsis)
                    return Caption;
                // Each predefined kind shows a plain character here, and a caption shows only on
                // an Ellipsis button, whereas DevExpress draws skinned glyphs for the predefined
                // kinds.
                switch (Kind)
                {
                    case ButtonPredefines.Combo: return "v";
                    case ButtonPredefines.Delete: return "x";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        /// <summary>The button an editor starts with; the buttons of a designer take its place.</summary>
        internal EditorButton Domyslny { get; set; }

        public void AddRange(EditorButton[] buttons)
        {
            if (Count == 1 && this[0] == Domyslny)
                Clear();
            foreach (var b in buttons)
                Add(b);
        }

        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Items of a combo box; the editor shows them once an update is over.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        private int aktualizacja;
        internal event EventHandler Changed;

        public void BeginUpdate() { aktualizacja++; }

        public void EndUpdate()
        {
            if (--aktualizacja <= 0)
            {
                aktualizacja = 0;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public void AddRange(ICollection items)
        {
            BeginUpdate();
            foreach (var i in items)
                Add(i);
            EndUpdate();
        }

        private void Zmiana()
        {
            if (aktualizacja == 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Zmiana(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Zmiana(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Zmiana(); }
        protected override void ClearItems() { base.ClearItems(); Zmiana(); }
    }

    public class LookUpColumnInfo
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ChangeEventArgs : EventArgs
    {
        public ChangeEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);

    public enum PopupCloseMode
    {
        Normal,
        Cancel
    }

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode)
        {
            CloseMode = closeMode;
        }

        public PopupCloseMode CloseMode { get; }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value)
        {
            ErrorText = errorText;
            Value = value;
        }

        public string ErrorText { get; set; }
        public object Value { get; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    /// <summary>Text typed into a look-up editor; the handler gives the task that finds the suggestions.</summary>
    public class LookUpEditAutoSuggestEventArgs : EventArgs
    {
        public LookUpEditAutoSuggestEventArgs(string text, CancellationToken cancellationToken)
        {
            Text = text;
            CancellationToken = cancellationToken;
        }

        public string Text { get; }
        public CancellationToken CancellationToken { get; }
        public Task<ICollection> QuerySuggestions { get; set; }
        internal TimeSpan MinimumAnimationDuration { get; private set; }

        /// <summary>The suggestions are shown no sooner than this time after the text was typed.</summary>
        public void SetMinimumAnimationDuration(TimeSpan duration)
        {
            MinimumAnimationDuration = duration;
        }
    }

    public delegate void LookUpEditAutoSuggestEventHandler(object sender, LookUpEditAutoSuggestEventArgs e);
}
