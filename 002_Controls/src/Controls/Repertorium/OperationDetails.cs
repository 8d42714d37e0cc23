/*
 * Shows and edits one notarial act held in a CzynnoscRepertorium object, plus a separate list of
 * attachments. Setting Czynnosc calls FromCzynnosc, which rebuilds the parties list and the short
 * text; the buttons then change czynnosc.Klienci and czynnosc.Dane.Tresc directly, so the caller's
 * object always holds the edits. Attachments live only in the zalaczniki list: WczytajZalaczniki
 * fills it from the database, the toolbar buttons change it, and ZapiszZalaczniki writes it back,
 * with ZalacznikiListUpdate redrawing the list view after each change. eKW builds an eKW request
 * from the act's data and opens a modeless form; that form's save events serialize the request
 * back into the attachment list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using FENLETEC;
using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.eKW;
using FENLETEC.Controls.Shared;
using FENLETEC.Classes.DigitalSign;
using FENLETEC.Classes.eKW;
using FENLETEC.Classes.TextTools;
using NordeZa;
using NotarisEKW;
using NordeZa.WnioskiStorage;

namespace FENLETEC.Controls.Repertorium {
  /// <summary>
  /// Kontrolka wyświetlająca szczegóły czynności notarialnej
  /// </summary>
  public sealed partial class OperationDetails : UserControl {

    //Dane czynności
    private CzynnoscRepertorium czynnosc;
    /// <summary>
    /// Attachments of the act, in the same order as the rows of zalacznikiListView, so a selected
    /// row index is also an index into this list.
    /// </summary>
    private List<Zalacznik> zalaczniki;
    /// <summary>
    /// The eKW request form currently open, or null; the close and cancel handlers close it and set
    /// it back to null.
    /// </summary>
    private DodajWniosekFRM wniosekFRM;
            /// <summary>
            /// Pobiera lub ustawia dane czynności.
            /// </summary>
            /// <value>Dane czynności do wyświetlenia.</value>
    public CzynnoscRepertorium Czynnosc {
      get { return czynnosc; }
      // Every assignment, null included, redraws the parties list and the short text from the new
      // value.
      set {
        czynnosc = value;
        FromCzynnosc();
      }
    }
    /// <summary>
    /// Konstruktor kontrolki szczegółów czynności notarialnej
    /// </summary>
    public OperationDetails() {
      //Init GUI
      InitializeComponent();
      // Created before anything else runs, because ZalacznikiListUpdate and the attachment
      // handlers index into this list.
      zalaczniki = new List<Zalacznik>();
      // The party buttons start disabled; strony_SelectedIndexChanged enables them once rows are
      // selected.
      InitializeButtons();
      InitializeFont();
      InitializeUslugodawcy();
    }
    /// <summary>
    /// Konfiguruje przyciski do manipulujące danymi stron czynności.
    /// </summary>
    private void InitializeButtons() {
      zapiszdoDBKlientaTSButton.Enabled = false;
      edytujKlientaTSButton.Enabled = false;
      usunKlientaTSButton.Enabled = false;
    }
    /// <summary>
    /// Pobiera dostępnych usługodawców - notariuszy z bazy danych.
    /// </summary>
    private void InitializeUslugodawcy() {
      try {
        UslugodawcaListLite ulist = new UslugodawcaListLite();
        ulist.Read();
        // Adds an extra entry with id 0 and name "brak" after the entries read from the database;
        // a read failure only shows a message and the control still works.
        UslugodawcaDaneLite wojny = new UslugodawcaDaneLite();
        wojny.IdUslugodawcy = 0;
        wojny.Nazwa = "brak";
        ulist.Add(wojny);
      }
      catch (Exception ex) {
        MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message + "\n\n" +
                        "Nie będzie można przypisać danych notariusza do danej czynności notarialnej.",
                        "Błąd odczytu danych kancelarii notarialnej",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
    }
    /// <summary>
    /// Metoda wypełniająca pola GUI wartościami z instancji czynności notarialnej.
    /// </summary>
    private void FromCzynnosc() {
      // Sets the party buttons from the current selection by calling strony_SelectedIndexChanged
      // directly.
      SelectionEnabled();
      strony.Items.Clear();
      if(czynnosc != null) {
        // Assigning the text fires tresc_TextChanged, which writes the same value back into
        // czynnosc.Dane.Tresc.
        tresc.Text = czynnosc.Dane.Tresc;
        //wypełnienie strony.Items
        for(int i = 0; i < czynnosc.Klienci.Count; i++) {
          KlientArchiwum archKlient = czynnosc.Klienci[i];
          // Row i holds party i of czynnosc.Klienci, with a 1-based number in the first column, so
          // list indices and Klienci indices match for the other handlers.
          strony.Items.Add(new ListViewItem(new string[]{
            ((i + 1).ToString()),  
                        archKlient.Imie,
                        archKlient.Nazwisko,
                        archKlient.Nazwa,
                        archKlient.Opis
            }));
        }
      }
      else
        //czyszczenie
        tresc.Text = "";
      // The text box is enabled even when czynnosc is null, in which case it has just been
      // cleared.
      EnableFields(true);
    }
    /// <summary>
    /// Włącza lub wyłącza pole krótkiej treści czynności.
    /// </summary>
    /// <param name="enable">Czy pole ma być włączone</param>
    private void EnableFields(bool enable) {
      tresc.Enabled = enable;  
    }
    /// <summary>
    /// Zmienia stan (włączony/wyłączony) przycisków do manipulowania stronami w zależności od zaznaczenia pozycji na liście stron czynności.
    /// </summary>
    private void SelectionEnabled() {
      // Passing null for sender and args is fine here because the handler reads neither.
      strony_SelectedIndexChanged(null, null);
    }
    /// <summary>
    /// Reaguje na zdarzenie przycisku 'Dodaj' w grupie klientów czynności. Dodaje nową stronę do czynności z ekranu dodawania.
    /// </summary>
    /// <param name="sender">Obiekt inicjujący zdarzenie</param>
    /// <param name="e">Parametry zdarzenia</param>
    private void nowyButton_Click(object sender, EventArgs e) {
      // Every party handler throws when no act is set, because they all change czynnosc.Klienci.
      if(czynnosc == null)
        throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");
      
      // Runs the party dialog modally; a party is added only on OK with a non-null Klient, and it
      // is converted with ToKlientArchiwum before it is stored.
      KlientForm26 klientForm = new KlientForm26(true);
      if(klientForm.ShowDialog() == DialogResult.OK)
        if(klientForm.Klient != null) {
          czynnosc.Klienci.Add(klientForm.Klient.ToKlientArchiwum());
          // Rebuilds the whole list, which also clears the selection and disables the edit, save
          // and delete buttons.
          FromCzynnosc();
        }
    }
    /// <summary>
    /// Reaguje na zdarzenie przycisku 'Zapisz' w grupie klientów czynności notarialnej. 
    /// Zapisuje wybrane strony czynności w bazie klientów.
    /// </summary>
    /// <param name="sender">Obiekt inicjujący zdarzenie.</param>
    /// <param name="e">Parametry zdarzenia.</param>
    private void SaveSideToDataBaseButton_Click(object sender, EventArgs e) {
      if(czynnosc == null)
        throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");

      //lista klientów do zapisu
      ListaKlientow klienci = new ListaKlientow();

      //dodanie zaznaczonych stron
      foreach(int index in strony.SelectedIndices) {
        // Indices are valid in Klienci because FromCzynnosc lists the parties in the same order;
        // each selected party is converted with ToKlient.
        klienci.Add(czynnosc.Klienci[index].ToKlient());
      }

      //save operation
      if(klienci.Count > 0) {
        // ostatnieId is loaded, passed to klienci.Save to build the SQL that is run, and saved
        // only after that SQL succeeds; on an error, Abort drops its changes and the message shows
        // the reason.
        OstatnieId ostatnieId = new OstatnieId();
        try {
          ostatnieId.Load();

          //Wstawienie klienta i aktualizacja listy id_ostatnie
          BD.SExNonQuery(klienci.Save(ostatnieId), 15);  //czas oczekiwania ustalony na 15 sekund
 
          //zapis danych w bazie
          ostatnieId.Save();
          MessageBox.Show("Dane osób zostały zapisane", "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch(Exception ex) {
          //odrzucenie zmian w strukturze ostatnie id
          ostatnieId.Abort();

          //poinformowanie użytkownika o błędzie
          MessageBox.Show("Wystąpił błąd podczas zapisywania danych:\n\n" + ex.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        finally {
          //odrzucenie zmian w strukturze ostatnie id
          ostatnieId.Abort();
        }
      }
    }
    /// <summary>
    /// Reaguje na zdarzenie przycisku 'Edytuj'. 
    /// </summary>
    /// <param name="sender">Obiekt inicjujący zdarzenie.</param>
    /// <param name="e">Parametry zdarzenia.</param>
    private void EditSideButton_Click(object sender, EventArgs e) {
      if(czynnosc == null)
        throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");

      // Expects at least one selected row; the toolbar button is enabled only when exactly one row
      // is selected, and only the first selected index is used.
      KlientForm26 klientForm = new KlientForm26(true);
      klientForm.Klient = czynnosc.Klienci[strony.SelectedIndices[0]].ToKlient();
      // Keeps the index because FromCzynnosc clears the list and its selection, so the row can be
      // selected again afterwards.
      int current = strony.SelectedIndices[0];
      if(klientForm.ShowDialog() == DialogResult.OK)
        if(klientForm.Klient != null) {
          // Replaces the party in place, so its row number stays the same.
          czynnosc.Klienci[strony.SelectedIndices[0]] = klientForm.Klient.ToKlientArchiwum();
          FromCzynnosc();
        }
      // Runs whether the dialog was confirmed or cancelled, so the edited row stays selected and
      // focused.
      strony.Items[current].Selected = true;
      strony.Focus();
    }
    /// <summary>
    /// Reaguje na zdarzenie przycisku 'Usuń'. Usuwa wybrane strony czynności.
    /// </summary>
    /// <param name="sender">Obiekt inicjujący zdarzenie</param>
    /// <param name="e">Parametry zdarzenia</param>
    private void RemoveSideButton_Click(object sender, EventArgs e) {
      if(czynnosc == null)
        throw new Exception("OperationView: Dane czynności notarialnej nie zostały zainicjowane. Zmienna 'czynnosc' ma wartość 'null'");
    
      //usunięcie
      if(strony.SelectedIndices.Count > 0) {
        // Goes from the highest selected index down, because SelectedIndices is ascending and
        // removing a lower index first would shift the later ones; for example, with rows 1 and 3
        // selected, 3 is removed before 1.
        for(int i = strony.SelectedIndices.Count - 1; i >= 0; i--) 
          czynnosc.Klienci.RemoveAt(strony.SelectedIndices[i]);

        FromCzynnosc();
      }
    }
    /// <summary>
    /// Reaguje na podwójne kliknięcie w liście klientów czynności.
    /// </summary>
    /// <param name="sender">Obiekt inicjujący zdarzenie</param>
    /// <param name="e">Parametry zdarzenia</param>
    private void strony_DoubleClick(object sender, EventArgs e) {
      // Double-click goes through the same path as the Edit button.
      EditSideButton_Click(null, null);
    }
    /// <summary>
    /// Reaguje na zmianę zaznaczenia wybranych klientów.
    /// </summary>
    /// <param name="sender">Obiekt inicjujący zdarzenie</param>
    /// <param name="e">Parametry zdarzenia</param>
    private void strony_SelectedIndexChanged(object sender, EventArgs e) {
      // Edit needs exactly one row, while save and delete accept any number of rows greater than
      // zero.
      if(strony.SelectedIndices.Count > 0) {
        //Edytuj
        if(strony.SelectedIndices.Count > 1)
          edytujKlientaTSButton.Enabled = false;
        else
          edytujKlientaTSButton.Enabled = true;
        //zapisz
        zapiszdoDBKlientaTSButton.Enabled = true;
        //Usuń
        usunKlientaTSButton.Enabled = true;
      }
      else {
        //zapisz
        zapiszdoDBKlientaTSButton.Enabled = false;
        //Edytuj
        edytujKlientaTSButton.Enabled = false;
        //Usuń
        usunKlientaTSButton.Enabled = false;
      }
    }
    /// <summary>
    /// Reaguje na zmianę treści wpisanej w okno czynności.
    /// </summary>
    /// <param name="sender">Obiekt inicjujący zdarzenie</param>
    /// <param name="e">Parametry zdarzenia</param>
    private void tresc_TextChanged(object sender, EventArgs e) {
      // Keeps the act's text in step with the box on every keystroke, so no separate save step is
      // needed.
      if(czynnosc != null)
        czynnosc.Dane.Tresc = tresc.Text;
    }
    /// <summary>
    /// Ustawia czcionkę pola tekstowego krótkiej treści czynności notarialnej
    /// </summary>
    private void InitializeFont() {
    // Outside the designer, the box uses the font from the repertorium configuration.
    if(!this.DesignMode)
        tresc.Font = RepertoriumConfiguration.NewDocumentFont;
    }
    /// <summary>
    ///  Reaguje na naciśnięcie przycisku Czcionka.
    /// </summary>
    /// <remarks>
    /// Wybiera nową czcionkę dla pola edycyjnego krótkiej treści czynności notarialnej 
    /// </remarks>
    /// <param name="sender">Obiekt inicjujący zdarzenie</param>
    /// <param name="e">Parametry zdarzenia</param>
    private void FontButton_Click(object sender, EventArgs e)
    {
      // The dialog opens with the font currently stored in the configuration.
      FontDialog dlgFont = new FontDialog();
      dlgFont.Font =  RepertoriumConfiguration.NewDocumentFont;
      if(dlgFont.ShowDialog()==DialogResult.OK) {
        // The configuration is loaded again before the font is changed, so the save writes the
        // latest stored settings with only the font replaced; InitializeFont then applies the new
        // font to the box.
        RepertoriumConfiguration.Load();  //Przeczyta najnowszą konfig. dla repertorium
        RepertoriumConfiguration.NewDocumentFont = dlgFont.Font;
        RepertoriumConfiguration.Save();  //Zapisze też czcionkę dokumentu 
        InitializeFont();
      }
    }
    /// <summary>
    /// Wstawia tytuł czynności na początku krótkiej treści czynności
    /// </summary>
    /// <remarks>
    /// Nowy tytuł wstawiany jest w drugim wierszu, po tytule "AKT NOTARIALNY"
    /// </remarks>
    /// <param name="sender">Obiekt inicjujący zdarzenie</param>
    /// <param name="e">Parametry zdarzenia</param>
    private void BTtytulDoTresci_Click(object sender, EventArgs e)
    {
        // Builds one header line from the title, with the two reference numbers added when either
        // one is non-empty.
        string WpisanyDoTresci = czynnosc.Dane.Tytul;
        // For example, with title T, NumerRepRef R and an empty NumerRepC, the line becomes "T /
        // Rep.A.Ref R / Rep.C " followed by a newline.
        if(czynnosc.Dane.NumerRepRef.Length > 0 || czynnosc.Dane.NumerRepC.Length > 0) {
            WpisanyDoTresci = WpisanyDoTresci + " / Rep.A.Ref " + czynnosc.Dane.NumerRepRef
                                              + " / Rep.C " + czynnosc.Dane.NumerRepC;
        }
        WpisanyDoTresci = WpisanyDoTresci + "\n";
        // "AKT NOTARIALNY\n" is 15 characters, so when the text starts with it, the line goes in
        // at index 15, right after that heading; otherwise it goes at the very start.
        if (czynnosc.Dane.Tresc.Length>16 && czynnosc.Dane.Tresc.Substring(0,15) == "AKT NOTARIALNY\n"){
          czynnosc.Dane.Tresc = czynnosc.Dane.Tresc.Insert(15, WpisanyDoTresci); }
        else
        {
          czynnosc.Dane.Tresc = WpisanyDoTresci + czynnosc.Dane.Tresc;
        }
        // Writes the updated text back to the box, which also fires tresc_TextChanged.
        tresc.Text = czynnosc.Dane.Tresc;
    }
    /// <summary>
    /// Wstawia znacznik do uzupełnienia daty i numeru aktu przez OS (moduł zamiennik)
    /// </summary>
    /// <param name="sender">Obiekt inicjujący zdarzenie</param>
    /// <param name="e">Parametry zdarzenia</param>
    private void zaznaczOS_Click(object sender, EventArgs e)
    { int poczatek = tresc.SelectionStart;
      // Wraps the selection in "<os00>" markers. The end marker goes in first so that the start
      // index is still correct. For example, with start 10 and length 5, the marker is inserted at
      // 15 and then at 10; with no selection the two markers sit next to each other at the caret.
      int koniec = tresc.SelectionStart + tresc.SelectionLength;
      tresc.SelectionStart = koniec;
      tresc.SelectionLength = 0;
      tresc.SelectedText = "<os00>";
      tresc.SelectionStart = poczatek;
      tresc.SelectionLength = 0;
      tresc.SelectedText = "<os00>";
      tresc.Focus();

    }
    /// <summary>
    /// Adds a file picked by the user as a new attachment, as long as its Rozmiar is below
    /// 16000000; larger files are refused with a message.
    /// </summary>
    private void ZalacznikNowyTSButton_Click(object sender, EventArgs e) {
      OpenFileDialog DialogPlik = new OpenFileDialog();
      DialogPlik.Filter = "Wszystkie pliki|*.*";
      DialogPlik.Title = "Wybierz plik załącznika";
      if(DialogPlik.ShowDialog() == DialogResult.OK && DialogPlik.FileName != "") {
        Zalacznik zac = new Zalacznik(DialogPlik.FileName, "", false);
        //zabezpiecza zbyt duzych plikow
        if(zac.Rozmiar < 16000000)
          zalaczniki.Add(zac);
        else
          MessageBox.Show("Rozmiar załącznika nie może przekraczać 16 000 kB", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      // The list is redrawn even when the dialog was cancelled.
      ZalacznikiListUpdate();
    }
    /// <summary>
    /// Removes only the first selected attachment; the list view allows a single selection.
    /// </summary>
    private void ZalacznikUsunTSButton_Click(object sender, EventArgs e) {
      if(zalacznikiListView.SelectedIndices.Count > 0) {
        zalaczniki.RemoveAt(zalacznikiListView.SelectedIndices[0]);
        ZalacznikiListUpdate();
      }
    }
    /// <summary>
    /// Suggests the attachment's own folder and file name as the save target, then writes the
    /// contents there with ZapiszNaDysku.
    /// </summary>
    private void ZalacznikZapiszJakoTSButton_Click(object sender, EventArgs e) {
      if(zalacznikiListView.SelectedIndices.Count == 0)
        return;
      SaveFileDialog SaveFileDialog = new SaveFileDialog();
      Zalacznik zac = zalaczniki[zalacznikiListView.SelectedIndices[0]];
      SaveFileDialog.Filter = "Wszystkie pliki|*.*";
      SaveFileDialog.RestoreDirectory = true;
      // Splits Nazwa at its last backslash; for example, "C:\a\b.pdf" gives the name "b.pdf" and
      // the folder "C:\a\". With no backslash, index is -1, so the whole value becomes the name
      // and the folder is empty.
      int index = zac.Nazwa.LastIndexOf("\\");
      string nazwagola = zac.Nazwa.Substring(index + 1);
      string sciezka = zac.Nazwa.Replace(nazwagola, "");
      SaveFileDialog.InitialDirectory = sciezka;
      SaveFileDialog.FileName = nazwagola;
      if(SaveFileDialog.ShowDialog() == DialogResult.OK && SaveFileDialog.FileName != "") {
        zac.ZapiszNaDysku(SaveFileDialog.FileName);
      }
    }

    private void ZalacznikNowyEkwTSButton_Click(object sender, EventArgs e) {
      // Starts a new eKW request built from the current act.
      eKW(true);
    }

    Zalacznik zalEditTmp = null;

    /// <summary>
    /// Builds an eKW request from the act and opens it in a modeless DodajWniosekFRM. It returns
    /// true once the form is shown. On an exception it asks whether to create a new request and
    /// returns true only if the answer is Yes. Passing zalEdit replaces the built request with the
    /// one stored in that attachment.
    /// </summary>
    public bool eKW(bool clear = false, Zalacznik zalEdit = null) {
      zalEditTmp = zalEdit;
      bool ret = false;
      try {
        EkwConfiguration cfg = new EkwConfiguration();
        // cfg.OK gates every later use of the loaded configuration: the certificate, the service
        // address, the office data and the notary's address.
        cfg.Load("");
        // Relative folder with the dictionaries given to SlowDict; when it is missing, a message
        // is shown and the process goes on.
        string path = "Slowniki" + Path.DirectorySeparatorChar;
        if(!Directory.Exists(path)) {
          MessageBox.Show("Brak słowników w lokalizacji " + path);
        }
        SlowDict.InitPath(path);
        System.Security.Cryptography.X509Certificates.X509Certificate2 sign = new System.Security.Cryptography.X509Certificates.X509Certificate2();
        sign = null;
        // A ".pfx" file is read with the stored password, ".cer" and ".crt" with an empty one, and
        // other extensions only produce a message. The comparison is case-sensitive and leaves
        // sign null when nothing is read.
        if(cfg.OK && cfg.AppCfg.Konfig.CertPath.Length > 0) {
          if(Path.GetExtension(cfg.AppCfg.Konfig.CertPath) == ".pfx")
            sign = Crypto.ReadCertFromFile(cfg.AppCfg.Konfig.CertPath, cfg.AppCfg.Konfig.CertPaswd, 0);
          else if(Array.Exists(new string[] { ".cer", ".crt" }, x => x == Path.GetExtension(cfg.AppCfg.Konfig.CertPath))) {
            sign = Crypto.ReadCertFromFile(cfg.AppCfg.Konfig.CertPath, "");
          }
          else {
            MessageBox.Show("Format pliku " + cfg.AppCfg.Konfig.CertPath + " podpisu publicznego nie jest wspierany.");
          }
        }

        string webServiceURL = "https://branzowa-ekw.ms.gov.pl/eukw_branz/services/importWnioskuEPW?wsdl"; // domyślna wartość
        // The first configured address, when there is one, replaces the built-in default.
        if(cfg.OK && cfg.AppCfg.AdresyWebservices != null && cfg.AppCfg.AdresyWebservices.Length > 0) {
          webServiceURL = cfg.AppCfg.AdresyWebservices[0].Adres;
          string webServiceURLName = cfg.AppCfg.AdresyWebservices[0].Nazwa;
        }

        NordeZa.WnioskiStorage.SiedzibaNotariusza snot = new NordeZa.WnioskiStorage.SiedzibaNotariusza();
        if(cfg.OK) {
          snot = cfg.AppCfg.Konfig.siedziba;
          snot.Wersja = cfg.AppCfg.Wersja;
        }

        List<DaneOsobowe> dosos = new List<DaneOsobowe>();
        List<DaneLokalu> dlls = new List<DaneLokalu>();
        KodyPanstw kp = new KodyPanstw();
        // Converts each party of the act into a DaneOsobowe record for the request form, keeping
        // the order of czynnosc.Klienci.
        foreach(KlientArchiwum kla in czynnosc.Klienci) {
          NordeZa.WnioskiStorage.DaneOsobowe dos = new NordeZa.WnioskiStorage.DaneOsobowe();
          FENLETEC.Classes.XPO.Database.XPKlient_archiwum kl = kla.ToKlientXP(FENLETEC.Classes.XPO.XPDB.NotarisXDB.Session);
          kl.ParseOpisEKW();
          // Splits the first name on spaces and hyphens and keeps only the first two parts; for
          // example, "Anna-Maria Ewa" gives Imie1 "Anna" and Imie2 "Maria", while a single name
          // stays whole.
          string[] sp = kl.Imie.Trim(new char[] { ' ', '-', ' ', '\r', '\n' }).Split(new char[] { ' ', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
          if(sp.Length > 1) {
            dos.Imie1 = sp[0];
            dos.Imie2 = sp[1];
          }
          else {
            dos.Imie1 = kl.Imie;
            dos.Imie2 = "";
          }
          TATokens tk = new TATokens(kl.Opis);
          // The parents' names and the post office are taken from the party's Opis text, after the
          // phrases set in the editor configuration, up to a comma or a line break.
          dos.ImieMatki = tk.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.imieMatki, ",\r\n", "");
          dos.ImieOjca = tk.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.imieOjca, ",\r\n", "");
          dos.InnyIdId = "";
          dos.InnyIdRodzaj = "";
          dos.Kod = kl.Kod_pocztowy;
          dos.Kraj = "Polska";
          // Only a two-letter country value is looked up in KodyPanstw; otherwise, or when the
          // lookup finds nothing, the country stays "Polska".
          if(kl.Kraj.Length == 2) {
            string[] skr = kp.GetKody(kl.Kraj);
            if(skr.Length > 0)
              dos.Kraj = skr[0].Substring(2).Trim(new char[] { '(', ')' });
          }
          dos.Krs = kl.Krs;
          dos.Miasto = kl.Miejscowosc;
          dos.Nazwa = kl.Nazwa;
          // The surname is split the same way as the first name, into at most two parts.
          sp = kl.Nazwisko.Trim(new char[] { ' ', '-', ' ', '\r', '\n' }).Split(new char[] { ' ', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
          if(sp.Length > 1) {
            dos.Nazwisko1 = sp[0];
            dos.Nazwisko2 = sp[1];
          }
          else {
            dos.Nazwisko1 = kl.Nazwisko;
            dos.Nazwisko2 = "";
          }
          dos.Nip = kl.Nip;
          dos.NrDomu = kl.Numer_domu;
          dos.NrLokalu = kl.Numer_lokalu;
          dos.Pesel = kl.Pesel;
          dos.Poczta = tk.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.poczta, ",\r\n", "");
          dos.Regon = kl.Regon;
          // "F" marks a natural person and "O" every other kind.
          dos.Rodzaj = kl.RodzajOsoby == FENLETEC.Classes.XPO.Database.RodzajOsobyEnum.OsobaFizyczna ? "F" : "O";
          dos.Siedziba = kl.Siedziba_firmy;
          dos.Typ = "";
          dos.Ulica = kl.Ulica;
          dosos.Add(dos);
        }
        wniosekFRM = new DodajWniosekFRM();
        // The form reports its results only through these three events, handled by the methods
        // below this one.
        wniosekFRM.anulujWniosekEV += new AnulujEdycje(wniosekFRM_anulujWniosekEV);
        wniosekFRM.zapiszWniosekEV += new ZapiszWniosek(wniosekFRM_zapiszWniosekEV);
        wniosekFRM.zapiszWniosekiZamknijEV += new ZapiszWniosekIZamknij(wniosekFRM_zapiszWniosekiZamknijEV);

        WniosekStorage wniosek = new WniosekStorage();

        wniosek.Wniosek = new Wniosek();

        wniosek.Wniosek.trescWniosku = new WniosekPostepowaniaWieczystoksiegowegoTyp();

        WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza w = new WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza();

        w.naglowekWniosku = new NaglowekWnioskuNotariuszaTyp();

        wniosek.Wniosek.trescWniosku.Item = w;

        // Header name: the trimmed surname of the last party joined to NumerRepRef with "-", or
        // the act's title when there is no reference number or no party. The block further down
        // sets it again, cut to 30 characters.
        if(czynnosc.Dane.NumerRepRef.Length > 0 && czynnosc.Klienci.Count > 0)
          w.naglowekWniosku.nazwaWniosku = czynnosc.Klienci[czynnosc.Klienci.Count - 1].Nazwisko.Trim("\r\n\t ".ToCharArray()) + "-" + czynnosc.Dane.NumerRepRef;
        else
          w.naglowekWniosku.nazwaWniosku = czynnosc.Dane.Tytul;

        w.naglowekWniosku.daneAktuNotarialnego = new DaneAktuNotarialnegoTyp();

        w.naglowekWniosku.daneAktuNotarialnego.numerRepertorium = czynnosc.Dane.NumerRepertorium.CalyNumer;

        w.naglowekWniosku.daneAktuNotarialnego.tytulAktu = czynnosc.Dane.Tytul;
        // Removes the first "EKW DO - " (9 characters, found regardless of case) from the title;
        // for example, "eKW do - Sprzedaż" becomes "Sprzedaż".
        int ind = w.naglowekWniosku.daneAktuNotarialnego.tytulAktu.ToUpper().IndexOf("EKW DO - ");
        if(ind >= 0)
          w.naglowekWniosku.daneAktuNotarialnego.tytulAktu = w.naglowekWniosku.daneAktuNotarialnego.tytulAktu.Remove(ind, 9);


        bool nima = true;

        NordeZa.WnioskiStorage.ZestawDanychOsobowych zdos = new NordeZa.WnioskiStorage.ZestawDanychOsobowych(dosos.ToArray());
        NordeZa.WnioskiStorage.ZestawDanychLokali zdls = new NordeZa.WnioskiStorage.ZestawDanychLokali(dlls.ToArray());

        if(nima && wniosek.Wniosek != null &&
            wniosek.Wniosek.trescWniosku != null &&
            wniosek.Wniosek.trescWniosku.Item != null && wniosek.Wniosek.trescWniosku.Item is WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza) {
          WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza wpw = wniosek.Wniosek.trescWniosku.Item as WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza;
          if(wpw.naglowekWniosku != null) {
            string ss = "";
            if(czynnosc.Dane.NumerRepRef.Length > 0 && czynnosc.Klienci.Count > 0) {
              ss = czynnosc.Klienci[czynnosc.Klienci.Count - 1].Nazwisko.Trim("\r\n\t ".ToCharArray()) + "-" + czynnosc.Dane.NumerRepRef;
            } else {
              ss = czynnosc.Dane.Tytul;
            }
            // Limits the request name to 30 characters.
            if(ss.Length > 30)
              ss = ss.Substring(0, 30);
            wpw.naglowekWniosku.nazwaWniosku = ss;

            ss = czynnosc.Dane.Tytul;
            ind = ss.ToUpper().IndexOf("EKW DO - ");
            if(ind >= 0)
              ss = ss.Remove(ind, 9);

            // Limits the act title to 50 characters, after the prefix has been removed.
            if(ss.Length > 50)
              ss = ss.Substring(0, 50);
            wpw.naglowekWniosku.daneAktuNotarialnego.tytulAktu = ss;

            // Oplaty
            if(czynnosc.Oplaty.Count > 0) {
              // Adds up the court fee of every payment of the act; the fee data is filled in only
              // when the total is above zero.
              decimal B = 0;
              string opis = "";
              foreach(Oplata O in czynnosc.Oplaty) {
                B += Convert.ToDecimal(O.OplataSadowa);
                opis = opis ?? "";
              }
              if(B > 0) {
                opis = Helpers.RemoveBadChars(opis, "#");
                if(wpw.naglowekWniosku.daneOOplacieNotariusz == null) {
                  wpw.naglowekWniosku.daneOOplacieNotariusz = new InformacjeOOplacieTyp();

                }
                wpw.naglowekWniosku.daneOOplacieNotariusz.Items = new object[] { B, true };
                wpw.naglowekWniosku.daneOOplacieNotariusz.Items1 = new object[] { opis, true };
              }
            }


            if(wpw.naglowekWniosku.daneAktuNotarialnego == null)
              wpw.naglowekWniosku.daneAktuNotarialnego = new DaneAktuNotarialnegoTyp();
            DateTime cz = czynnosc.Dane.Data;
            // A date of the act in a year after 2010 is used; any earlier date, such as an unset
            // one, is replaced with the current time.
            if(czynnosc.Dane.Data.Year > 2010 && wpw.naglowekWniosku.daneAktuNotarialnego != null) {
              wpw.naglowekWniosku.daneAktuNotarialnego.dataSporzadzenia = czynnosc.Dane.Data;
            }
            else {
              wpw.naglowekWniosku.daneAktuNotarialnego.dataSporzadzenia = DateTime.Now;
            }
            string ssr = czynnosc.Dane.NumerRepRef;
            wpw.naglowekWniosku.daneAktuNotarialnego.numerRepertorium = ssr;
            if(wpw.naglowekWniosku.daneNotariusza == null) {
              wpw.naglowekWniosku.daneNotariusza = new DaneNotariuszaTyp();
              wpw.naglowekWniosku.daneNotariusza.siedzibaKancelarii = new SkroconeDaneAdresoweTyp();
            }
            // The notary's office address comes from the eKW configuration and is left empty when
            // that configuration failed to load.
            if(cfg.OK) {
              wpw.naglowekWniosku.daneNotariusza.siedzibaKancelarii.kodPocztowy = cfg.AppCfg.Konfig.siedziba.Kod;
              wpw.naglowekWniosku.daneNotariusza.siedzibaKancelarii.miejscowosc = cfg.AppCfg.Konfig.siedziba.Miasto;
              wpw.naglowekWniosku.daneNotariusza.siedzibaKancelarii.ulica = cfg.AppCfg.Konfig.siedziba.Ulica;
              wpw.naglowekWniosku.daneNotariusza.siedzibaKancelarii.nrDomu = cfg.AppCfg.Konfig.siedziba.NrDomu;
              wpw.naglowekWniosku.daneNotariusza.siedzibaKancelarii.nrLokalu = cfg.AppCfg.Konfig.siedziba.NrLokalu;
            }
          }
        }
        // When an existing attachment is edited, its stored request replaces the one built above;
        // the certificate, address, office and party data built above are still passed to the
        // form.
        if(zalEdit != null)
          wniosek = EKWTool.DeSerializeWniosek(zalEdit.GetString());

        wniosekFRM.UstawDane(wniosek, sign, webServiceURL, snot, zdos, zdls, null);
        // Show is modeless, so this method returns while the form stays open.
        wniosekFRM.Show(null);
        ret = true;
      }
      catch(Exception ) {
        if(MessageBox.Show("Plik wniosku eKW uszkodzony.\r\n\r\nCzy utworzyć nowy wniosek?", "Uwaga", MessageBoxButtons.YesNo) == DialogResult.Yes) {
          ret = true;
        } else
          ret = false;
      }
      return ret;
    }
    /// <summary>
    /// Stores the request as an attachment, then closes the form and forgets it.
    /// </summary>
    void wniosekFRM_zapiszWniosekiZamknijEV(WniosekStorage wniosek) {
      zapiszeKWWCzynnosci(wniosek);
      wniosekFRM.Close();
      wniosekFRM = null;
    }

    /// <summary>
    /// Stores the request as an attachment and leaves the form open, so one session can store the
    /// request more than once.
    /// </summary>
    void wniosekFRM_zapiszWniosekEV(WniosekStorage wniosek) {
      zapiszeKWWCzynnosci(wniosek);
    }
    /// <summary>
    /// Serializes the request and stores it under the name "Dokument.ekw", with the request name as
    /// its comment, replacing an attachment with the same name. An empty serialization stores
    /// nothing.
    /// </summary>
    private void zapiszeKWWCzynnosci(WniosekStorage wniosek) {
      string str = EKWTool.SerializeWniosek(wniosek);
      if(str.Length > 0) {
        Zalacznik zal = new Zalacznik(str, "Dokument.ekw", true);
        try {
          string nazwawniosku = ((WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)wniosek.Wniosek.trescWniosku.Item).naglowekWniosku.nazwaWniosku;
          zal.Komentarz = nazwawniosku;
          foreach(Zalacznik zts in zalaczniki) {
            // Only the first attachment with the same name is removed; the break stops the loop
            // right after Remove, because changing the list while a foreach runs over it throws.
            if(zts.Nazwa == zal.Nazwa) {
              zalaczniki.Remove(zts);
              break;
            }
          }
        }
        catch(Exception) {
        }
        //zabezpiecza zbyt duzych plikow
        if(zal.Rozmiar < 16000000)
          zalaczniki.Add(zal);
        else
          MessageBox.Show("Rozmiar załącznika nie może przekraczać 16 000 kB", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
        // The new or replaced attachment goes to the end of the list, so its row number can
        // change.
        ZalacznikiListUpdate();
      }
    }

    /// <summary>
    /// Closes the form without storing anything.
    /// </summary>
    void wniosekFRM_anulujWniosekEV() {
      wniosekFRM.Close();
      wniosekFRM = null;
    }

    private void zalacznikiListView_SelectedIndexChanged(object sender, EventArgs e) {
      // Save As, Delete and Open all need a selected attachment.
      bool sel = zalacznikiListView.SelectedIndices.Count > 0;
      ZalacznikZapiszJakoTSButton.Enabled = sel;
      ZalacznikUsunTSButton.Enabled = sel;
      ZalacznikOtworzTSButton.Enabled = sel;
    }

    /// <summary>
    /// Reads the attachment ids of the given act and loads each one with the Zalacznik id
    /// constructor. Loaded attachments are added after any already in the list. A query error shows
    /// a message, and the ids read before it are still loaded.
    /// </summary>
    public void WczytajZalaczniki(int idCzynnosci) {
      System.Collections.ArrayList idZalacznikow = new System.Collections.ArrayList();
      try {
        foreach(DataRow dr in BD.SExQueryDT("SELECT id_zalacznika FROM zalacznik WHERE id_czynnosci='" + idCzynnosci.ToString() + "'").Rows) {
          idZalacznikow.Add(Convert.ToInt32(dr["id_zalacznika"]));
        }
      }
      catch(Exception ex) {
        MessageBox.Show("Wystąpił błąd podczas wczytywania danych:\n\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
      foreach(int idzal in idZalacznikow) {
        //wczytywanie załącznika
        zalaczniki.Add(new Zalacznik(idzal));
      }
      ZalacznikiListUpdate();
    }
    /// <summary>
    /// Saves every attachment under the act, then deletes this act's database rows whose ids were
    /// not just saved. The saves must come first so new attachments have ids. For example, ids 4
    /// and 7 build "4,7," and then "4,7"; with no attachments, every row of the act is deleted.
    /// </summary>
    public void ZapiszZalaczniki(int idCzynnosci) {
      string idZlaLoad = "";
      foreach(Zalacznik zac in zalaczniki) {
        zac.ZapiszDoBazy(idCzynnosci);
        idZlaLoad += zac.id.ToString() + ",";
      }
      idZlaLoad = idZlaLoad.Trim(" ,".ToCharArray());
      if(idZlaLoad.Length > 0)
        BD.SExNonQuery("DELETE FROM zalacznik WHERE id_czynnosci = " + idCzynnosci.ToString() + " AND id_zalacznika NOT IN(" + idZlaLoad + ")");
      else
        BD.SExNonQuery("DELETE FROM zalacznik WHERE id_czynnosci = " + idCzynnosci.ToString());
    }
    /// <summary>
    /// Redraws the list from zalaczniki with 1-based row numbers, name, size and comment, so rows
    /// match list indices.
    /// </summary>
    private void ZalacznikiListUpdate() {
      zalacznikiListView.Items.Clear();
      if(zalaczniki != null) {
        int i = 0;
        foreach(Zalacznik zac in zalaczniki) {
          i++;
          ListViewItem item = new ListViewItem(i.ToString());
          item.SubItems.Add(zac.Nazwa);
          item.SubItems.Add(zac.Rozmiar.ToString());
          item.SubItems.Add(zac.Komentarz);
          zalacznikiListView.Items.Add(item);
        }
      }
      zalacznikiListView.Refresh();
    }


    /// <summary>
    /// Also runs on a double-click in the list. Only attachments with an ".ekw" extension, in any
    /// case, are opened, in the eKW request form; other files do nothing.
    /// </summary>
    private void ZalacznikOtworzTSButton_Click(object sender, EventArgs e) {
      if(zalacznikiListView.SelectedIndices.Count > 0) {
        Zalacznik zac = zalaczniki[zalacznikiListView.SelectedIndices[0]];
        if(Path.GetExtension(zac.Nazwa).ToLower() == ".ekw") {
          eKW(false, zac);
        }
      }
    }
  }
}
