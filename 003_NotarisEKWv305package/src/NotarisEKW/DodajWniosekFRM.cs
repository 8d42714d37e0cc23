/*
 * A Windows Forms form that edits a notary's land-register application held in a WniosekStorage
 * and either hands it back through its events or sends it to the import service. UstawDane must
 * run first: it stores the application, certificate, service address and list of people that later
 * saves and sends read, and fills every control from the application. ZapiszPola copies the
 * controls back, using WniosekNotariusza to create missing header parts and Lokal to find or add
 * the unit-owner entry. The send button saves, calls WSSender, appends a report to the stored
 * application and shows the assigned number or the validation errors.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using NordeZa;
using NordeZa.WnioskiStorage;

namespace NotarisEKW
{
    /// <summary>
    /// Formularz wniosku eKW notariusza: nagłówek (nazwa wniosku, dane aktu, opłata), wnioskodawcy spośród stron czynności,
    /// księga wieczysta lokalu, której dotyczy żądanie; zapis, zapis z zamknięciem, anulowanie i wysyłka wniosku do usługi importu wniosków.
    /// </summary>
    public class DodajWniosekFRM : Form
    {
        /// <summary>
        /// Raised by the Zapisz button after ZapiszPola, with the edited storage object as
        /// argument.
        /// </summary>
        public event ZapiszWniosek zapiszWniosekEV;
        public event ZapiszWniosekIZamknij zapiszWniosekiZamknijEV;
        public event AnulujEdycje anulujWniosekEV;

        /// <summary>
        /// Starts as an empty storage so the buttons have something to fill even before UstawDane;
        /// UstawDane replaces it with the caller's object.
        /// </summary>
        private WniosekStorage wniosek = new WniosekStorage();
        private X509Certificate2 cert;
        private string url = "";
        /// <summary>
        /// Item positions in wnioskodawcyCLB follow this array, because UstawDane adds one item per
        /// element in order; ZapiszPola maps checked indices back into it.
        /// </summary>
        private DaneOsobowe[] osoby = new DaneOsobowe[0];

        /// <summary>
        /// The MaxLength limits here only restrict typing in the form; values written by ZapiszPola
        /// are otherwise unchecked.
        /// </summary>
        private TextBox nazwaWnioskuTB = new TextBox { Name = "nazwaWnioskuTB", MaxLength = 30 };
        private TextBox tytulAktuTB = new TextBox { Name = "tytulAktuTB", MaxLength = 50 };
        private TextBox numerRepTB = new TextBox { Name = "numerRepTB" };
        private DateTimePicker dataSporzadzeniaDTP = new DateTimePicker { Name = "dataSporzadzeniaDTP" };
        private TextBox oplataTB = new TextBox { Name = "oplataTB" };
        private CheckedListBox wnioskodawcyCLB = new CheckedListBox { Name = "wnioskodawcyCLB", Height = 80, CheckOnClick = true };
        private ComboBox kodWydzialuCB = new ComboBox { Name = "kodWydzialuCB", MaxLength = 4 };
        private TextBox numerKsiegiTB = new TextBox { Name = "numerKsiegiTB", MaxLength = 8 };
        private TextBox cyfraKontrolnaTB = new TextBox { Name = "cyfraKontrolnaTB", MaxLength = 1 };
        private ComboBox numerLokaluCB = new ComboBox { Name = "numerLokaluCB" };
        private Label wynikLB = new Label { Name = "wynikLB", AutoSize = true };

        public DodajWniosekFRM()
        {
            Text = "Wniosek eKW";
            Width = 560;
            Height = 520;
            // Two columns: fixed 170-pixel labels on the left, controls stretched across the rest.
            TableLayoutPanel pola = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            pola.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
            pola.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Pole(pola, "Nazwa wniosku", nazwaWnioskuTB);
            Pole(pola, "Tytuł aktu", tytulAktuTB);
            Pole(pola, "Numer repertorium", numerRepTB);
            Pole(pola, "Data sporządzenia", dataSporzadzeniaDTP);
            Pole(pola, "Opłata pobrana", oplataTB);
            Pole(pola, "Wnioskodawcy", wnioskodawcyCLB);
            Pole(pola, "Kod wydziału KW", kodWydzialuCB);
            Pole(pola, "Numer księgi", numerKsiegiTB);
            Pole(pola, "Cyfra kontrolna", cyfraKontrolnaTB);
            Pole(pola, "Numer lokalu", numerLokaluCB);
            Pole(pola, "", wynikLB);

            // With RightToLeft flow the button added first sits rightmost, so Anuluj ends up on
            // the right and Wyślij on the left.
            FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // Cancelling does not call ZapiszPola, so edits in the controls are not copied into
            // the application.
            Przycisk(przyciski, "anulujBT", "Anuluj", delegate { anulujWniosekEV?.Invoke(); });
            Przycisk(przyciski, "zapiszZamknijBT", "Zapisz i zamknij", delegate { ZapiszPola(); zapiszWniosekiZamknijEV?.Invoke(wniosek); });
            Przycisk(przyciski, "zapiszBT", "Zapisz", delegate { ZapiszPola(); zapiszWniosekEV?.Invoke(wniosek); });
            Przycisk(przyciski, "wyslijBT", "Wyślij", wyslijBT_Click);
            Controls.Add(pola);
            Controls.Add(przyciski);
        }

        /// <summary>
        /// Each call adds a label and then its control; in a two-column table they land side by
        /// side in one row.
        /// </summary>
        private static void Pole(TableLayoutPanel pola, string etykieta, Control pole)
        {
            pole.Dock = DockStyle.Fill;
            pola.Controls.Add(new Label { Text = etykieta, AutoSize = true });
            pola.Controls.Add(pole);
        }

        private static void Przycisk(FlowLayoutPanel przyciski, string nazwa, string tekst, EventHandler klik)
        {
            Button przycisk = new Button { Name = nazwa, Text = tekst, AutoSize = true };
            przycisk.Click += klik;
            przyciski.Controls.Add(przycisk);
        }

        /// <summary>
        /// Wniosek do edycji, certyfikat podpisu i adres usługi importu wniosków do wysyłki, siedziba kancelarii (gdy wniosek
        /// nie ma danych notariusza), dane stron czynności do wyboru wnioskodawców i lokale do wyboru numeru lokalu
        /// (dane nagłówka ekran czynności podaje puste: nagłówek jest we wniosku).
        /// </summary>
        public void UstawDane(WniosekStorage _wniosek, X509Certificate2 _cert, string _url, SiedzibaNotariusza siedziba,
            ZestawDanychOsobowych zestawOsob, ZestawDanychLokali zestawLokali, DaneNaglowek daneNaglowek)
        {
            wniosek = _wniosek;
            cert = _cert;
            url = _url;
            osoby = zestawOsob.Daneosobowe;
            WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza wn = WniosekNotariusza();
            NaglowekWnioskuNotariuszaTyp n = wn.naglowekWniosku;
            // Office address from the settings is used only when the header has no notary data
            // yet; existing data is kept.
            if (n.daneNotariusza == null && siedziba != null)
            {
                n.daneNotariusza = new DaneNotariuszaTyp();
                n.daneNotariusza.siedzibaKancelarii = new SkroconeDaneAdresoweTyp { kodPocztowy = siedziba.Kod, miejscowosc = siedziba.Miasto,
                    ulica = siedziba.Ulica, nrDomu = siedziba.NrDomu, nrLokalu = siedziba.NrLokalu };
            }

            nazwaWnioskuTB.Text = n.nazwaWniosku;
            tytulAktuTB.Text = n.daneAktuNotarialnego.tytulAktu;
            numerRepTB.Text = n.daneAktuNotarialnego.numerRepertorium;
            DateTime data = n.daneAktuNotarialnego.dataSporzadzenia;
            // A default DateTime from a new header lies below the picker's minimum and would throw
            // on assignment, so today's date is shown instead.
            dataSporzadzeniaDTP.Value = data < DateTimePicker.MinimumDateTime ? DateTime.Today : data;
            // The fee is the first decimal among Items; the bool entry is skipped by OfType.
            // Example: Items {150m, true} shows "150.00" with the current culture's separator.
            decimal oplata = n.daneOOplacieNotariusz == null || n.daneOOplacieNotariusz.Items == null ? 0 :
                n.daneOOplacieNotariusz.Items.OfType<decimal>().FirstOrDefault();
            oplataTB.Text = oplata.ToString("0.00");

            // Applicants are matched to people by display name only, so every person whose name
            // equals a stored applicant's name is checked.
            string[] wnioskodawcy = (n.wnioskodawcyNotariusza ?? new WnioskodawcaPostepowaniaPozwoleniaTyp[0]).Select(x => Nazwa(x.Item)).ToArray();
            wnioskodawcyCLB.Items.Clear();
            foreach (DaneOsobowe osoba in osoby)
                wnioskodawcyCLB.Items.Add(Nazwa(Dane(osoba)), wnioskodawcy.Contains(Nazwa(Dane(osoba))));

            kodWydzialuCB.Items.Clear();
            // Without the court-department dictionary the list stays empty, but a code can still
            // be typed.
            if (SlowDict.WKW != null)
                kodWydzialuCB.Items.AddRange(SlowDict.WKW.Items.Select(x => x.Id).ToArray());
            numerLokaluCB.Items.Clear();
            numerLokaluCB.Items.AddRange(zestawLokali.DaneLokali.Select(x => x.NrLokalu).ToArray());
            WlascicielWyodrebnionegoLokaluTyp lokal = Lokal(wn);
            // The register fields show the first unit-owner entry found, or stay empty when there
            // is none or it has no register number.
            kodWydzialuCB.Text = lokal == null || lokal.numerKW == null ? "" : lokal.numerKW.kodWydzialu;
            numerKsiegiTB.Text = lokal == null || lokal.numerKW == null ? "" : lokal.numerKW.numerKsiegi;
            cyfraKontrolnaTB.Text = lokal == null || lokal.numerKW == null ? "" : lokal.numerKW.cyfraKontrolna;
            numerLokaluCB.Text = lokal == null ? "" : lokal.numerLokalu;
            wynikLB.Text = "";
        }

        /// <summary>
        /// Wniosek notariusza we wniosku (tworzy brakujące części).
        /// </summary>
        private WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza WniosekNotariusza()
        {
            // Creates each missing level down to the act data so callers can dereference the
            // header without null checks.
            if (wniosek.Wniosek == null)
                wniosek.Wniosek = new Wniosek();
            if (wniosek.Wniosek.trescWniosku == null)
                wniosek.Wniosek.trescWniosku = new WniosekPostepowaniaWieczystoksiegowegoTyp();
            WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza wn = wniosek.Wniosek.trescWniosku.Item as WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza;
            // If the content holds any other kind of application, it is replaced by a new notary
            // application.
            if (wn == null)
                wniosek.Wniosek.trescWniosku.Item = wn = new WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza();
            if (wn.naglowekWniosku == null)
                wn.naglowekWniosku = new NaglowekWnioskuNotariuszaTyp();
            if (wn.naglowekWniosku.daneAktuNotarialnego == null)
                wn.naglowekWniosku.daneAktuNotarialnego = new DaneAktuNotarialnegoTyp();
            return wn;
        }

        /// <summary>
        /// Właściciel wyodrębnionego lokalu z żądań wniosku: księga wieczysta i numer lokalu.
        /// </summary>
        private static WlascicielWyodrebnionegoLokaluTyp Lokal(WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza wn)
        {
            // Searches only requests of type NotZadanieRodzaj1Typ whose content is
            // NotZadanieRodzaj1Podtyp4Typ, and returns the first WlascicielWyodrebnionegoLokaluTyp
            // in their Items2, or null.
            return (wn.zadaniaDoWniosku ?? new ZadanieDoWnioskuNotariuszaTyp[0]).Select(x => x.Item as NotZadanieRodzaj1Typ)
                .Where(x => x != null && x.zawartoscZadania != null).Select(x => x.zawartoscZadania.Item as NotZadanieRodzaj1Podtyp4Typ)
                .Where(x => x != null && x.Items2 != null).SelectMany(x => x.Items2).OfType<WlascicielWyodrebnionegoLokaluTyp>().FirstOrDefault();
        }

        /// <summary>
        /// Dane wnioskodawcy ze strony czynności: osoba fizyczna (F) albo instytucja.
        /// </summary>
        private static object Dane(DaneOsobowe osoba)
        {
            // Any Rodzaj other than "F", including null, yields institution data.
            if (osoba.Rodzaj == "F")
                return new PelneDaneOsoboweTyp { imie1 = osoba.Imie1, imie2 = osoba.Imie2, nazwisko1 = osoba.Nazwisko1, nazwisko2 = osoba.Nazwisko2 };
            return new DaneInstytucjiTyp { nazwa = osoba.Nazwa, siedziba = osoba.Siedziba };
        }

        private static string Nazwa(object dane)
        {
            PelneDaneOsoboweTyp os = dane as PelneDaneOsoboweTyp;
            if (os != null)
                return (os.imie1 + " " + os.imie2 + " " + os.nazwisko1 + " " + os.nazwisko2).Replace("  ", " ").Trim();
            DaneInstytucjiTyp inst = dane as DaneInstytucjiTyp;
            return inst == null ? "" : inst.nazwa;
        }

        /// <summary>
        /// Przenosi wartości pól do wniosku.
        /// </summary>
        private void ZapiszPola()
        {
            WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza wn = WniosekNotariusza();
            NaglowekWnioskuNotariuszaTyp n = wn.naglowekWniosku;
            n.nazwaWniosku = nazwaWnioskuTB.Text;
            n.daneAktuNotarialnego.tytulAktu = tytulAktuTB.Text;
            n.daneAktuNotarialnego.numerRepertorium = numerRepTB.Text;
            n.daneAktuNotarialnego.dataSporzadzenia = dataSporzadzeniaDTP.Value.Date;
            decimal oplata;
            // Empty text counts as valid with a fee of 0, since TryParse sets 0 on failure; text
            // that cannot be parsed leaves the fee section untouched.
            bool oplataPoprawna = decimal.TryParse(oplataTB.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out oplata) || oplataTB.Text.Trim().Length == 0;
            // The fee section is created only for a positive fee, but an existing one is always
            // rewritten, e.g. empty text over an existing section stores {0, true}.
            if (oplataPoprawna && (oplata > 0 || n.daneOOplacieNotariusz != null))
            {
                if (n.daneOOplacieNotariusz == null)
                    n.daneOOplacieNotariusz = new InformacjeOOplacieTyp();
                n.daneOOplacieNotariusz.Items = new object[] { oplata, true };
            }
            // The applicant list is rebuilt from scratch on each save; CheckedIndices are
            // ascending, so lp runs 1, 2, 3 in list order.
            n.wnioskodawcyNotariusza = wnioskodawcyCLB.CheckedIndices.Cast<int>()
                .Select((x, i) => new WnioskodawcaPostepowaniaPozwoleniaTyp { lp = i + 1, Item = Dane(osoby[x]) }).ToArray();

            WlascicielWyodrebnionegoLokaluTyp lokal = Lokal(wn);
            // A new request is added only when none holds a unit owner and a register number was
            // typed; the owner gets a full 1/1 ownership share.
            if (lokal == null && numerKsiegiTB.Text.Trim().Length > 0)
            {
                lokal = new WlascicielWyodrebnionegoLokaluTyp { lp = 1, Item = new UlamekTyp { Dzielna = "1", Dzielnik = "1" }, ItemElementName = ItemChoiceType.udzialWlasnosci };
                ZadanieDoWnioskuNotariuszaTyp[] zadania = wn.zadaniaDoWniosku ?? new ZadanieDoWnioskuNotariuszaTyp[0];
                wn.zadaniaDoWniosku = zadania.Concat(new[] { new ZadanieDoWnioskuNotariuszaTyp
                {
                    // Numbering continues after existing requests: with two already present the
                    // new one gets 3.
                    liczbaPorzadkowa = zadania.Length + 1,
                    Item = new NotZadanieRodzaj1Typ { zawartoscZadania = new NotZadanieRodzaj1ZawartoscTyp { Item = new NotZadanieRodzaj1Podtyp4Typ { Items2 = new object[] { lokal } } } }
                } }).ToArray();
            }
            if (lokal != null)
            {
                // Whenever a unit-owner entry exists, its register number is overwritten on every
                // save with the trimmed fields, the department code upper-cased, even when the
                // fields are empty.
                lokal.numerKW = new NumerKWTyp { kodWydzialu = kodWydzialuCB.Text.Trim().ToUpper(), numerKsiegi = numerKsiegiTB.Text.Trim(), cyfraKontrolna = cyfraKontrolnaTB.Text.Trim() };
                lokal.numerLokalu = numerLokaluCB.Text.Trim();
            }
            // Save time is set on every save, including the one done before sending.
            wniosek.dataZapisu = DateTime.Now;
        }

        /// <summary>
        /// Wysyła wniosek do usługi importu wniosków; pokazuje numer nadany wnioskowi albo błędy walidacji i dopisuje wynik do raportu wysyłek.
        /// </summary>
        private void wyslijBT_Click(object sender, EventArgs e)
        {
            // Saving first makes the sent application match what the form shows.
            ZapiszPola();
            WSSender wsSender = new WSSender();
            Wynik wynik = wsSender.Send(url, cert, wniosek.Wniosek, wniosek.dokumentElektroniczny);
            WysylkaRaport raport = new WysylkaRaport { DataWysylki = DateTime.Now, wynikiWysylki = new[] { wynik } };
            // Each send appends a new report, keeping the earlier ones.
            wniosek.wynikiWysylki = (wniosek.wynikiWysylki ?? new WysylkaRaport[0]).Concat(new[] { raport }).ToArray();
            // Status becomes 1 only when the result has no validation errors; otherwise it is left
            // as it was and each error is shown as "code: description" on its own line.
            if (wynik.bledyWalidacji == null || wynik.bledyWalidacji.Length == 0)
            {
                wniosek.Status = 1;
                // The number assigned to the application is read from the sender after Send
                // returns.
                wynikLB.Text = "Wniosek wysłany, numer wniosku: " + wsSender.NumerWniosku;
            }
            else
                wynikLB.Text = "Wniosek odrzucony:\r\n" + string.Join("\r\n", wynik.bledyWalidacji.Select(x => x.kodBledu + ": " + x.opisBledu));
        }
    }
}
