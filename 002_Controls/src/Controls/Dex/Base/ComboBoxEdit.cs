/*
 * Provides a DevExpress combo box that keeps a typed list of values alongside its display items,
 * and a set of small subclasses bound to particular enums or XPO persistent classes. Values arrive
 * from enum members at construction, from an XPO query through LoadValues, or through the Values
 * setter or Fill. UpdateValues rebuilds the visible items as optional fixed enum entries, then one
 * entry per value, then more fixed entries, and tries to keep the current selection. SelectedValue
 * converts between the selected index and the values list by offsetting with the count of leading
 * fixed entries. For XPO element types, a selection change writes the chosen object into a
 * property of a bound object through reflection.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.Reflection;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Internal;
using FENLETEC.Controls.Extensions;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace FENLETEC.Controls.Dex.Base
{
    /// <summary>
    /// Combo box of XPUslugodawca objects limited to those whose GiifIO equals 1, each shown by its
    /// IdString.
    /// </summary>
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBoxUslIO-XPObject")]
    public class UslugodawcaIOComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<XPUslugodawca>
    {

        /// <summary>
        /// Replaces the base enum filling: values and items are appended in the same order with no
        /// leading fixed entries, so item i shows Values[i] and SelectedValue maps correctly.
        /// </summary>
        public override void MyInitComponent()
        {

            if (IsDesignMode)
            {
                Properties.Items.Clear();
                return;
            }

            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                Properties.Items.BeginUpdate();
                Properties.Items.Clear();

                var xpUslugodawca = new DevExpress.Xpo.XPCollection<XPUslugodawca>(XPDB.NotarisXDB.Sesion("Editor"), CriteriaOperator.Parse("[GiifIO] = 1"));
                xpUslugodawca.Load();
                foreach (var obj in xpUslugodawca)
                {
                    // The Values getter returns the live list, so Add does not trigger
                    // UpdateValues; the matching item is added by hand on the next line.
                    this.Values.Add(obj);
                    Properties.Items.Add(new StringValuePair<XPUslugodawca>() { Value = obj, ValueToStringFunc = X => X.IdString });
                }
                Properties.Items.EndUpdate();
                this.SelectedIndex = 0;
            }
            // With the text editor disabled the user can only pick from the list.
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        public UslugodawcaIOComboEdit() : base()
        {
        }
    }

    //------------------
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-ValueDesc")]
    public class ValueDescComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<ValueDesc>
    {

        /// <summary>
        /// Full unfiltered set passed to Fill; Values and the items hold only the entries that pass
        /// the current filter.
        /// </summary>
        List<ValueDesc> _list = new List<ValueDesc>();
        /// <summary>
        /// An empty filter lets every entry through.
        /// </summary>
        string filter = "";

        /// <summary>
        /// Starts with no items; content arrives later through Fill, and the Filter setter narrows
        /// what is shown.
        /// </summary>
        public override void MyInitComponent()
        {

            if (IsDesignMode)
            {
                Properties.Items.Clear();
                return;
            }

            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                Properties.Items.BeginUpdate();
                Properties.Items.Clear();
                Properties.Items.EndUpdate();
                this.SelectedIndex = 0;
            }
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

            Properties.AutoComplete = true;
            Properties.ImmediatePopup = true;
            Properties.CaseSensitiveSearch = false;

            Properties.Mask.BeforeChange += Mask_BeforeChange;
            Properties.Mask.AfterChange += Mask_AfterChange;
        }

        /// <summary>
        /// Setting the filter rebuilds the list at once from _list, so it works before or after
        /// Fill.
        /// </summary>
        public string Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
                filterItems(filter);
            }
        }

        private void Mask_AfterChange(object sender, EventArgs e)
        {
        }

        private void Mask_BeforeChange(object sender, ChangeEventArgs e)
        {
        }

        // Ustawienie co chcemy wyœwietlaæ na liœcie
        public override string ItemToString(ValueDesc val)
        {
            if (val != null)
            {
                return val.NameS;
            }
            else
            {
                return "brak";
            }
        }

        /// <summary>
        /// Rebuilds Values and the items together in the same order, without the
        /// SimpleValuesBefore/After entries and without restoring the previous selection.
        /// string.IndexOf(string) is case-sensitive and culture-aware: filter "ab" keeps "Tabela"
        /// but drops "ABC".
        /// </summary>
        private void filterItems(string filter = "")
        {
            Properties.Items.BeginUpdate();
            Properties.Items.Clear();
            this.Values.Clear();

            foreach (ValueDesc obj in _list)
            {
                if (filter.Length == 0 || obj.NameS.IndexOf(filter) > -1)
                {
                    this.Values.Add(obj);
                    Properties.Items.Add(new StringValuePair<ValueDesc>() { Value = obj, ValueToStringFunc = ItemToString });
                }
            }
            Properties.Items.EndUpdate();
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// Copies the caller's entries, so later changes to the caller's list do not reach the
        /// control; a null list makes AddRange throw ArgumentNullException.
        /// </summary>
        public void Fill(List<ValueDesc> list)
        {
            _list.Clear();
            _list.AddRange(list);
            filterItems(filter);
        }
    }

    //------------------
    /// <summary>
    /// Komponent do wyboru usługodawcy
    /// </summary>
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-XPObject")]
    public class UslugodawcaComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<XPUslugodawca>
    {

        /// <summary>
        /// Runs after the base constructor has called MyInitComponent, which leaves values empty
        /// for a non-enum type; LoadValues with no session or filter then loads every XPUslugodawca
        /// through a session-less XPCollection, which uses XPO's default session.
        /// </summary>
        public UslugodawcaComboEdit() : base()
        {
            LoadValues();
            this.SelectedIndex = 0;
        }
    }
    //-----------------
    /// <summary>
    /// Komponent do wyboru usługodawcy
    /// </summary>
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-XPUslugodawca 2")]
    public class UslugodawcaComboEdit2 : FENLETEC.Controls.Dex.Base.ComboBoxEditXP<XPUslugodawca>
    {

        public UslugodawcaComboEdit2() : base()
        {
        }
    }

    //------------------
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-KwKpPlatnikRodzajEnum")]
    public class KwKpPlatnikRodzajEnuComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<FENLETEC.Classes.XPO.Database.KwKpPlatnikRodzajEnum>
    {

        /// <summary>
        /// Lists every KwKpPlatnikRodzajEnum member, filled by the base MyInitComponent.
        /// </summary>
        public KwKpPlatnikRodzajEnuComboEdit() : base()
        {
        }
    }

    //------------------
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-KwKpPlatnikRodzajEnum")]
    public class PlatnoscRodzajEnuComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<FENLETEC.Classes.XPO.Database.PlatnoscRodzajEnum>
    {

        public PlatnoscRodzajEnuComboEdit() : base()
        {
        }
    }
    //------------------
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-GiifRestUrlType")]
    public class GiifRestUrlTypeEnuComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<FENLETEC.Classes.GiiF.Rest.GiifRestUrlType>
    {

        public GiifRestUrlTypeEnuComboEdit() : base()
        {
        }
    }
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-YesNo")]
    public class YesNoEnuComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<YesNoEnum>
    {
        /// <summary>
        /// True only when SelectedValue equals Yes; with nothing selected SelectedValue yields
        /// default(YesNoEnum), the member whose value is zero.
        /// </summary>
        public bool Value
        {
            get
            {
                return this.SelectedValue == YesNoEnum.Yes;
            }
            set
            {
                // Assigning false always selects No, never clears the selection.
                this.SelectedValue = value ? YesNoEnum.Yes : YesNoEnum.No;
            }
        }

        public YesNoEnuComboEdit() : base()
        {
        }
    }
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-PrzeslanyDokumentStatus")]
    public class PrzeslanyDokumentStatusEnuComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<FENLETEC.Classes.XPO.Database.PrzeslanyDokumentStatus>
    {

        public PrzeslanyDokumentStatusEnuComboEdit() : base()
        {
        }
    }

    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-SposobDoreczenia")]
    public class SposobDoreczeniaEnuComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<FENLETEC.Classes.XPO.Database.SposobDoreczenia>
    {

        public SposobDoreczeniaEnuComboEdit() : base()
        {
        }
    }


    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-DziennikRodzaj")]
    public class DziennikRodzajEnuComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<FENLETEC.Classes.XPO.Database.DziennikRodzaj>
    {

        public DziennikRodzajEnuComboEdit() : base()
        {
        }
    }
    //------------------
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-NipPesel")]
    public class NipPeselComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<FENLETEC.Classes.XPO.Database.NipPesel>
    {

        public NipPeselComboEdit() : base()
        {
        }
    }
    //------------------
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-FakturaFormaZaplaty")]
    public class FakturaFormaZaplatyComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<FENLETEC.Classes.XPO.Database.FakturaFormaZaplaty>
    {

        public FakturaFormaZaplatyComboEdit() : base()
        {
        }
    }
    //---------
    [ToolboxItem(true)]
    [Category("My Dex Controls"), Description("Specyficzne kontrolki na DevExpress."), DisplayName("CommoBox-RodzajGrupowania")]
    public class RodzajGrupowaniaComboEdit : FENLETEC.Controls.Dex.Base.ComboBoxEdit<FENLETEC.Classes.XPO.Database.RodzajGrupowania>
    {

        public RodzajGrupowaniaComboEdit() : base()
        {
        }
    }

    // base
    public class ComboBoxEdit<T> : DevExpress.XtraEditors.ComboBoxEdit
    {


        /// <summary>
        /// Collection from the most recent LoadValues call; values is refilled from it on each
        /// load.
        /// </summary>
        DevExpress.Xpo.XPCollection<T> xpValues;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Typed values parallel to the items: the item at SimpleValuesBefore.Count + i shows
        /// values[i].
        /// </summary>
        private System.Collections.Generic.List<T> values = new System.Collections.Generic.List<T>();
        /// <summary>
        /// Fixed enum entries placed above the typed values by UpdateValues; selecting one makes
        /// SelectedValue return default(T).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<FENLETEC.Controls.Dex.Internal.StringValuePair<System.Enum>> SimpleValuesBefore { get; set; } = new List<StringValuePair<Enum>>();
        /// <summary>
        /// Fixed enum entries placed below the typed values by UpdateValues.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<FENLETEC.Controls.Dex.Internal.StringValuePair<System.Enum>> SimpleValuesAfter { get; set; } = new List<StringValuePair<Enum>>();

        /// <summary>
        /// With bindFromProperty, names the object and property that receive SelectedValue on each
        /// selection change; both must be set for the write to happen.
        /// </summary>
        public object bindFromO;
        public string bindFromProperty;

        // --------------  Konstruktor -----------------
        public ComboBoxEdit()
        {
            InitializeComponent();
            MyInitComponent();
            if (typeof(T).IsSubclassOf(typeof(DevExpress.Xpo.XPBaseObject)))
            {
                this.SelectedIndexChanged += ComboBoxEdit_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// The write is skipped while values is empty. Choosing a fixed entry writes default(T),
        /// usually null, into the bound property.
        /// </summary>
        private void ComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindFromO != null && bindFromProperty != null && values.Count > 0)
            {
                MemberUtils.SetPropertyValue(bindFromO, bindFromProperty, this.SelectedValue);

                var text = this.Text != null && this.Text.Length > 0 ? this.Text : "";
                // The tooltip carries the full text only when it is wider than the control: text
                // measuring 180 px in a 150 px wide box gets a tooltip, text measuring 120 px
                // clears it.
                var size = this.CreateGraphics().MeasureString(text, this.Font);
                if (size.Width > this.Bounds.Width)
                {
                    this.ToolTip = text;
                }
                else
                {
                    this.ToolTip = "";
                }
            }
        }

        /// <summary>
        /// In design mode the items are cleared and nothing is loaded. At run time an enum T gets
        /// every member in Enum.GetValues order, ascending by underlying value; any other T leaves
        /// values empty until LoadValues or Values fills it, and the first item is selected only
        /// when there is one.
        /// </summary>
        public virtual void MyInitComponent()
        {
            if (ControlExtension.IsDesignMode1(this))
            {
                Properties.Items.Clear();
                return;
            }
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                values.Clear();
                if (typeof(T).IsEnum)
                {
                    foreach (var enumValue in Enum.GetValues(typeof(T)))
                    {
                        values.Add((T)enumValue);
                    }
                }
                UpdateValues();
                if (values.Count > 0) { this.SelectedIndex = 0; }
            }
        }

        /// <summary>
        /// A null session uses a session-less XPCollection, that is XPO's default session. The
        /// filter is parsed criteria text, for example "[GiifIO] = 1"; a null filter loads every
        /// object of T. UpdateValues then keeps the previous selection if it matches a new value.
        /// </summary>
        public void LoadValues(DevExpress.Xpo.Session s = null, string filter = null)
        {

            if (ControlExtension.IsDesignMode1(this))
                return;

            if (s != null)
            {
                xpValues = new DevExpress.Xpo.XPCollection<T>(s);
            }
            else
            {
                xpValues = new DevExpress.Xpo.XPCollection<T>();
            }

            if (filter != null)
            {
                xpValues.Filter = DevExpress.Data.Filtering.CriteriaOperator.Parse(filter);
            }

            xpValues.Load();

            values.Clear();
            foreach (var obj in xpValues)
            {
                values.Add(obj);
            }

            UpdateValues();
        }

        /// <summary>
        /// The selection is read before Clear because clearing the items loses the selected index.
        /// Reassigning it searches the new values; when none matches the setter changes nothing and
        /// the box is left without a selection.
        /// </summary>
        public void UpdateValues()
        {
            var valueTemp = SelectedValue;
            Properties.Items.BeginUpdate();
            Properties.Items.Clear();
            Properties.Items.AddRange(SimpleValuesBefore);
            foreach (var obj in values)
            {
                Properties.Items.Add(new StringValuePair<T>() { Value = obj, ValueToStringFunc = ItemToString });
            }
            Properties.Items.AddRange(SimpleValuesAfter);
            Properties.Items.EndUpdate();
            SelectedValue = valueTemp;
        }

        /// <summary>
        /// Reverse of UpdateValues: rebuilds values and both fixed lists from whatever items the
        /// box currently holds. Enum entries before the first typed item count as leading, the rest
        /// as trailing; items of any other type are dropped. Items [A, x, B, y] give before [A],
        /// values [x, y], after [B].
        /// </summary>
        public void UpdateValuesFromItems()
        {
            values.Clear();
            SimpleValuesBefore.Clear();
            SimpleValuesAfter.Clear();
            bool _simpleValueBefore = true;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                if (Properties.Items[i] is StringValuePair<T>)
                {
                    values.Add((Properties.Items[i] as StringValuePair<T>).Value);
                    _simpleValueBefore = false;
                }
                else if (Properties.Items[i] is StringValuePair<Enum>)
                {
                    if (_simpleValueBefore)
                    {
                        SimpleValuesBefore.Add((Properties.Items[i] as StringValuePair<Enum>));                        
                    }
                    else
                    {
                        SimpleValuesAfter.Add((Properties.Items[i] as StringValuePair<Enum>));
                    }
                }
            }


        }

        /// <summary>
        /// The getter returns the live list, so editing it does not refresh the items; the setter
        /// copies the given entries, treats null as empty and rebuilds the items.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<T> Values
        {
            get
            {
                return values;
            }
            set
            {
                values.Clear();
                if (value != null)
                {
                    values.AddRange(value);
                }
                UpdateValues();
            }
        }
        /// <summary>
        /// Maps the index back through the leading entries. With 2 leading, 3 values and 1 trailing
        /// (6 items), index 3 returns values[1], while index 1 or 5 falls on a fixed entry and
        /// returns default(T).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public T SelectedValue
        {
            get
            {
                if (SelectedIndex >= 0 &&
                    SelectedIndex >= SimpleValuesBefore.Count &&
                    SelectedIndex < Properties.Items.Count - SimpleValuesAfter.Count &&
                    values.Count > SelectedIndex - SimpleValuesBefore.Count && values.Count > 0)
                {
                    return values[SelectedIndex - SimpleValuesBefore.Count];
                }
                else
                {
                    return default(T);
                }
            }
            set
            {
                // Null clears the selection.
                if (value == null) { SelectedIndex = -1; return; }

                if (Properties.Items != null)
                {
                    if (value is DevExpress.Xpo.XPBaseObject)
                    {
                        // XPO objects are matched only while values is non-empty; the first
                        // value's session decides whether matching is by reference or by key.
                        if (values?.Count > 0)
                        {
                            var valueO = value as DevExpress.Xpo.XPBaseObject;
                            if (valueO.Session == (values[0] as DevExpress.Xpo.XPBaseObject).Session)
                            {
                                int index = -1;
                                // The reference search has no early return, so if an object
                                // appears twice the last position is selected.
                                foreach (T o in values)
                                {
                                    index++;
                                    if (valueO == (o as DevExpress.Xpo.XPBaseObject))
                                    {
                                        SelectedIndex = index + SimpleValuesBefore.Count;
                                    }
                                }
                            }
                            else
                            {
                                // Referencje do innych sesji porównujemy tylko po ID
                                object id1 = MemberUtils.GetPropertyValue(valueO, valueO.ClassInfo.KeyProperty.Name);
                                int index = -1;
                                foreach (T o in values)
                                {
                                    index++;
                                    var o2 = o as DevExpress.Xpo.XPBaseObject;
                                    object id2 = MemberUtils.GetPropertyValue(o2, o2.ClassInfo.KeyProperty.Name);
                                    // Keys are compared after Convert.ToInt64, so an int key and a
                                    // long key with the same number match.
                                    if (o2 != null && valueO != null && Convert.ToInt64(id2) == Convert.ToInt64(id1))
                                    {
                                        SelectedIndex = index + SimpleValuesBefore.Count; return;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < values.Count; i++)
                        {
                            // ValueDesc entries match on ValueO, other types use Equals; on a
                            // match the item is selected directly and the loop stops. With no
                            // match the selection stays as it was.
                            if (value is ValueDesc)
                            {
                                if ((values[i] as ValueDesc).ValueO.Equals((value as ValueDesc).ValueO))
                                {
                                    SelectedItem = Properties.Items[i + SimpleValuesBefore.Count]; return;
                                }
                            }
                            else if (values[i].Equals(value))
                            {
                                SelectedItem = Properties.Items[i + SimpleValuesBefore.Count]; return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Primary key of the selected XPO object converted to int; -1 when nothing is selected, a
        /// fixed entry is selected, the key is null or T is not an XPO class.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedValueId
        {
            get
            {
                DevExpress.Xpo.XPBaseObject val = SelectedValue as DevExpress.Xpo.XPBaseObject;
                if (val != null)
                {
                    object id = MemberUtils.GetPropertyValue(val, val.ClassInfo.KeyProperty.Name);
                    if (id != null)
                    {
                        return Convert.ToInt32(id);
                    }
                }
                return -1;
            }
            set
            {
                // Finds the first value whose key equals the given id and selects it through
                // SelectedValue; an id that matches nothing leaves the selection unchanged.
                foreach (var val in values)
                {
                    DevExpress.Xpo.XPBaseObject valO = val as DevExpress.Xpo.XPBaseObject;
                    object idO = MemberUtils.GetPropertyValue(valO, valO.ClassInfo.KeyProperty.Name);
                    if (idO != null && Convert.ToInt64(idO) == Convert.ToInt64(value))
                    {
                        SelectedValue = val;
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// Display text for each typed item, passed as a delegate to every StringValuePair built in
        /// UpdateValues. Enums use the ToStringName extension, XPO objects their IdString property
        /// or "&lt;brak&gt;" when the class has none, other types ToString.
        /// </summary>
        public virtual string ItemToString(T val)
        {
            if (typeof(T).IsEnum)
            {

                return (val as Enum).ToStringName();
            }
            if (typeof(T).IsSubclassOf(typeof(DevExpress.Xpo.XPBaseObject)))
            {
                if (MemberUtils.PropertyExist(val, "IdString"))
                    return MemberUtils.GetPropertyValue<string>(val, "IdString", false);
                else return "<brak>";
            }
            return val.ToString();
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Releases the container created in InitializeComponent before the DevExpress control
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }

}
