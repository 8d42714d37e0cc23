using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Base fee row: a combo box that picks the fee type. Choosing a type replaces this row in the
    /// parent with the matching panel. The rows are stacked vertically in the parent's Controls
    /// order.
    /// </summary>
    public class CalcBrakPanel : UserControl
    {
        public CalcBrakPanel()
        {
            InitializeComponent();
            // Initialize is virtual, so in a derived panel the override runs here, before the
            // derived constructor body and its own InitializeComponent. An override may rely only
            // on typOplatyCB and other base members.
            Initialize();
        }
        /// <summary>
        /// Inicjalizuje kontrolkę do domyślnych wartości.
        /// </summary>
        internal virtual void Initialize()
        {
            // Index 0 is "brak". ChangeTypIndex selects it without running the replacement
            // handler.
            if (typOplatyCB.Items.Count > 0)
            {
                ChangeTypIndex( 0 );
            }
        }

        private void CalcBrakPanel_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// The base row has no subject value: reading gives 0 and setting is ignored.
        /// </summary>
        public virtual double WartoscPrzedmiotu
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        /// <summary>
        /// Przebudowuje panel na wybraną przez użytkownika opcję.
        /// </summary>
        /// <param name="sender">obiekt wysyłający</param>
        /// <param name="e">zdarzenie</param>
        private void typOplatyCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler is detached for the whole method so that resetting SelectedIndex at the
            // end does not re-enter it. It is attached again on the last line.
            this.typOplatyCB.SelectedIndexChanged -= new System.EventHandler(this.typOplatyCB_SelectedIndexChanged);
            string item = typOplatyCB.SelectedItem.ToString();
            // Without a parent there is nowhere to insert or remove rows, so only the combo box is
            // reset.
            if (this.Parent != null && this.Parent.Controls.Count > 0 )
            {
                if (item == "brak")
                {
                    // The last row is kept even when "brak" is chosen, so the list always ends
                    // with an empty selector. A row is removed only when it is neither last nor
                    // alone.
                    if (this.Parent != null && this.Parent.Controls.Count > 1 && this.Parent.Controls[this.Parent.Controls.Count - 1] != this)
                    {
                        Usun();
                    }
                }
                else if (item == "notarialna")
                {
                    CalcOplataNotPanel cOplataNot = new CalcOplataNotPanel();
                    // Every branch below follows the same steps. Only the panel class and its
                    // combo index differ.
                    int idx = this.Parent.Controls.IndexOf(this);
                    bool bLast = false;
                    if (idx == this.Parent.Controls.Count - 1)
                        bLast = true;

                    // Add puts the new panel at the end. SetChildIndex then moves it to this row's
                    // position, which pushes this row to idx + 1.
                    this.Parent.Controls.Add(cOplataNot);
                    this.Parent.Controls.SetChildIndex(cOplataNot, idx);
                    cOplataNot.Location = new Point(this.Location.X, this.Location.Y - cOplataNot.Location.Y);
                    // When this row was last, it stays as the trailing empty selector and moves
                    // down by the new panel's height. For example, Y 100 with a 174 high panel
                    // becomes Y 274.
                    if (bLast == true)
                    {
                        this.Location = new Point(this.Location.X, this.Location.Y + cOplataNot.Height);
                    }
                    else
                    {
                        // Otherwise this row is dropped without Dispose, and every row from idx +
                        // 1 is restacked directly under the one before it: Y = previous Y +
                        // previous Height. This relies on the Controls order being the
                        // top-to-bottom order of the rows.
                        this.Parent.Controls.Remove(this);
                        for (int i = idx + 1; i < cOplataNot.Parent.Controls.Count; i++)
                        {
                            cOplataNot.Parent.Controls[i].Location = new Point(cOplataNot.Parent.Controls[i - 1].Location.X, cOplataNot.Parent.Controls[i - 1].Location.Y + cOplataNot.Parent.Controls[i - 1].Height);
                        }

                    }
                    // The index must match the position of "notarialna" in the items set in
                    // InitializeComponent. ChangeTypIndex sets it without starting another
                    // replacement.
                    cOplataNot.ChangeTypIndex( 1 );
                }
                else if (item == "za wypisy")
                {
                    CalcWypisyPanel cWypisyPanel = new CalcWypisyPanel();
                    int idx = this.Parent.Controls.IndexOf(this);
                    bool bLast = false;
                    if (idx == this.Parent.Controls.Count - 1)
                        bLast = true;

                    this.Parent.Controls.Add(cWypisyPanel);
                    this.Parent.Controls.SetChildIndex(cWypisyPanel, idx);
                    cWypisyPanel.Location = new Point(this.Location.X, this.Location.Y - cWypisyPanel.Location.Y);
                    if (bLast == true)
                    {
                        this.Location = new Point(this.Location.X, this.Location.Y + cWypisyPanel.Height);
                    }
                    else
                    {
                        this.Parent.Controls.Remove(this);
                        for (int i = idx + 1; i < cWypisyPanel.Parent.Controls.Count; i++)
                        {
                            cWypisyPanel.Parent.Controls[i].Location = new Point(cWypisyPanel.Parent.Controls[i - 1].Location.X, cWypisyPanel.Parent.Controls[i - 1].Location.Y + cWypisyPanel.Parent.Controls[i - 1].Height);
                        }

                    }
                    cWypisyPanel.ChangeTypIndex( 2 );
                }
                else if (item == "notarialna wniosek wpis do KW")
                {
                    CalcOplataKWPanel cOplataKW = new CalcOplataKWPanel();
                    int idx = this.Parent.Controls.IndexOf(this);
                    bool bLast = false;
                    if (idx == this.Parent.Controls.Count - 1)
                        bLast = true;

                    this.Parent.Controls.Add(cOplataKW);
                    this.Parent.Controls.SetChildIndex(cOplataKW, idx);
                    cOplataKW.Location = new Point(this.Location.X, this.Location.Y - cOplataKW.Location.Y);
                    if (bLast == true)
                    {
                        this.Location = new Point(this.Location.X, this.Location.Y + cOplataKW.Height);
                    }
                    else
                    {
                        this.Parent.Controls.Remove(this);
                        for (int i = idx + 1; i < cOplataKW.Parent.Controls.Count; i++)
                        {
                            cOplataKW.Parent.Controls[i].Location = new Point(cOplataKW.Parent.Controls[i - 1].Location.X, cOplataKW.Parent.Controls[i - 1].Location.Y + cOplataKW.Parent.Controls[i - 1].Height);
                        }

                    }
                    cOplataKW.ChangeTypIndex( 3 );
                }
                else if (item == "PCC")
                {
                    CalcOplataPCCPanel cOplataPCC = new CalcOplataPCCPanel();
                    int idx = this.Parent.Controls.IndexOf(this);
                    bool bLast = false;
                    if (idx == this.Parent.Controls.Count - 1)
                        bLast = true;

                    this.Parent.Controls.Add(cOplataPCC);
                    this.Parent.Controls.SetChildIndex(cOplataPCC, idx);
                    cOplataPCC.Location = new Point(this.Location.X, this.Location.Y - cOplataPCC.Location.Y);
                    if (bLast == true)
                    {
                        this.Location = new Point(this.Location.X, this.Location.Y + cOplataPCC.Height);
                    }
                    else
                    {
                        this.Parent.Controls.Remove(this);
                        for (int i = idx + 1; i < cOplataPCC.Parent.Controls.Count; i++)
                        {
                            cOplataPCC.Parent.Controls[i].Location = new Point(cOplataPCC.Parent.Controls[i - 1].Location.X, cOplataPCC.Parent.Controls[i - 1].Location.Y + cOplataPCC.Parent.Controls[i - 1].Height);
                        }

                    }
                    cOplataPCC.ChangeTypIndex(4);
                }
                else if (item == "SD")
                {
                    CalcOplataSDPanel cOplataSD = new CalcOplataSDPanel();
                    int idx = this.Parent.Controls.IndexOf(this);
                    bool bLast = false;
                    if (idx == this.Parent.Controls.Count - 1)
                        bLast = true;

                    this.Parent.Controls.Add(cOplataSD);
                    this.Parent.Controls.SetChildIndex(cOplataSD, idx);
                    cOplataSD.Location = new Point(this.Location.X, this.Location.Y - cOplataSD.Location.Y);
                    if (bLast == true)
                    {
                        this.Location = new Point(this.Location.X, this.Location.Y + cOplataSD.Height);
                    }
                    else
                    {
                        this.Parent.Controls.Remove(this);
                        for (int i = idx + 1; i < cOplataSD.Parent.Controls.Count; i++)
                        {
                            cOplataSD.Parent.Controls[i].Location = new Point(cOplataSD.Parent.Controls[i - 1].Location.X, cOplataSD.Parent.Controls[i - 1].Location.Y + cOplataSD.Parent.Controls[i - 1].Height);
                        }

                    }
                    // SD is index 6 and "sądowa" is 5, following the item order in
                    // InitializeComponent, not the order of these branches.
                    cOplataSD.ChangeTypIndex( 6 );
                }
                else if (item == "skarbowa")
                {
                    CalcOplataSkarbPanel cOplataSkarb = new CalcOplataSkarbPanel();
                    int idx = this.Parent.Controls.IndexOf(this);
                    bool bLast = false;
                    if (idx == this.Parent.Controls.Count - 1)
                        bLast = true;

                    this.Parent.Controls.Add(cOplataSkarb);
                    this.Parent.Controls.SetChildIndex(cOplataSkarb, idx);
                    cOplataSkarb.Location = new Point(this.Location.X, this.Location.Y - cOplataSkarb.Location.Y);
                    if (bLast == true)
                    {
                        this.Location = new Point(this.Location.X, this.Location.Y + cOplataSkarb.Height);
                    }
                    else
                    {
                        this.Parent.Controls.Remove(this);
                        for (int i = idx + 1; i < cOplataSkarb.Parent.Controls.Count; i++)
                        {
                            cOplataSkarb.Parent.Controls[i].Location = new Point(cOplataSkarb.Parent.Controls[i - 1].Location.X, cOplataSkarb.Parent.Controls[i - 1].Location.Y + cOplataSkarb.Parent.Controls[i - 1].Height);
                        }

                    }
                    cOplataSkarb.ChangeTypIndex( 8 );
                }
                else if (item == "sądowa")
                {
                    CalcOplataSadPanel cOplataSad = new CalcOplataSadPanel();
                    int idx = this.Parent.Controls.IndexOf(this);
                    bool bLast = false;
                    if (idx == this.Parent.Controls.Count - 1)
                        bLast = true;

                    this.Parent.Controls.Add(cOplataSad);
                    this.Parent.Controls.SetChildIndex(cOplataSad, idx);
                    cOplataSad.Location = new Point(this.Location.X, this.Location.Y - cOplataSad.Location.Y);
                    if (bLast == true)
                    {
                        this.Location = new Point(this.Location.X, this.Location.Y + cOplataSad.Height);
                    }
                    else
                    {
                        this.Parent.Controls.Remove(this);
                        for (int i = idx + 1; i < cOplataSad.Parent.Controls.Count; i++)
                        {
                            cOplataSad.Parent.Controls[i].Location = new Point(cOplataSad.Parent.Controls[i - 1].Location.X, cOplataSad.Parent.Controls[i - 1].Location.Y + cOplataSad.Parent.Controls[i - 1].Height);
                        }

                    }
                    cOplataSad.ChangeTypIndex( 5 );
                }
                else if (item == "inna")
                {
                    CalcInnePanel cOplataInna = new CalcInnePanel();
                    int idx = this.Parent.Controls.IndexOf(this);
                    bool bLast = false;
                    if (idx == this.Parent.Controls.Count - 1)
                        bLast = true;

                    this.Parent.Controls.Add(cOplataInna);
                    this.Parent.Controls.SetChildIndex(cOplataInna, idx);
                    cOplataInna.Location = new Point(this.Location.X, this.Location.Y - cOplataInna.Location.Y);
                    if (bLast == true)
                    {
                        this.Location = new Point(this.Location.X, this.Location.Y + cOplataInna.Height);
                    }
                    else
                    {
                        this.Parent.Controls.Remove(this);
                        for (int i = idx + 1; i < cOplataInna.Parent.Controls.Count; i++)
                        {
                            cOplataInna.Parent.Controls[i].Location = new Point(cOplataInna.Parent.Controls[i - 1].Location.X, cOplataInna.Parent.Controls[i - 1].Location.Y + cOplataInna.Parent.Controls[i - 1].Height);
                        }

                    }
                    cOplataInna.ChangeTypIndex( 7 );
                }
                else if (item == "uwagi")
                {
                    CalcUwagiPanel cOplataUwagi = new CalcUwagiPanel();
                    int idx = this.Parent.Controls.IndexOf(this);
                    bool bLast = false;
                    if (idx == this.Parent.Controls.Count - 1)
                        bLast = true;

                    this.Parent.Controls.Add(cOplataUwagi);
                    this.Parent.Controls.SetChildIndex(cOplataUwagi, idx);
                    cOplataUwagi.Location = new Point(this.Location.X, this.Location.Y - cOplataUwagi.Location.Y);
                    if (bLast == true)
                    {
                        this.Location = new Point(this.Location.X, this.Location.Y + cOplataUwagi.Height);
                    }
                    else
                    {
                        this.Parent.Controls.Remove(this);
                        for (int i = idx + 1; i < cOplataUwagi.Parent.Controls.Count; i++)
                        {
                            cOplataUwagi.Parent.Controls[i].Location = new Point(cOplataUwagi.Parent.Controls[i - 1].Location.X, cOplataUwagi.Parent.Controls[i - 1].Location.Y + cOplataUwagi.Parent.Controls[i - 1].Height);
                        }

                    }
                    cOplataUwagi.ChangeTypIndex( 9 );
                }
            }
            // The combo goes back to "brak" while the handler is detached. When this row stayed as
            // the trailing row, it becomes the empty selector again.
            typOplatyCB.SelectedIndex = 0;
            this.typOplatyCB.SelectedIndexChanged += new System.EventHandler(this.typOplatyCB_SelectedIndexChanged);
        }
        /// <summary>
        /// Zdarzenie wywoływane w momencie zmiany którejkolwiek wartości panelu.
        /// </summary>
        /// <remarks>Można obsłużyć to zdarzenie i w metodzie obsługi zdarzenia
        /// przeliczyć sumę wszystkich panelli.</remarks>
        public virtual event EventHandler OnAnyValueChanged;
        /// <summary>
        /// Procedura przelicza wartości.
        /// </summary>
        public virtual void Przelicz()
        {
        }
        /// <summary>
        /// Stawka VAT opłaty notarialnej: ze stawek podatku według ustawień repertorium, bez niej 22.
        /// </summary>
        protected static double StawkaVatNotarialna()
        {
            double rate = 22.0;
            // An id of 0 or less means no rate is configured, and 22 is used.
            if (Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
            {
                Classes.BasicData.PodatekStawkiDaneDB pdb = new Classes.BasicData.PodatekStawkiDaneDB();
                pdb.Read(Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                // A record with an empty short name counts as not found and keeps 22.
                if (pdb.Dane.NazwaSkrocona.Length > 0)
                {
                    rate = pdb.Dane.Stawka;
                }
            }
            return rate;
        }
        /// <summary>
        /// Usuwa kontrolkę użytkownika.
        /// </summary>
        private void Usun()
        {
            if (this.Parent != null && this.Parent.Controls.Count > 0 )
            {
                int idx = this.Parent.Controls.IndexOf(this);
                if (idx >= 0)
                {
                    // Every row below this one moves up by its height. For example, removing a 174
                    // high row shifts each later row 174 pixels up. If this row is not in its
                    // parent's collection, nothing is shifted.
                    int offset = this.Height;
                    while (idx < this.Parent.Controls.Count - 1)
                    {
                        idx++;
                        this.Parent.Controls[idx].Location = new Point(this.Parent.Controls[idx].Location.X, this.Parent.Controls[idx].Location.Y - offset);
                    }
                }
                this.Parent.Controls.Remove(this);
            }
            // Dispose runs even when the row has no parent.
            this.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Zmienia indeks comboboksa z typem płatności
        /// </summary>
        /// <param name="index">Indeks na jaki ma zostać zmieniony</param>
        internal void ChangeTypIndex(int index)
        {
            // Detaching before and reattaching after keeps a programmatic selection from replacing
            // the panel. Removing with a new delegate works because delegates compare by target
            // and method. If the handler was not attached, the removal does nothing.
            typOplatyCB.SelectedIndexChanged -= new System.EventHandler(this.typOplatyCB_SelectedIndexChanged);
            typOplatyCB.SelectedIndex = index;
            typOplatyCB.SelectedIndexChanged += new System.EventHandler(typOplatyCB_SelectedIndexChanged);
        }
        #region inicjalizacja komponentów klasy zdefiniowana w projektancie
        /// <summary>
        /// The selector is protected so derived panels share it. Its item order fixes every index
        /// passed to ChangeTypIndex.
        /// </summary>
        protected System.Windows.Forms.ComboBox typOplatyCB;
        private System.ComponentModel.IContainer components;
        public double KwotaNotarialna;
        public double KwotaWypisy;
        public double KwotaKW;
        public double KwotaInna;
        public double KwotaPCC;
        public double KwotaSD;
        public double KwotaSkarbowa;
        public double KwotaSadowa;
        public double KwotaNetto;
        public double KwotaPodatku;
        public double KwotaBrutto;
        void InitializeComponent()
        {
            this.typOplatyCB = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // typOplatyCB
            // 
            this.typOplatyCB.FormattingEnabled = true;
            this.typOplatyCB.Items.AddRange(new object[] {
            "brak",
            "notarialna",
            "za wypisy",
            "notarialna wniosek wpis do KW",
            "PCC",
            "sądowa",
            "SD",
            "inna",
            "skarbowa",
            "uwagi"});
            this.typOplatyCB.Location = new System.Drawing.Point(3, 3);
            this.typOplatyCB.Name = "typOplatyCB";
            this.typOplatyCB.Size = new System.Drawing.Size(120, 21);
            this.typOplatyCB.TabIndex = 0;
            this.typOplatyCB.SelectedIndexChanged += new System.EventHandler(this.typOplatyCB_SelectedIndexChanged);
            // 
            // CalcBrakPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.typOplatyCB);
            this.Name = "CalcBrakPanel";
            this.Size = new System.Drawing.Size(777, 25);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CalcBrakPanel_Paint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
