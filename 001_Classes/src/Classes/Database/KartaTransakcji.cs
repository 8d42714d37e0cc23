/*
 * Models one transaction card row of the Karta_transakcji table and produces the SQL that inserts,
 * updates, partly updates or deletes it. A card is built from defaults, from a DataRow, or by
 * selecting its row by id. The Save overloads choose INSERT or UPDATE from the id, and a new card
 * takes its id from the shared OstatnieId counter. One overload also draws the registration number
 * from DaneKartyNotariusza. Each statement is returned wrapped in Queries, and several string
 * properties zero-pad values as they are set.
 */
using System;
using System.Data;

using FENLETEC.DB;
using FENLETEC.DataBase;
using FENLETEC.Classes;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Id 0 means the card has no row yet; the Save overloads and Delete all branch on that value.
    /// </summary>
    public sealed class KartaTransakcji
    {
        #region Pola
        /// <summary>
        /// Id karty transakcji
        /// </summary>
        public Int64 IdKarty { get { return id; } set { id = value; } }
        /// <summary>
        /// Assigned from OstatnieId.IdKarty when a new card is saved, so the INSERT carries an
        /// explicit id, unlike the invoice insert.
        /// </summary>
        private Int64 id;
        /// <summary>
        /// Id czynności
        /// </summary>
        public Int64 IdCzynnosci { get { return idCzynnosci; } set { idCzynnosci = value; } }
        private Int64 idCzynnosci;
        /// <summary>
        /// Id podmiotu wydającego
        /// </summary>
        public Int64 IdPodmiotuWydajacego { get { return idPodmiotuWydajacego; } set { idPodmiotuWydajacego = value; } }
        private Int64 idPodmiotuWydajacego;
        /// <summary>
        /// Id podmiotu w imieniu którego dana osoba dokonuje transakcji
        /// </summary>
        public Int64 IdPodmiotuWImieniu { get { return idPodmiotuWImieniu; } set { idPodmiotuWImieniu = value; } }
        private Int64 idPodmiotuWImieniu;
        /// <summary>
        /// Id beneficjenta faktycznego
        /// </summary>
        public Int64 IdBeneficjenta { get { return idBeneficjenta; } set { idBeneficjenta = value; } }
        private Int64 idBeneficjenta;
        /// <summary>
        /// Id osoby wykonującej transakcję
        /// </summary>
        public Int64 IdOsoby { get { return idOsoby; } set { idOsoby = value; } }
        private Int64 idOsoby;
        /// <summary>
        /// Numer identyfikacyjny karty transakcji
        /// </summary>
        public Int64 NumerKarty { get { return numer; } set { numer = value; } }
        /// <summary>
        /// Stored in numer_karty and kept apart from the row id; no Save path changes it.
        /// </summary>
        private Int64 numer;
        /// <summary>
        /// Numer Identyfikacji Podatkowej (NIP)
        /// </summary>
        public String NIP { get { return nip; } set { nip = value; } }
        private String nip;
        /// <summary>
        /// Unikalny numer identyfikacyjny ewidencyjny Transakcji
        /// </summary>
        public String NumerEwidencyjnyTransakcji { get { return NumerEwidencyjny; } set { NumerEwidencyjny = value.PadLeft(25,'0'); } }
        /// <summary>
        /// The property pads to 25 characters with leading zeros, so 123 is stored as 22 zeros
        /// followed by 123. Longer values are kept whole, and setting null throws
        /// NullReferenceException from PadLeft. The constructor assigns this field directly, so
        /// values coming through Create(DataRow) are not padded.
        /// </summary>
        private String NumerEwidencyjny;
        /// <summary>
        /// Unikalny numer identyfikacyjny rejestracji Transakcji
        /// </summary>
        public String NumerRejestracjiTransakcji { get { return NumerRejestracji; } set { NumerRejestracji = value.PadLeft(12, '0'); } }
        /// <summary>
        /// Padded to 12 digits by the property and again in Save(bool). An unpadded value from the
        /// constructor or the database, such as the default "1", therefore reaches SQL as
        /// 000000000001.
        /// </summary>
        private String NumerRejestracji;
        /// <summary>
        /// Data rejestracji Transakcji
        /// </summary>
        public DateTime DataRejestracjiTransakcji { get { return DataRejestracji; } set { DataRejestracji = value; } }
        private DateTime DataRejestracji;
        /// <summary>
        /// Numer identyfikacyjny jednostki rejestrującej Transakcję
        /// </summary>
        public String NumerJednostkiOrganizacyjnej { get { return NumerJednostki; } set { NumerJednostki = value.PadLeft(8, '0'); } }
        /// <summary>
        /// The property pads to 8 digits, so 57 becomes 00000057; the default already has eight
        /// zeros.
        /// </summary>
        private String NumerJednostki;
        /// <summary>
        /// Stan rejestracji Transakcji
        /// </summary>
        public Int64 Status { get { return status; } set { status = value; } }
        private Int64 status;
        /// <summary>
        /// Kod rodzaju Transakcji
        /// </summary>
        public String KodRodzajuTransakcji { get { return KodRodzaju; } set { KodRodzaju = value.PadLeft(4, '0'); } }
        /// <summary>
        /// The property pads to 4 digits, so 101 becomes 0101, the value the default constructor
        /// uses.
        /// </summary>
        private String KodRodzaju;
        /// <summary>
        /// Kod powiązania Transakcji
        /// </summary>
        public Int64 KodPowiazaniaTransakcji { get { return KodPowiazania; } set { KodPowiazania = value; } }
        private Int64 KodPowiazania;
        /// <summary>
        /// Kod wskazujący, że Transakcja powinna zostać zgłoszona jako transakcja podejrzana
        /// </summary>
        public String KodTransakcjiPodejrzanej { get { return KodPodejrzanej; } set { KodPodejrzanej = value; } }
        private String KodPodejrzanej;
        /// <summary>
        /// Sposób wydania dyspozycji wykonania transakcji
        /// </summary>
        public Int32 SposobWydaniaDyspozycji { get { return SposobDyspozycji; } set { SposobDyspozycji = value; } }
        private Int32 SposobDyspozycji;
        /// <summary>
        /// Numer potwierdzenia wydania dyspozycji
        /// </summary>
        public String NumerDokumentuTransakcji { get { return NumerDokumentu; } set { NumerDokumentu = value; } }
        private String NumerDokumentu;
        /// <summary>
        /// Data realizacji Transakcji
        /// </summary>
        public DateTime DataRealizacjiTransakcji { get { return DataRealizacji; } set { DataRealizacji = value; } }
        private DateTime DataRealizacji;
        /// <summary>
        /// Miejsce Transakcji
        /// </summary>
        public String MiejsceTransakcji { get { return miejsce; } set { miejsce = value; } }
        private String miejsce;
        /// <summary>
        /// Kwota Transakcji
        /// </summary>
        public Double KwotaTransakcji { get { return kwota; } set { kwota = value; } }
        /// <summary>
        /// Save(bool) formats this and KwotaPo with ToString("F"), which uses the current culture's
        /// decimal separator and default digit count. Where two digits are the default, 1234.5
        /// becomes 1234.50 before it is handed to Convertions.ToStringMySql.
        /// </summary>
        private Double kwota;
        /// <summary>
        /// Kod waluty kwoty Transakcji
        /// </summary>
        public String JednostkaTransakcji { get { return jednostka; } set { jednostka = value; } }
        private String jednostka;
        /// <summary>
        /// Kwota Transakcji po jej zamianie
        /// </summary>
        public Double KwotaPoZamianie { get { return KwotaPo; } set { KwotaPo = value; } }
        private Double KwotaPo;
        /// <summary>
        /// Kod waluty kwoty Transakcji po jej zamianie
        /// </summary>
        public String JednostkaPoZamianie { get { return JednostkaPo; } set { JednostkaPo = value; } }
        private String JednostkaPo;
        /// <summary>
        /// Numer rachunku, z którego zostanie dokonana Transakcja
        /// </summary>
        public String NumerRachunkuZrodlowego { get { return NumerZrodlowego; } set { NumerZrodlowego = value; } }
        private String NumerZrodlowego;
        /// <summary>
        /// Numer rachunku, na który zostanie dokonana Transakcja
        /// </summary>
        public String NumerRachunkuDocelowego { get { return NumerDocelowego; } set { NumerDocelowego = value; } }
        private String NumerDocelowego;
        /// <summary>
        /// Uwagi
        /// </summary>
        public String Uwagi { get { return uwagi; } set { uwagi = value; } }
        private String uwagi;
        /// <summary>
        /// Blokada karty transakcji
        /// </summary>
        public Boolean Zablokowana { get { if (zablokowana == "B") return true; else return false; } set { if (value) zablokowana = "B"; else zablokowana = ""; } }
        /// <summary>
        /// Holds "B" for a blocked card. Zablokowana reads any other text, including null, as
        /// false, and clearing it stores the empty string rather than another letter.
        /// </summary>
        private String zablokowana;
        /// <summary>
        /// Kod transmisji danych do GIIF
        /// </summary>
        public String Transmisja { get { return transmisja; } set { transmisja = value; } }
        private String transmisja;
        /// <summary>
        /// Karta wydrukowana
        /// </summary>
        public Boolean Wydruk { get { if (wydruk == "Y") return true; else return false; } set { if (value) wydruk = "Y"; else wydruk = "N"; } }
        /// <summary>
        /// Holds "Y" when the card is printed. Any other value reads as false, and clearing it
        /// stores "N", which is also the default.
        /// </summary>
        private String wydruk;
        /// <summary>
        /// Typ pliku XML GIIF karty
        /// </summary>
        public BasicData.TypPlikuGiiF StanPliku { get; set; }
        /// <summary>
        /// Dodatkowy kod rodzaju transakcji
        /// </summary>
        public int KodRodzaju2 { get; set; }
        #endregion

        /// <summary>
        /// Defaults give id 0, registration number "1", unit number "00000000", status 1, kind code
        /// "0101", disposal method 1 and currency PLN. The card is not printed, the file type is
        /// Brak, and both dates are set to the current local time.
        /// </summary>
        public KartaTransakcji()
            : this(0, 0, 0, 0, 0, 0, 0, "", "", "1", DateTime.Now, "00000000", 1, "0101", 0, "", 1, "", DateTime.Now, "", 0, "PLN", 0, "", "", "", "", "", "", "N", BasicData.TypPlikuGiiF.Brak, 0)
        { }

        public KartaTransakcji(
                Int64 id, 
                Int64 idCzynnosci,
                Int64 idPodmiotuWydajacego,
                Int64 idPodmiotuWImieniu,
                Int64 idBeneficjenta,
                Int64 idOsoby,
                Int64 numer,
                String nip,
                String NumerEwidencyjny,
                String NumerRejestracji,
                DateTime DataRejestracji,
                String NumerJednostki,
                Int64 status,
                String KodRodzaju,
                Int64 KodPowiazania,
                String KodPodejrzanej,
                Int32 SposobDyspozycji,
                String NumerDokumentu,
                DateTime DataRealizacji,
                String miejsce,
                Double kwota,
                String jednostka,
                Double KwotaPo,
                String JednostkaPo,
                String NumerZrodlowego,
                String NumerDocelowego,
                String uwagi,
                String zablokowana,
                String transmisja,
                String wydruk,
                BasicData.TypPlikuGiiF stanPliku,
                Int32 kodRodzaju2
            )
        {
            // Assignments go to the fields, not the properties, so none of the zero-padding
            // setters run here.
            this.id = id;
            this.idCzynnosci = idCzynnosci;
            this.idPodmiotuWydajacego = idPodmiotuWydajacego;
            this.idPodmiotuWImieniu = idPodmiotuWImieniu;
            this.idBeneficjenta = idBeneficjenta;
            this.idOsoby = idOsoby;
            this.numer = numer;
            this.nip = nip;
            this.NumerEwidencyjny = NumerEwidencyjny;
            this.NumerRejestracji = NumerRejestracji;
            this.DataRejestracji = DataRejestracji;
            this.NumerJednostki = NumerJednostki;
            this.status = status;
            this.KodRodzaju = KodRodzaju;
            this.KodPowiazania = KodPowiazania;
            this.KodPodejrzanej = KodPodejrzanej;
            this.SposobDyspozycji = SposobDyspozycji;
            this.NumerDokumentu = NumerDokumentu;
            this.DataRealizacji = DataRealizacji;
            this.miejsce = miejsce;
            this.kwota = kwota;
            this.jednostka = jednostka;
            this.KwotaPo = KwotaPo;
            this.JednostkaPo = JednostkaPo;
            this.NumerZrodlowego = NumerZrodlowego;
            this.NumerDocelowego = NumerDocelowego;
            this.uwagi = uwagi;
            this.zablokowana = zablokowana;
            this.transmisja = transmisja;
            this.wydruk = wydruk;
            this.StanPliku = stanPliku;
            this.KodRodzaju2 = kodRodzaju2;
        }

        #region Save/Delete
        /// <summary>
        /// Same rule as in Faktura: backslashes are doubled first, then each single quote gets a
        /// backslash, so 12'3 becomes 12\'3; null turns into an empty string.
        /// </summary>
        private static string Escape(string value)
        {
            if (value == null) return "";
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Updates only the transmisja column of this card's row, matched by id; on a card with id
        /// 0 the WHERE clause compares id_karty with '0'.
        /// </summary>
        public Queries AktualizujTransmisje() { return new Queries("UPDATE karta_transakcji SET transmisja='" + Escape(this.transmisja) + "' WHERE id_karty='" + this.id.ToString() + "'"); }
        /// <summary>
        /// Writes the enum member name that ToString gives, the same text Save(bool) stores in
        /// typ_xml and Create reads back through Convertions.ToEnum, so renaming a member changes
        /// the stored text.
        /// </summary>
        public Queries AktualizujStanPliku() { return new Queries("UPDATE karta_transakcji SET typ_xml='" + this.StanPliku.ToString() + "' WHERE id_karty='" + this.id.ToString() + "'"); }

        /// <summary>
        /// Zapis/Aktualizacja karty.
        /// </summary>
        /// <param name="last">Last Used ID</param>
        public FENLETEC.DataBase.Queries Save(OstatnieId last)
        {
            try
            {
                // A new card takes the counter's current IdKarty before UpdateIdKarty advances it.
                // Because this.id is then non-zero, a later Save on the same object yields an
                // UPDATE.
                if (this.id == 0)
                {
                    this.id = last.IdKarty;
                    last.UpdateIdKarty();
                    return this.Save(true);
                }
                else
                    return this.Save(false);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public FENLETEC.DataBase.Queries Save(OstatnieId last, bool kopiuj)
        {
            // With kopiuj true the card always receives a fresh id and an INSERT, even if it
            // already had one. That stores it as a new row and leaves this object tied to the new
            // row. With false it behaves like Save(last).
            if (kopiuj)
            {
                try
                {
                    this.id = last.IdKarty;
                    last.UpdateIdKarty();
                    return this.Save(true);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            else
                return Save(last);
        }


        /// <summary>
        /// Zapis/Aktualizacja karty notariusza.
        /// </summary>
        /// <param name="last">Last Used ID</param>
        /// <param name="dataObj"> Typ danych kolejny numer karty</param>
        public FENLETEC.DataBase.Queries Save(OstatnieId last, DaneKartyNotariusza dataObj)
        {
            try
            {
                if (this.id == 0)
                {
                    // The registration number comes from the separate DaneKartyNotariusza counter
                    // and is padded to 12 digits, so 42 becomes 000000000042. Both counters are
                    // read before their Update methods run, the registration counter first. For a
                    // card that already has an id, the registration number is left as it is and
                    // only an UPDATE results.
                    this.NumerRejestracji = dataObj.NumerRejestracji.ToString().PadLeft(12, '0');
                    this.id = last.IdKarty;
                    dataObj.UpdateNumerRejestracji();
                    last.UpdateIdKarty();
                    // UpdateNumerRejestracji and UpdateIdKarty are called before the statement is
                    // returned, so they run whatever the caller then does with it.
                    return this.Save(true);
                }
                else
                    return this.Save(false);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only the public Save overloads call this, after they have settled the id. With insert
        /// true it writes the full row; with false it updates every column except id_karty on the
        /// row whose id equals this one.
        /// </summary>
        private Queries Save(bool insert)
        {
            // The INSERT lists no columns, so its 32 values must match the table's column order,
            // starting with the explicit id. Adding or reordering a field means changing this
            // list, the UPDATE branch, the SELECT in Create(Int64) and Create(DataRow) together.
            if (insert)
                return new Queries("INSERT INTO Karta_transakcji VALUES ("
                        + "'" + this.id.ToString() + "',"
                        + "'" + this.idCzynnosci.ToString() + "',"
                        + "'" + this.idPodmiotuWydajacego.ToString() + "',"
                        + "'" + this.idPodmiotuWImieniu.ToString() + "',"
                        + "'" + this.idBeneficjenta.ToString() + "',"
                        + "'" + this.idOsoby.ToString() + "',"
                        + "'" + this.numer.ToString() + "',"
                        + "'" + Escape(this.nip) + "',"
                        + "'" + Escape(this.NumerEwidencyjny) + "',"
                        + "'" + Escape(this.NumerRejestracji.PadLeft(12, '0')) + "',"
                        + "'" + Convertions.DateRToM(this.DataRejestracji, Convertions.DateMode.yyyyMMdd) + "',"
                        + "'" + Escape(this.NumerJednostki) + "',"
                        + "'" + this.status.ToString() + "',"
                        + "'" + Escape(this.KodRodzaju) + "',"
                        + "'" + this.KodPowiazania.ToString() + "',"
                        + "'" + Escape(this.KodPodejrzanej) + "',"
                        + "'" + this.SposobDyspozycji.ToString() + "',"
                        + "'" + Escape(this.NumerDokumentu) + "',"
                        + "'" + Convertions.DateRToM(this.DataRealizacji, Convertions.DateMode.yyyyMMdd) + "',"
                        + "'" + Escape(this.miejsce) + "',"
                        + "'" + Convertions.ToStringMySql(this.kwota.ToString("F")) + "',"
                        + "'" + Escape(this.jednostka) + "',"
                        + "'" + Convertions.ToStringMySql(this.KwotaPo.ToString("F")) + "',"
                        + "'" + Escape(this.JednostkaPo) + "',"
                        + "'" + Escape(this.NumerZrodlowego) + "',"
                        + "'" + Escape(this.NumerDocelowego) + "',"
                        + "'" + Escape(this.uwagi) + "',"
                        + "'" + Escape(this.zablokowana) + "',"
                        + "'" + Escape(this.transmisja) + "',"
                        + "'" + Escape(this.wydruk) + "',"
                        + "'" + this.StanPliku.ToString() + "',"
                        + "'" + this.KodRodzaju2.ToString() + "')");
            else
                return new Queries("UPDATE Karta_transakcji SET "
                        + "id_czynnosci='" + this.idCzynnosci.ToString() + "', "
                        + "id_podmiotu_wydajacego='" + this.idPodmiotuWydajacego.ToString() + "', "
                        + "id_podmiotu_w_imieniu='" + this.idPodmiotuWImieniu.ToString() + "', "
                        + "id_beneficjenta='" + this.idBeneficjenta.ToString() + "', "
                        + "id_osoby='" + this.idOsoby.ToString() + "', "
                        + "numer_karty='" + this.numer.ToString() + "', "
                        + "nip='" + Escape(this.nip) + "', "
                        + "numer_ewidencyjny_transakcji='" + Escape(this.NumerEwidencyjny) + "', "
                        + "numer_rejestracji_transakcji='" + Escape(this.NumerRejestracji.PadLeft(12, '0')) + "', "
                        + "data_rejestracji_transakcji='" + Convertions.DateRToM(this.DataRejestracji, Convertions.DateMode.yyyyMMdd) + "', "
                        + "numer_jednostki_organizacyjnej='" + Escape(this.NumerJednostki) + "', "
                        + "status='" + this.status.ToString() + "', "
                        + "kod_rodzaju_transakcji='" + Escape(this.KodRodzaju) + "', "
                        + "kod_powiazania_transakcji='" + this.KodPowiazania.ToString() + "', "
                        + "kod_transakcji_podejrzanej='" + Escape(this.KodPodejrzanej) + "', "
                        + "sposob_wydania_dyspozycji='" + this.SposobDyspozycji.ToString() + "', "
                        + "numer_dokumentu_transakcji='" + Escape(this.NumerDokumentu) + "', "
                        + "data_realizacji_transakcji='" + Convertions.DateRToM(this.DataRealizacji, Convertions.DateMode.yyyyMMdd) + "', "
                        + "miejsce_transakcji='" + Escape(this.miejsce) + "', "
                        + "kwota_transakcji='" + Convertions.ToStringMySql(this.kwota.ToString("F")) + "', "
                        + "jednostka_transakcji='" + Escape(this.jednostka) + "', "
                        + "kwota_po_zamianie='" + Convertions.ToStringMySql(this.KwotaPo.ToString("F")) + "', "
                        + "jednostka_po_zamianie='" + Escape(this.JednostkaPo) + "', "
                        + "numer_rachunku_zrodlowego='" + Escape(this.NumerZrodlowego) + "', "
                        + "numer_rachunku_docelowego='" + Escape(this.NumerDocelowego) + "', "
                        + "uwagi='" + Escape(this.uwagi) + "', "
                        + "blok='" + Escape(this.zablokowana) + "', "
                        + "transmisja='" + Escape(this.transmisja) + "', "
                        + "wydruk='" + Escape(this.wydruk) + "', "
                        + "typ_xml='" + this.StanPliku.ToString() + "', "
                        + "id_kod_transakcji2='" + this.KodRodzaju2.ToString() + "' "
                        + "WHERE id_karty='" + this.id.ToString() + "'");
        }

        /// <summary>
        /// Throws for an unsaved card, so no DELETE with id '0' is produced; the returned statement
        /// removes the row matching this id.
        /// </summary>
        public Queries Delete()
        {
            if (this.id == 0) throw new Exception("KartaTransakcji: Nie zainicjowana wartość parametru 'id' karty");

            return new Queries("DELETE FROM Karta_transakcji WHERE id_karty='" + this.id.ToString() + "'");
        }
        #endregion

        #region Create
        /// <summary>
        /// Tworzy element KartaTransakcji na podstawie rekordu Mysql.
        /// </summary>
        public static KartaTransakcji Create(DataRow reader)
        {
            try
            {
                // Column names must match the SELECT in Create(Int64). Numbers are parsed from
                // their string form, so a NULL cell gives "" and Convert.ToInt64 or ToInt32 throws
                // FormatException, which the catch rethrows. Padded string columns are taken as
                // stored, without the setters' padding.
                return new KartaTransakcji(
                    Convert.ToInt64(reader["id_karty"].ToString()),
                    Convert.ToInt64(reader["id_czynnosci"].ToString()),
                    Convert.ToInt64(reader["id_podmiotu_wydajacego"].ToString()),
                    Convert.ToInt64(reader["id_podmiotu_w_imieniu"].ToString()),
                    Convert.ToInt64(reader["id_beneficjenta"].ToString()),
                    Convert.ToInt64(reader["id_osoby"].ToString()),
                    Convert.ToInt64(reader["numer_karty"].ToString()),
                    reader["nip"].ToString(),
                    reader["numer_ewidencyjny_transakcji"].ToString(),
                    reader["numer_rejestracji_transakcji"].ToString(),
                    Convertions.DateMToR(reader["data_rejestracji_transakcji"].ToString()),
                    reader["numer_jednostki_organizacyjnej"].ToString(),
                    Convert.ToInt64(reader["status"].ToString()),
                    reader["kod_rodzaju_transakcji"].ToString(),
                    Convert.ToInt64(reader["kod_powiazania_transakcji"].ToString()),
                    reader["kod_transakcji_podejrzanej"].ToString(),
                    Convert.ToInt32(reader["sposob_wydania_dyspozycji"].ToString()),
                    reader["numer_dokumentu_transakcji"].ToString(),
                    Convertions.DateMToR(reader["data_realizacji_transakcji"].ToString()),
                    reader["miejsce_transakcji"].ToString(),
                    Convertions.DoubleMToR(reader["kwota_transakcji"].ToString()),
                    reader["jednostka_transakcji"].ToString(),
                    Convertions.DoubleMToR(reader["kwota_po_zamianie"].ToString()),
                    reader["jednostka_po_zamianie"].ToString(),
                    reader["numer_rachunku_zrodlowego"].ToString(),
                    reader["numer_rachunku_docelowego"].ToString(),
                    reader["uwagi"].ToString(),
                    reader["blok"].ToString(),
                    reader["transmisja"].ToString(),
                    reader["wydruk"].ToString(),
                    Convertions.ToEnum<BasicData.TypPlikuGiiF>(reader["typ_xml"].ToString()),
                    Convert.ToInt32(reader["id_kod_transakcji2"].ToString()));

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Tworzy nowy obiekt KartaTransakcji wypelniony domyslnymi wartosciami
        /// </summary>
        public static KartaTransakcji Create()
        {
            // Returns a card with id 0 and the constructor defaults, so its first Save inserts a
            // new row.
            return new KartaTransakcji();
        }

        /// <summary>
        /// Tworzy obiekt KartaTransakcji oraz wczytuje dane z bazy danych
        /// </summary>
        public static KartaTransakcji Create(Int64 id)
        {
            try
            {
                KartaTransakcji kartaTransakcji;
                // Selects the 32 columns that Create(DataRow) reads, matching id_karty against the
                // id written as text.
                DataTable table = BD.SExQueryDT("SELECT id_karty, "
                        + "id_czynnosci, "
                        + "id_podmiotu_wydajacego, "
                        + "id_podmiotu_w_imieniu, "
                        + "id_beneficjenta, "
                        + "id_osoby, "
                        + "numer_karty, "
                        + "nip, "
                        + "numer_ewidencyjny_transakcji, "
                        + "numer_rejestracji_transakcji, "
                        + "data_rejestracji_transakcji, "
                        + "numer_jednostki_organizacyjnej, "
                        + "status, "
                        + "kod_rodzaju_transakcji, "
                        + "kod_powiazania_transakcji, "
                        + "kod_transakcji_podejrzanej, "
                        + "sposob_wydania_dyspozycji, "
                        + "numer_dokumentu_transakcji, "
                        + "data_realizacji_transakcji, "
                        + "miejsce_transakcji, "
                        + "kwota_transakcji, "
                        + "jednostka_transakcji, "
                        + "kwota_po_zamianie, "
                        + "jednostka_po_zamianie, "
                        + "numer_rachunku_zrodlowego, "
                        + "numer_rachunku_docelowego, "
                        + "uwagi, "
                        + "blok, "
                        + "transmisja, "
                        + "wydruk, "
                        + "typ_xml, "
                        + "id_kod_transakcji2 "
                        + "FROM Karta_transakcji "
                        + "WHERE id_karty='" + id.ToString() + "'");

                // Unlike Faktura and Informacja, a missing row is an error here: the exception
                // names the id and the catch rethrows it to the caller.
                if (table.Rows.Count > 0)
                    kartaTransakcji = Create(table.Rows[0]);
                else
                    throw new Exception("KartaTransakcji: Błąd odczytu danych karty o id równym '" + id.ToString() + "'");

                return kartaTransakcji;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
