/*
 * Binds control properties to object properties through WinForms data bindings, and shows
 * validation errors through an ErrorProvider kept in a component container. Both the lambda-based
 * and the direct Bind end in the direct overload, which removes any existing binding on that
 * control property before adding the new one. The error helpers share the first ErrorProvider in
 * an IContainer passed by ref. SetError creates the container and the provider when they are
 * missing, while HasError and ListErrorDialog only read what is already there. UpdateHeader sets a
 * control's caption from the DispAttribute on a member.
 */
using FENLETEC.Classes.Attributes;
using EKW.Classes.Attributes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.Reflection;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace FENLETEC.Controls.Dex.Helpers
{
    public static class ControlHelper
    {
        /// <summary>
        /// Returns false without binding when the control, its property name, the data object or
        /// that object's property name cannot be resolved from the two lambdas. For example, ()
        /// =&gt; textBox1.Text with () =&gt; order.Number binds Text to Number.
        /// </summary>
        public static bool Bind(Expression<Func<Object>> ctrlField, Expression<Func<Object>> objectField)
        {

            Control target = LambdaUtils.GetObjectT<Control>(ctrlField, false);
            if (target == null)
                return false;

            String source_property_name = LambdaUtils.GetProportyName(ctrlField);
            if (String.IsNullOrEmpty(source_property_name))
                return false;

            Object object_data = LambdaUtils.GetObject(objectField);
            if (object_data == null)
                return false;

            String property_name = LambdaUtils.GetProportyName(objectField);
            if (String.IsNullOrEmpty(property_name))
                return false;

            Bind(target, source_property_name, object_data, property_name);

            return true;
        }

        public static void Bind(Control ctrlRef, String propName, Object objRef, String propOName)
        {
            // DataBindings.Add throws when the same control property is already bound, so any old
            // binding is removed first; this makes calling Bind again a rebind.
            UnBind(ctrlRef, propName);

            // A RadioButton writes back on every property change with formatting off, so a change
            // to a property such as Checked reaches the object immediately instead of waiting for
            // validation.
            if (ctrlRef is RadioButton)
            {
                ctrlRef.DataBindings.Add(propName, objRef, propOName, false, DataSourceUpdateMode.OnPropertyChanged);
            }
            else if (ctrlRef is PictureEdit)
            {
                // Formatting is enabled here so the binding's type conversion handles a property
                // type that differs from the editor value.
                ctrlRef.DataBindings.Add(propName, objRef, propOName, true, DataSourceUpdateMode.OnPropertyChanged);
            }
            else if (ctrlRef is ComboBoxEdit && objRef.GetPropertyType(propOName).IsSubclassOf(typeof(XPBaseObject)))
            {
                // For a ComboBoxEdit showing an XPBaseObject-typed property,
                // DataSourceUpdateMode.Never means changes in the editor are not pushed back
                // through this binding.
                Binding b = new Binding(propName, objRef, propOName, false, DataSourceUpdateMode.Never);
                ctrlRef.DataBindings.Add(b);

                // poniższa linia jest po to, szeby przy wyswietlaniu danych zostala wygenerowana odpowiednia labelka
                b.Control.SetPropertyValue<object>(propName, objRef.GetPropertyValue(propOName));
            }
            else
                ctrlRef.DataBindings.Add(propName, objRef, propOName);
        }

        private static void IntConverXPO_Parse(object sender, ConvertEventArgs e)
        {            
            if (e.DesiredType.IsSubclassOf(typeof(XPBaseObject)))
            {
                if (e.Value is XPCollection)
                    e.Value = (sender as Binding).BindableComponent
                                .GetPropertyValue("SelectedValue");
            }
            else
            if (e.DesiredType == typeof(XPCollection))
            {
                Binding bind = sender as Binding;
                e.Value = bind.Control.GetPropertyValue("Values");
            }
            else
            if (e.DesiredType == typeof(string))
                e.Value =  "Jakieś dane1";
        }


        private static void IntConverXPO_Format(object sender, ConvertEventArgs e)
        {
            if (e.DesiredType.IsSubclassOf(typeof(XPBaseObject)))
            {

                
                if (e.Value is XPCollection && (e.Value as XPCollection).Count>0)
                {
                    XPBaseObject obj = (e.Value as XPCollection)[0] as XPBaseObject;

                   

                    int keyProperty = Convert.ToInt32(
                        obj.GetPropertyValue(
                            obj.ClassInfo.KeyProperty.Name));
                    e.Value = keyProperty;
                }
                else
                   e.Value = 0;
            }
            else
            if(e.DesiredType == typeof(int))
            {

                
                if (e.Value is XPCollection && (e.Value as XPCollection).Count > 0)
                {
                    XPBaseObject obj = (e.Value as XPCollection)[0] as XPBaseObject;

                    int keyProperty = Convert.ToInt32(
                        obj.GetPropertyValue(
                            obj.ClassInfo.KeyProperty.Name));
                    e.Value = keyProperty;
                    
                }
                else
                    e.Value = 0;
            }
            else
            if (e.DesiredType == typeof(string))
                e.Value = "Jakieś dane2";

        }

        /// <summary>
        /// Returns false only when the control or property name cannot be resolved. It returns true
        /// even when nothing was bound.
        /// </summary>
        public static bool UnBind(Expression<Func<Object>> ctrlField)
        {
            Control target = LambdaUtils.GetObjectT<Control>(ctrlField, false);
            if (target == null)
                return false;

            String source_property_name = LambdaUtils.GetProportyName(ctrlField);
            if (source_property_name == null || source_property_name.Length < 1)
                return false;

            UnBind(target, source_property_name);

            return true;
        }

        public static void UnBind(Control ctrlRef, String propName)
        {
            // The indexer yields null for an unbound property, so Remove is skipped in that case.
            Binding binding = ctrlRef.DataBindings[propName];
            if (binding != null)
                ctrlRef.DataBindings.Remove(binding);
        }

        /// <summary>
        /// The optional dictionary gets the attribute before its Name is used. A member without
        /// DispAttribute leaves the caption empty.
        /// </summary>
        public static void UpdateHeader(Control ctrl, Expression<Func<Object>> fiedLambda,  TypDictionary dict = null)
        {
            DispAttribute attr = AttributeUtils.From<DispAttribute>(fiedLambda);
            if (attr != null)
            {
                dict?.UpdateDispAttribute(attr);
                ctrl.Text = attr.Name;
            }
            else
                ctrl.Text = "";
        }

        /// <summary>
        /// Works on any control type through reflection: it assigns the public Filter property when
        /// the runtime type has one and otherwise does nothing. The string must be assignable to
        /// that property.
        /// </summary>
        public static void SetFilter(Control ctr, string filter)
        {
            var pr = ctr.GetType().GetProperty("Filter");
            if (pr != null) pr.SetValue(ctr, filter, null);
        }

        /// <summary>
        /// True only when the container's first ErrorProvider holds a non-empty message for ctrl. A
        /// missing container or provider gives false, and a null message compares false.
        /// </summary>
        public static bool HasError(ref IContainer cointainer, Control ctrl)
        {
            if (cointainer == null)
                return false;
            var EP = cointainer.Components.OfType<ErrorProvider>().FirstOrDefault();
            if (EP == null)
                return false;
            var dd = EP.GetError(ctrl);
            return (dd?.Length > 0);
        }
        public static void SetError(ref IContainer cointainer, Control ctrl, String err = "",
                                bool inside = false, bool left = false)
        {
            // The new container is written back through ref, so the caller's field keeps the
            // provider for later HasError and ListErrorDialog calls.
            if (cointainer == null)
                cointainer = new Container();
            ErrorProvider EP = null;
            // Reusing the first ErrorProvider found keeps every control of the form on one
            // provider.
            foreach (Component item in cointainer.Components)
            {
                if (item is ErrorProvider)
                {
                    EP = item as ErrorProvider;
                    break;
                }
            }
            if (EP == null)
                EP = new ErrorProvider(cointainer);
            if (left)
                EP.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleLeft);
            else
                EP.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleRight);
            // With inside set, the icon padding becomes 18 for left alignment and -18 for right
            // alignment.
            if (inside)
            {
                if (left)
                    EP.SetIconPadding(ctrl, 18);
                else
                    EP.SetIconPadding(ctrl, -18);
            }
            // Calling with the default empty err clears this control's error.
            EP.SetError(ctrl, err);
        }

        /// <summary>
        /// Walks depth-first, adding the parent's own message before those of its children in
        /// Controls order. For a panel whose second text box has an error, the result is that
        /// single message.
        /// </summary>
        public static List<string> GetErrors(Control parent, ErrorProvider ep)
        {
            List<string> list = new List<string>();

            string error = ep.GetError(parent);
            if (!String.IsNullOrWhiteSpace(error))
                list.Add(error);

            foreach (Control child in parent.Controls)
                list.AddRange(GetErrors(child, ep));

            return list;
        }

        public static bool ListErrorDialog(ref IContainer cointainer, Control parent)
        {
            bool ret = false;
            if (cointainer != null && parent != null )
            {
                var res = new List<string>();
                ErrorProvider EP = null;
                foreach (Component item in cointainer.Components)
                {
                    if (item is ErrorProvider)
                    {
                        EP = item as ErrorProvider;
                        break;
                    }
                }
                if (EP != null)
                {
                    res.AddRange(GetErrors(parent, EP));
                }
                // Joins the messages with CRLF and trims the result. For example, ["A","B"]
                // becomes "A\r\nB\r\n" and then "A\r\nB", without the trailing break.
                string ers = "";
                res.ForEach(x => ers += x + "\r\n");
                ers = ers.Trim("\r\n\t ".ToArray());
                // True means errors existed and the dialog was shown. A null container, a null
                // parent, a missing provider or no messages give false.
                ret = ers.Length>0;
                if (ret) 
                    MessageBox.Show(ers, "Błędy danych", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
            return ret;
        }
    }
}
