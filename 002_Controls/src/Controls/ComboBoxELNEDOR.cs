/*
 * Owner-draws each combo box item. When an item's text is wider than its row, the text is
 * rewrapped into lines of about 60 characters and shown in a tooltip while that item is selected.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Klasa ComboBox-a z możliwością wyświetlenia w podpowiedzi zawartości całej listy.
    /// </summary>
    public class ComboBoxELNEDOR : ComboBox
    {
        private ToolTip tip;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Inicjalizuje komponenty kontrolki.
        /// </summary>
        public ComboBoxELNEDOR()
        {
            InitializeComponent();
            ToolTipInit();
        }

        private void ToolTipInit()
        {
            tip = new ToolTip();
            // Without owner drawing, OnDrawItem is never called, so no tooltip would appear.
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }
        /// <summary>
        /// Zdarzenie rysowania elementu kontrolki.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, and then nothing is drawn or shown.
            if (e.Index > -1)
            {
                string s = this.GetItemText(this.Items[e.Index]);
                e.DrawBackground();
                e.Graphics.DrawString(s, e.Font, new SolidBrush(e.ForeColor),
                 e.Bounds);
                if (e.Graphics.MeasureString(s, e.Font).Width > e.Bounds.Width)
                {
                    // Sprawdź każde słowo, dodawaj nowe linie.
                    string[] allWords = s.Split(' ');
                    Int32 ctr = 0;
                    s = "";
                    foreach (string word in allWords)
                    {
                        // ctr counts letters but not spaces. With words of 30, 25 and 10 letters
                        // it goes 30, 55, then 65 > 60, so a line break goes before the third word
                        // and ctr restarts at 10.
                        ctr += word.Length;
                        if (ctr > 60)
                        {
                            s += "\r\n";
                            ctr = word.Length;
                        }
                        s += (word + " ");
                    }
                    // Trim removes the trailing space, and also a leading line break added when
                    // the first word alone exceeds 60 letters.
                    s = s.Trim();
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        // The position is relative to the combo box, 45 pixels below the bottom of
                        // the item row.
                        tip.Show(s, this, e.Bounds.Left, e.Bounds.Bottom + 45);
                    }
                    else
                    {
                        tip.Hide(this);
                    }
                }
            }
            // The base call raises DrawItem, so external handlers still run.
            base.OnDrawItem(e);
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
            this.components = new System.ComponentModel.Container();
        }
    }
}
