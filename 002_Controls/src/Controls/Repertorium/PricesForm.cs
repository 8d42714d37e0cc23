/*
 * A modal dialog for editing one fee record (Oplata) of a repertory activity: amounts,
 * SD/PCC/court fee links, court fee payer, land register number, VAT rate and GIIF transaction
 * fields. The constructor builds the controls, fills the court list and loads VAT rates. A caller
 * then sets Czynnosc and after that Oplata, because the Oplata setter and FromOplata read the
 * activity's clients and date. Each control handler writes straight into the shared oplata object,
 * and amount changes raise the static OnSumaChange with the new total. The confirm button stores
 * the SD/PCC links, checks that required links exist, and closes with OK.
 */
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.eDeklaracje;
using FENLETEC.Classes.eKW;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.Delegates;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.eKW;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BasicData = FENLETEC.Classes.BasicData;
using GiiF = FENLETEC.Classes.GiiF;

namespace FENLETEC.Controls.Repertorium;

/// <summary>
/// The edited Oplata stays in the oplata field, and callers read it back through the Oplata
/// property after the dialog closes.
/// </summary>
public sealed class PricesForm : Form {
    /// <summary>
    /// Signature of OnSumaChange; the event args carry the summed amounts, a constant -1 and
    /// IndeksGrupyOpłat.
    /// </summary>
    public delegate void ZmianaSumyKontrolnejEventHandler(object sender, SumaKontrolnaOplatEventArgs newKwotyInfo);

    private Label WartoscLabel;
    private Label SpadekLabel;
    private Label CywilnyLabel;
    private Label SadowaLabel;
    private Label WynagrodzenieLabel;
    private Button PotwierdzButton;
    private Button AnulujButton;
    private PriceTextBox wartosc;
    private PriceTextBox spadek;
    private PriceTextBox cywilny;
    private PriceTextBox sadowa;
    private PriceTextBox wynagrodzenie;
    private PriceTextBox podatek;
    private NumericTextBox grupa;
    private CheckBox uwzglednijSDCheckBox;
    private CheckBox uwzglednijPCCCheckBox;
    private IContainer components;
    private PriceTextBox stawka;
    private ComboBox SelUrzadSDcomboBox;
    private ComboBox SelUrzadPCCcomboBox;
    private ComboBox SelUrzadOScomboBox;
    /// <summary>
    /// Handlers change this object as soon as a control changes, so the dialog result is the only
    /// thing that tells confirmed edits from cancelled ones.
    /// </summary>
    private Oplata oplata;
    private CheckBox uwzglednijOScheckBox;
    private Label RodzjOplatylabel;
    private Label Zestawienielabel;
    public RichTextBox RTBUwagi;
    private Label label1;
    /// <summary>
    /// Many paths read czynnosc.Dane.Data or czynnosc.Klienci, so it must be set through Czynnosc
    /// before Oplata is assigned and before the user edits anything.
    /// </summary>
    private BasicData.CzynnoscRepertoriumZWypisami czynnosc;
    private Label LabelStawka;
    /// <summary>
    /// Remarks text rebuilt by the RS and CREWAN fee handlers when their configuration flags are
    /// on.
    /// </summary>
    public string Uwagi;
    private Button OS_powBT;
    private Button SD_powBT;
    private Button PCC_powBT;
    private ComboBox selPlatnikOSComboBox;
    private Button platnikOSBT;
    private Label platnikLabel;
    private Label label3;
    private ToolTip PricesToolTip;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private GroupBox groupBox4;
    private GroupBox groupBox5;

    /// <summary>
    /// Passed unchanged into each sum event so subscribers can tell which fee group the total
    /// belongs to.
    /// </summary>
    public int IndeksGrupyOpłat;
    private ComboBox stavkaVatCB;
    private CheckBox spolKaptalowaCheckBox;
    private GroupBox groupBox6;
    private RadioButton numerKWMode2RB;
    private RadioButton numerKWMode1RB;
    private NumerKWTypPodstawowyUserC numerKW2;
    private NumerKWTypPodstawowyUserC numerKW1;
    private GroupBox groupBox7;
    private Label label2;
    private PriceTextBox wpisRS_PTB;
    private GroupBox groupBox8;
    private DevExpress.XtraLayout.LayoutControl podstawoweLayout;
    private TextEdit textEdit5;
    private DevExpress.XtraLayout.LayoutControlGroup podstawoweLayoutG;
    private TextEdit textEdit1;
    private DevExpress.XtraLayout.LayoutControlItem tytulCItem;
    private GroupBox groupBox9;
    private Label label4;
    private PriceTextBox wpisCrewan_PTB;
    private DevExpress.XtraLayout.LayoutControlItem dyspozycjaCitem;

    public Oplata Oplata {
        get {
            // The GIIF selections live in separate ValueDesc properties while the form is open, so
            // the getter copies them back before returning.
            oplata.GiifTytul = GiifTytul.Value;
            oplata.GiifDyspozycja = GiifDyspozycja.Value;
            return oplata;
        }

        set {
            // The order matters here: GIIF values come first, then the payer list is rebuilt, and
            // FromOplata runs last because it selects entries in that list.
            oplata = value;

            // GIF_38
            GiifTytul = ((TypDictionary)GiiF.GiiFDict.Notarialny).FindValueDesc(() => GiifTytul, oplata.GiifTytul);
            GiifDyspozycja = ((TypDictionary)GiiF.GiiFDict.Notarialny).FindValueDesc(() => GiifDyspozycja, oplata.GiifDyspozycja);

            // GIF_38
            LayoutControlHelper.InitField(tytulCItem, () => GiifTytul, GiiF.GiiFDict.Notarialny);
            LayoutControlHelper.InitField(dyspozycjaCitem, () => GiifDyspozycja, GiiF.GiiFDict.Notarialny);

            // Layout of the payer list: index 0 is a "brak" placeholder, index 1 is the stored
            // KlientPlatnikOS when one exists, and the activity's clients follow. FromOplata
            // relies on index 1.
            selPlatnikOSComboBox.Items.Clear();

            var kaDummy = new KlientArchiwum();
            selPlatnikOSComboBox.Items.Add(new NameObjectMap<KlientArchiwum>("brak", kaDummy));

            if (oplata.KlientPlatnikOS != null) {
                var ka = new KlientArchiwum();
                // The freshly created object is replaced at once, so ka refers to the stored payer
                // object itself.
                ka = oplata.KlientPlatnikOS;
                selPlatnikOSComboBox.Items.Add(new NameObjectMap<KlientArchiwum>(ka.NazwaId, ka));
            }

            // This sets IdKlienta to 0 on the activity's own client objects. Picking one of them
            // later therefore stores PlatnikOS as 0 and keeps only the object in KlientPlatnikOS.
            foreach (KlientArchiwum kaTmp in czynnosc.Klienci) {
                // Zerujemy tymczasowo identyfikator klienta, by nie mieszał się
                // w wyświetlaniu zestawienia.
                kaTmp.IdKlienta = 0;
                selPlatnikOSComboBox.Items.Add(new NameObjectMap<KlientArchiwum>(kaTmp.NazwaId, kaTmp));
            }
            // For a KW activity with a reference number, the clients of the referenced activity
            // are also offered. Each is labelled "NazwaId (reference)" so it can be told apart
            // from the activity's own clients.
            if (czynnosc.IsKW() && czynnosc.Dane.NumerRepRef.Length > 0) {
                BasicData.CzynnoscRepertorium obecna =
                    BasicData.CzynnoscRepertorium.Create(czynnosc.Dane.NumerRepRef.Trim(), false);
                // An IdCzynnosci of 0 or less means the referenced activity was not found, and
                // then nothing is added.
                if (obecna.Dane.IdCzynnosci > 0L)
                    foreach (KlientArchiwum kaTmp in obecna.Klienci) {
                        // Zerujemy tymczasowo identyfikator klienta, by nie mieszał się
                        // w wyświetlaniu zestawienia.
                        kaTmp.IdKlienta = 0;
                        selPlatnikOSComboBox.Items.Add(
                            new NameObjectMap<KlientArchiwum>(kaTmp.NazwaId + " (" + obecna.Dane.NumerRepRef + ")", kaTmp));
                    }
            }

            FromOplata();
        }
    }

    /// <summary>
    /// Setting this only stores the activity and hides buttons. It does not reload the office
    /// lists; OdswizDane or the Oplata setter do that.
    /// </summary>
    public BasicData.CzynnoscRepertoriumZWypisami Czynnosc {
        set {
            czynnosc = value;
            if (czynnosc != null && czynnosc.Dane.Data.Year > 2015) {
                // From 2016 on, the SD and PCC combos hold municipality (XPTerc) entries found by
                // typing, so the buttons that insert a client record are hidden.
                SD_powBT.Visible = false;
                PCC_powBT.Visible = false;
            }
        }
    }

    /// <summary>
    /// Static event, so subscribers hear from every open PricesForm; NotifyOnSumaChange raises it
    /// only when there is a subscriber.
    /// </summary>
    public static event ZmianaSumyKontrolnejEventHandler OnSumaChange;

    /// <summary>
    /// delaySD debounces the municipality search in SelUrzadSDcomboBox_TextChanged, which serves
    /// both the SD and PCC combos.
    /// </summary>
    private EventDelayer delaySD = new();
    private EventDelayer delayPCC = new();

    // GIF_38
    [Disp(Name = "Tytuł transakcji", Group = "Transakcja", Description = "Tytuł transakcji (rodzaj czynności notarialnej).", Typ = "TTytulTr",
        Editable = true)]
    public ValueDesc<string> GiifTytul { get; set; } = new();

    // GIF_38
    [Disp(Name = "Dyspozycja", Group = "Transakcja", Description = "Sposób wydania dyspozycji lub zlecenia przeprowadzenia transakcji (czynności notarialnej).", Typ = "TSposobWydaniaDyspTr", Editable = true,
        Required = true)]
    public ValueDesc<string> GiifDyspozycja { get; set; } = new();

