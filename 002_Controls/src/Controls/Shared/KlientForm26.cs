/*
 * Modal client picker. Each change in the search box runs a new database query and refills the
 * list. After OK or a double click, the client on the chosen row is returned through Klient. Pokaz
 * fills klienci and the list view rows together, so a row's index is also its index in klienci. A
 * client assigned before the form is shown replaces the first search with that single row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using MySql.Data.MySqlClient;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// Wybór klienta z bazy: wpisany tekst (kilka słów) szuka w imieniu, nazwisku, nazwie, NIP, PESEL i miejscowości.
    /// Z powiązaniami szuka też wśród stron czynności (archiwum klientów czynności), które nie muszą być w bazie klientów.
    /// </summary>
    public class KlientForm26 : Form
    {
        /// <summary>
        /// The cap applies to each query on its own. With powiązania on, the list can hold up to
        /// 200 clients plus up to 200 archive parties.
        /// </summary>
        private const int Limit = 200;

        private readonly bool usePowiazania;
        private readonly TextBox szukajTB = new TextBox { Dock = DockStyle.Fill };
        private readonly ListView klienciLV = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        private readonly Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Enabled = false, Width = 80 };
        private readonly Button anulujButton = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Width = 80 };
        private readonly List<Klient> klienci = new List<Klient>();
        /// <summary>
        /// Set by the Klient setter, the OK click or a double click. It is given back only when the
        /// dialog result is OK.
        /// </summary>
        private Klient klient;

        public KlientForm26() : this(false) { }

        public KlientForm26(bool usePowiazania)
        {
            this.usePowiazania = usePowiazania;
            Text = "Wybór klienta";
            ClientSize = new System.Drawing.Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;

            klienciLV.Columns.Add("Klient", 260);
            klienciLV.Columns.Add("NIP / PESEL", 110);
            klienciLV.Columns.Add("Adres", 240);

            var gora = new TableLayoutPanel { Dock = DockStyle.Top, Height = 28, ColumnCount = 2, Padding = new Padding(2) };
            gora.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            gora.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            gora.Controls.Add(new Label { Text = "Szukaj:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            gora.Controls.Add(szukajTB, 1, 0);

            var dol = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            dol.Controls.Add(anulujButton);
            dol.Controls.Add(okButton);

            // The fill list view is added before the docked panels, so WinForms docking gives it
            // only the space between the top and bottom panels.
            Controls.Add(klienciLV);
            Controls.Add(gora);
            Controls.Add(dol);
            AcceptButton = okButton;
            CancelButton = anulujButton;

            szukajTB.TextChanged += (o, e) => Szukaj();
            // OK is enabled only while a row is selected. Pokaz disables it again because
            // refilling clears the selection.
            klienciLV.SelectedIndexChanged += (o, e) => okButton.Enabled = klienciLV.SelectedIndices.Count > 0;
            klienciLV.DoubleClick += (o, e) => { if (okButton.Enabled && klienciLV.SelectedIndices.Count > 0) { klient = klienci[klienciLV.SelectedIndices[0]]; DialogResult = DialogResult.OK; Close(); } };
            // The button's DialogResult closes the dialog; this handler only records the selected
            // client first.
            okButton.Click += (o, e) => klient = klienciLV.SelectedIndices.Count > 0 ? klienci[klienciLV.SelectedIndices[0]] : null;
        }

        /// <summary>
        /// Wybrany klient (po OK); ustawiony przed otwarciem okna jest na liście jako wybrany.
        /// </summary>
        public Klient Klient
        {
            get { return DialogResult == DialogResult.OK ? klient : null; }
            set
            {
                klient = value;
                if (klient != null)
                {
                    Pokaz(new List<Klient> { klient });
                    // Pokaz has just put the single client at index 0.
                    klienciLV.Items[0].Selected = true;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A preset client keeps its single row and is not replaced by an unfiltered first
            // page.
            if (klient == null)
                Szukaj();
            szukajTB.Select();
        }

        /// <summary>
        /// Klienci, u których każde słowo tekstu jest w którymś z pól.
        /// </summary>
        private void Szukaj()
        {
            string warunek = "";
            // Each word becomes a group of six LIKE tests, and the groups are joined by AND. For
            // example, "ab 12" matches rows that contain ab in some column and 12 in some column,
            // not necessarily the same one. Empty text gives no WHERE, so the first 200 rows in
            // name order are shown.
            foreach (string slowo in szukajTB.Text.Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The word is escaped and wrapped in % signs, so LIKE finds it anywhere in the
                // column.
                string wzor = "'%" + MySqlHelper.EscapeString(slowo) + "%'";
                warunek += (warunek.Length > 0 ? " AND " : " WHERE ") + "(imie LIKE " + wzor + " OR nazwisko LIKE " + wzor + " OR nazwa LIKE " + wzor
                    + " OR nip LIKE " + wzor + " OR pesel LIKE " + wzor + " OR miejscowosc LIKE " + wzor + ")";
            }
            string porzadek = " ORDER BY nazwisko, imie, nazwa LIMIT " + Limit;

            var znalezieni = new List<Klient>(ListaKlientow.Create(BD.SExQueryDT("SELECT * FROM klient" + warunek + porzadek)));
            if (usePowiazania)
            {
                // The same WHERE and ORDER BY are reused, so the archive table is searched on the
                // same column names.
                DataTable strony = BD.SExQueryDT("SELECT * FROM klient_archiwum" + warunek + porzadek);
                foreach (DataRow r in strony.Rows)
                {
                    Klient k = KlientArchiwum.Create(r).ToKlient();
                    // A party is skipped when a listed row already has the same NazwaId, PESEL and
                    // NIP, whether that row came from klient or from an earlier archive row.
                    // Archive parties are appended after the clients and are not merged into their
                    // name order.
                    if (!znalezieni.Any(z => z.NazwaId == k.NazwaId && z.Pesel == k.Pesel && z.NIP == k.NIP))
                        znalezieni.Add(k);
                }
            }
            Pokaz(znalezieni);
        }

        private void Pokaz(List<Klient> lista)
        {
            klienci.Clear();
            klienci.AddRange(lista);
            klienciLV.BeginUpdate();
            klienciLV.Items.Clear();
            foreach (Klient k in klienci)
            {
                // For example, street A, house 5, flat 3, code P and town M give "A 5/3, P M".
                // When every part is empty, the stray comma and spaces are trimmed away, leaving
                // "".
                string adres = (k.Ulica + " " + k.NumerDomu + (k.NumerLokalu.Length > 0 ? "/" + k.NumerLokalu : "")).Trim();
                adres = (adres + ", " + (k.KodPocztowy + " " + k.Miejscowosc).Trim()).Trim(' ', ',');
                // The second column shows the NIP when there is one, otherwise the PESEL.
                klienciLV.Items.Add(new ListViewItem(new[] { k.NazwaId, k.NIP.Length > 0 ? k.NIP : k.Pesel, adres }));
            }
            klienciLV.EndUpdate();
            okButton.Enabled = false;
        }
    }
}
