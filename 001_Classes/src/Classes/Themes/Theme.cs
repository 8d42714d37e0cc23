/*
 * Switches between the two color schemes and paints WinForms controls with the active one.
 * ChangeTheme raises ThemeChanged and returns a new theme instance, while SetControlTheme reads
 * its styles from GraphicObjects.Theme, first for the control itself and then for children named
 * after its ThemeAttribute-marked members.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using FENLETEC.Classes.Attributes;

namespace FENLETEC.Classes.Themes
{
    public sealed class Theme
    {
        public enum ThemeType
        {
            Gray,
            Blue
        }

        private Theme() { }

        /// <summary>
        /// Handlers run before the new instance is created, with null sender and arguments; any
        /// value outside the enum falls back to GrayTheme.
        /// </summary>
        public static ThemeBase ChangeTheme(ThemeType type)
        {
            if (ThemeChanged != null)
                ThemeChanged(null, null);

            switch (type)
            {
                case ThemeType.Gray:
                    return new GrayTheme();
                case ThemeType.Blue:
                    return new BlueTheme();
            }
            return new GrayTheme();
        }

        public static event EventHandler ThemeChanged;

        #region Control theme

        /// <summary>
        /// Set Control theme
        /// </summary>
        private static void SetControlTheme(Control control, ThemeAttribute attr, string name)
        {
            // Searches only the children, depth first; the control passed in is never matched
            // itself. break ends the search at this level, but a match inside a recursive call
            // does not stop the outer loop, so same-named controls in different branches are all
            // styled.
            foreach (Control c in control.Controls)
            {
                if (c.Name == name)
                {
                    c.BackColor = GraphicObjects.Theme.AttributeRecognition(attr.Type).BackColor;
                    c.ForeColor = GraphicObjects.Theme.AttributeRecognition(attr.Type).ForeColor;
                    c.Font = GraphicObjects.Theme.AttributeRecognition(attr.Type).Font;
                    break;
                }
                else if (c.Controls.Count > 0)
                    SetControlTheme(c, attr, name);
            }
        }

        public static void SetControlTheme(Control control, bool draw)
        {
            if (draw)
            {
                control.BackColor = GraphicObjects.Theme.Form.BackColor;
                control.ForeColor = GraphicObjects.Theme.Form.ForeColor;
                control.Font = GraphicObjects.Theme.Form.Font;
            }

            foreach (MemberInfo mInfo in control.GetType().GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                object[] attributes = mInfo.GetCustomAttributes(typeof(ThemeAttribute), false);
                if (attributes.Length > 0)
                {
                    foreach (ThemeAttribute at in attributes)
                    {
                        SetControlTheme(control, at, mInfo.Name);
                    }
                }
            }
        }

        public static void SetControlTheme(Control control)
        {
            SetControlTheme(control, true);
        }
        #endregion
    }
}
