/*
 * Maps the podatek_stawki table of tax rates: an id, a percentage, a short and a full name, and an
 * active flag where 'Y' marks an active rate. Stawki loads rates from a session, optionally
 * limited to active ones plus specific extra rows, sorted by rate and then by name.
 * XPFakturaWiersz copies Stawka into its own percent whenever a rate is assigned to it. The SQL
 * methods create the table with its seed rows, or rebuild it during the 2_8_0 upgrade.
 */
using FENLETEC.Classes.Extensions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Collections.Generic;

namespace FENLETEC.Classes.XPO.Database
{
    [
        Persistent("podatek_stawki"),
        Disp(Name = "Stawki podatku", Group = "", Description = "Stawki podatku", Typ = "")
    ]
    public class XPPodatekStawki : XPLiteObject, XpoSqlI
    {
        public XPPodatekStawki(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Empty bodies here and in EndEdit and CancelEdit keep the base edit handling from
        /// running.
        /// </summary>
        protected override void BeginEdit()
        {
        }

        protected override void EndEdit()
        {
        }

        protected override void CancelEdit()
        {
        }

        [Key(true), Persistent("id_stawki"),
            Disp(Name = "PodatekStawki:Oid", Group = "", Description = "", Typ = "")]
        public int Oid
        {
            get => fOid;
            set => SetPropertyValue(nameof(Oid), ref fOid, value);
        }

        [Persistent("stawka"),
            Disp(Name = "Stawka", Group = "", Description = "", Typ = "")]
        public double Stawka
        {
            get => fStawka;
            set => SetPropertyValue(nameof(Stawka), ref fStawka, value);
        }

        [Size(20), Persistent("nazwa_skr"),
            Disp(Name = "Nazwa skrócona", Group = "", Description = "", Typ = "")]
        public string Nazwa_skr
        {
            get => fNazwa_skr;
            set => SetPropertyValue(nameof(Nazwa_skr), ref fNazwa_skr, value);
        }

        [Size(255), Persistent("nazwa"),
            Disp(Name = "Nazwa", Group = "", Description = "", Typ = "")]
        public string Nazwa
        {
            get => fNazwa;
            set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
        }

        /// <summary>
        /// Single-character flag; only 'Y' counts as active in CriteriaAktywne and Stawki.
        /// </summary>
        [Persistent("aktywna"),
            Disp(Name = "Aktywna", Group = "", Description = "", Typ = "")]
        public char Aktywna
        {
            get => fAktywna;
            set => SetPropertyValue(nameof(Aktywna), ref fAktywna, value);
        }
        /// <summary>
        /// Shows Nazwa, or a placeholder when Oid is below 1, as it is for an unsaved row.
        /// </summary>
        [NonPersistent]
        public string IdString
        {
            get
            {
                if (Oid < 1) return "<Brak rekordu>";
                return Nazwa;
            }
        }

        /// <summary>
        /// Selects active rates with the same condition Stawki uses for tylkoAktywne.
        /// </summary>
        public static CriteriaOperator CriteriaAktywne()
        {
            return CriteriaOperator.Parse("[Aktywna] = 'Y'");
        }
        /// <summary>
        /// Uses the given session, or a new XPDB.NotarisXDB session when none is passed; the
        /// returned objects belong to that session. The extra rates are ORed in, so they appear
        /// even when inactive. For example, tylkoAktywne with extras of Oid 3 and 5 builds
        /// "[Aktywna] = 'Y' || [Oid] In (3,5)".
        /// </summary>
        public static List<XPPodatekStawki> Stawki(bool tylkoAktywne, List<XPPodatekStawki> dodatkowe, Session s=null)
        {
            s = s != null ? s : XPDB.NotarisXDB.SesionNew();
            
            var res = new List<XPPodatekStawki>();
            string crit = "";
            if (tylkoAktywne) crit = "[Aktywna] = 'Y'" ;
            if (dodatkowe?.Count > 0)
            {
                // The OR separator is added only when an active filter already precedes it.
                if (crit.Length > 0) crit += " || ";
                crit += "[Oid] In (";
                foreach (var r in dodatkowe) crit += r.Oid.ToString() + ",";
                // Removes the trailing comma left by the loop.
                crit = crit.TrimEnd(',');
                crit += ")";
            }
            // With no active filter and no extras, crit stays empty, which parses to no criteria,
            // so every rate loads.
            var c =new XPCollection<XPPodatekStawki>(s,CriteriaOperator.Parse(crit),new SortProperty("Stawka",DevExpress.Xpo.DB.SortingDirection.Ascending), new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
            res.AddRange(c);
            return res;

        }

        private int fOid;
        private double fStawka;
        private string fNazwa_skr;
        private string fNazwa;
        private char fAktywna;
        

        #region Create/update MySql Database
        /// <summary>
        /// Fresh creation uses the 2_8_0 layout together with all seed rows.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_2_8_0();
        }

        /// <summary>
        /// Creates the table and then inserts the seed rows from both data scripts. Both lists
        /// contain id 8; INSERT IGNORE skips the second insert instead of failing.
        /// </summary>
        public static string[] SQL_Create_2_8_0()
        {
            List<string> list = new List<string>(new string[] {
                "CREATE TABLE `podatek_stawki` (" +
                "\t`id_stawki` INT(11) NOT NULL AUTO_INCREMENT, " +
                "\t`stawka` DOUBLE NULL DEFAULT '0', " +
                "\t`nazwa_skr` VARCHAR(20) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', " +
                "\t`nazwa` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', " +
                "\t`aktywna` CHAR(1) NULL DEFAULT 'Y' COLLATE 'utf8_polish_ci', " +
                "    PRIMARY KEY (`id_stawki`) USING BTREE " +
                ") ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_general_ci"
            });
            list.AddRange(SQL_UpdateDataTo_2_8_0());
            list.AddRange(SQL_UpdateDataTo_4_1_8());
            return list.ToArray();
        }
        /// <summary>
        /// Rebuilds the rate table from scratch, dropping any rows it had. It then adds id_stawki
        /// to invoice lines and to oplata, and points every existing row at rate id 6 with percent
        /// 22. The later invoice-line updates, whose index covers id_stawki, depend on this column
        /// existing.
        /// </summary>
        public static string[] SQL_UpdateTo_2_8_0()
        {
            List<string> list = new List<string>(new string[] {
               "DROP TABLE IF EXISTS podatek_stawki"
            });
            list.AddRange(SQL_Create_2_8_0());
            list.AddRange(new string[] {
                "ALTER IGNORE TABLE powiazanie_czynnosc_faktura ADD COLUMN id_stawki INT NOT NULL DEFAULT 0 AFTER ilosc",
                "UPDATE powiazanie_czynnosc_faktura SET id_stawki='6', procent_podatku='22'",
                "ALTER IGNORE TABLE oplata ADD COLUMN id_stawki INT NOT NULL DEFAULT '0' AFTER wynagrodzenie_notariusza, ADD COLUMN procent_podatku DOUBLE NOT NULL DEFAULT '0.0' AFTER id_stawki",
                "UPDATE oplata SET id_stawki='6', procent_podatku='22'"
            });
            return list.ToArray();
        }

        /// <summary>
        /// Adds rate 8 for databases created without it; INSERT IGNORE leaves an existing row 8
        /// untouched.
        /// </summary>
        public static string[] SQL_UpdateDataTo_4_1_8()
        {
            return new string[] {
                "INSERT IGNORE INTO podatek_stawki VALUES(8, 8, '8', '8 %', 'Y')"
            };
        }
        /// <summary>
        /// Seed rates with fixed ids; the 2_8_0 upgrade relies on these ids when it assigns id 6 to
        /// existing rows.
        /// </summary>
        public static string[] SQL_UpdateDataTo_2_8_0()
        {
            return new string[] {
                "INSERT IGNORE INTO podatek_stawki VALUES(8, 8, '8', '8 %', 'Y')",
                "INSERT IGNORE INTO podatek_stawki VALUES(1, 0, 'nu', 'nie ustalona', 'Y')",
                "INSERT IGNORE INTO podatek_stawki VALUES(2, 0, 'nd', 'nie dotyczy', 'Y')",
                "INSERT IGNORE INTO podatek_stawki VALUES(3, 0, 'zw', 'zwolniony', 'Y')",
                "INSERT IGNORE INTO podatek_stawki VALUES(4, 0, '0', '0 %', 'Y')",
                "INSERT IGNORE INTO podatek_stawki VALUES(5, 7, '7', '7 %', 'Y')",
                "INSERT IGNORE INTO podatek_stawki VALUES(6, 22, '22', '22 %', 'Y')",
                "INSERT IGNORE INTO podatek_stawki VALUES(7, 23, '23', '23 %', 'Y')"   
            };
        }
        #endregion

    }
}
