/*
 * Builds DevExpress layout items that edit one member picked out by a lambda, choosing the editor
 * from the DispAttribute found on that member. AddField appends a fresh item to a LayoutControl
 * and always creates a new editor. InitField works on an item that already exists: it keeps the
 * item's control when it is already the wanted editor type and otherwise swaps it in through
 * ChangeControl. In both, the attribute first goes to the optional dictionary, its Type is filled
 * from the member's type name when empty, and the lowercased Type selects text, memo, combo, date,
 * check or decimal handling. Each branch sets size limits, mask, tooltip and read-only state, then
 * hands the editor's value property and the lambda to ControlHelper.Bind.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.Attributes;
using EKW.Classes.Attributes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.Reflection;
using FENLETEC.Controls.Dex;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Editors;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace FENLETEC.Controls.Dex.Helpers
{
    /// <summary>
    /// Holds no state; every method works only on the item, control, lambda and dictionary passed
    /// to it.
    /// </summary>
    public static class LayoutControlHelper
    {

        /// <summary>
        /// Replaces an item's control inside BeginInit/EndInit so the layout handles the swap as
        /// one change. The new control is assigned before the old one is detached from its parent.
        /// The old control is not disposed here, and after the swap the item no longer refers to
        /// it.
        /// </summary>
        public static void ChangeControl(LayoutControlItem item, Control newCtrl)
        {
            item.BeginInit();
            Control old = item.Control;
            item.Control = newCtrl;
            old.Parent = null;
            item.EndInit();
          
        }

        //добавление на форму строку для описания одного поля 
        public static void AddField(LayoutControl ctrl, Expression<Func<object>> fiedLambda, TypDictionary dict=null)
        {
            // The attribute comes from the member the lambda names; a null result leads to the
            // last else branch, which only sets a caption.
            var at = AttributeUtils.From<DispAttribute>(fiedLambda);

            // The item is added before the attribute check, so a member without a DispAttribute
            // still gets an item, but with no editor.
            var lci = ctrl.AddItem();
            if (at != null)
            {
                // The dictionary runs before any attribute value is read, so anything it changes
                // on the attribute decides the editor chosen below.
                if (dict != null)
                    dict.UpdateDispAttribute(at);
                if (at.Type == null || at.Type == "")
                {
                    // With no Type on the attribute, the member expression's CLR type name is
                    // used. A DateTime property gives "DateTime" (lowercased "datetime"), a bool
                    // gives "Boolean" and a decimal gives "Decimal". If the lambda yields no
                    // member expression, Type stays as it was.
                    MemberExpression Me = LambdaUtils.MemberFrom(fiedLambda);
                    if (Me != null)
                    {
                        at.Type = Me.Type.Name;
                    }
                }

                // Custom constraints make the ControlMinSize/ControlMaxSize values set in the
                // branches below take effect; the memo branch later switches this off.
                lci.SizeConstraintsType = SizeConstraintsType.Custom;
                if (at.Name.Length > 0)
                {
                    lci.Text = at.Name;
                }
                // Text types split three ways: attribute Values present gives a combo; otherwise a
                // LenMax above 50 gives a memo; anything else gives a single-line TextEdit. For
                // example, LenMax 50 gives a TextEdit and LenMax 51 gives a MemoEdit.
                if (at.Type == "" || at.Type.ToLower() == "string")
                {
                    if (at.Values.Count > 0)
                    {
                        var ce = new ValueDescComboEdit();
                        lci.Control = ce;
                        ce.Fill(at.Values);
                        // The combo is at least 200 wide; its maximum is measured with
                        // CalcBestSize only after Fill has loaded the values.
                        lci.ControlMinSize = new System.Drawing.Size(200, ce.Size.Height);
                        lci.ControlMaxSize = ce.CalcBestSize();
                        ControlHelper.Bind(() => ce.SelectedValue, fiedLambda);
                    }
                    else if (at.LenMax > 50)
                    {
                        // The memo drops size constraints, fills the item's client area, hides the
                        // caption and docks to fill, so it takes whatever space the layout gives
                        // instead of a fixed width.
                        var me = new MemoEdit();
                        lci.Control = me;
                        me.Properties.MaxLength = at.LenMax;
                        lci.SizeConstraintsType = SizeConstraintsType.None;
                        lci.FillControlToClientArea = true;
                        lci.TextVisible = false;
                        me.Dock = System.Windows.Forms.DockStyle.Fill;
                        // A regex mask is applied only when the attribute carries a pattern; an
                        // empty pattern leaves the editor unmasked.
                        if (at.Regex.Length > 0)
                        {
                            me.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                            me.Properties.Mask.EditMask = at.Regex;
                        }
                        if (at.Description.Length > 0)
                        {
                            me.ToolTip = at.Description;
                        }
                        // Read-only follows Editable here, and the shared step after the type
                        // branches sets it again for every BaseEdit.
                        me.Properties.ReadOnly = !at.Editable;
                        ControlHelper.Bind(() => me.Text, fiedLambda);
                    }
                    else
                    {
                        var te = new TextEdit();
                        lci.Control = te;
                        lci.SizeConstraintsType = SizeConstraintsType.Custom;
                        // The maximum width comes from measuring a string of LenMax 'X'
                        // characters. LenMax 8 puts "XXXXXXXX" in the editor, and CalcBestSize
                        // returns the size that fits those eight characters. A LenMax of 0 or less
                        // skips this and leaves the item's maximum size untouched.
                        if (at.LenMax > 0)
                        {
                            te.Properties.MaxLength = at.LenMax;
                            te.Text = "X".PadLeft(te.Properties.MaxLength, 'X');
                            lci.ControlMaxSize = te.CalcBestSize();
                        }
                        if (at.Regex.Length > 0)
                        {
                            te.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                            te.Properties.Mask.EditMask = at.Regex;
                        }
                        if (at.Description.Length > 0)
                        {
                            te.ToolTip = at.Description;
                        }
                        te.Properties.ReadOnly = !at.Editable;
                        // A negative maximum width is replaced with 80 before the minimum is
                        // derived from it, so the minimum below never takes a negative width.
                        if (lci.ControlMaxSize.Width < 0)
                        {
                            lci.ControlMaxSize = new System.Drawing.Size(80, lci.ControlMaxSize.Height);
                        }
                        // The minimum width is the smaller of the maximum width and 50: a maximum
                        // of 30 gives 30, a maximum of 120 gives 50. The height is the editor's
                        // current height.
                        lci.ControlMinSize = new System.Drawing.Size((lci.ControlMaxSize.Width < 50 ? lci.ControlMaxSize.Width : 50), te.Size.Height);
                        ControlHelper.Bind(() => te.Text, fiedLambda);
                    }
                }
                else if (at.Type.ToLower() == "datetime")
                {
                    // A DateTime field gets a DateEdit with VistaEditTime off and its mask and
                    // formats taken from the DexEditors.DateTime entries. It starts at the current
                    // time, and its width is limited to 80–130.
                    var de = new DevExpress.XtraEditors.DateEdit();
                    lci.Control = de;
                    de.Properties.VistaEditTime = DefaultBoolean.False;
                    de.Properties.EditMask = DexEditors.DateTime.EditFormat.FormatString;
                    de.Properties.DisplayFormat.FormatType = DexEditors.DateTime.DisplayFormat.FormatType;
                    de.Properties.DisplayFormat.FormatString = DexEditors.DateTime.DisplayFormat.FormatString;
                    de.Properties.EditFormat.FormatType = DexEditors.DateTime.EditFormat.FormatType;
                    de.Properties.EditFormat.FormatString = DexEditors.DateTime.EditFormat.FormatString;
                    de.DateTime = System.DateTime.Now;
                    // CustomSize alignment keeps this item's caption width independent of the
                    // auto-aligned captions of other items.
                    lci.TextAlignMode = TextAlignModeItem.CustomSize;
                    lci.ControlMaxSize = new System.Drawing.Size(130, de.Size.Height);
                    lci.ControlMinSize = new System.Drawing.Size(80, de.Size.Height);
                    ControlHelper.Bind(() => de.DateTime, fiedLambda);
                }
                else if (at.Type.ToLower() == "date")
                {
                    // A plain date differs from the DateTime case only in turning VistaEditTime
                    // on, using the DexEditors.Date formats, and fixing the width at 80 for both
                    // minimum and maximum.
                    var me = new DevExpress.XtraEditors.DateEdit();
                    lci.Control = me;
                    me.Properties.VistaEditTime = DefaultBoolean.True;
                    me.Properties.EditMask = DexEditors.Date.EditFormat.FormatString;
                    me.Properties.DisplayFormat.FormatType = DexEditors.Date.DisplayFormat.FormatType;
                    me.Properties.DisplayFormat.FormatString = DexEditors.Date.DisplayFormat.FormatString;
                    me.Properties.EditFormat.FormatType = DexEditors.Date.EditFormat.FormatType;
                    me.Properties.EditFormat.FormatString = DexEditors.Date.EditFormat.FormatString;
                    me.DateTime = System.DateTime.Now;
                    lci.TextAlignMode = TextAlignModeItem.CustomSize;
                    lci.ControlMaxSize = new System.Drawing.Size(80, me.Size.Height);
                    lci.ControlMinSize = new System.Drawing.Size(80, me.Size.Height);
                    ControlHelper.Bind(() => me.DateTime, fiedLambda);
                }
                else if (at.Type.ToLower() == "boolean")
                {
                    // The attribute name becomes the checkbox's own text as well as the item
                    // caption set above.
                    var ce = new CheckEdit();
                    lci.Control = ce;
                    if (at.Name.Length > 0)
                    {
                        ce.Text = at.Name;
                    }
                    if (at.Description.Length > 0)
                    {
                        ce.ToolTip = at.Description;
                    }
                    ce.ReadOnly = !at.Editable;
                    ControlHelper.Bind(() => ce.Checked, fiedLambda);
                }
                else if (at.Type.ToLower() == "decimal")
                {
                    // A decimal gets a TextEdit limited to 25 characters and right-aligned, with
                    // display and edit formats and mask from the DexEditors.DecimalF2 entries.
                    // UseMaskAsDisplayFormat is set as well.
                    var te = new TextEdit();
                    lci.Control = te;
                    lci.SizeConstraintsType = SizeConstraintsType.Custom;
                    if (at.Description.Length > 0)
                    {
                        te.ToolTip = at.Description;
                    }
                    te.ReadOnly = !at.Editable;
                    te.Properties.MaxLength = 25;
                    // Горизонтальное выравнивание размещение текста по правой границе
                    te.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    te.Properties.Appearance.Options.UseTextOptions = true;
                    te.Properties.DisplayFormat.FormatType = DexEditors.DecimalF2.DisplayFormat.FormatType;
                    te.Properties.DisplayFormat.FormatString = DexEditors.DecimalF2.DisplayFormat.FormatString;
                    te.Properties.EditFormat.FormatType = DexEditors.DecimalF2.EditFormat.FormatType;
                    te.Properties.EditFormat.FormatString = DexEditors.DecimalF2.EditFormat.FormatString;
                    te.Properties.Mask.UseMaskAsDisplayFormat = true;
                    te.Properties.Mask.MaskType = DexEditors.DecimalF2.Mask.MaskType;
                    te.Properties.Mask.EditMask = DexEditors.DecimalF2.Mask.EditMask;
                    // The minimum is computed from the item's maximum width before the next line
                    // sets that maximum to 120. The minimum therefore reflects the earlier
                    // maximum, not 120.
                    lci.ControlMinSize = new System.Drawing.Size((lci.ControlMaxSize.Width < 50 ? lci.ControlMaxSize.Width : 50), te.Size.Height);
                    lci.ControlMaxSize = new System.Drawing.Size(120, te.Size.Height);
                    ControlHelper.Bind(() => te.Text, fiedLambda);
                }
                // The final read-only step applies to whichever BaseEdit a branch installed,
                // overriding what the branch set; for a type matching no branch, the item's
                // control is checked as it stands.
                if (lci.Control is BaseEdit)
                {
                    (lci.Control as BaseEdit).Properties.ReadOnly = !at.Editable;
                }
            }
            else
            {
                // Without an attribute, the caption is the expression's text form and no editor is
                // created or bound.
                lci.Text = fiedLambda.ToString();
            }
        }

        //инициализация поля
        public static void InitField(LayoutControlItem item, Expression<Func<object>> fiedLambda, TypDictionary dict=null)            
        {
            // A missing attribute is replaced by a default DispAttribute, so the field is still
            // configured from its member's type name.
            var at = AttributeUtils.From<DispAttribute>(fiedLambda);
            if (at == null)
            {
                at = new DispAttribute();
            }

            if (at != null)
            {
                if (dict != null)
                    dict.UpdateDispAttribute(at);
                if (at.Type == null || at.Type == "")
                {
                    MemberExpression Me = LambdaUtils.MemberFrom(fiedLambda);
                    if (Me != null)
                    {
                        at.Type = Me.Type.Name;
                    }
                }
                item.SizeConstraintsType = SizeConstraintsType.Custom;
                // The caption is replaced only while the item's Text still equals its Name; a
                // caption that already differs from the name is kept.
                if (at.Name.Length > 0 && item.Name == item.Text)
                {
                    item.Text = at.Name;
                }
                // Besides "string" and an empty Type, this group takes "int", "long" and any type
                // whose name contains "ValueDesc", that last test being case-sensitive. The list
                // check compares the whole lowercased name, so only those exact words match.
                if (at.Type == "" || (new string[] { "string", "int", "long" }).Contains(at.Type.ToLower()) || at.Type.IndexOf("ValueDesc") >= 0)
                {
                    if (at.Values.Count > 0)

                    {
                        ValueDescComboEdit ce = null;
                        // An existing ValueDescComboEdit is reused as it is; any other control is
                        // swapped out for a new combo.
                        if (item.Control is ValueDescComboEdit)
                        {
                            ce = item.Control as ValueDescComboEdit;
                        }
                        else
                        {
                            ce = new ValueDescComboEdit();
                            ChangeControl(item, ce);
                        }
                        ce.Fill(at.Values);                        
                        item.ControlMinSize = new System.Drawing.Size(200, ce.Size.Height);
                        // The combo is measured with its longest NameS as text; a tie goes to the
                        // later value. For names "A", "BBB" and "CC", the measured text is "BBB".
                        // The text is cleared after CalcBestSize so no value stays shown before
                        // binding. Aggregate has at least one value here because Count is above 0.
                        ce.Text = at.Values.Aggregate((max, cur) => max.NameS.Length > cur.NameS.Length ? max : cur).NameS;
                        item.ControlMaxSize = ce.CalcBestSize();
                        ce.Text = "";                        
                        ControlHelper.Bind(() => ce.SelectedValue, fiedLambda);
                    }
                    else if ((item.Control is MemoEdit))
                    {
                        // A MemoEdit is only reused, never created here; an item holding any other
                        // control falls through to the TextEdit branch.
                        var me = item.Control as MemoEdit;
                        me.Properties.MaxLength = at.LenMax;
                        item.SizeConstraintsType = SizeConstraintsType.None;
                        me.Dock = System.Windows.Forms.DockStyle.Fill;
                        if (at.Regex.Length > 0)
                        {
                            me.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                            me.Properties.Mask.EditMask = at.Regex;
                        }
                        if (at.Description.Length > 0)
                        {
                            me.ToolTip = at.Description;
                        }
                        me.Properties.ReadOnly = !at.Editable;
                        ControlHelper.Bind(() => me.Text, fiedLambda);
                    }
                    else
                    {
                        TextEdit te;
                        if (item.Control is TextEdit)
                        {
                            te = item.Control as TextEdit;
                        }
                        else
                        {
                            te = new TextEdit();
                            ChangeControl(item, te);
                        }
                        // The TextEdit fills the item's client area, bounded by the maximum size
                        // computed next.
                        item.FillControlToClientArea = true;
                        // With a LenMax, the editor is resized to and capped by the width of
                        // LenMax 'X' characters, as in AddField. Without one, the maximum width is
                        // a flat 200 at the editor's current height.
                        if (at.LenMax > 0)
                        {
                            te.Properties.MaxLength = at.LenMax;
                            te.Text = "X".PadLeft(te.Properties.MaxLength, 'X');
                            te.Size = te.CalcBestSize();
                            item.ControlMaxSize = te.CalcBestSize();
                        }
                        else
                        {
                            item.ControlMaxSize = new System.Drawing.Size(200, te.Height);
                        }

                        if (at.Regex.Length > 0)
                        {
                            te.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                            te.Properties.Mask.EditMask = at.Regex;
                        }
                        if (at.Description.Length > 0)
                        {
                            te.ToolTip = at.Description;
                        }
                        te.Properties.ReadOnly = !at.Editable;
                        ControlHelper.Bind(() => te.Text, fiedLambda);
                    }
                }
                else if (at.Type.ToLower() == "datetime")
                {
                    DevExpress.XtraEditors.DateEdit de = null;
                    // An existing DateEdit is reused for DateTime members, keeping any other
                    // settings it already has; otherwise a new one replaces the item's control.
                    if (item.Control is DevExpress.XtraEditors.DateEdit)
                    {
                        de = item.Control as DevExpress.XtraEditors.DateEdit;
                    }
                    else
                    {
                        de = new DevExpress.XtraEditors.DateEdit();
                        ChangeControl(item, de);
                    }
                    de.Properties.VistaEditTime = DefaultBoolean.False;
                    de.Properties.EditMask = DexEditors.DateTime.EditFormat.FormatString;
                    de.Properties.DisplayFormat.FormatType = DexEditors.DateTime.DisplayFormat.FormatType;
                    de.Properties.DisplayFormat.FormatString = DexEditors.DateTime.DisplayFormat.FormatString;
                    de.Properties.EditFormat.FormatType = DexEditors.DateTime.EditFormat.FormatType;
                    de.Properties.EditFormat.FormatString = DexEditors.DateTime.EditFormat.FormatString;
                    de.DateTime = System.DateTime.Now;
                    item.TextAlignMode = TextAlignModeItem.CustomSize;
                    item.ControlMaxSize = new System.Drawing.Size(130, de.Size.Height);
                    item.ControlMinSize = new System.Drawing.Size(80, de.Size.Height);
                    ControlHelper.Bind(() => de.DateTime, fiedLambda);
                }
                else if (at.Type.ToLower() == "date")
                {
                    DevExpress.XtraEditors.DateEdit de = null;
                    // Same reuse rule as the DateTime case, with the Date formats and
                    // VistaEditTime on.
                    if (item.Control is DevExpress.XtraEditors.DateEdit)
                    {
                        de = item.Control as DevExpress.XtraEditors.DateEdit;
                    }
                    else
                    {
                        de = new DevExpress.XtraEditors.DateEdit();
                        ChangeControl(item, de);
                    }
                    de.Properties.VistaEditTime = DefaultBoolean.True;
                    de.Properties.EditMask = DexEditors.Date.EditFormat.FormatString;
                    de.Properties.DisplayFormat.FormatType = DexEditors.Date.DisplayFormat.FormatType;
                    de.Properties.DisplayFormat.FormatString = DexEditors.Date.DisplayFormat.FormatString;
                    de.Properties.EditFormat.FormatType = DexEditors.Date.EditFormat.FormatType;
                    de.Properties.EditFormat.FormatString = DexEditors.Date.EditFormat.FormatString;
                    de.DateTime = System.DateTime.Now;
                    item.TextAlignMode = TextAlignModeItem.CustomSize;
                    item.ControlMaxSize = new System.Drawing.Size(80, de.Size.Height);
                    item.ControlMinSize = new System.Drawing.Size(80, de.Size.Height);
                    ControlHelper.Bind(() => de.DateTime, fiedLambda);
                }
                else if (at.Type.ToLower() == "boolean")
                {                   
                    // A boolean bound to a RadioGroup goes through SelectedIndex, and only when
                    // the group has at least two items; with fewer items it stays unbound.
                    if (item.Control is RadioGroup)
                    {
                        RadioGroup rg = item.Control as RadioGroup;
                        if (rg.Properties.Items.Count > 1)
                            ControlHelper.Bind(() => rg.SelectedIndex, fiedLambda);
                    }
                    else if (item.Control is RadioButton)
                    {
                        // A WinForms RadioButton is bound through Checked with no caption, tooltip
                        // or read-only change. It is not a BaseEdit, so the final read-only step
                        // skips it too.
                        RadioButton ra = item.Control as RadioButton;                        
                        ControlHelper.Bind(() => ra.Checked, fiedLambda);
                    }
                    else
                    {
                        // Any other control is reused only if it is already a CheckEdit; otherwise
                        // a new CheckEdit takes its place.
                        CheckEdit ce = null;
                        if (item.Control is CheckEdit)
                        {
                            ce = item.Control as CheckEdit;
                        }
                        else
                        {
                            ce = new CheckEdit();
                            ChangeControl(item, ce);
                        }
                        if (at.Name.Length > 0)
                        {
                            ce.Text = at.Name;
                        }
                        if (at.Description.Length > 0)
                        {
                            ce.ToolTip = at.Description;
                        }
                        ce.ReadOnly = !at.Editable;
                        ControlHelper.Bind(() => ce.Checked, fiedLambda);
                    }
                }
                else if (at.Type.ToLower() == "decimal")
                {
                    TextEdit te;
                    // Any TextEdit or TextEdit subclass, such as a ButtonEdit, is kept; other
                    // controls are replaced by a plain TextEdit.
                    if ((item.Control is TextEdit) || (item.Control.GetType().IsSubclassOf(typeof(DevExpress.XtraEditors.TextEdit))))
                    {
                        te = item.Control as TextEdit;
                    }
                    else
                    {
                        te = new TextEdit();
                        ChangeControl(item, te);
                    }

                    item.SizeConstraintsType = SizeConstraintsType.Custom;
                    if (at.Description.Length > 0)
                    {
                        te.ToolTip = at.Description;
                    }
                    te.ReadOnly = !at.Editable;
                    te.Properties.MaxLength = 25;
                    // Горизонтальное выравнивание размещение текста по правой границе
                    te.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    te.Properties.Appearance.Options.UseTextOptions = true;
                    te.Properties.DisplayFormat.FormatType = DexEditors.DecimalF2.DisplayFormat.FormatType;
                    te.Properties.DisplayFormat.FormatString = DexEditors.DecimalF2.DisplayFormat.FormatString;
                    te.Properties.EditFormat.FormatType = DexEditors.DecimalF2.EditFormat.FormatType;
                    te.Properties.EditFormat.FormatString = DexEditors.DecimalF2.EditFormat.FormatString;
                    te.Properties.Mask.UseMaskAsDisplayFormat = true;
                    // The mask comes from the DexEditors.Decimaln2 entries, while the display and
                    // edit formats above come from DecimalF2.
                    te.Properties.Mask.MaskType = DexEditors.Decimaln2.Mask.MaskType;
                    te.Properties.Mask.EditMask = DexEditors.Decimaln2.Mask.EditMask;
                    // Only an exact ButtonEdit widens the maximum: 130 plus the button count times
                    // the first button's image width. Two buttons with a 16-wide image give 162.
                    // Without an image on the first button the result is 130, and subclasses of
                    // ButtonEdit take the else branch.
                    if (te.GetType() == typeof(ButtonEdit))
                    {
                        var ce = (te as ButtonEdit);
                        // As in AddField, the minimum is the smaller of the item's previous
                        // maximum width and 50, computed before the maximum is replaced.
                        item.ControlMinSize = new System.Drawing.Size((item.ControlMaxSize.Width < 50 ? item.ControlMaxSize.Width : 50), te.Size.Height);
                        item.ControlMaxSize = new System.Drawing.Size(130 + (ce.Properties.Buttons.Count > 0 && ce.Properties.Buttons[0].ImageOptions.Image != null ? ce.Properties.Buttons.Count * ce.Properties.Buttons[0].ImageOptions.Image.Width : 0), te.Size.Height);
                    }
                    else
                    {
                        item.ControlMinSize = new System.Drawing.Size((item.ControlMaxSize.Width < 50 ? item.ControlMaxSize.Width : 50), te.Size.Height);
                        item.ControlMaxSize = new System.Drawing.Size(130, te.Size.Height);
                    }


                    ControlHelper.Bind(() => te.Text, fiedLambda);
                }
                else if (item.Control is ComboBoxEdit)
                {
                    // This branch is reached only when Type matched none of the groups above. It
                    // works by reflection on the lambda's source object and property name, and
                    // does nothing if either is missing.
                    var o = LambdaUtils.GetObject(fiedLambda);
                    var name = LambdaUtils.GetProportyName(fiedLambda);
                    if (o != null && !string.IsNullOrWhiteSpace(name)) 
                    {
                        // For a property whose type derives from XPBaseObject, SelectedValue is
                        // set once from the current value. The source object and property name are
                        // then stored on the control's bindFromO and bindFromProperty properties
                        // instead of going through ControlHelper.Bind.
                        if (MemberUtils.GetPropertyType(o, name).IsSubclassOf(typeof(XPBaseObject)))
                        {
                            //необходимо вывести справочник по объекту
                            MemberUtils.SetPropertyValue(item.Control, "SelectedValue", MemberUtils.GetPropertyValue(o, name));
                            MemberUtils.SetPropertyValue(item.Control, "bindFromO", o);
                            MemberUtils.SetPropertyValue(item.Control, "bindFromProperty", name);
                        }
                        else if (MemberUtils.PropertyExist(item.Control, "SelectedValue"))
                        {
                            // For other types, the combo is bound through SelectedValue when the
                            // control has that property, and through SelectedItem otherwise.
                            ControlHelper.Bind(item.Control, "SelectedValue", o, name);
                        }
                        else
                        {
                            ControlHelper.Bind(item.Control, "SelectedItem", o, name);
                        }
                    }

                }
                else if(item.Control is RadioGroup)
                {
                    // Unlike the boolean case, a RadioGroup reached here is bound through
                    // SelectedIndex without checking how many items it has.
                    RadioGroup rg = item.Control as RadioGroup;
                    ControlHelper.Bind(() => rg.SelectedIndex, fiedLambda);
                }
                // As in AddField, Editable decides read-only for whatever BaseEdit the item ends
                // up holding.
                if (item.Control is BaseEdit)
                {
                    (item.Control as BaseEdit).Properties.ReadOnly = !at.Editable;
                }
            }
            else
            {
                    item.Text = fiedLambda.ToString();
            }
        }

        private static void Ce_BeforePopup(object sender, EventArgs e)
        {
        }
    }
}
