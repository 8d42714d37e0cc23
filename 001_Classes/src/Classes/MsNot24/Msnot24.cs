/*
 * Builds a half-year statistical report of activity counts for one period and an optional
 * provider, deputy and referent filter. Init stores the filters, period and XPO session in fields,
 * copies the provider's contact data, then calls setNr over ranges of item numbers. setNr runs
 * GetMsNot once per number, stores each count through MemberUtils.SetPropertyValue under "S" plus
 * the number, and returns the range sum, which Init adds into the totals S101, S123, S142, S201
 * and S206. For starts from 2024, GetMsnotDniCzynnosc also groups item 170 by days until handover
 * into the S1A01C columns. setNr reads the fields, so Init must assign them before the first setNr
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.Reflection;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.Xpo;

namespace FENLETEC.Classes.MsNot24 {
   public class Msnot24 {
        #region bind

        public int Pol { get; set; }
        public int Rok { get; set; }

        public int S101 { get; set; }
        public int S102 { get; set; }
        public int S103 { get; set; }
        public int S104 { get; set; }
        public int S105 { get; set; }
        public int S106 { get; set; }
        public int S107 { get; set; }
        public int S108 { get; set; }
        public int S109 { get; set; }
        public int S110 { get; set; }
        public int S111 { get; set; }
        public int S112 { get; set; }
        public int S113 { get; set; }
        public int S114 { get; set; }
        public int S115 { get; set; }
        public int S116 { get; set; }
        public int S117 { get; set; }
        public int S118 { get; set; }
        public int S119 { get; set; }
        public int S120 { get; set; }
        public int S121 { get; set; }
        public int S122 { get; set; }
        public int S123 { get; set; }
        public int S124 { get; set; }
        public int S125 { get; set; }
        public int S126 { get; set; }
        public int S127 { get; set; }
        public int S128 { get; set; }
        public int S129 { get; set; }
        public int S130 { get; set; }
        public int S131 { get; set; }
        public int S132 { get; set; }
        public int S133 { get; set; }
        public int S134 { get; set; }
        public int S135 { get; set; }
        public int S136 { get; set; }
        public int S137 { get; set; }
        public int S138 { get; set; }
        public int S139 { get; set; }
        public int S140 { get; set; }
        public int S141 { get; set; }
        public int S142 { get; set; }
        public int S143 { get; set; }
        public int S144 { get; set; }
        public int S145 { get; set; }
        public int S146 { get; set; }
        public int S147 { get; set; }
        public int S148 { get; set; }
        public int S149 { get; set; }
        public int S150 { get; set; }
        public int S151 { get; set; }
        public int S152 { get; set; }
        public int S153 { get; set; }
        public int S154 { get; set; }
        public int S155 { get; set; }
        public int S156 { get; set; }
        public int S157 { get; set; }
        public int S158 { get; set; }
        public int S159 { get; set; }
        public int S160 { get; set; }
        public int S161 { get; set; }
        public int S162 { get; set; }
        public int S163 { get; set; }
        public int S164 { get; set; }
        public int S165 { get; set; }
        public int S166 { get; set; }
        public int S167 { get; set; }
        public int S168 { get; set; }
        public int S169 { get; set; }
        public int S170 { get; set; }
        public int S171 { get; set; }
        public int S172 { get; set; }
        public int S173 { get; set; }

        public int S1A01C1 { get; set; }
        public int S1A01C2 { get; set; }
        public int S1A01C3 { get; set; }
        public int S1A01C4 { get; set; }
        public int S1A01C5 { get; set; }
        public int S1A01C6 { get; set; }
        public int S1A01C7 { get; set; }

        public int S201 { get; set; }
        public int S202 { get; set; }
        public int S203 { get; set; }
        public int S204 { get; set; }
        public int S205 { get; set; }
        public int S206 { get; set; }
        public int S207 { get; set; }
        public int S208 { get; set; }

        public int S301 { get; set; }
        public int S302 { get; set; }
        public int S401 { get; set; }
        public int S402 { get; set; }
        public int S403 { get; set; }
        public int S404 { get; set; }
        public int S405 { get; set; }
        public int S501 { get; set; }
        public int S601 { get; set; }
        public int S602 { get; set; }
        public int S701 { get; set; }
        public int S702 { get; set; }
        public int S703 { get; set; }
        public int S1001 { get; set; }
        public int Przygotowanie { get; set; }
        public int Wypelnienie { get; set; }
        

        public string Miejscowosc { get; set; } = "";
        public string Imie { get; set; } = "";
        public string Nazwisko { get; set; } = "";
        public string Adres { get; set; } = "";
        public string Telefon { get; set; } = "";
        public string EMail { get; set; } = "";
        public string Sad { get; set; } = "";
        public string Apelacyjny { get; set; } = "";
        public string NIP { get; set; } = "";

        /// <summary>
        /// Uses the from and to fields, which hold the time of construction until Init replaces
        /// them, so before Init the name shows today's date twice.
        /// </summary>
        public string NazwaPliku =>
                "MS-Not24-Od_" + from.ToStringFileName(DateTimeExtension.DateString.ToDay) + "_Do_" + to.ToStringFileName(DateTimeExtension.DateString.ToDay) + "_" +
                DateTime.Now.ToStringFileName(DateTimeExtension.DateString.ToTime);

        #endregion

        private DateTime from = DateTime.Now, to = DateTime.Now;
        /// <summary>
        /// A null provider, deputy or referent becomes id 0 in setNr, and id 0 drops that filter
        /// from both SQL queries.
        /// </summary>
        private XPUslugodawca usl;
        private XPUslugodawca zast;
        private XPUslugodawca refe;
        private Session s;

        /// <summary>
        /// Loops nrFrom to nrTo inclusive, so setNr(102, 104) queries 102, 103 and 104, stores
        /// S102, S103 and S104, and returns their sum; if nrFrom is greater than nrTo it returns 0
        /// and stores nothing.
        /// </summary>
        private int setNr(int nrFrom, int nrTo) {
            int a = 0;
            for(int i = nrFrom; i <= nrTo; i++) {
                int iValue = GetMsNot(from, to, usl?.Id_uslugodawcy??0, zast?.Id_uslugodawcy??0, refe?.Id_uslugodawcy??0, i, s);
                a += iValue;
                // Each number is paired with the name "S" plus the number, e.g. 1001 gives
                // "S1001", so every number passed in has a matching S property above; stored
                // counts overwrite earlier values.
                MemberUtils.SetPropertyValue(this, "S" + i.ToString(), iValue);
            }
            return a;
        }

        /// <summary>
        /// Totals are built with +=, so S101, S123 and S142 start from whatever they hold; a second
        /// Init on the same object adds onto the first run's totals.
        /// </summary>
        public void Init(XPUslugodawca usl, XPUslugodawca zast, XPUslugodawca refe, DateTime from, DateTime to, Session s) {
            this.usl = usl;
            this.zast = zast;
            this.refe = refe;
            this.s = s;
            // With a null provider every copied text field becomes an empty string rather than
            // null.
            Miejscowosc = usl?.Miejscowosc??"";
            Imie = usl?.Imie??"";
            Nazwisko = usl?.Nazwisko??"";
            Adres = usl?.Adres??"";
            Telefon = usl?.Tel??"";
            EMail = usl?.Mail?? "";
            // Pol is set only for a 1 January start with a June end (1) or a 1 July start with a
            // December end (2), and only the end month is checked; any other period leaves Pol
            // unchanged.
            if (from.Date.Month == 1 && from.Date.Day == 1 && to.Date.Month == 6) Pol = 1;
            if (from.Date.Month == 7 && from.Date.Day == 1 && to.Date.Month == 12) Pol = 2;
            Rok = from.Year;
            NIP = usl?.Nip??"";
            this.from = from;
            this.to = to;
            // A start before 1 January 2022 falls into one of the empty branches, so only the
            // header fields above are filled and no counts are queried.
            if (from < new DateTime(2016, 1, 1)) { }
            else if (from < new DateTime(2017, 1, 1)) { }
            else if (from < new DateTime(2019, 1, 1)) { }
            else if (from < new DateTime(2020, 1, 1)) { }
            else if (from < new DateTime(2021, 1, 1)) { }
            else if (from < new DateTime(2022, 1, 1)) { }
            else {
                // Starts in 2022 and 2023 take this branch; its early return keeps the shared
                // section that follows the if from running for them.
                if (from < new DateTime(2024, 1, 1)) {

                    // S101 sums most items from 102 to 172. Items 105, 109, 112, 116, 138, 154,
                    // 155, 165 and 171 are queried and stored but left out of S101.
                    S101 += setNr(102, 104);
                    setNr(105, 105);
                    S101 += setNr(106, 108);
                    setNr(109, 109);
                    S101 += setNr(110, 111);
                    setNr(112, 112);
                    S101 += setNr(113, 115);
                    setNr(116, 116);

                    // Ranges 117–122 and 124–127 skip 123 so that S123 holds only the subtotal of
                    // 124–127 and is counted in S101 once.
                    S101 += setNr(117, 122);
                    S123 += setNr(124, 127);
                    // Example: if S124 to S127 are 1, 2, 0 and 3, S123 becomes 6 and S101 grows by
                    // 6.
                    S101 += S123;

                    S101 += setNr(128, 137);
                    setNr(138, 138);

                    S101 += setNr(139, 141);
                
                    // 142 is skipped the same way: S142 is the subtotal of 143–152 and is added to
                    // S101 as a single amount.
                    S142 += setNr(143, 152);
                    S101 += S142;

                    S101 += setNr(153, 153);
                    setNr(154, 155);
                    S101 += setNr(156, 164);
                    setNr(165, 165);
                    S101 += setNr(166, 170);
                    setNr(171, 171);
                    S101 += setNr(172, 172);

                    // For this period S201 comes straight from the query instead of being derived
                    // as in the 2024 section.
                    setNr(201, 204);
                    setNr(301, 302);
                    setNr(401, 405);
                    setNr(501, 501);
                    setNr(601, 602);
                    setNr(701, 703);
                    setNr(1001, 1001);
                    return;
                } else {
                    // Same totals as the 2022–2023 branch, except that the last range runs to 173.
                    S101 += setNr(102, 104);
                    setNr(105, 105);
                    S101 += setNr(106, 108);
                    setNr(109, 109);
                    S101 += setNr(110, 111);
                    setNr(112, 112);
                    S101 += setNr(113, 115);
                    setNr(116, 116);

                    S101 += setNr(117, 122);
                    S123 += setNr(124, 127);
                    S101 += S123;

                    S101 += setNr(128, 137);
                    setNr(138, 138);

                    S101 += setNr(139, 141);
                
                    S142 += setNr(143, 152);
                    S101 += S142;

                    S101 += setNr(153, 153);
                    setNr(154, 155);
                    S101 += setNr(156, 164);
                    setNr(165, 165);
                    S101 += setNr(166, 170);
                    setNr(171, 171);
                    S101 += setNr(172, 173);

                    // Keys are days from activity date to handover and values are activity counts,
                    // limited to item 170.
                    Dictionary<int, int> msNotDnCzynnosc = GetMsnotDniCzynnosc(from, to, usl?.Id_uslugodawcy??0, zast?.Id_uslugodawcy??0, refe?.Id_uslugodawcy??0, 170, s);
                    // Each bucket limit is an offset from this seven-day base: up to 7, 8–14,
                    // 15–21, 22–37, 38–97 and above 97.
                    const int dniOk = 7;        
                    // C1 takes only keys of 0 or more, while C2 takes every key up to 7, so a
                    // negative day count adds to C2 but not to C1. Example: keys 3→5, 10→2 and
                    // 40→1 give C1 8, C2 5, C3 2 and C6 1.
                    S1A01C1 = msNotDnCzynnosc.Where(kvp => kvp.Key >= 0).Sum(kv => kv.Value);
                    S1A01C2 = msNotDnCzynnosc.Where(kvp => kvp.Key <= dniOk).Sum(kvp => kvp.Value);
                    S1A01C3 = msNotDnCzynnosc.Where(kvp => kvp.Key > dniOk && kvp.Key <= dniOk + 7 ).Sum(kvp => kvp.Value);
                    S1A01C4 = msNotDnCzynnosc.Where(kvp => kvp.Key > (dniOk + 7) && kvp.Key <= (dniOk + 14)).Sum(kvp => kvp.Value);
                    S1A01C5 = msNotDnCzynnosc.Where(kvp => kvp.Key > (dniOk + 14) && kvp.Key <= (dniOk + 30)).Sum(kvp => kvp.Value);
                    S1A01C6 = msNotDnCzynnosc.Where(kvp => kvp.Key > (dniOk + 30) && kvp.Key <= (dniOk + 90)).Sum(kvp => kvp.Value);
                    S1A01C7 = msNotDnCzynnosc.Where(kvp => kvp.Key > (dniOk + 90)).Sum(kvp => kvp.Value);
                    msNotDnCzynnosc.Where(kvp => kvp.Key == -1).Sum(kvp => kvp.Value);
                }

                // S201 adds only S202 and S204, so S203 and S205 are stored but not included in
                // it.
                setNr(202, 205);
                S201 = S202 + S204;
                // S206 is overwritten with the sum of 207 and 208 rather than added to.
                S206 = setNr(207, 208);
                setNr(301, 302);
                setNr(401, 405);
                setNr(501, 501);
                setNr(601, 602);
                setNr(701, 703);
                setNr(1001, 1001);
            }
        }

        /// <summary>
        /// Counts activities of item numer dated from start to end inclusive whose handover date is
        /// set, limited to item types with aktywna_od on or before start and aktywna_do on or after
        /// start.
        /// </summary>
        public Dictionary<int, int> GetMsnotDniCzynnosc(DateTime start, DateTime end, long idUslugodawcy, long idZastepcy, long idReferenta, int numer, Session s) {
            Dictionary<int, int> dict = new Dictionary<int, int>();
            try {
                // DATEDIFF gives the handover date minus the activity date in days; IFNULL turns a
                // null difference into -1.
                string query = "SELECT IFNULL(DATEDIFF(pcr.DataPrzekazania, c.Data), -1) AS Dni, COUNT(*) AS Czynnosci " +
                                "FROM czynnosc AS c " +
                                "INNER JOIN powiazanie_czynnosc_rodzaj AS pcr ON pcr.id_czynnosci = c.id_czynnosci " +
                                "INNER JOIN rodzaj AS r ON pcr.id_rodzaju = r.id_rodzaju " +
                                "WHERE c.data>='" + Convertions.DateRToM(start, Convertions.DateMode.yyyyMMdd) + "' AND c.data<='" + Convertions.DateRToM(end, Convertions.DateMode.yyyyMMdd) + "' AND r.numer = " + numer + " " +
                                "AND r.aktywna_do >= '" + Convertions.DateRToM(start, Convertions.DateMode.yyyyMMdd) + "' AND r.aktywna_od <= '" + Convertions.DateRToM(start, Convertions.DateMode.yyyyMMdd) + "' " +
                                "AND pcr.DataPrzekazania IS NOT NULL " +
                                "AND (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') ";
                // Each filter is added only for a non-zero id, matching the 0 that Init passes for
                // a null participant.
                if (idUslugodawcy != 0) query += "AND id_uslugodawcy='" + idUslugodawcy + "' ";
                if (idZastepcy != 0) query += "AND id_zast_not='" + idZastepcy + "' ";
                if (idReferenta != 0) query += "AND id_ref_czy='" + idReferenta + "' ";
                // Grouping by Dni makes every key unique, which dict.Add needs, since Add throws
                // on a duplicate key.
                query += "GROUP BY Dni ";
                DevExpress.Xpo.DB.SelectedData kolekcja = s.ExecuteQuery(query);
                // An empty result leaves the dictionary empty, so every bucket in Init sums to 0.
                if (kolekcja.ResultSet.Count() > 0 && kolekcja.ResultSet[0].Rows.Count() > 0) {
                    foreach(DevExpress.Xpo.DB.SelectStatementResultRow r in kolekcja.ResultSet[0].Rows) {
                        dict.Add(Convert.ToInt32(r.Values[0].ToString()), Convert.ToInt32(r.Values[1].ToString()));
                    }
                }
            }  catch (Exception x) { throw x; }
            return dict;
        }

        /// <summary>
        /// Returns the number of activity–type links for item numer in the period with
        /// rodzaj.status '1' and an activity status of DZISIEJSZY or ARCHIWUM, using the same id
        /// filters as the day query.
        /// </summary>
        public int GetMsNot(DateTime start, DateTime end, long idUslugodawcy, long idZastepcy, long idReferenta, int numer, Session s) {
            try {
                string query = "SELECT COUNT(rodzaj.id_rodzaju) AS liczba FROM rodzaj "+
                                "INNER JOIN powiazanie_czynnosc_rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju "+
                                "INNER JOIN czynnosc ON powiazanie_czynnosc_rodzaj.id_czynnosci=czynnosc.id_czynnosci " +
                                "WHERE " +
                                "czynnosc.data>='" + Convertions.DateRToM(start, Convertions.DateMode.yyyyMMdd) + "' AND " +
                                "czynnosc.data<='" + Convertions.DateRToM(end, Convertions.DateMode.yyyyMMdd) + "' AND " +
                                "rodzaj.status='1' " +
                                "AND rodzaj.numer = " + numer + " ";
                if (idUslugodawcy != 0) query += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idZastepcy != 0) query += "AND id_zast_not='" + idZastepcy.ToString() + "' ";
                if (idReferenta != 0) query += "AND id_ref_czy='" + idReferenta.ToString() + "' ";
                // A link with czy_nadrzedny=0 is counted only when its number is among those
                // XPRodzaj.Numery returns for RodzajNumType.Podrzedna at the start date; links
                // with czy_nadrzedny=1 are always counted.
                query += "AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') " +
                         "AND (czy_nadrzedny=1 " +
                         "OR " +
                         "(czy_nadrzedny=0 AND rodzaj.numer IN(" + string.Join(",", XPRodzaj.Numery(RodzajNumType.Podrzedna, start)) + "))" +
                         ") ";
                return s.ExecuteScalarInt(query);
            }  catch (Exception x) { throw x; }
        }

    }
}
