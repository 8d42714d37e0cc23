/*
 * Holds the single row of the ostatnie_id table, key 1, that keeps the running counters and
 * numbers used when records and documents are numbered. Load fetches that row, or builds an
 * unsaved default, and patches its repertorium date from XPCzynnosc rows. Repair recomputes most
 * counters from maxima in the data tables and saves the row. The Next methods turn a counter into
 * formatted text through numerNext and advance it in memory only, so the caller must save the
 * object for the new value to persist. The static SQL methods return the MySQL statements that
 * create the table or add later columns.
 */
using System;
using System.Data;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.SimpleLogger;
using static FENLETEC.Classes.Utils;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.DataBase;
using FENLETEC.DB;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// DeferredDeletion(false) makes a delete remove the row outright. OptimisticLocking(false)
    /// drops XPO's lock column and its version check on save, so the table needs only the columns
    /// listed in SQL_Create.
    /// </summary>
    [DeferredDeletion(false), OptimisticLocking(false), Persistent("ostatnie_id")]
    public class XPOstatnie_id : XPObject, XpoSqlI
    {
        public XPOstatnie_id(Session session) : base(session) { }

        /// <summary>
        /// Runs only for newly created objects. Most id counters start at 1, which fits Repair
        /// storing them as the next free value (max plus one). The invoice, KP, KW and
        /// correspondence numbers start at 0 because their Next methods increment before
        /// formatting, so the first number issued is 1. NumerDokument keeps its default of 0.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            fId_czynnosci = 1;
            fId_oplaty = 1;
            fId_klienta = 1;
            fId_klienta_archiwum = 1;
            fId_klienta_kasy = 1;
            fId_xtb_klienta = 1;
            fId_zalacznika = 1;
            fNumer_repertorium = 1;
            fNumer_aktu = 1;
            fNumerFaktura = 0;
            fNumerFakturaKorekta = 0;
            fId_karty = 1;
            fRodzina_oplat = 1;
            // Load later checks this date against the year 2005 and against the minimum from Vars.
            fData_repertorium = DateTime.Now;
            fNumerKP = 0;
            fNumerKW = 0;
            fNumerKorespondencja = 0;
            fNumerKorespondencja = 0;
            // Key 1 is the key Load requests, so a row saved from a fresh object is the one later
            // loads find.
            Oid = 1;
        }

        long fId_czynnosci;
        [Persistent("id_czynnosci")]
        public long Id_czynnosci
        {
            get { return fId_czynnosci; }
            set { SetPropertyValue("Id_czynnosci", ref fId_czynnosci, value); }
        }

        long fId_oplaty;
        [Persistent("id_oplaty")]
        public long Id_oplaty
        {
            get { return fId_oplaty; }
            set { SetPropertyValue("Id_oplaty", ref fId_oplaty, value); }
        }

        long fId_klienta;
        [Persistent("id_klienta")]
        public long Id_klienta
        {
            get { return fId_klienta; }
            set { SetPropertyValue("Id_klienta", ref fId_klienta, value); }
        }

        long fId_klienta_archiwum;
        [Persistent("id_klienta_archiwum")]
        public long Id_klienta_archiwum
        {
            get { return fId_klienta_archiwum; }
            set { SetPropertyValue("Id_klienta_archiwum", ref fId_klienta_archiwum, value); }
        }

        long fId_klienta_kasy;
        [Persistent("id_klienta_kasy")]
        public long Id_klienta_kasy
        {
            get { return fId_klienta_kasy; }
            set { SetPropertyValue("Id_klienta_kasy", ref fId_klienta_kasy, value); }
        }

        long fId_xtb_klienta;
        [Persistent("id_xtb_klienta")]
        public long Id_xtb_klienta
        {
            get { return fId_xtb_klienta; }
            set { SetPropertyValue("Id_xtb_klienta", ref fId_xtb_klienta, value); }
        }

        long fId_zalacznika;
        [Persistent("id_zalacznika")]
        public long Id_zalacznika
        {
            get { return fId_zalacznika; }
            set { SetPropertyValue("Id_zalacznika", ref fId_zalacznika, value); }
        }

        long fNumer_repertorium;
        [Persistent("numer_repertorium")]
        public long Numer_repertorium
        {
            get { return fNumer_repertorium; }
            set { SetPropertyValue("Numer_repertorium", ref fNumer_repertorium, value); }
        }

        long fNumer_aktu;
        [Persistent("numer_aktu")]
        public long Numer_aktu
        {
            get { return fNumer_aktu; }
            set { SetPropertyValue("Numer_aktu", ref fNumer_aktu, value); }
        }

        /// <summary>
        /// Holds the last invoice number issued, not the next one: Repair fills it with the highest
        /// existing number, and NumerFakturaNext increments before use.
        /// </summary>
        long fNumerFaktura;
        [Persistent("numer_faktury")]
        public long NumerFaktura
        {
            get { return fNumerFaktura; }
            set { SetPropertyValue("NumerFaktura", ref fNumerFaktura, value); }
        }

        long fNumerFakturaKorekta;
        [Persistent("numer_fakturyKorekty")]
        public long NumerFakturaKorekta
        {
            get { return fNumerFakturaKorekta; }
            set { SetPropertyValue("NumerFakturaKorekta", ref fNumerFakturaKorekta, value); }
        }
        long fId_karty;
        [Persistent("id_karty")]
        public long Id_karty
        {
            get { return fId_karty; }
            set { SetPropertyValue("Id_karty", ref fId_karty, value); }
        }

        long fRodzina_oplat;
        [Persistent("rodzina_oplat")]
        public long Rodzina_oplat
        {
            get { return fRodzina_oplat; }
            set { SetPropertyValue("Rodzina_oplat", ref fRodzina_oplat, value); }
        }

        /// <summary>
        /// Its year replaces the &lt;yearrep&gt; token in numerNext, so KP, KW, document and
        /// correspondence numbers carry the repertorium year, not the calendar year.
        /// </summary>
        DateTime fData_repertorium;
        [Persistent("data_repertorium")]
        public DateTime Data_repertorium
        {
            get { return fData_repertorium; }
            set { SetPropertyValue("Data_repertorium", ref fData_repertorium, value); }
        }

        int fNumerKP;
        [Persistent("numer_kp")]
        public int NumerKP
        {
            get { return fNumerKP; }
            set { SetPropertyValue("NumerKP", ref fNumerKP, value); }
        }

        int fNumerKW;
        [Persistent("numer_kw")]
        public int NumerKW
        {
            get { return fNumerKW; }
            set { SetPropertyValue("NumerKW", ref fNumerKW, value); }
        }

        int fNumerDokument;
        [Persistent("numer_dokument")]
        public int NumerDokument
        {
            get { return fNumerDokument; }
            set { SetPropertyValue("NumerDokument", ref fNumerDokument, value); }
        }

        int fNumerKorespondencja;
        [Persistent("numer_korespondencja")]
        public int NumerKorespondencja
        {
            get { return fNumerKorespondencja; }
            set { SetPropertyValue("NumerKorespondencja", ref fNumerKorespondencja, value); }
        }

        /// <summary>
        /// Returns the counter row with key 1. Without a session, a fresh one is taken and its
        /// identity map dropped so no cached copy is reused. GetObjectByKey is told to read from
        /// the database unless the session is in a transaction. When no row exists, an unsaved new
        /// object with AfterConstruction defaults is returned, and nothing is written here.
        /// </summary>
        static public XPOstatnie_id Load(Session session = null)
        {
            if (session == null)
            {
                session = XPDB.NotarisXDB.Sesion(nameof(XPOstatnie_id));
                session.DropIdentityMap();
            }
            XPOstatnie_id o = session.GetObjectByKey<XPOstatnie_id>(1, !session.InTransaction);
            o = o == null ? new XPOstatnie_id(session) : o;

            // Naprawa daty repertorium
            if (o.fData_repertorium.Year < 2005)
            {
                // A year before 2005 triggers a lookup. First the earliest Data of XPCzynnosc rows
                // with status DZISIEJSZY is tried; if that year is also before 2005, the latest
                // Data among DZISIEJSZY and ARCHIWUM rows is tried. If neither qualifies, the date
                // stays as loaded. Changes go straight to the field, skipping SetPropertyValue's
                // notification.
                DateTime datetmp = session.ExecuteScalarDate(
                        XpoUtils.SQL(
@"SELECT MIN({data}) AS data FROM {czynnosc}
WHERE {status}='" + StatusCzynnosci.Typ.DZISIEJSZY.ToString() + @"'",
new ValName(XPO.Database.XPCzynnosc.XPClassInfo, "czynnosc"),
new ValName(XPO.Database.XPCzynnosc.XPClassInfo.GetMemberInfo("Data"), "data"),
new ValName(XPO.Database.XPCzynnosc.XPClassInfo.GetMemberInfo("Status"), "status")
                        ));

                if (datetmp.Year >= 2005)
                    o.fData_repertorium = datetmp;
                else
                {
                    datetmp = session.ExecuteScalarDate(
                            XpoUtils.SQL(
@"SELECT MAX({data}) AS data FROM {czynnosc}
WHERE {status}='" + StatusCzynnosci.Typ.DZISIEJSZY.ToString() + @"' OR {status}='" + StatusCzynnosci.Typ.ARCHIWUM.ToString() + @"'",
    new ValName(XPO.Database.XPCzynnosc.XPClassInfo, "czynnosc"),
    new ValName(XPO.Database.XPCzynnosc.XPClassInfo.GetMemberInfo("Data"), "data"),
    new ValName(XPO.Database.XPCzynnosc.XPClassInfo.GetMemberInfo("Status"), "status")
                            ));

                    if (datetmp.Year >= 2005)
                        o.fData_repertorium = datetmp;
                }
            }

            // Whatever the queries gave, the date is finally raised to at least the minimum
            // returned by Vars.GetMinDateTime.
            if (o.fData_repertorium < FENLETEC.DB.Vars.GetMinDateTime())
                o.fData_repertorium = (DateTime)FENLETEC.DB.Vars.GetMinDateTime();

            return o;
        }

        /// <summary>
        /// Recomputes counters from the data tables and saves the row. Any exception is logged and
        /// turns the result into false. Because Save is the last step, a throw anywhere earlier
        /// means Save is not called.
        /// </summary>
        static public bool Repair(Session session = null)
        {
            Boolean result = true;
            if (session == null)
            {
                session = XPDB.NotarisXDB.Sesion(nameof(XPOstatnie_id), true);
            }
            try
            {
                Logger.Log(Logger.Level.Info, "Ustawianie OstatnieId");

                XPOstatnie_id o = Load(session);

                o.Id_czynnosci = session.ExecuteMax<XPNaglowek, long>("Id_naglowek");
                // Each id counter becomes the column maximum plus one, the next free value. For
                // example, a highest XPOplata Oid of 41 gives Id_oplaty 42. Rodzina_oplat is
                // derived the same way from XPCzynnosc.
                o.Id_czynnosci = session.ExecuteMax<XPCzynnosc, long>("Id_czynnosci") + 1;
                o.Id_oplaty = session.ExecuteMax<XPOplata, long>("Oid") + 1;
                o.Id_klienta = session.ExecuteMax<XPKlient, long>("Id_klienta") + 1;
                o.Id_klienta_archiwum = session.ExecuteMax<XPKlient_archiwum, long>("Id_klienta") + 1;
                o.Id_zalacznika = session.ExecuteMax<XPZalacznik, long>("Oid") + 1;
                o.Id_karty = session.ExecuteMax<XPKarta_transakcji, long>("Id_karty") + 1;
                o.Rodzina_oplat = session.ExecuteMax<XPCzynnosc, long>("Rodzina_oplat") + 1;
                // Both statements go in one batch because the second reads the MySQL user variable
                // @a set by the first, and such variables exist per connection. The first takes
                // the highest four-character year suffix of the repertorium numbers, or the
                // current year when none exist. The second drops the last five characters,
                // left-pads with zeros to 15 so string MAX orders numerically, and adds one; 123
                // with its suffix gives 124, and no match gives 1. Numbers containing a hyphen are
                // skipped.
                DataTable[] temp = //czynnosci
                    BD.SExQueryDTs(
                    new Queries(
                        XpoUtils.SQL(@"SELECT @a:= IFNULL(MAX(RIGHT({nrRep},4)),YEAR(CURDATE())) AS DataRepertorium
FROM {czynnosc}
WHERE ({status}='" + StatusCzynnosci.Typ.DZISIEJSZY.ToString() + @"' OR {status}='" + StatusCzynnosci.Typ.ARCHIWUM.ToString() + @"')",
                                new ValName(XPCzynnosc.XPClassInfo.GetMemberInfo("Numer_repertorium"), "nrRep"),
                                        new ValName(XPCzynnosc.XPClassInfo, "czynnosc"),
                                        new ValName(XPCzynnosc.XPClassInfo.GetMemberInfo("Status"), "status")),
                        XpoUtils.SQL(@"SELECT IFNULL(MAX(LPAD(REPLACE({nrRep},RIGHT({nrRep},5),''),15,'0'))+1,1) AS NumerRepertorium
FROM {czynnosc}
WHERE ({status}='" + StatusCzynnosci.Typ.DZISIEJSZY.ToString() + @"' OR {status}='" + StatusCzynnosci.Typ.ARCHIWUM.ToString() + @"')
  AND {nrRep} NOT LIKE '%-%' AND RIGHT({nrRep},4)=@a",
                                new ValName(XPCzynnosc.XPClassInfo.GetMemberInfo("Numer_repertorium"), "nrRep"),
                                        new ValName(XPCzynnosc.XPClassInfo, "czynnosc"),
                                        new ValName(XPCzynnosc.XPClassInfo.GetMemberInfo("Status"), "status"))));
                // Results come back one table per statement, so index 1 is the second query. A
                // missing or empty result leaves Numer_repertorium as it was and is only logged.
                if (temp != null && temp.Length > 1 && temp[1].Rows.Count > 0)
                    o.Numer_repertorium = Convert.ToInt64(temp[1].Rows[0]["NumerRepertorium"].ToString());
                else
                    Logger.Log(Logger.Level.Error, "Problem OstatnieID.NumerRepertorium");

                // Uses the same year selection, but Numer_aktu takes the highest existing act
                // number of that year unchanged, not plus one, or 1 when no row matches.
                temp = //czynnosci
                    BD.SExQueryDTs(
                    new Queries(
                        XpoUtils.SQL(@"SELECT @a:= IFNULL(MAX(RIGHT({nrRep},4)),YEAR(CURDATE())) AS DataRepertorium
FROM {czynnosc} 
WHERE ({status}='" + StatusCzynnosci.Typ.DZISIEJSZY.ToString()+ @"' OR {status}='" + StatusCzynnosci.Typ.ARCHIWUM.ToString() + @"')",
                                new ValName(XPCzynnosc.XPClassInfo.GetMemberInfo("Numer_repertorium"), "nrRep"),
                                        new ValName(XPCzynnosc.XPClassInfo, "czynnosc"),
                                        new ValName(XPCzynnosc.XPClassInfo.GetMemberInfo("Status"), "status")),
                        XpoUtils.SQL(@"SELECT IFNULL(MAX({nrAktu}),1) AS NumerAktu
FROM {czynnosc}
WHERE ({status}='" + StatusCzynnosci.Typ.DZISIEJSZY.ToString() + @"' OR {status}='" + StatusCzynnosci.Typ.ARCHIWUM.ToString() + @"')
  AND {nrRep} NOT LIKE '%-%' AND RIGHT({nrRep},4)=@a",
                                new ValName(XPCzynnosc.XPClassInfo.GetMemberInfo("Numer_repertorium"), "nrRep"),
                                        new ValName(XPCzynnosc.XPClassInfo, "czynnosc"),
                                        new ValName(XPCzynnosc.XPClassInfo.GetMemberInfo("Numer_aktu"), "nrAktu"),
                                        new ValName(XPCzynnosc.XPClassInfo.GetMemberInfo("Status"), "status"))));
                if (temp != null && temp.Length > 1 && temp[1].Rows.Count > 0)
                    o.Numer_aktu = Convert.ToInt64(temp[1].Rows[0]["NumerAktu"].ToString());
                else
                    Logger.Log(Logger.Level.Error, "Problem OstatnieID.NumerAntu");


                // SET @a=0 first clears any value left on the connection, and it moves the wanted
                // result to index 2. Regular invoices are those whose number does not start with
                // K. LEFT with LENGTH-5 drops the slash and year, so 17 with its suffix pads to 45
                // characters and converts back to 17. The result is the last number used, or 0
                // when none exists.
                temp =
                    BD.SExQueryDTs(
                    new Queries(
                        "SET @a=0",
                        XpoUtils.SQL(@"SELECT @a:= IFNULL(MAX(RIGHT({numer},4)),YEAR(CURDATE())) FROM {faktura} WHERE LEFT({numer},1)!='K'",
                                new ValName(XPO.Database.XPFaktura.XPClassInfo.GetMemberInfo("Numer"), "numer"),
                                new ValName(XPO.Database.XPFaktura.XPClassInfo, "faktura")),
                        XpoUtils.SQL(@"SELECT IFNULL(MAX(LPAD(LEFT({numer}, LENGTH({numer})-5), 45, '0')), 0) AS NumerFaktury FROM {faktura} WHERE LEFT({numer},1)!='K' AND RIGHT({numer},4)= @a",
                                new ValName(XPO.Database.XPFaktura.XPClassInfo.GetMemberInfo("Numer"), "numer"),
                                new ValName(XPO.Database.XPFaktura.XPClassInfo, "faktura"))));
                if (temp != null && temp.Length > 2 && temp[2].Rows.Count > 0)
                    o.NumerFaktura = Convert.ToInt64(temp[2].Rows[0]["NumerFaktury"].ToString());
                else
                    Logger.Log(Logger.Level.Error, "Problem OstatnieID.NumerFaktury");

                // Correction invoices start with K. SUBSTRING from position 2 with length LENGTH-6
                // drops both the K and the five-character suffix, so a seven-character K5 with its
                // suffix yields 5.
                temp =
                    BD.SExQueryDTs(
                    new Queries(
                        "SET @a=0",
                        XpoUtils.SQL(@"SELECT @a:= IFNULL(MAX(RIGHT({numer},4)),YEAR(CURDATE())) FROM {faktura} WHERE LEFT({numer},1)='K'",
                                new ValName(XPO.Database.XPFaktura.XPClassInfo.GetMemberInfo("Numer"), "numer"),
                                new ValName(XPO.Database.XPFaktura.XPClassInfo, "faktura")),
                        XpoUtils.SQL(@"SELECT IFNULL(MAX(LPAD(SUBSTRING({numer}, 2, LENGTH({numer})-6), 45, '0')), 0) AS NumerFaktury FROM {faktura} WHERE LEFT({numer},1)='K' AND RIGHT({numer},4)= @a",
                                new ValName(XPO.Database.XPFaktura.XPClassInfo.GetMemberInfo("Numer"), "numer"),
                                new ValName(XPO.Database.XPFaktura.XPClassInfo, "faktura"))));
                if (temp != null && temp.Length > 2 && temp[2].Rows.Count > 0)
                    o.NumerFakturaKorekta = Convert.ToInt64(temp[2].Rows[0]["NumerFaktury"].ToString());
                else
                    Logger.Log(Logger.Level.Error, "Problem OstatnieID.NumerFaktury");


                // Id_klienta_kasy, Id_xtb_klienta, NumerKP, NumerKW, NumerDokument,
                // NumerKorespondencja and Data_repertorium are saved as Load returned them.
                o.Save();

                Logger.Log(Logger.Level.Info, "Ustawianie OstatnieId zakończone pomyślnie");
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// A negative counter is clamped to 0, and the clamp reaches the caller even when inc is
        /// false. With inc, the counter rises by one and that value is used. Without it, the
        /// counter stays put and the text shows counter plus one, so both modes give the same text.
        /// Example: counter 7 with &lt;number&gt;/&lt;yearrep&gt; gives 8, a slash and the
        /// repertorium year. &lt;year&gt; is replaced with the current calendar year.
        /// </summary>
        private string numerNext(ref int numer, string format, bool inc = true)
        {
            //0. sprawdzenie czy wskaźnik jest ujemny jak tak ustawienie go na 0
            if (numer < 0)
                numer = 0;
            //1. Zwiekszenie wskaznika
            if (inc)
                ++numer;

            //2. Przygotowanie nowego numeru dokumentu
            string ret = format
                //a. Zmiana numeru nr
                .Replace("<number>", (inc ? numer : numer + 1).ToString())
                //b. Zmiana roku repertorium w numerze
                .Replace("<yearrep>", fData_repertorium.Year.ToString())
                //c. Zmiana roku biezacego w numerze
                .Replace("<year>", DateTime.Now.Year.ToString());


            return ret;
        }

        public String NumerFakturaNext(bool inc = true)
        {
            // Convert.ToInt32 throws OverflowException if the stored long exceeds the int range.
            // The result is copied back to the field directly, bypassing the property setter, and
            // only when inc is true.
            int tmp = Convert.ToInt32(fNumerFaktura);
            String ret = numerNext(ref tmp, "<number>/<year>", inc);
            if (inc && (tmp != fNumerFaktura))
                fNumerFaktura = tmp;
            return ret;
        }

		public String NumerFakturaKorektaNext(bool inc = true)
		{
			int tmp = Convert.ToInt32(fNumerFakturaKorekta);
			// The K prefix is what Repair and NumerFakturaLast use to tell correction invoices
			// from regular ones.
			String ret = numerNext(ref tmp, "K<number>/<year>", inc);
			if (inc && (tmp != fNumerFakturaKorekta))
				fNumerFakturaKorekta = tmp;
			return ret;
		}

		/// <summary>
		/// Reads, from a new session, the invoice number of the row with the highest id_faktury,
		/// optionally filtered by the K prefix. Any result shorter than four characters, including
		/// the empty string kept when typ matches no case, becomes 0/ followed by the current year.
		/// </summary>
		public static String NumerFakturaLast(FakturaType typ = FakturaType.Any)
		{
            Session session = XPDB.NotarisXDB.Sesion(nameof(XPOstatnie_id));
            // {0} receives the WHERE clause or nothing. Table and column names are written
            // literally here, not resolved through ValName.
            String sql = @"SELECT numer_faktury FROM faktura {0} ORDER BY id_faktury DESC LIMIT 0,1";
			String ret = string.Empty;
			switch (typ)
			{
				case FakturaType.Correct:
					ret = session.ExecuteScalarString(string.Format(sql, "WHERE LEFT(numer_faktury, 1) = 'K'"));
					break;
				case FakturaType.Normal:
					ret = session.ExecuteScalarString(string.Format(sql, "WHERE LEFT(numer_faktury, 1) != 'K'"));
					break;
				case FakturaType.Any:
					ret = session.ExecuteScalarString(string.Format(sql, ""));
					break;
			}

			if (ret.Length < 4)
				return "0/" + DateTime.Now.Year.ToString();

			return ret;
		}

        /// <summary>
        /// KP numbers always advance and carry the repertorium year. The new value goes through the
        /// NumerKP setter, so XPO sees the change. NumerKwNext works the same way for KW.
        /// </summary>
        public String NumerKpNext()
        {
            int tmp = Convert.ToInt32(fNumerKP);
            string ret = numerNext(ref tmp, "<number>/<yearrep>", true);
            if (tmp != fNumerKP)
                NumerKP = tmp;
            return ret;
        }

        public String NumerKwNext()
        {
            int tmp = Convert.ToInt32(fNumerKW);
            string ret = numerNext(ref tmp, "<number>/<yearrep>", true);
            if (tmp != fNumerKW)
                NumerKW = tmp;
            return ret;
        }

        public String NumerDokumentNext()
        {
            int tmp = Convert.ToInt32(fNumerDokument);
            // The middle part is the DB value of DziennikRodzaj.Dokument, so the text reads
            // number, that value and the repertorium year, separated by slashes.
            string ret = numerNext(ref tmp, "<number>/" + DziennikRodzaj.Dokument.ToDBVal() + "/<yearrep>", true);
            if (tmp != fNumerDokument)
                NumerDokument = tmp;
            return ret;
        }

        public String NumerKorespondencjaNext()
        {
            int tmp = Convert.ToInt32(fNumerKorespondencja);
            // Same layout as NumerDokumentNext, with the DB value of DziennikRodzaj.Korespondencja
            // in the middle.
            string ret = numerNext(ref tmp, "<number>/" + DziennikRodzaj.Korespondencja.ToDBVal() + "/<yearrep>", true);
            if (tmp != fNumerKorespondencja)
                NumerKorespondencja = tmp;
            return ret;
        }

        public static string[] SQL_Create()
        {
            // A fresh install uses the layout from SQL_Create_4_0_1.
            return SQL_Create_4_0_1();
        }
        public static string[] SQL_Create_4_0_1()
        {
            // MyISAM table whose OID defaults to 1, the key Load requests. Every counter defaults
            // to 0 at the SQL level, whereas AfterConstruction starts most of them at 1 for rows
            // created through XPO.
            return new[]
            {
                @"CREATE TABLE `ostatnie_id` (
  `id_czynnosci` bigint(20) NOT NULL DEFAULT '0',
  `id_oplaty` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_archiwum` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_kasy` bigint(20) NOT NULL DEFAULT '0',
  `id_xtb_klienta` bigint(20) NOT NULL DEFAULT '0',
  `id_zalacznika` bigint(20) NOT NULL DEFAULT '0',
  `numer_repertorium` bigint(20) NOT NULL DEFAULT '0',
  `numer_aktu` bigint(20) NOT NULL DEFAULT '0',
  `numer_faktury` bigint(20) NOT NULL DEFAULT '0',
  `id_karty` bigint(20) NOT NULL DEFAULT '0',
  `rodzina_oplat` bigint(20) NOT NULL DEFAULT '0',
  `data_repertorium` date NOT NULL DEFAULT '0000-00-00',
  `OID` int(11) NOT NULL DEFAULT '1',
  `numer_kp` int(11)  NOT NULL DEFAULT '0',
  `numer_kw` int(11) NOT NULL DEFAULT '0',
  `numer_dokument` int(11)  NOT NULL DEFAULT '0',
  `numer_korespondencja` int(11) NOT NULL DEFAULT '0',
  `numer_fakturyKorekty` bigint(20) NOT NULL DEFAULT '0',
  PRIMARY KEY (`OID`)
) ENGINE=MyISAM COLLATE='utf8_general_ci'"
            };
        }

        public static string[] SQL_UpdateTo_3_5_0()
        {
            // Adds OID and the four int counters behind the KP, KW, document and correspondence
            // numbering.
            return new[]
            {
                "ALTER IGNORE TABLE `ostatnie_id` ADD COLUMN `OID`  int(11) NOT NULL DEFAULT '1' AFTER `data_repertorium`",
                "ALTER IGNORE TABLE `ostatnie_id` ADD COLUMN `numer_kp` int(11) NOT NULL DEFAULT '0'",
                "ALTER IGNORE TABLE `ostatnie_id` ADD COLUMN `numer_kw` int(11) NOT NULL DEFAULT '0'",
                "ALTER IGNORE TABLE `ostatnie_id` ADD COLUMN `numer_dokument` int(11)  NOT NULL DEFAULT '0'",
                "ALTER IGNORE TABLE `ostatnie_id` ADD COLUMN `numer_korespondencja` int(11)  NOT NULL DEFAULT '0'"
            };
        }
		public static string[] SQL_UpdateTo_4_0_1()
		{
			// Adds numer_fakturyKorekty after numer_faktury to back NumerFakturaKorekta. Its OID
			// statement matches the one in SQL_UpdateTo_3_5_0.
			return new[]
			{
				"ALTER IGNORE TABLE `ostatnie_id` ADD COLUMN `OID`  int(11) NOT NULL DEFAULT '1' AFTER `data_repertorium` ",
				"ALTER IGNORE TABLE `ostatnie_id` ADD COLUMN `numer_fakturyKorekty` BIGINT(20) NOT NULL DEFAULT '0' AFTER `numer_faktury`"
			};
		}
    }
}
