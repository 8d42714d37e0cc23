// Stand-in for DevExpress.XtraEditors.Repository, written from the project's calls, not taken from the vendor: the
// settings of an editor (its Properties), shared by the editor control and by grid columns that edit with them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private int inicjalizacja;

        /// <summary>Tells the editor that shows these settings to apply them again.</summary>
        internal event EventHandler Changed;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public void BeginInit() { inicjalizacja++; }

        public void EndInit()
        {
            if (--inicjalizacja <= 0)
            {
                inicjalizacja = 0;
                OnChanged();
            }
        }

        protected void OnChanged()
        {
            if (inicjalizacja == 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Text shown for a value.</summary>
        public virtual string GetDisplayText(object value)
        {
            return DisplayFormat.GetDisplayText(value);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private string nullText = "";

        public MaskProperties Mask { get; } = new MaskProperties();

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnChanged(); }
        }

        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? ""; OnChanged(); }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Add(Buttons.Domyslny = new EditorButton());
            Buttons.Changed += (o, e) => OnChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnChanged(); }
        }

        internal void OnButtonClick(object editor, EditorButton button)
        {
            ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Buttons[0].Kind = ButtonPredefines.Combo;
            Items.Changed += (o, e) => OnChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool AutoComplete { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public bool CaseSensitiveSearch { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemLookUpEdit()
        {
            Buttons[0].Kind = ButtonPredefines.Combo;
        }

        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public SearchMode SearchMode { get; set; }
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; } = DefaultBoolean.Default;
        public int DropDownRows { get; set; } = 7;
        public int EditValueChangedDelay { get; set; }
        public bool HotTrackItems { get; set; } = true;
        public event LookUpEditAutoSuggestEventHandler AutoSuggest;

        internal void OnAutoSuggest(object editor, LookUpEditAutoSuggestEventArgs e)
        {
            AutoSuggest?.Invoke(editor, e);
        }

        /// <summary>The value of the display member of an object (the object itself without one).</summary>
        public override string GetDisplayText(object value)
        {
            // Reads DisplayMember off the value itself and never uses ValueMember or DataSource in
            // this stub, unlike DevExpress, which finds the DataSource row whose ValueMember
            // equals the value and shows that row's DisplayMember.
            if (value == null)
                return "";
            var p = DisplayMember.Length > 0 ? TypeDescriptor.GetProperties(value)[DisplayMember] : null;
            return p == null ? value.ToString() : Convert.ToString(p.GetValue(value));
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DefaultBoolean VistaEditTime { get; set; } = DefaultBoolean.Default;
        public string EditMask { get; set; } = "";
    }

    /// <summary>
    /// No members of its own in this stub, unlike DevExpress, where a check editor's settings
    /// include its Caption, ValueChecked and ValueUnchecked.
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.Changed += (o, e) => OnChanged();
        }

        /// <summary>
        /// Items is a ComboBoxItemCollection in this stub, unlike DevExpress, where a radio group
        /// keeps RadioGroupItem objects in a RadioGroupItemCollection.
        /// </summary>
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        private PopupContainerControl popupControl;

        public PopupContainerControl PopupControl
        {
            get { return popupControl; }
            set { popupControl = value; OnChanged(); }
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
    }

    /// <summary>Editor settings kept in one place for many grids.</summary>
    public class PersistentRepository : Component
    {
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