    /// <summary>
    /// InitPowiazania runs here while czynnosc is still null, so only the court (OS) list gets
    /// filled; the SD and PCC lists stay empty until a later refresh.
    /// </summary>
    public PricesForm() {
        InitializeComponent();
        Uwagi = "";
        oplata = new Oplata();
        InitPowiazania();

        var dane = new BasicData.PodatekStawkiDBLista();
        // Loads the VAT rate rows and keeps only their Dane objects, which become the combo's data
        // source.
        dane.Read(0, 1000, true, oplata.IdStawki);

        List<BasicData.PodatekStawkiDane> dane2 = new();

        foreach (var ds in dane) {
            dane2.Add(ds.Dane);
        }

        // DataSource is cleared before ValueMember and DisplayMember change, so the new binding
        // uses the new member names.
        stavkaVatCB.DataSource = null;
        stavkaVatCB.ValueMember = "IdStawki";
        stavkaVatCB.DisplayMember = "Nazwa";
        stavkaVatCB.DataSource = dane2;

        // A configured id of -1 means there is no default rate. Otherwise the matching row is
        // selected and its id and percentage are copied into oplata. For example, if the
        // configured id matches the third row, SelectedIndex becomes 2. Here the selection also
        // raises stavkaVatCB_SelectedIndexChanged, which is still subscribed.
        if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > -1) {
            if (stavkaVatCB.DataSource != null && ((List<BasicData.PodatekStawkiDane>)stavkaVatCB.DataSource).Count > 0) {
                var lista = (List<BasicData.PodatekStawkiDane>)stavkaVatCB.DataSource;
                for (var i = 0; i < lista.Count; i++)
                {
                    if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej == lista[i].IdStawki) {
                        stavkaVatCB.SelectedIndex = i;
                        // ustaw domyślne id stawki w obiekcie oplaty
                        oplata.IdStawki = lista[i].IdStawki;
                        // ustaw domyślny procent podatku w obiekcie oplaty
                        oplata.ProcentPodatku = lista[i].Stawka;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Copies every oplata value into the controls. The VAT handler is detached during this so that
    /// rebinding the rate list cannot recompute VAT from the fee box before the stored rate is
    /// restored.
    /// </summary>
    private void FromOplata() {
        stavkaVatCB.SelectedIndexChanged -= stavkaVatCB_SelectedIndexChanged;
        // A null record is replaced by an empty Oplata, so the rest of the method never sees null.
        if (oplata == null) {
            oplata = new Oplata();
        }

        // The amount handlers stay attached and may auto-check the SD/PCC/OS boxes, so the stored
        // flags are applied afterwards and win.
        wartosc.Value = oplata.WartoscPrzedmiotu;
        grupa.Value = oplata.GrupaPodatkowa;
        spadek.Value = oplata.PodatekOdSpadkowIDarowizn;
        stawka.Value = oplata.StawkaPodatku;
        cywilny.Value = oplata.PodatekOdCzynnosciCywilnoprawnych;
        sadowa.Value = oplata.OplataSadowa;
        wynagrodzenie.Value = oplata.WynagrodzenieNotariusza;
        podatek.Value = oplata.PodatekVAT;
        wpisRS_PTB.Value = oplata.OplataZaWpisRejestruSpadkowego;
        wpisCrewan_PTB.Value = oplata.OplataZaWpisCrewan;

        // Only NumerZKW uses the first number box; every other kind goes to the second box, the
        // application number.
        if (oplata.NumerKWRodzaj == TypNumeruKWEnum.NumerZKW) {
            numerKWMode1RB.Checked = true;
            numerKW1.NumerKW = new NumerKW(oplata.NumerKW);
        }
        else {
            numerKWMode2RB.Checked = true;
            numerKW2.NumerKW = new NumerKW(oplata.NumerKW);
        }

        uwzglednijSDCheckBox.Checked = oplata.DoZestawieniaSD;
        uwzglednijPCCCheckBox.Checked = oplata.DoZestawieniaPCC;
        spolKaptalowaCheckBox.Checked = oplata.PccOdSKapitlowej;
        uwzglednijOScheckBox.Checked = oplata.DoZestawieniaOS;

        rodzajKlientaComboBox_SelectedIndexChanged(null, null);
        // Before 2016 the SD and PCC links are client ids. From 2016 on they are municipality ids
        // resolved through XPTerc.
        if (czynnosc.Dane.Data.Year < 2016) {
            LoadPowiazanieCB(oplata.PowiazanieKlientSD, SelUrzadSDcomboBox);
            LoadPowiazanieCB(oplata.PowiazanieKlientPCC, SelUrzadPCCcomboBox);
        }
        else {
            LoadPowiazanieTerc(oplata.GminaSD_Id, SelUrzadSDcomboBox);
            LoadPowiazanieTerc(oplata.GminaPCC_Id, SelUrzadPCCcomboBox);
        }

        // The court link is always a client id, whatever the activity year.
        LoadPowiazanieCB(oplata.PowiazanieKlientOS, SelUrzadOScomboBox);
        // A positive PlatnikOS is looked up by id. A stored payer object without an id is the one
        // the Oplata setter placed at index 1. With neither, the "brak" placeholder at index 0 is
        // selected.
        if (oplata.PlatnikOS > 0) {
            LoadPlatnicyCB(oplata.PlatnikOS, selPlatnikOSComboBox);
        }
        else {
            if (oplata.KlientPlatnikOS != null) {
                selPlatnikOSComboBox.SelectedIndex = 1;
            }
            else {
                selPlatnikOSComboBox.SelectedIndex = 0;
            }
        }

        // Same rate reload as in the constructor. When no rate is stored, the configured default
        // is applied. When a stored rate is missing from the list, the selection is left as it is,
        // and oplata keeps its own IdStawki and ProcentPodatku.
        var dane = new BasicData.PodatekStawkiDBLista();
        dane.Read(0, 1000, true, oplata.IdStawki);

        List<BasicData.PodatekStawkiDane> dane2 = new();

        foreach (var ds in dane) {
            dane2.Add(ds.Dane);
        }

        stavkaVatCB.DataSource = null;
        stavkaVatCB.ValueMember = "IdStawki";
        stavkaVatCB.DisplayMember = "Nazwa";
        stavkaVatCB.DataSource = dane2;
        if (oplata.IdStawki <= 0) {
            // ustaw domyślne wartości
            if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > -1) {
                if (stavkaVatCB.DataSource != null && ((List<BasicData.PodatekStawkiDane>)stavkaVatCB.DataSource).Count > 0) {
                    var lista = (List<BasicData.PodatekStawkiDane>)stavkaVatCB.DataSource;
                    for (var i = 0; i < lista.Count; i++) {
                        if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej == lista[i].IdStawki) {
                            stavkaVatCB.SelectedIndex = i;
                            // ustaw domyślne id stawki w obiekcie oplaty
                            oplata.IdStawki = lista[i].IdStawki;
                            // ustaw domyślny procent podatku w obiekcie oplaty
                            oplata.ProcentPodatku = lista[i].Stawka;
                            break;
                        }
                    }
                }
            }
        }
        else {
            // ustaw wartość zapisaną w bazie w tabeli oplata
            if (oplata.IdStawki > 0 && stavkaVatCB.DataSource != null &&
                ((List<BasicData.PodatekStawkiDane>)stavkaVatCB.DataSource).Count > 0) {
                var lista = (List<BasicData.PodatekStawkiDane>)stavkaVatCB.DataSource;
                for (var i = 0;
                     i < lista.Count;
                     i++) {
                    if (oplata.IdStawki == lista[i].IdStawki) {
                        stavkaVatCB.SelectedIndex = i;
                        // ustaw domyślne id stawki w obiekcie, żeby nie kasować zapisanej w bazie wartości
                        oplata.IdStawki = lista[i].IdStawki;
                        // ustaw domyślny procent podatku w obiekcie
                        oplata.ProcentPodatku = lista[i].Stawka;
                        break;
                    }
                }
            }
        }

        // The handler is attached again before the radio state is set and the total is published,
        // so later user changes to the rate recompute VAT.
        stavkaVatCB.SelectedIndexChanged += stavkaVatCB_SelectedIndexChanged;
        NumerEkwModeSet(oplata.NumerKWRodzaj);
        NotifyOnSumaChange();
    }

    /// <summary>
    /// Fills the office combos from the klient table. The court list gets a "Brak" placeholder at
    /// index 0 and then rows with rodzaj 3. The currently linked court and the remembered court
    /// from configuration are added even when their rodzaj differs. A database error shows a
    /// message, and the cursor is reset in both cases.
    /// </summary>
    private void InitPowiazania() {
        Cursor = Cursors.WaitCursor;
        SelUrzadOScomboBox.Items.Clear();

        var klientDummy = new Klient();
        SelUrzadOScomboBox.Items.Add(new NameObjectMap<Klient>("Brak", klientDummy));
        try {
            var query = "SELECT * FROM klient ";
            query += "WHERE rodzaj = 3 ";
            // Ids are appended as numbers from the record and configuration, and each condition
            // widens the WHERE with OR.
            if (oplata.PowiazanieKlientOS > 0) {
                query += "OR id_klienta = " + oplata.PowiazanieKlientOS + " ";
            }
            if (RepertoriumConfiguration2.Repertorium.Zestawienia.IdPamietanySad > 0) {
                query += "OR id_klienta = " + RepertoriumConfiguration2.Repertorium.Zestawienia.IdPamietanySad + " ";
            }

            query += "ORDER BY nazwa";

            var Klienci = BasicData.ListaKlientow.Create(DB.BD.SExQueryDT(query));

            foreach (var klient in Klienci) {
                SelUrzadOScomboBox.Items.Add(new NameObjectMap<Klient>(klient.NazwaId, klient));
            }
            
            // The second query lists rodzaj 5 rows plus the currently linked PCC, SD and UG
            // clients. It is used for the SD/PCC lists only when the activity is before 2016.
            // Those two lists are not cleared here, so every call appends to them.
            query = "SELECT * FROM klient ";
            query += "WHERE rodzaj = 5 ";
            if (oplata.PowiazanieKlientPCC > 0) {
                query += "OR id_klienta = " + oplata.PowiazanieKlientPCC + " ";
            }
            if (oplata.PowiazanieKlientSD > 0) {
                query += "OR id_klienta = " + oplata.PowiazanieKlientSD + " ";
            }
            if (oplata.PowiazanieKlientUG > 0) {
                query += "OR id_klienta = " + oplata.PowiazanieKlientUG + " ";
            }

            query += "ORDER BY nazwa";

            Klienci = BasicData.ListaKlientow.Create(DB.BD.SExQueryDT(query));

            foreach (var klient in Klienci) {
                if (czynnosc != null) {
                    if (czynnosc.Dane.Data.Year < 2016) {
                        SelUrzadPCCcomboBox.Items.Add(new NameObjectMap<Klient>(klient.NazwaId, klient));
                        SelUrzadSDcomboBox.Items.Add(new NameObjectMap<Klient>(klient.NazwaId, klient));
                    }
                }
            }
        }
        catch (Exception ex) {
            MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message + "\n\nNie można odczytać\tdanych o urzędach skarbowych.",
                "Błąd odczytu danych klienta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        Cursor = Cursors.Default;
    }

    /// <summary>
    /// An id of 0 clears the selection and shows "Brak". Otherwise the municipality is fetched by
    /// key and bound as a one-item list that is selected. If it is not found, the combo is left
    /// untouched, and PotwierdzButton then sees whatever selection remains.
    /// </summary>
    private void LoadPowiazanieTerc(long idTerc, ComboBox comboBox) {
        if (idTerc == 0) {
            comboBox.SelectedIndex = -1;
            comboBox.Text = "Brak";
            return;
        }

        var ses = XPDB.NotarisXDB.Session;

        var tercL = new List<XPTerc>();
        var terc = ses.GetObjectByKeyLong<XPTerc>(idTerc);
        if (terc?.Oid > 0) {
            tercL.Add(terc);

            comboBox.DataSource = tercL;
            comboBox.ValueMember = "Oid";
            comboBox.DisplayMember = "NazwaIdGmina";
            comboBox.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Selects the client with the given id. An id of 0 only sets the text "brak". An empty list
    /// first gets the client loaded from the database. When the id is not in the list, the text
    /// shows "Usunięto !!!". For example, id 42 with a non-empty list that lacks it skips the
    /// database lookup and ends in "Usunięto !!!".
    /// </summary>
    private void LoadPowiazanieCB(long IDKlienta, ComboBox KomboBox) {
        if (IDKlienta == 0) {
            KomboBox.Text = "brak";
            return;
        }

        var znaleziono = false;

        if (IDKlienta != 0 && KomboBox.Items.Count == 0) {
            var klient = Klient.Create(IDKlienta);
            if (klient.IdKlienta != 0) {
                KomboBox.Items.Add(new NameObjectMap<Klient>(klient.NazwaId, klient));
            }
        }

        foreach (NameObjectMap<Klient> klient in KomboBox.Items) {
            if (klient.Object.IdKlienta == IDKlienta) {
                var indeks = KomboBox.Items.IndexOf(klient);
                if (indeks > -1) {
                    KomboBox.SelectedIndex = indeks;
                }

                znaleziono = true;
                break;
            }
        }

        if (znaleziono == false) {
            KomboBox.Text = "Usunięto !!!";
        }
    }

    /// <summary>
    /// Matches by IdKlienta. Entries taken from the activity's clients have ids set to 0, so only
    /// the stored payer can match a positive id. An unmatched id shows "Usunięto !!!".
    /// </summary>
    private void LoadPlatnicyCB(long IDKlienta, ComboBox KomboBox) {
        if (IDKlienta == 0) {
            KomboBox.SelectedIndex = 0;
            return;
        }

        var znaleziono = false;

        foreach (NameObjectMap<KlientArchiwum> klient in KomboBox.Items) {
            if (klient.Object.IdKlienta == IDKlienta) {
                var indeks = KomboBox.Items.IndexOf(klient);
                if (indeks > -1) {
                    KomboBox.SelectedIndex = indeks;
                }

                znaleziono = true;
                break;
            }
        }

        if (znaleziono == false) {
            KomboBox.Text = "Usunięto !!!";
        }
    }

    #region controlsEvents

    /// <summary>
    /// When configured, the RS fee text inside the activity's remarks is rewritten for the new
    /// amount. The result is written to the remarks box and back to the activity, so the next
    /// change starts from the updated remarks. This needs czynnosc to be set.
    /// </summary>
    private void wpisRS_PTB_PriceChanged(object sender, PriceChangedEventArgs e) {
        // 20100707 dodaj opłatę za wpis RS do tekstu uwag do czynności
        if (RepertoriumConfiguration2.Repertorium.WstawOplatyZaWpisRejestruSpadkowego) {
            Uwagi = Oplata.UpdeteOplataRSText(czynnosc.Dane.Uwagi, wpisRS_PTB.Value);
            RTBUwagi.Text = Uwagi;
            czynnosc.Dane.Uwagi = Uwagi;
        }

        oplata.OplataZaWpisRejestruSpadkowego = wpisRS_PTB.Value;
    }

    /// <summary>
    /// Same as the RS fee, but for the CREWAN entry fee and its own configuration flag.
    /// </summary>
    private void wpisCrewan_PTB_PriceChanged(object sender, PriceChangedEventArgs e) {
        if (RepertoriumConfiguration2.Repertorium.WstawOplatyZaWpisCrewan) {
            Uwagi = Oplata.UpdeteOplataCrewanText(czynnosc.Dane.Uwagi, wpisCrewan_PTB.Value);
            RTBUwagi.Text = Uwagi;
            czynnosc.Dane.Uwagi = Uwagi;
        }

        oplata.OplataZaWpisCrewan = wpisCrewan_PTB.Value;
    }

    private void wartosc_PriceChanged(object sender, PriceChangedEventArgs e) {
        oplata.WartoscPrzedmiotu = wartosc.Value;
    }

    /// <summary>
    /// If reading the group value throws, the record gets group 0 instead of failing the text
    /// change.
    /// </summary>
    private void grupa_TextChanged(object sender, EventArgs e) {
        try {
            oplata.GrupaPodatkowa = grupa.Value;
        }
        catch {
            oplata.GrupaPodatkowa = 0;
        }
    }

    private void spadek_PriceChanged(object sender, PriceChangedEventArgs e) {
        oplata.PodatekOdSpadkowIDarowizn = spadek.Value;
        // A non-zero SD tax checks the SD summary box and a zero unchecks it; the checkbox handler
        // then copies the state into DoZestawieniaSD.
        uwzglednijSDCheckBox.Checked = oplata.PodatekOdSpadkowIDarowizn != 0;
        NotifyOnSumaChange();
    }

    /// <summary>
    /// The rate is stored but is not part of the total, so no sum event is raised.
    /// </summary>
    private void stawka_PriceChanged(object sender, PriceChangedEventArgs e) {
        oplata.StawkaPodatku = stawka.Value;
    }

    private void cywilny_PriceChanged(object sender, PriceChangedEventArgs e) {
        oplata.PodatekOdCzynnosciCywilnoprawnych = cywilny.Value;
        // Same automatic flag as for SD, this time driving DoZestawieniaPCC.
        uwzglednijPCCCheckBox.Checked = oplata.PodatekOdCzynnosciCywilnoprawnych != 0;
        NotifyOnSumaChange();
    }

    private void sadowa_PriceChanged(object sender, PriceChangedEventArgs e) {
        oplata.OplataSadowa = sadowa.Value;
        // A non-zero court fee also triggers the OS remark logic through the checkbox handler.
        uwzglednijOScheckBox.Checked = oplata.OplataSadowa != 0;
        NotifyOnSumaChange();
    }

    /// <summary>
    /// VAT is the fee times the percentage divided by 100. For example, a fee of 1000 at 23 gives
    /// 230. Also called with null args when the VAT rate changes.
    /// </summary>
    private void wynagrodzenie_PriceChanged(object sender, PriceChangedEventArgs e) {
        podatek.Value = wynagrodzenie.Value * (oplata.ProcentPodatku / 100);

        oplata.WynagrodzenieNotariusza = wynagrodzenie.Value;
        NotifyOnSumaChange();
    }

    private void podatek_PriceChanged(object sender, PriceChangedEventArgs e) {
        oplata.PodatekVAT = podatek.Value;
    }

    private void uwzglednijSDCheckBox_CheckedChanged(object sender, EventArgs e) {
        oplata.DoZestawieniaSD = uwzglednijSDCheckBox.Checked;
    }

    private void uwzglednijPCCCheckBox_CheckedChanged(object sender, EventArgs e) {
        oplata.DoZestawieniaPCC = uwzglednijPCCCheckBox.Checked;
    }

    private void spolKaptalowaCheckBox_CheckedChanged(object sender, EventArgs e) {
        oplata.PccOdSKapitlowej = spolKaptalowaCheckBox.Checked;
    }

    /// <summary>
    /// When the OS box is checked and the remarks box is empty, the configured OS remark is
    /// inserted if AutoUwagiOS is on. When it is unchecked, that remark is removed. The RichTextBox
    /// keeps line breaks as \n, so \r is stripped from the configured text before searching for it.
    /// </summary>
    private void uwzglednijOScheckBox_CheckedChanged(object sender, EventArgs e) {
        oplata.DoZestawieniaOS = uwzglednijOScheckBox.Checked;

        var remarks = RepertoriumConfiguration2.Repertorium.RemarksTextOS;

        // 20120524: Dodajemy uwagę do OS, jeżeli jest zaznaczona odpowiednia
        // opcja oraz jeżeli opłata zostanie zaznaczona do zestawienia.
        if (uwzglednijOScheckBox.Checked == true) {
            if (RTBUwagi.Text.Trim().Length == 0 && RepertoriumConfiguration2.Repertorium.AutoUwagiOS) {
                RTBUwagi.Text = remarks + " " + RTBUwagi.Text;
            }
        }
        else {
            // 20120524: Usuwamy uwagę z OS, jeżeli została ona wstawiona.
            if (RTBUwagi.Text.Contains(remarks.Replace("\r", ""))) {
                RTBUwagi.Text = RTBUwagi.Text.Replace(remarks.Replace("\r", ""), "").Trim();
            }
        }
    }

    /// <summary>
    /// Index 0 is the "Brak" placeholder added by InitPowiazania, so it maps to no court (0).
    /// </summary>
    private void SelUrzadOScomboBox_SelectedIndexChanged(object sender, EventArgs e) {
        if (SelUrzadOScomboBox.SelectedIndex != 0) {
            oplata.PowiazanieKlientOS = ((NameObjectMap<Klient>)SelUrzadOScomboBox.SelectedItem).Object.IdKlienta;
        }
        else {
            oplata.PowiazanieKlientOS = 0;
        }
    }

    /// <summary>
    /// Any real payer entry stores both the object and its id; for the activity's clients that id
    /// is 0. The placeholder clears both.
    /// </summary>
    private void selPlatnikOSComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        if (selPlatnikOSComboBox.SelectedIndex > 0) {
            oplata.KlientPlatnikOS = ((NameObjectMap<KlientArchiwum>)selPlatnikOSComboBox.SelectedItem).Object;
            oplata.PlatnikOS = oplata.KlientPlatnikOS.IdKlienta;
        }
        else {
            oplata.KlientPlatnikOS = null;
            oplata.PlatnikOS = 0;
        }
    }

    private void rodzajKlientaComboBox_SelectedIndexChanged(object sender, EventArgs e) {
    }

    /// <summary>
    /// Opens the client picker, appends the chosen client and selects it; the selection handler
    /// then stores its id in PowiazanieKlientOS.
    /// </summary>
    private void OS_powBT_Click(object sender, EventArgs e) {
        var form = new Shared.KlientForm26(usePowiazania: true);
        if (form.ShowDialog() == DialogResult.OK && form.Klient != null) {
            SelUrzadOScomboBox.SelectedIndex = SelUrzadOScomboBox.Items.Add(new NameObjectMap<Klient>(form.Klient.NazwaId, form.Klient));
        }
    }

    private void SD_powBT_Click(object sender, EventArgs e) {
        var form = new Shared.KlientForm26(usePowiazania: true);
        if (form.ShowDialog() == DialogResult.OK && form.Klient != null) {
            // The appended entry is a client map rather than an XPTerc, so PotwierdzButton stores
            // it as PowiazanieKlientSD.
            SelUrzadSDcomboBox.SelectedIndex = SelUrzadSDcomboBox.Items.Add(new NameObjectMap<Klient>(form.Klient.NazwaId, form.Klient));
        }
    }

    private void PCC_powBT_Click(object sender, EventArgs e) {
        var form = new Shared.KlientForm26(usePowiazania: true);
        if (form.ShowDialog() == DialogResult.OK && form.Klient != null) {
            // The PCC list is cleared first, so the picked client ends up as the only entry, at
            // index 0.
            SelUrzadPCCcomboBox.Items.Clear();
            SelUrzadPCCcomboBox.SelectedIndex = SelUrzadPCCcomboBox.Items.Add(new NameObjectMap<Klient>(form.Klient.NazwaId, form.Klient));
        }
    }

    /// <summary>
    /// Public refresh: reloads the office lists and then reselects the stored links, using the same
    /// year split as FromOplata.
    /// </summary>
    public void OdswizDane() {
        InitPowiazania();

        rodzajKlientaComboBox_SelectedIndexChanged(this, null);
        LoadPowiazanieCB(oplata.PowiazanieKlientOS, SelUrzadOScomboBox);
        if (czynnosc.Dane.Data.Year < 2016) {
            LoadPowiazanieCB(oplata.PowiazanieKlientPCC, SelUrzadPCCcomboBox);
            LoadPowiazanieCB(oplata.PowiazanieKlientSD, SelUrzadSDcomboBox);
        }
        else {
            LoadPowiazanieTerc(oplata.GminaPCC_Id, SelUrzadPCCcomboBox);
            LoadPowiazanieTerc(oplata.GminaSD_Id, SelUrzadSDcomboBox);
        }
    }

    /// <summary>
    /// The total is the sum of the notary fee, court fee, stamp duty, KW print fee, PCC, SD and
    /// VAT. For example, 1000 + 200 court fee + 230 VAT with the rest at zero gives 1430. The RS
    /// and CREWAN entry fees are not included.
    /// </summary>
    private void NotifyOnSumaChange() {
        if (OnSumaChange != null) {
            var args = new SumaKontrolnaOplatEventArgs(oplata.WynagrodzenieNotariusza +
                                                       oplata.OplataSadowa +
                                                       oplata.OplataSkarbowa +
                                                       oplata.OplataZaDrukKsiegiWieczystej +
                                                       oplata.PodatekOdCzynnosciCywilnoprawnych +
                                                       oplata.PodatekOdSpadkowIDarowizn +
                                                       oplata.PodatekVAT, -1, IndeksGrupyOpłat);
            OnSumaChange(this, args);
        }
    }

    #endregion

    #region Windows

    /// <summary>
    /// Disposes the designer component container before the base form disposal.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        NumerKW numerKW3 = new NumerKW();
        NumerKW numerKW4 = new NumerKW();
        var resources = new ComponentResourceManager(typeof(PricesForm));
        spolKaptalowaCheckBox = new CheckBox();
        WartoscLabel = new Label();
        SpadekLabel = new Label();
        CywilnyLabel = new Label();
        SadowaLabel = new Label();
        WynagrodzenieLabel = new Label();
        PotwierdzButton = new Button();
        AnulujButton = new Button();
        uwzglednijSDCheckBox = new CheckBox();
        uwzglednijPCCCheckBox = new CheckBox();
        uwzglednijOScheckBox = new CheckBox();
        SelUrzadSDcomboBox = new ComboBox();
        SelUrzadPCCcomboBox = new ComboBox();
        SelUrzadOScomboBox = new ComboBox();
        RodzjOplatylabel = new Label();
        Zestawienielabel = new Label();
        RTBUwagi = new RichTextBox();
        label1 = new Label();
        LabelStawka = new Label();
        OS_powBT = new Button();
        SD_powBT = new Button();
        PCC_powBT = new Button();
        selPlatnikOSComboBox = new ComboBox();
        platnikOSBT = new Button();
        platnikLabel = new Label();
        label3 = new Label();
        PricesToolTip = new ToolTip(components);
        groupBox1 = new GroupBox();
        spadek = new PriceTextBox();
        grupa = new NumericTextBox();
        groupBox2 = new GroupBox();
        cywilny = new PriceTextBox();
        stawka = new PriceTextBox();
        groupBox3 = new GroupBox();
        groupBox6 = new GroupBox();
        numerKW2 = new NumerKWTypPodstawowyUserC();
        numerKW1 = new NumerKWTypPodstawowyUserC();
        numerKWMode2RB = new RadioButton();
        numerKWMode1RB = new RadioButton();
        sadowa = new PriceTextBox();
        groupBox4 = new GroupBox();
        wynagrodzenie = new PriceTextBox();
        groupBox5 = new GroupBox();
        stavkaVatCB = new ComboBox();
        podatek = new PriceTextBox();
        groupBox7 = new GroupBox();
        wpisRS_PTB = new PriceTextBox();
        label2 = new Label();
        groupBox8 = new GroupBox();
        podstawoweLayout = new DevExpress.XtraLayout.LayoutControl();
        textEdit5 = new TextEdit();
        textEdit1 = new TextEdit();
        podstawoweLayoutG = new DevExpress.XtraLayout.LayoutControlGroup();
        dyspozycjaCitem = new DevExpress.XtraLayout.LayoutControlItem();
        tytulCItem = new DevExpress.XtraLayout.LayoutControlItem();
        wartosc = new PriceTextBox();
        groupBox9 = new GroupBox();
        label4 = new Label();
        wpisCrewan_PTB = new PriceTextBox();
        groupBox1.SuspendLayout();
        groupBox2.SuspendLayout();
        groupBox3.SuspendLayout();
        groupBox6.SuspendLayout();
        groupBox4.SuspendLayout();
        groupBox5.SuspendLayout();
        groupBox7.SuspendLayout();
        groupBox8.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)podstawoweLayout).BeginInit();
        podstawoweLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)textEdit5.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)podstawoweLayoutG).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dyspozycjaCitem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tytulCItem).BeginInit();
        groupBox9.SuspendLayout();
        SuspendLayout();
        // 
        // spolKaptalowaCheckBox
        // 
        spolKaptalowaCheckBox.Location = new Point(312, 32);
        spolKaptalowaCheckBox.Name = "spolKaptalowaCheckBox";
        spolKaptalowaCheckBox.RightToLeft = RightToLeft.No;
        spolKaptalowaCheckBox.Size = new Size(412, 17);
        spolKaptalowaCheckBox.TabIndex = 44;
        spolKaptalowaCheckBox.Text = "podatek pobrany od umowy spółki kapitałowej lub jej zmiany";
        spolKaptalowaCheckBox.CheckedChanged += spolKaptalowaCheckBox_CheckedChanged;
        // 
        // WartoscLabel
        // 
        WartoscLabel.AutoSize = true;
        WartoscLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        WartoscLabel.ForeColor = Color.Black;
        WartoscLabel.Location = new Point(9, 22);
        WartoscLabel.Name = "WartoscLabel";
        WartoscLabel.Size = new Size(123, 13);
        WartoscLabel.TabIndex = 0;
        WartoscLabel.Text = "Wartość przedmiotu:";
        WartoscLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // SpadekLabel
        // 
        SpadekLabel.AutoSize = true;
        SpadekLabel.Location = new Point(5, 13);
        SpadekLabel.Name = "SpadekLabel";
        SpadekLabel.Size = new Size(65, 13);
        SpadekLabel.TabIndex = 4;
        SpadekLabel.Text = "Podatek SD";
        SpadekLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // CywilnyLabel
        // 
        CywilnyLabel.AutoSize = true;
        CywilnyLabel.Location = new Point(5, 13);
        CywilnyLabel.Name = "CywilnyLabel";
        CywilnyLabel.Size = new Size(71, 13);
        CywilnyLabel.TabIndex = 8;
        CywilnyLabel.Text = "Podatek PCC";
        CywilnyLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // SadowaLabel
        // 
        SadowaLabel.AutoSize = true;
        SadowaLabel.Location = new Point(5, 12);
        SadowaLabel.Name = "SadowaLabel";
        SadowaLabel.Size = new Size(80, 13);
        SadowaLabel.TabIndex = 12;
        SadowaLabel.Text = "Opłata sądowa";
        SadowaLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // WynagrodzenieLabel
        // 
        WynagrodzenieLabel.AutoSize = true;
        WynagrodzenieLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        WynagrodzenieLabel.Location = new Point(5, 12);
        WynagrodzenieLabel.Name = "WynagrodzenieLabel";
        WynagrodzenieLabel.Size = new Size(134, 26);
        WynagrodzenieLabel.TabIndex = 16;
        WynagrodzenieLabel.Text = "Wynagrodzenie Notariusza\r\n(opłata notarialna)";
        WynagrodzenieLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // PotwierdzButton
        // 
        PotwierdzButton.Location = new Point(620, 485);
        PotwierdzButton.Name = "PotwierdzButton";
        PotwierdzButton.Size = new Size(75, 23);
        PotwierdzButton.TabIndex = 23;
        PotwierdzButton.Text = "Potwierdź";
        PotwierdzButton.Click += PotwierdzButton_Click;
        // 
        // AnulujButton
        // 
        AnulujButton.DialogResult = DialogResult.Cancel;
        AnulujButton.Location = new Point(701, 485);
        AnulujButton.Name = "AnulujButton";
        AnulujButton.Size = new Size(75, 23);
        AnulujButton.TabIndex = 24;
        AnulujButton.Text = "Anuluj";
        // 
        // uwzglednijSDCheckBox
        // 
        uwzglednijSDCheckBox.Location = new Point(263, 11);
        uwzglednijSDCheckBox.Name = "uwzglednijSDCheckBox";
        uwzglednijSDCheckBox.RightToLeft = RightToLeft.No;
        uwzglednijSDCheckBox.Size = new Size(43, 16);
        uwzglednijSDCheckBox.TabIndex = 12;
        uwzglednijSDCheckBox.Text = "SD";
        uwzglednijSDCheckBox.CheckedChanged += uwzglednijSDCheckBox_CheckedChanged;
        // 
        // uwzglednijPCCCheckBox
        // 
        uwzglednijPCCCheckBox.Location = new Point(263, 11);
        uwzglednijPCCCheckBox.Name = "uwzglednijPCCCheckBox";
        uwzglednijPCCCheckBox.RightToLeft = RightToLeft.No;
        uwzglednijPCCCheckBox.Size = new Size(57, 16);
        uwzglednijPCCCheckBox.TabIndex = 14;
        uwzglednijPCCCheckBox.Text = "PCC";
        uwzglednijPCCCheckBox.CheckedChanged += uwzglednijPCCCheckBox_CheckedChanged;
        // 
        // uwzglednijOScheckBox
        // 
        uwzglednijOScheckBox.Location = new Point(263, 11);
        uwzglednijOScheckBox.Name = "uwzglednijOScheckBox";
        uwzglednijOScheckBox.RightToLeft = RightToLeft.No;
        uwzglednijOScheckBox.Size = new Size(43, 16);
        uwzglednijOScheckBox.TabIndex = 18;
        uwzglednijOScheckBox.Text = "OS";
        uwzglednijOScheckBox.CheckedChanged += uwzglednijOScheckBox_CheckedChanged;
        // 
        // SelUrzadSDcomboBox
        // 
        SelUrzadSDcomboBox.Location = new Point(312, 9);
        SelUrzadSDcomboBox.MaxDropDownItems = 20;
        SelUrzadSDcomboBox.Name = "SelUrzadSDcomboBox";
        SelUrzadSDcomboBox.Size = new Size(441, 21);
        SelUrzadSDcomboBox.TabIndex = 13;
        SelUrzadSDcomboBox.Text = "brak";
        SelUrzadSDcomboBox.TextChanged += SelUrzadSDcomboBox_TextChanged;
        SelUrzadSDcomboBox.KeyPress += SelUrzadSDcomboBox_KeyPress;
        // 
        // SelUrzadPCCcomboBox
        // 
        SelUrzadPCCcomboBox.Location = new Point(312, 9);
        SelUrzadPCCcomboBox.MaxDropDownItems = 20;
        SelUrzadPCCcomboBox.Name = "SelUrzadPCCcomboBox";
        SelUrzadPCCcomboBox.Size = new Size(441, 21);
        SelUrzadPCCcomboBox.TabIndex = 15;
        SelUrzadPCCcomboBox.TextChanged += SelUrzadSDcomboBox_TextChanged;
        SelUrzadPCCcomboBox.KeyPress += SelUrzadSDcomboBox_KeyPress;
        // 
        // SelUrzadOScomboBox
        // 
        SelUrzadOScomboBox.Location = new Point(312, 9);
        SelUrzadOScomboBox.Name = "SelUrzadOScomboBox";
        SelUrzadOScomboBox.Size = new Size(441, 21);
        SelUrzadOScomboBox.TabIndex = 19;
        SelUrzadOScomboBox.Text = "brak";
        SelUrzadOScomboBox.SelectedIndexChanged += SelUrzadOScomboBox_SelectedIndexChanged;
        // 
        // RodzjOplatylabel
        // 
        RodzjOplatylabel.AutoSize = true;
        RodzjOplatylabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        RodzjOplatylabel.ForeColor = Color.FromArgb(255, 128, 0);
        RodzjOplatylabel.Location = new Point(9, 2);
        RodzjOplatylabel.Name = "RodzjOplatylabel";
        RodzjOplatylabel.Size = new Size(86, 13);
        RodzjOplatylabel.TabIndex = 32;
        RodzjOplatylabel.Text = "Rodzaj opłaty";
        // 
        // Zestawienielabel
        // 
        Zestawienielabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        Zestawienielabel.ForeColor = Color.FromArgb(255, 128, 0);
        Zestawienielabel.Location = new Point(403, 2);
        Zestawienielabel.Name = "Zestawienielabel";
        Zestawienielabel.Size = new Size(354, 17);
        Zestawienielabel.TabIndex = 34;
        Zestawienielabel.Text = "Powiązanie podatków i opłaty sądowej";
        // 
        // RTBUwagi
        // 
        RTBUwagi.Location = new Point(4, 346);
        RTBUwagi.Name = "RTBUwagi";
        RTBUwagi.Size = new Size(783, 139);
        RTBUwagi.TabIndex = 22;
        RTBUwagi.Text = "";
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        label1.ForeColor = Color.FromArgb(255, 128, 0);
        label1.Location = new Point(1, 332);
        label1.Name = "label1";
        label1.Size = new Size(46, 13);
        label1.TabIndex = 36;
        label1.Text = "Uwagi:";
        // 
        // LabelStawka
        // 
        LabelStawka.AutoSize = true;
        LabelStawka.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        LabelStawka.ForeColor = Color.FromArgb(255, 128, 0);
        LabelStawka.Location = new Point(128, 2);
        LabelStawka.Name = "LabelStawka";
        LabelStawka.Size = new Size(135, 13);
        LabelStawka.TabIndex = 37;
        LabelStawka.Text = "Stawka-grupa/wartość";
        // 
        // OS_powBT
        // 
        OS_powBT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        OS_powBT.Location = new Point(758, 9);
        OS_powBT.Name = "OS_powBT";
        OS_powBT.Size = new Size(21, 21);
        OS_powBT.TabIndex = 41;
        OS_powBT.Text = "...";
        PricesToolTip.SetToolTip(OS_powBT, "Wstaw klient z bazy");
        OS_powBT.UseVisualStyleBackColor = true;
        OS_powBT.Click += OS_powBT_Click;
        // 
        // SD_powBT
        // 
        SD_powBT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        SD_powBT.Location = new Point(758, 9);
        SD_powBT.Name = "SD_powBT";
        SD_powBT.Size = new Size(21, 21);
        SD_powBT.TabIndex = 42;
        SD_powBT.Text = "...";
        PricesToolTip.SetToolTip(SD_powBT, "Wstaw klient z bazy");
        SD_powBT.UseVisualStyleBackColor = true;
        SD_powBT.Click += SD_powBT_Click;
        // 
        // PCC_powBT
        // 
        PCC_powBT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        PCC_powBT.Location = new Point(758, 9);
        PCC_powBT.Name = "PCC_powBT";
        PCC_powBT.Size = new Size(21, 21);
        PCC_powBT.TabIndex = 43;
        PCC_powBT.Text = "...";
        PricesToolTip.SetToolTip(PCC_powBT, "Wstaw klient z bazy");
        PCC_powBT.UseVisualStyleBackColor = true;
        PCC_powBT.Click += PCC_powBT_Click;
        // 
        // selPlatnikOSComboBox
        // 
        selPlatnikOSComboBox.FormattingEnabled = true;
        selPlatnikOSComboBox.Location = new Point(448, 32);
        selPlatnikOSComboBox.Name = "selPlatnikOSComboBox";
        selPlatnikOSComboBox.Size = new Size(305, 21);
        selPlatnikOSComboBox.TabIndex = 46;
        selPlatnikOSComboBox.SelectedIndexChanged += selPlatnikOSComboBox_SelectedIndexChanged;
        // 
        // platnikOSBT
        // 
        platnikOSBT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        platnikOSBT.Location = new Point(758, 32);
        platnikOSBT.Name = "platnikOSBT";
        platnikOSBT.Size = new Size(21, 21);
        platnikOSBT.TabIndex = 47;
        platnikOSBT.Text = "...";
        PricesToolTip.SetToolTip(platnikOSBT, "Wstaw klient z bazy");
        platnikOSBT.UseVisualStyleBackColor = true;
        platnikOSBT.Click += platnikOSBT_Click;
        // 
        // platnikLabel
        // 
        platnikLabel.AutoSize = true;
        platnikLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        platnikLabel.ForeColor = Color.FromArgb(255, 128, 0);
        platnikLabel.Location = new Point(303, 36);
        platnikLabel.Name = "platnikLabel";
        platnikLabel.Size = new Size(138, 13);
        platnikLabel.TabIndex = 49;
        platnikLabel.Text = "Płatnik opłaty sądowej";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        label3.Location = new Point(5, 13);
        label3.Name = "label3";
        label3.Size = new Size(28, 13);
        label3.TabIndex = 50;
        label3.Text = "VAT";
        label3.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(SelUrzadSDcomboBox);
        groupBox1.Controls.Add(uwzglednijSDCheckBox);
        groupBox1.Controls.Add(SpadekLabel);
        groupBox1.Controls.Add(spadek);
        groupBox1.Controls.Add(grupa);
        groupBox1.Controls.Add(SD_powBT);
        groupBox1.Location = new Point(4, 36);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new Size(784, 33);
        groupBox1.TabIndex = 51;
        groupBox1.TabStop = false;
        // 
        // spadek
        // 
        spadek.In = true;
        spadek.Location = new Point(190, 9);
        spadek.Multiline = true;
        spadek.Name = "spadek";
        spadek.Size = new Size(67, 20);
        spadek.TabIndex = 3;
        spadek.TextAlign = HorizontalAlignment.Right;
        spadek.Value = 0D;
        spadek.PriceChanged += spadek_PriceChanged;
        // 
        // grupa
        // 
        grupa.In = true;
        grupa.Location = new Point(127, 9);
        grupa.Multiline = true;
        grupa.Name = "grupa";
        grupa.Size = new Size(56, 20);
        grupa.TabIndex = 2;
        grupa.TextAlign = HorizontalAlignment.Right;
        grupa.Value = 0;
        grupa.TextChanged += grupa_TextChanged;
        // 
        // groupBox2
        // 
        groupBox2.Controls.Add(SelUrzadPCCcomboBox);
        groupBox2.Controls.Add(uwzglednijPCCCheckBox);
        groupBox2.Controls.Add(CywilnyLabel);
        groupBox2.Controls.Add(cywilny);
        groupBox2.Controls.Add(stawka);
        groupBox2.Controls.Add(PCC_powBT);
        groupBox2.Controls.Add(spolKaptalowaCheckBox);
        groupBox2.Location = new Point(4, 62);
        groupBox2.Name = "groupBox2";
        groupBox2.Size = new Size(784, 50);
        groupBox2.TabIndex = 52;
        groupBox2.TabStop = false;
        // 
        // cywilny
        // 
        cywilny.In = true;
        cywilny.Location = new Point(190, 9);
        cywilny.Multiline = true;
        cywilny.Name = "cywilny";
        cywilny.Size = new Size(67, 20);
        cywilny.TabIndex = 5;
        cywilny.TextAlign = HorizontalAlignment.Right;
        cywilny.Value = 0D;
        cywilny.PriceChanged += cywilny_PriceChanged;
        // 
        // stawka
        // 
        stawka.In = true;
        stawka.Location = new Point(127, 9);
        stawka.Multiline = true;
        stawka.Name = "stawka";
        stawka.Size = new Size(56, 20);
        stawka.TabIndex = 4;
        stawka.TextAlign = HorizontalAlignment.Right;
        stawka.Value = 0D;
        stawka.PriceChanged += stawka_PriceChanged;
        // 
        // groupBox3
        // 
        groupBox3.Controls.Add(platnikOSBT);
        groupBox3.Controls.Add(selPlatnikOSComboBox);
        groupBox3.Controls.Add(platnikLabel);
        groupBox3.Controls.Add(groupBox6);
        groupBox3.Controls.Add(SelUrzadOScomboBox);
        groupBox3.Controls.Add(SadowaLabel);
        groupBox3.Controls.Add(uwzglednijOScheckBox);
        groupBox3.Controls.Add(sadowa);
        groupBox3.Controls.Add(OS_powBT);
        groupBox3.Location = new Point(4, 105);
        groupBox3.Name = "groupBox3";
        groupBox3.Size = new Size(784, 109);
        groupBox3.TabIndex = 53;
        groupBox3.TabStop = false;
        // 
        // groupBox6
        // 
        groupBox6.Controls.Add(numerKW2);
        groupBox6.Controls.Add(numerKW1);
        groupBox6.Controls.Add(numerKWMode2RB);
        groupBox6.Controls.Add(numerKWMode1RB);
        groupBox6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        groupBox6.ForeColor = Color.FromArgb(255, 128, 0);
        groupBox6.Location = new Point(2, 49);
        groupBox6.Name = "groupBox6";
        groupBox6.Size = new Size(780, 57);
        groupBox6.TabIndex = 51;
        groupBox6.TabStop = false;
        groupBox6.Text = "Wybór księgi wieczystej";
        // 
        // numerKW2
        // 
        numerKW2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        numerKW2.ForeColor = SystemColors.ControlText;
        numerKW2.Location = new Point(216, 32);
        numerKW2.NaDzien = new DateTime(2016, 8, 23, 14, 40, 48, 908);
        numerKW2.Name = "numerKW2";
        numerKW3.CyfraKontrolna = null;
        numerKW3.KodOddzialu = null;
        numerKW3.Numer = null;
        numerKW2.NumerKW = numerKW3;
        numerKW2.Size = new Size(562, 23);
        numerKW2.TabIndex = 56;
        numerKW2.NumerKWChanged += numerKW2_NumerKWChanged;
        // 
        // numerKW1
        // 
        numerKW1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        numerKW1.ForeColor = SystemColors.ControlText;
        numerKW1.Location = new Point(216, 9);
        numerKW1.NaDzien = new DateTime(2016, 8, 23, 14, 40, 48, 908);
        numerKW1.Name = "numerKW1";
        numerKW4.CyfraKontrolna = null;
        numerKW4.KodOddzialu = null;
        numerKW4.Numer = null;
        numerKW1.NumerKW = numerKW4;
        numerKW1.Size = new Size(563, 23);
        numerKW1.TabIndex = 55;
        numerKW1.NumerKWChanged += numerKW1_NumerKWChanged;
        // 
        // numerKWMode2RB
        // 
        numerKWMode2RB.AutoSize = true;
        numerKWMode2RB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        numerKWMode2RB.ForeColor = SystemColors.ControlText;
        numerKWMode2RB.Location = new Point(6, 34);
        numerKWMode2RB.Name = "numerKWMode2RB";
        numerKWMode2RB.Size = new Size(192, 17);
        numerKWMode2RB.TabIndex = 54;
        numerKWMode2RB.TabStop = true;
        numerKWMode2RB.Text = "zakładanej we wniosku o numerze:";
        numerKWMode2RB.UseVisualStyleBackColor = true;
        numerKWMode2RB.CheckedChanged += numerKWMode2RB_CheckedChanged;
        // 
        // numerKWMode1RB
        // 
        numerKWMode1RB.AutoSize = true;
        numerKWMode1RB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        numerKWMode1RB.ForeColor = SystemColors.ControlText;
        numerKWMode1RB.Location = new Point(6, 15);
        numerKWMode1RB.Name = "numerKWMode1RB";
        numerKWMode1RB.Size = new Size(77, 17);
        numerKWMode1RB.TabIndex = 53;
        numerKWMode1RB.TabStop = true;
        numerKWMode1RB.Text = "o numerze:";
        numerKWMode1RB.UseVisualStyleBackColor = true;
        numerKWMode1RB.CheckedChanged += numerKWMode1RB_CheckedChanged;
        // 
        // sadowa
        // 
        sadowa.In = true;
        sadowa.Location = new Point(190, 9);
        sadowa.Multiline = true;
        sadowa.Name = "sadowa";
        sadowa.Size = new Size(67, 20);
        sadowa.TabIndex = 7;
        sadowa.TextAlign = HorizontalAlignment.Right;
        sadowa.Value = 0D;
        sadowa.PriceChanged += sadowa_PriceChanged;
        // 
        // groupBox4
        // 
        groupBox4.Controls.Add(WynagrodzenieLabel);
        groupBox4.Controls.Add(wynagrodzenie);
        groupBox4.Location = new Point(4, 204);
        groupBox4.Name = "groupBox4";
        groupBox4.Size = new Size(263, 43);
        groupBox4.TabIndex = 54;
        groupBox4.TabStop = false;
        // 
        // wynagrodzenie
        // 
        wynagrodzenie.In = true;
        wynagrodzenie.Location = new Point(189, 15);
        wynagrodzenie.Multiline = true;
        wynagrodzenie.Name = "wynagrodzenie";
        wynagrodzenie.Size = new Size(67, 20);
        wynagrodzenie.TabIndex = 8;
        wynagrodzenie.TextAlign = HorizontalAlignment.Right;
        wynagrodzenie.Value = 0D;
        wynagrodzenie.PriceChanged += wynagrodzenie_PriceChanged;
        // 
        // groupBox5
        // 
        groupBox5.Controls.Add(stavkaVatCB);
        groupBox5.Controls.Add(podatek);
        groupBox5.Controls.Add(label3);
        groupBox5.Location = new Point(4, 240);
        groupBox5.Name = "groupBox5";
        groupBox5.Size = new Size(263, 32);
        groupBox5.TabIndex = 55;
        groupBox5.TabStop = false;
        // 
        // stavkaVatCB
        // 
        stavkaVatCB.FormattingEnabled = true;
        stavkaVatCB.Location = new Point(37, 9);
        stavkaVatCB.Name = "stavkaVatCB";
        stavkaVatCB.Size = new Size(91, 21);
        stavkaVatCB.TabIndex = 51;
        stavkaVatCB.SelectedIndexChanged += stavkaVatCB_SelectedIndexChanged;
        // 
        // podatek
        // 
        podatek.In = true;
        podatek.Location = new Point(190, 9);
        podatek.Multiline = true;
        podatek.Name = "podatek";
        podatek.Size = new Size(67, 20);
        podatek.TabIndex = 11;
        podatek.TextAlign = HorizontalAlignment.Right;
        podatek.Value = 0D;
        podatek.PriceChanged += podatek_PriceChanged;
        // 
        // groupBox7
        // 
        groupBox7.Controls.Add(wpisRS_PTB);
        groupBox7.Controls.Add(label2);
        groupBox7.Location = new Point(4, 265);
        groupBox7.Name = "groupBox7";
        groupBox7.Size = new Size(263, 32);
        groupBox7.TabIndex = 56;
        groupBox7.TabStop = false;
        // 
        // wpisRS_PTB
        // 
        wpisRS_PTB.In = true;
        wpisRS_PTB.Location = new Point(190, 9);
        wpisRS_PTB.Multiline = true;
        wpisRS_PTB.Name = "wpisRS_PTB";
        wpisRS_PTB.Size = new Size(67, 20);
        wpisRS_PTB.TabIndex = 8;
        wpisRS_PTB.TextAlign = HorizontalAlignment.Right;
        wpisRS_PTB.Value = 0D;
        wpisRS_PTB.PriceChanged += wpisRS_PTB_PriceChanged;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        label2.Location = new Point(5, 12);
        label2.Name = "label2";
        label2.Size = new Size(167, 13);
        label2.TabIndex = 16;
        label2.Text = "Za wpis do Rejestru Spadkowego";
        label2.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // groupBox8
        // 
        groupBox8.Controls.Add(podstawoweLayout);
        groupBox8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        groupBox8.ForeColor = Color.OrangeRed;
        groupBox8.Location = new Point(273, 215);
        groupBox8.Name = "groupBox8";
        groupBox8.Size = new Size(515, 82);
        groupBox8.TabIndex = 57;
        groupBox8.TabStop = false;
        groupBox8.Text = "GIIF";
        // 
        // podstawoweLayout
        // 
        podstawoweLayout.Controls.Add(textEdit5);
        podstawoweLayout.Controls.Add(textEdit1);
        podstawoweLayout.Location = new Point(6, 18);
        podstawoweLayout.Name = "podstawoweLayout";
        podstawoweLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1021, 45, 650, 400);
        podstawoweLayout.Root = podstawoweLayoutG;
        podstawoweLayout.Size = new Size(502, 49);
        podstawoweLayout.TabIndex = 57;
        podstawoweLayout.Text = "layoutControl2";
        // 
        // textEdit5
        // 
        textEdit5.Location = new Point(95, 26);
        textEdit5.Name = "textEdit5";
        textEdit5.Size = new Size(405, 20);
        textEdit5.StyleController = podstawoweLayout;
        textEdit5.TabIndex = 8;
        // 
        // textEdit1
        // 
        textEdit1.Location = new Point(95, 2);
        textEdit1.Name = "textEdit1";
        textEdit1.Size = new Size(405, 20);
        textEdit1.StyleController = podstawoweLayout;
        textEdit1.TabIndex = 8;
        // 
        // podstawoweLayoutG
        // 
        podstawoweLayoutG.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        podstawoweLayoutG.GroupBordersVisible = false;
        podstawoweLayoutG.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
        podstawoweLayoutG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { dyspozycjaCitem, tytulCItem });
        podstawoweLayoutG.Name = "Root";
        podstawoweLayoutG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        podstawoweLayoutG.Size = new Size(502, 49);
        podstawoweLayoutG.TextVisible = false;
        // 
        // dyspozycjaCitem
        // 
        dyspozycjaCitem.AppearanceItemCaption.ForeColor = Color.Black;
        dyspozycjaCitem.AppearanceItemCaption.Options.UseForeColor = true;
        dyspozycjaCitem.Control = textEdit5;
        dyspozycjaCitem.Location = new Point(0, 24);
        dyspozycjaCitem.Name = "dyspozycjaCitem";
        dyspozycjaCitem.Size = new Size(502, 25);
        dyspozycjaCitem.TextSize = new Size(81, 13);
        // 
        // tytulCItem
        // 
        tytulCItem.AppearanceItemCaption.ForeColor = Color.Black;
        tytulCItem.AppearanceItemCaption.Options.UseForeColor = true;
        tytulCItem.Control = textEdit1;
        tytulCItem.Location = new Point(0, 0);
        tytulCItem.Name = "tytulCItem";
        tytulCItem.Size = new Size(502, 24);
        tytulCItem.TextSize = new Size(81, 13);
        // 
        // wartosc
        // 
        wartosc.In = true;
        wartosc.Location = new Point(132, 19);
        wartosc.Multiline = true;
        wartosc.Name = "wartosc";
        wartosc.Size = new Size(129, 20);
        wartosc.TabIndex = 1;
        wartosc.TextAlign = HorizontalAlignment.Right;
        wartosc.Value = 0D;
        wartosc.PriceChanged += wartosc_PriceChanged;
        // 
        // groupBox9
        // 
        groupBox9.Controls.Add(label4);
        groupBox9.Controls.Add(wpisCrewan_PTB);
        groupBox9.Location = new Point(4, 290);
        groupBox9.Name = "groupBox9";
        groupBox9.Size = new Size(263, 32);
        groupBox9.TabIndex = 58;
        groupBox9.TabStop = false;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        label4.Location = new Point(5, 12);
        label4.Name = "label4";
        label4.Size = new Size(110, 13);
        label4.TabIndex = 16;
        label4.Text = "Za wpis do CREWAN";
        label4.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // wpisCrewan_PTB
        // 
        wpisCrewan_PTB.In = true;
        wpisCrewan_PTB.Location = new Point(190, 9);
        wpisCrewan_PTB.Multiline = true;
        wpisCrewan_PTB.Name = "wpisCrewan_PTB";
        wpisCrewan_PTB.Size = new Size(67, 20);
        wpisCrewan_PTB.TabIndex = 8;
        wpisCrewan_PTB.TextAlign = HorizontalAlignment.Right;
        wpisCrewan_PTB.Value = 0D;
        wpisCrewan_PTB.PriceChanged += wpisCrewan_PTB_PriceChanged;
        // 
        // PricesForm
        // 
        AutoScaleBaseSize = new Size(5, 13);
        BackColor = Color.FromArgb(236, 242, 203);
        ClientSize = new Size(790, 512);
        Controls.Add(groupBox5);
        Controls.Add(groupBox7);
        Controls.Add(groupBox9);
        Controls.Add(groupBox8);
        Controls.Add(wartosc);
        Controls.Add(groupBox1);
        Controls.Add(groupBox2);
        Controls.Add(groupBox3);
        Controls.Add(groupBox4);
        Controls.Add(WartoscLabel);
        Controls.Add(LabelStawka);
        Controls.Add(RTBUwagi);
        Controls.Add(label1);
        Controls.Add(Zestawienielabel);
        Controls.Add(RodzjOplatylabel);
        Controls.Add(AnulujButton);
        Controls.Add(PotwierdzButton);
        FormBorderStyle = FormBorderStyle.Fixed3D;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "PricesForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Opłaty/GIIF";
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        groupBox2.ResumeLayout(false);
        groupBox2.PerformLayout();
        groupBox3.ResumeLayout(false);
        groupBox3.PerformLayout();
        groupBox6.ResumeLayout(false);
        groupBox6.PerformLayout();
        groupBox4.ResumeLayout(false);
        groupBox4.PerformLayout();
        groupBox5.ResumeLayout(false);
        groupBox5.PerformLayout();
        groupBox7.ResumeLayout(false);
        groupBox7.PerformLayout();
        groupBox8.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)podstawoweLayout).EndInit();
        podstawoweLayout.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)textEdit5.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)podstawoweLayoutG).EndInit();
        ((System.ComponentModel.ISupportInitialize)dyspozycjaCitem).EndInit();
        ((System.ComponentModel.ISupportInitialize)tytulCItem).EndInit();
        groupBox9.ResumeLayout(false);
        groupBox9.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    #endregion

    /// <summary>
    /// Takes the payer from the client picker as an archive copy with its id set to 0, so it is
    /// kept as an object and not as a PlatnikOS id. The list is rebuilt with the same layout as in
    /// the Oplata setter, minus the referenced activity's clients. Selecting index 1 then runs the
    /// payer handler on that same object.
    /// </summary>
    private void platnikOSBT_Click(object sender, EventArgs e) {
        var form = new Shared.KlientForm26(usePowiazania: true);
        if (form.ShowDialog() == DialogResult.OK && form.Klient != null) {
            oplata.KlientPlatnikOS = form.Klient.ToKlientArchiwum();
            oplata.KlientPlatnikOS.IdKlienta = 0;
            oplata.PlatnikOS = 0;

            // Załadowanie danych do combo boxu z listą
            selPlatnikOSComboBox.Items.Clear();

            var kaDummy = new KlientArchiwum();
            selPlatnikOSComboBox.Items.Add(new NameObjectMap<KlientArchiwum>("Brak", kaDummy));

            var ka = new KlientArchiwum();
            ka = oplata.KlientPlatnikOS;
            selPlatnikOSComboBox.Items.Add(new NameObjectMap<KlientArchiwum>(ka.NazwaId, ka));

            foreach (KlientArchiwum kaTmp in czynnosc.Klienci) {
                // Zerujemy tymczasowo identyfikator klienta, by nie mieszał się
                // w wyświetlaniu zestawienia.
                kaTmp.IdKlienta = 0;
                selPlatnikOSComboBox.Items.Add(new NameObjectMap<KlientArchiwum>(kaTmp.NazwaId, kaTmp));
            }

            selPlatnikOSComboBox.SelectedIndex = 1;
        }
    }

    private void SelUrzadSDcomboBox_DropDown(object sender, EventArgs e) {
    }

    /// <summary>
    /// A key press marks the next text change as typing and closes the open drop-down. If an item
    /// was selected, the binding and items are dropped so typing starts a fresh search. fromKey is
    /// set back to true at the end so this key still triggers the search.
    /// </summary>
    private void SelUrzadSDcomboBox_KeyPress(object sender, KeyPressEventArgs e) {
        var comboBox = (ComboBox)sender;
        fromKey = true;
        comboBox.DroppedDown = false;

        if (comboBox.SelectedIndex > -1) {
            fromKey = false;
            comboBox.DataSource = null;
            comboBox.Items.Clear();
            comboBox.SelectedIndex = -1;
            fromKey = true;
        }
    }

    /// <summary>
    /// Set by KeyPress and cleared after every search pass, so text changes made by code do not
    /// start a municipality search.
    /// </summary>
    private bool fromKey;
    /// <summary>
    /// The last municipality search result, bound to whichever of the SD or PCC combos started the
    /// search.
    /// </summary>
    private List<XPTerc> tercListSD;

    /// <summary>
    /// Only activities from 2016 on search municipalities. The search waits 500 ms through delaySD
    /// and then runs on the UI thread through Invoke. The handler detaches itself while it rebinds,
    /// because changing DataSource and Text would otherwise raise this event again; it is attached
    /// again at the end.
    /// </summary>
    private void SelUrzadSDcomboBox_TextChanged(object sender, EventArgs e) {
        if (czynnosc.Dane.Data.Year < 2016) {
            return;
        }
        delaySD.Invoke(() =>
        {
            Invoke(() => {
                var comboBox = (ComboBox)sender;
                comboBox.TextChanged -= SelUrzadSDcomboBox_TextChanged;
                var selStart = comboBox.SelectionStart;
                if (fromKey) {
                    // The search runs for more than three characters, or more than two when not
                    // all are digits. "123" does not search, "Kra" does, and "1234" does.
                    if (comboBox.Text.Length > 3 || (!comboBox.Text.IsDigitsOnly() && comboBox.Text.Length > 2)) {
                        fromKey = false;
                        Cursor = Cursors.WaitCursor;
                        comboBox.BeginUpdate();
                        comboBox.SelectionStart = selStart;
                        var data = czynnosc.Dane.Data;
                        // The search date is the activity date, unless the PCC or SD declaration
                        // form for that date is not the last one; then that form's DataOd is used.
                        if (sender == SelUrzadPCCcomboBox) {
                            var PCC = edeklaracjaFactory.PCC2(czynnosc.Dane.Data);
                            if (PCC != null && PCC.Last == false) {
                                data = PCC.DataOd;
                            }
                        }
                        else if (sender == SelUrzadSDcomboBox) {
                            var SD = edeklaracjaFactory.SD2(czynnosc.Dane.Data);
                            if (SD != null && SD.Last == false) {
                                data = SD.DataOd;
                            }
                        }

                        tercListSD = XPTerc.GetActiveGminy(comboBox.Text, data);
                        var txt = comboBox.Text;
                        // The old binding is cleared first. With no results the list closes and
                        // keeps no items.
                        comboBox.DataSource = null;
                        if (tercListSD != null && tercListSD.Count > 0) {
                            comboBox.DataSource = tercListSD;
                            comboBox.ValueMember = "Oid";
                            comboBox.DisplayMember = "NazwaIdx";
                            comboBox.SelectedIndex = -1;
                            comboBox.DroppedDown = true;
                        }
                        else {
                            comboBox.DroppedDown = false;
                        }

                        // Rebinding replaces the text, so the typed text is put back and the caret
                        // moves to its end.
                        comboBox.Text = txt;
                        if (comboBox.Text.Length > 0) {
                            comboBox.SelectionStart = comboBox.Text.Length;
                            comboBox.SelectionLength = 0;
                        }

                        comboBox.EndUpdate();
                    }
                }

                // Runs whether or not a search happened, so the handler is always attached again
                // and the wait cursor always cleared.
                comboBox.TextChanged += this.SelUrzadSDcomboBox_TextChanged;
                fromKey = false;
                comboBox.Cursor = Cursors.Default;
                Cursor = Cursors.Default;
            });
        }, 500);
    }

    /// <summary>
    /// Variant of the municipality search without the delay. It always takes the date from the PCC
    /// declaration form, shows NazwaIdGmina, and binds even an empty result.
    /// </summary>
    private void SelUrzadSDcomboBox_TextChanged1(object sender, EventArgs e) {
        if (czynnosc.Dane.Data.Year < 2016) {
            return;
        }
        var comboBox = (ComboBox)sender;

        var selStart = comboBox.SelectionStart;
        if (fromKey) {
            if (comboBox.Text.Length > 3 || (!comboBox.Text.IsDigitsOnly() && comboBox.Text.Length > 2)) {
                fromKey = false;
                comboBox.BeginUpdate();
                comboBox.SelectionStart = selStart;
                var text = comboBox.Text;
                var PCC = edeklaracjaFactory.PCC2(czynnosc.Dane.Data);
                tercListSD = XPTerc.GetActiveGminy(comboBox.Text, PCC != null && PCC.Last == false ? PCC.DataOd : czynnosc.Dane.Data);
                comboBox.DataSource = tercListSD;
                comboBox.ValueMember = "Oid";
                comboBox.DisplayMember = "NazwaIdGmina";
                if (tercListSD?.Count > 0) {
                    comboBox.DroppedDown = true;
                }

                comboBox.SelectedIndex = -1;
                comboBox.Text = text;
                if (comboBox.Text.Length > 0) {
                    comboBox.SelectionStart = comboBox.Text.Length;
                    comboBox.SelectionLength = 0;
                }

                comboBox.EndUpdate();
                comboBox.Cursor = Cursors.Default;
                Cursor = Cursors.Default;
            }
        }

        fromKey = false;
    }

    /// <summary>
    /// Copies the chosen rate's id and percentage into the record, then recomputes VAT and the
    /// total through the fee handler.
    /// </summary>
    private void stavkaVatCB_SelectedIndexChanged(object sender, EventArgs e) {
        if (stavkaVatCB.SelectedItem != null) {
            oplata.IdStawki = ((BasicData.PodatekStawkiDane)stavkaVatCB.SelectedItem).IdStawki;
            oplata.ProcentPodatku = ((BasicData.PodatekStawkiDane)stavkaVatCB.SelectedItem).Stawka;
            wynagrodzenie_PriceChanged(this, null);
        }
    }

    /// <summary>
    /// Stores the SD and PCC links according to the kind of selected item: a municipality sets the
    /// Gmina id and a client map sets the client id, while the other field keeps its earlier value.
    /// No selection clears both fields. Each failed check below shows a message and leaves the
    /// dialog open.
    /// </summary>
    private void PotwierdzButton_Click(object sender, EventArgs e) {
        if (SelUrzadSDcomboBox.SelectedIndex != -1) {
            if (SelUrzadSDcomboBox.SelectedItem is XPTerc xPTerc) {
                oplata.GminaSD_Id = xPTerc.Oid;
            }
            else {
                oplata.PowiazanieKlientSD = ((NameObjectMap<Klient>)SelUrzadSDcomboBox.SelectedItem).Object.IdKlienta;
            }
        }
        else {
            oplata.PowiazanieKlientSD = 0;
            oplata.GminaSD_Id = 0;
        }

        if (SelUrzadPCCcomboBox.SelectedIndex != -1) {
            if (SelUrzadPCCcomboBox.SelectedItem is XPTerc xPTerc) {
                oplata.GminaPCC_Id = xPTerc.Oid;
            }
            else {
                oplata.PowiazanieKlientPCC = ((NameObjectMap<Klient>)SelUrzadPCCcomboBox.SelectedItem).Object.IdKlienta;
            }
        }
        else {
            oplata.PowiazanieKlientPCC = 0;
            oplata.GminaPCC_Id = 0;
        }

        // A court link is required when the OS flag is set or a court fee exists.
        if (oplata.DoZestawieniaOS || oplata.OplataSadowa > 0) {
            if (oplata.PowiazanieKlientOS < 1) {
                MessageBox.Show("Nie wybrano sądu do zestawienia.", "Uwaga !!!");
                return;
            }
        }

        // For SD and PCC, either a client link or a municipality link satisfies the check.
        if (oplata.DoZestawieniaSD || oplata.PodatekOdSpadkowIDarowizn > 0) {
            if (oplata.PowiazanieKlientSD < 1 && oplata.GminaSD_Id < 1) {
                MessageBox.Show("Nie wybrano gminy do zestawienia SD.", "Uwaga !!!");
                return;
            }
        }

        if (oplata.DoZestawieniaPCC || oplata.PodatekOdCzynnosciCywilnoprawnych > 0) {
            if (oplata.PowiazanieKlientPCC < 1 && oplata.GminaPCC_Id < 1) {
                MessageBox.Show("Nie wybrano gminy do zestawienia PCC.", "Uwaga !!!");
                return;
            }
        }

        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Checks the radio button and enables the number box that matches the mode. Any other enum
    /// value leaves the controls unchanged.
    /// </summary>
    private void NumerEkwModeSet(TypNumeruKWEnum typ) {
        switch (typ) {
            case TypNumeruKWEnum.NumerZKW:
                numerKWMode2RB.Checked = false;
                numerKWMode1RB.Checked = true;
                numerKW1.Enabled = true;
                numerKW2.Enabled = false;
                break;
            case TypNumeruKWEnum.NumerZWniosku:
                numerKWMode1RB.Checked = false;
                numerKWMode2RB.Checked = true;
                numerKW1.Enabled = false;
                numerKW2.Enabled = true;
                break;
        }
    }

    /// <summary>
    /// The number is copied only while its mode is active, so edits in the disabled box cannot
    /// overwrite NumerKW.
    /// </summary>
    private void numerKW1_NumerKWChanged(object sender) {
        if (numerKWMode1RB.Checked) {
            oplata.NumerKW = numerKW1.NumerKW.ToString();
        }
    }

    private void numerKW2_NumerKWChanged(object sender) {
        if (numerKWMode2RB.Checked) {
            oplata.NumerKW = numerKW2.NumerKW.ToString();
        }
    }

    /// <summary>
    /// CheckedChanged fires on both radio buttons when the choice flips, so only the one becoming
    /// checked updates the mode.
    /// </summary>
    private void numerKWMode1RB_CheckedChanged(object sender, EventArgs e) {
        if (numerKWMode1RB.Checked) {
            oplata.NumerKWRodzaj = TypNumeruKWEnum.NumerZKW;
            NumerEkwModeSet(oplata.NumerKWRodzaj);
        }
    }

    private void numerKWMode2RB_CheckedChanged(object sender, EventArgs e) {
        if (numerKWMode2RB.Checked) {
            oplata.NumerKWRodzaj = TypNumeruKWEnum.NumerZWniosku;
            NumerEkwModeSet(oplata.NumerKWRodzaj);
        }
    }
}
