/*
 * Maps one row of the MySQL `oplata` table to an XPO persistent object and holds the SQL that
 * creates or upgrades that table. Each persistent property stores its value through
 * SetPropertyValue on its own backing field. The NonPersistent properties build totals and a label
 * from those fields, and OplataEdit copies the subject value and Lp in from an Oplata object. The
 * static SQL_* methods return ordered DDL statements for each schema version. UpdateTo_4_1_7 is a
 * data step that numbers Lp for existing rows, so it must run after the ALTER that adds the Lp
 * column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// The Persistent attribute binds the class to the `oplata` table. As an XPLiteObject it adds
    /// no optimistic-lock or deferred-deletion columns, so the table needs only the columns mapped
    /// below, which match those in the SQL_Create scripts.
    /// </summary>
    [DevExpress.Xpo.Persistent("oplata")]
    public class XPOplata : XPLiteObject, XpoSqlI
    {
        /// <summary>
        /// Each object belongs to the Session passed in. Duplicete uses this constructor to build a
        /// copy inside a different session.
        /// </summary>
        public XPOplata(Session session) : base(session)
        {
        }

        /// <summary>
        /// Held only in memory: the field is not saved or reloaded, so on an object fetched from
        /// the database it stays null until OplataEdit is assigned.
        /// </summary>
        Oplata fOplataEdit;
        [NonPersistent]
        public Oplata OplataEdit
        {
            get { return fOplataEdit; }
            // A null value clears the link and zeroes both derived values. Otherwise the subject
            // value and Lp are taken from the Oplata. Wartosc_przedmiotu is written straight to
            // its backing field, while Lp goes through its property setter, so only Lp passes
            // through SetPropertyValue here.
            set {
                if (value == null)
                {
                    fOplataEdit = null;
                    fWartosc_przedmiotu = 0;
                    Lp = 0;
                    return;
                }
                fOplataEdit = value;
                fWartosc_przedmiotu = value.WartoscPrzedmiotu;
                Lp = value.Lp;
            }
        }

        [NonPersistent]
        public decimal SumOther
        {
            // Adds the eight fee and tax amounts, leaving out Wynagrodzenie_notariusza and
            // Podatek_vat, as doubles and converts the total to decimal once. Example:
            // Oplata_sadowa 200, Oplata_skarbowa 19 and Podatek_od_czynnosci_cywilnoprawnych 1000,
            // with the rest 0, gives 1219. Convert.ToDecimal throws OverflowException for a sum
            // outside the decimal range and keeps at most 15 significant digits.
            get { return Convert.ToDecimal(Oplata_sadowa + Oplata_skarbowa + Oplata_za_druk_ksiegi_wieczystej + Oplata_za_wpis_rs + Podatek_od_spadkow_i_darowizn + Podatek_od_czynnosci_cywilnoprawnych + Wplaty_na_rachunki_dysponentow + Oplata_za_wpis_crewan); }
        }

        [NonPersistent]
        public decimal SumNotNetto
        {
            // Sole net component of the SumNot group, read from Wynagrodzenie_notariusza.
            get { return Convert.ToDecimal(Wynagrodzenie_notariusza); }
        }

        [NonPersistent]
        public decimal SumNotVat
        {
            // Sole tax component of the SumNot group, read from Podatek_vat.
            get { return Convert.ToDecimal(Podatek_vat); ; }
        }

        [NonPersistent]
        public decimal SumNot
        {
            // Both operands are already decimal, so the conversion keeps the value as it is. With
            // Wynagrodzenie_notariusza 1000 and Podatek_vat 230 the result is 1230.
            get { return Convert.ToDecimal(SumNotNetto + SumNotVat); ; }
        }

        [NonPersistent]
        public decimal Sum
        {
            // Grand total of the two groups. With the figures above, 1230 + 1219 = 2449.
            // Wartosc_przedmiotu, Stawka_podatku and Procent_podatku are not part of any sum.
            get { return SumNot + SumOther; }
        }

        [NonPersistent]
        public string AnkietaSID
        {
            // Builds a label from Lp and the subject value. For Lp 3 the text starts "Lp. 3.  "
            // (two spaces) and continues with Wartosc_przedmiotu as formatted by ToStringPL with
            // argument 2.
            get { return string.Format("Lp. {0}.  {1}", Lp, Wartosc_przedmiotu.ToStringPL(2)); }
        }

        #region XpoSqlI
        /// <summary>
        /// These overrides have empty bodies and do not call the base class, so the base begin, end
        /// and cancel edit behaviour never runs for this type.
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

        /// <summary>
        /// Creates a new object in session s and copies only OplataEdit, whose setter also sets
        /// Wartosc_przedmiotu and Lp. Oid, Czynnosc and every other column keep their defaults, so
        /// Oid stays 0 until the caller assigns a key.
        /// </summary>
        public XPOplata Duplicete(Session s)
        {
            XPOplata ret = new XPOplata(s)
            {
                OplataEdit = this.OplataEdit,
            };
            return ret;
        }
        /// <summary>
        /// Reverse of Duplicete: only OplataEdit is taken over, together with the subject value and
        /// Lp that its setter derives. A null argument throws NullReferenceException.
        /// </summary>
        public void FromDuplicate(XPOplata oplata)
        {
            this.OplataEdit = oplata.OplataEdit;
        }

        /// <summary>
        /// Returns the newest full table script, so a fresh database gets every column without
        /// running any SQL_UpdateTo step.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_11();
        }

        /// <summary>
        /// Full schema as of 4.1.11: the 4.1.7 layout plus `oplata_za_wpis_crewan` after
        /// `oplata_za_wpis_rs`, in the same position SQL_UpdateTo_4_1_11 uses.
        /// </summary>
        public static string[] SQL_Create_4_1_11()
        {
            return new string[] {
            @"CREATE TABLE `oplata` (
  `id_oplaty` bigint(20) NOT NULL DEFAULT '0',
  `id_czynnosci` bigint(20) NOT NULL DEFAULT '0',
  `wartosc_przedmiotu` double DEFAULT NULL,
  `grupa_podatkowa` int(11) DEFAULT NULL,
  `podatek_od_spadkow_i_darowizn` double DEFAULT NULL,
  `stawka_podatku` double DEFAULT NULL,
  `podatek_od_czynnosci_cywilnoprawnych` double DEFAULT NULL,
  `oplata_skarbowa` double DEFAULT NULL,
  `oplata_sadowa` double DEFAULT NULL,
  `oplata_za_druk_ksiegi_wieczystej` double DEFAULT NULL,
  `oplata_za_wpis_rs` double DEFAULT NULL,
  `oplata_za_wpis_crewan` double DEFAULT NULL,
  `wynagrodzenie_notariusza` double DEFAULT NULL,
  `id_stawki` int(11) NOT NULL DEFAULT '0',
  `procent_podatku` double NOT NULL DEFAULT '0',
  `podatek_vat` double DEFAULT NULL,
  `wplaty_na_rachunki_dysponentow` double DEFAULT NULL,
  `do_zestawienia_sd` char(1) NOT NULL DEFAULT 'N',
  `do_zestawienia_pcc` char(1) NOT NULL DEFAULT 'N',
  `pcc_od_s_kap` char(1) NOT NULL DEFAULT 'N',
  `do_zestawienia_ug` char(1) NOT NULL DEFAULT 'N',
  `do_zestawienia_os` char(1) NOT NULL DEFAULT 'N',
  `do_zestawienia_odkw` char(1) NOT NULL DEFAULT 'N',
  `id_klienta_do_sd` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_do_pcc` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_do_ug` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_do_os` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_do_odkw` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_pl_os` bigint(20) NOT NULL DEFAULT '0',
  `id_edgminy_sd` bigint(20) NOT NULL DEFAULT '0',
  `id_edgminy_pcc` bigint(20) NOT NULL DEFAULT '0',
  `NumerKWRodzaj` int(11) NOT NULL DEFAULT '0',
  `NumerKW` varchar(15) NOT NULL DEFAULT '',
  `GiifRyzyko` int(11) NOT NULL DEFAULT '0',
  `GiifTytul` varchar(3) NOT NULL DEFAULT '',
  `GiifDyspozycja` varchar(3) NOT NULL DEFAULT '',
  `Lp` smallint(6) NOT NULL DEFAULT '0',
  PRIMARY KEY (`id_oplaty`),
  UNIQUE KEY `id_oplaty` (`id_oplaty`),
  KEY `id_czynnosci_idx` (`id_czynnosci`),
  KEY `id_edgminy_sd` (`id_edgminy_sd`),
  KEY `id_edgminy_pcc` (`id_edgminy_pcc`),
  KEY `id_klienta_do_sd` (`id_klienta_do_sd`),
  KEY `id_klienta_do_pcc` (`id_klienta_do_pcc`),
  KEY `id_klienta_do_ug` (`id_klienta_do_ug`),
  KEY `id_klienta_do_os` (`id_klienta_do_os`),
  KEY `id_klienta_do_odkw` (`id_klienta_do_odkw`),
  KEY `id_klienta_pl_os` (`id_klienta_pl_os`),
  KEY `NumerKW` (`NumerKW`)
) ENGINE=MyISAM COLLATE='utf8_general_ci'"
            };
        }

        /// <summary>
        /// Same as the 4.1.11 script but without `oplata_za_wpis_crewan`. It already has `Lp`.
        /// </summary>
        public static string[] SQL_Create_4_1_7()
        {
            return new string[] {
            @"CREATE TABLE `oplata` (
  `id_oplaty` bigint(20) NOT NULL DEFAULT '0',
  `id_czynnosci` bigint(20) NOT NULL DEFAULT '0',
  `wartosc_przedmiotu` double DEFAULT NULL,
  `grupa_podatkowa` int(11) DEFAULT NULL,
  `podatek_od_spadkow_i_darowizn` double DEFAULT NULL,
  `stawka_podatku` double DEFAULT NULL,
  `podatek_od_czynnosci_cywilnoprawnych` double DEFAULT NULL,
  `oplata_skarbowa` double DEFAULT NULL,
  `oplata_sadowa` double DEFAULT NULL,
  `oplata_za_druk_ksiegi_wieczystej` double DEFAULT NULL,
  `oplata_za_wpis_rs` double DEFAULT NULL,
  `wynagrodzenie_notariusza` double DEFAULT NULL,
  `id_stawki` int(11) NOT NULL DEFAULT '0',
  `procent_podatku` double NOT NULL DEFAULT '0',
  `podatek_vat` double DEFAULT NULL,
  `wplaty_na_rachunki_dysponentow` double DEFAULT NULL,
  `do_zestawienia_sd` char(1) NOT NULL DEFAULT 'N',
  `do_zestawienia_pcc` char(1) NOT NULL DEFAULT 'N',
  `pcc_od_s_kap` char(1) NOT NULL DEFAULT 'N',
  `do_zestawienia_ug` char(1) NOT NULL DEFAULT 'N',
  `do_zestawienia_os` char(1) NOT NULL DEFAULT 'N',
  `do_zestawienia_odkw` char(1) NOT NULL DEFAULT 'N',
  `id_klienta_do_sd` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_do_pcc` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_do_ug` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_do_os` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_do_odkw` bigint(20) NOT NULL DEFAULT '0',
  `id_klienta_pl_os` bigint(20) NOT NULL DEFAULT '0',
  `id_edgminy_sd` bigint(20) NOT NULL DEFAULT '0',
  `id_edgminy_pcc` bigint(20) NOT NULL DEFAULT '0',
  `NumerKWRodzaj` int(11) NOT NULL DEFAULT '0',
  `NumerKW` varchar(15) NOT NULL DEFAULT '',
  `GiifRyzyko` int(11) NOT NULL DEFAULT '0',
  `GiifTytul` varchar(3) NOT NULL DEFAULT '',
  `GiifDyspozycja` varchar(3) NOT NULL DEFAULT '',
  `Lp` smallint(6) NOT NULL DEFAULT '0',
  PRIMARY KEY (`id_oplaty`),
  UNIQUE KEY `id_oplaty` (`id_oplaty`),
  KEY `id_czynnosci_idx` (`id_czynnosci`),
  KEY `id_edgminy_sd` (`id_edgminy_sd`),
  KEY `id_edgminy_pcc` (`id_edgminy_pcc`),
  KEY `id_klienta_do_sd` (`id_klienta_do_sd`),
  KEY `id_klienta_do_pcc` (`id_klienta_do_pcc`),
  KEY `id_klienta_do_ug` (`id_klienta_do_ug`),
  KEY `id_klienta_do_os` (`id_klienta_do_os`),
  KEY `id_klienta_do_odkw` (`id_klienta_do_odkw`),
  KEY `id_klienta_pl_os` (`id_klienta_pl_os`),
  KEY `NumerKW` (`NumerKW`)
) ENGINE=MyISAM COLLATE='utf8_general_ci'"
            };
        }

        /// <summary>
        /// Single-line schema without `Lp` and without `oplata_za_wpis_crewan`. It spells out
        /// per-column collation and BTREE indexes, while the later scripts set collation only at
        /// table level.
        /// </summary>
        public static string[] SQL_Create_4_1_4()
        {
            return new string[] {
            @"CREATE TABLE `oplata` (`id_oplaty` BIGINT(20) NOT NULL DEFAULT '0',`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',`wartosc_przedmiotu` DOUBLE NULL DEFAULT NULL,`grupa_podatkowa` INT(11) NULL DEFAULT NULL,`podatek_od_spadkow_i_darowizn` DOUBLE NULL DEFAULT NULL,`stawka_podatku` DOUBLE NULL DEFAULT NULL,`podatek_od_czynnosci_cywilnoprawnych` DOUBLE NULL DEFAULT NULL,`oplata_skarbowa` DOUBLE NULL DEFAULT NULL,`oplata_sadowa` DOUBLE NULL DEFAULT NULL,`oplata_za_druk_ksiegi_wieczystej` DOUBLE NULL DEFAULT NULL,`oplata_za_wpis_rs` DOUBLE NULL DEFAULT NULL,`wynagrodzenie_notariusza` DOUBLE NULL DEFAULT NULL,`id_stawki` INT(11) NOT NULL DEFAULT '0',`procent_podatku` DOUBLE NOT NULL DEFAULT '0',`podatek_vat` DOUBLE NULL DEFAULT NULL,`wplaty_na_rachunki_dysponentow` DOUBLE NULL DEFAULT NULL,`do_zestawienia_sd` CHAR(1) NOT NULL DEFAULT 'N' COLLATE 'utf8_general_ci',`do_zestawienia_pcc` CHAR(1) NOT NULL DEFAULT 'N' COLLATE 'utf8_general_ci',`pcc_od_s_kap` CHAR(1) NOT NULL DEFAULT 'N' COLLATE 'utf8_general_ci',`do_zestawienia_ug` CHAR(1) NOT NULL DEFAULT 'N' COLLATE 'utf8_general_ci',`do_zestawienia_os` CHAR(1) NOT NULL DEFAULT 'N' COLLATE 'utf8_general_ci',`do_zestawienia_odkw` CHAR(1) NOT NULL DEFAULT 'N' COLLATE 'utf8_general_ci',`id_klienta_do_sd` BIGINT(20) NOT NULL DEFAULT '0',`id_klienta_do_pcc` BIGINT(20) NOT NULL DEFAULT '0',`id_klienta_do_ug` BIGINT(20) NOT NULL DEFAULT '0',`id_klienta_do_os` BIGINT(20) NOT NULL DEFAULT '0',`id_klienta_do_odkw` BIGINT(20) NOT NULL DEFAULT '0',`id_klienta_pl_os` BIGINT(20) NOT NULL DEFAULT '0',`id_edgminy_sd` BIGINT(20) NOT NULL DEFAULT '0',`id_edgminy_pcc` BIGINT(20) NOT NULL DEFAULT '0',`NumerKWRodzaj` INT(11) NOT NULL DEFAULT '0',`NumerKW` VARCHAR(15) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci',`GiifRyzyko` INT(11) NOT NULL DEFAULT '0',`GiifTytul` VARCHAR(3) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci',`GiifDyspozycja` VARCHAR(3) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci',PRIMARY KEY (`id_oplaty`) USING BTREE,UNIQUE INDEX `id_oplaty` (`id_oplaty`) USING BTREE,INDEX `id_czynnosci_idx` (`id_czynnosci`) USING BTREE,INDEX `id_edgminy_sd` (`id_edgminy_sd`) USING BTREE,INDEX `id_edgminy_pcc` (`id_edgminy_pcc`) USING BTREE,INDEX `id_klienta_do_sd` (`id_klienta_do_sd`) USING BTREE,INDEX `id_klienta_do_pcc` (`id_klienta_do_pcc`) USING BTREE,INDEX `id_klienta_do_ug` (`id_klienta_do_ug`) USING BTREE,INDEX `id_klienta_do_os` (`id_klienta_do_os`) USING BTREE,INDEX `id_klienta_do_odkw` (`id_klienta_do_odkw`) USING BTREE,INDEX `id_klienta_pl_os` (`id_klienta_pl_os`) USING BTREE,INDEX `NumerKW` (`NumerKW`) USING BTREE)COLLATE='utf8_general_ci' ENGINE=MyISAM"
            };
        }

        /// <summary>
        /// Redefines `NumerKW` with the same type, size and default but an explicit collation,
        /// matching the 4.1.4 script's column definition. It assumes the column already exists,
        /// which SQL_UpdateTo_3_1_0 provides.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_14()
        {
            return new string[] {
                "ALTER TABLE `oplata` MODIFY COLUMN `NumerKW` VARCHAR(15) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci'",
            };
        }

        /// <summary>
        /// Places the new column AFTER `oplata_za_wpis_rs`, so the 3.1.0 step must already have
        /// added that column, or MySQL rejects the statement.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_11()
        {
            return new string[] {
                "ALTER TABLE `oplata` ADD COLUMN `oplata_za_wpis_crewan` DOUBLE NULL DEFAULT NULL AFTER `oplata_za_wpis_rs`",
            };
        }

        /// <summary>
        /// Adds `Lp` after `GiifDyspozycja`, which requires the 3.5.7 step first. Existing rows get
        /// 0 until UpdateTo_4_1_7 numbers them.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_7()
        {
            return new string[] {
                "ALTER TABLE `oplata` ADD COLUMN `Lp` SMALLINT(6) NOT NULL DEFAULT '0' AFTER `GiifDyspozycja`",

            };
        }

        /// <summary>
        /// One ALTER adds the three Giif columns in a chain, each positioned AFTER the previous
        /// one, starting after `NumerKW` from the 3.1.0 step.
        /// </summary>
        public static string[] SQL_UpdateTo_3_5_7()
        {
            return new string[] {
                "ALTER TABLE `oplata` ADD COLUMN `GiifRyzyko` INT(11) NOT NULL DEFAULT '0' AFTER `NumerKW`, ADD COLUMN `GiifTytul` VARCHAR(3) NOT NULL DEFAULT '' AFTER `GiifRyzyko`, ADD COLUMN `GiifDyspozycja` VARCHAR(3) NOT NULL DEFAULT '' AFTER `GiifTytul`;",

            };
        }

        /// <summary>
        /// Two statements, run in array order. The first adds `NumerKWRodzaj` and `NumerKW` after
        /// `id_edgminy_pcc`. The second adds `oplata_za_wpis_rs` after
        /// `oplata_za_druk_ksiegi_wieczystej`.
        /// </summary>
        public static string[] SQL_UpdateTo_3_1_0()
        {
            return new string[] {
                "ALTER TABLE `oplata` ADD COLUMN `NumerKWRodzaj` INT(11) NOT NULL DEFAULT '0' AFTER `id_edgminy_pcc`, ADD COLUMN `NumerKW` VARCHAR(15) NOT NULL DEFAULT '' AFTER `NumerKWRodzaj`;",

                "ALTER TABLE `oplata` ADD COLUMN `oplata_za_wpis_rs` DOUBLE NULL DEFAULT NULL AFTER `oplata_za_druk_ksiegi_wieczystej`;",
            };
        }

        /// <summary>
        /// Gives every existing row a per-XPCzynnosc sequence number in Lp. The Lp column has to
        /// exist before Save writes it, so this runs after SQL_UpdateTo_4_1_7.
        /// </summary>
        public static void UpdateTo_4_1_7(Session s)
        {
            Logger.Log(Logger.Level.Info, "Aktualizcja faktury rozpoczęta.");

            // The total count is taken once and passed to LogCnt on every iteration.
            int cCzyn = s.ExecuteCount<XPCzynnosc>(null);

            // Reads the XPCzynnosc objects in pages of 100 through the cursor rather than loading
            // all of them into one collection.
            XPCursor list2 = new XPCursor(s, typeof(XPCzynnosc));
            list2.PageSize = 100;
            foreach (XPCzynnosc czynnoscXPO in list2)
            {
                // Numbering restarts at 1 for each XPCzynnosc. An XPCzynnosc with no Oplaty
                // produces no saves.
                int cLp = 1;
                List<XPOplata> l = czynnoscXPO.Oplaty.ToList();
                // Orders by key ascending so the numbering is repeatable. For example, Oids 17, 5
                // and 9 are sorted to 5, 9, 17 and receive Lp 1, 2, 3.
                l.Sort((x, y) => { return x.fOid.CompareTo(y.fOid); });

                foreach (XPOplata oplata in l)
                {
                    // Post-increment assigns the current value and then advances the counter. The
                    // stored values must fit the SMALLINT column, whose upper limit is 32767.
                    oplata.Lp = cLp++;
                    // Each object is saved separately. When it reaches the database depends on the
                    // Session that was passed in.
                    oplata.Save();
                }

                Logger.LogCnt(Logger.Level.Info, "Aktualizcja czynnosci ", cCzyn);
            }
            // Called once after the loop, with 0 instead of the XPCzynnosc count.
            Logger.LogCnt(Logger.Level.Info, "Aktualizcja faktury ", 0);

            Logger.Log(Logger.Level.Info, "Aktualizcja faktury zakończona.");
        }

        #endregion XpoSqlI

        /// <summary>
        /// The key has no AutoGenerate flag, so id_oplaty is whatever value is assigned to Oid. The
        /// SQL makes it both the PRIMARY KEY and a UNIQUE KEY.
        /// </summary>
        Int64 fOid;
        [DevExpress.Xpo.Key, Persistent("id_oplaty")]
        public Int64 Oid
        {
            get { return fOid; }
            set { SetPropertyValue<Int64>(nameof(Oid), ref fOid, value); }
        }

        /// <summary>
        /// Many-to-one side of the CzynnoscOplata association, stored in id_czynnosci. The
        /// XPCzynnosc.Oplaty collection that UpdateTo_4_1_7 walks is its other side.
        /// </summary>
        XPCzynnosc fCzynnosc;
        [Indexed(Name = "id_czynnosci_idx"), Persistent("id_czynnosci"), Association("CzynnoscOplata")]
        public XPCzynnosc Czynnosc
        {
            get { return fCzynnosc; }
            set { SetPropertyValue<XPCzynnosc>(nameof(Czynnosc), ref fCzynnosc, value); }
        }

        /// <summary>
        /// Besides its own setter, this is filled by the OplataEdit setter, which writes the
        /// backing field directly.
        /// </summary>
        double fWartosc_przedmiotu;
        [Persistent("wartosc_przedmiotu")]
        public double Wartosc_przedmiotu
        {
            get { return fWartosc_przedmiotu; }
            set { SetPropertyValue<double>(nameof(Wartosc_przedmiotu), ref fWartosc_przedmiotu, value); }
        }

        /// <summary>
        /// An int in C#, mapped to the nullable int(11) column `grupa_podatkowa`.
        /// </summary>
        int fGrupa_podatkowa;
        [Persistent("grupa_podatkowa")]
        public int Grupa_podatkowa
        {
            get { return fGrupa_podatkowa; }
            set { SetPropertyValue<int>(nameof(Grupa_podatkowa), ref fGrupa_podatkowa, value); }
        }

        /// <summary>
        /// Counts toward SumOther, like the other fee and tax doubles below except
        /// Wynagrodzenie_notariusza and Podatek_vat.
        /// </summary>
        double fPodatek_od_spadkow_i_darowizn;
        [Persistent("podatek_od_spadkow_i_darowizn")]
        public double Podatek_od_spadkow_i_darowizn
        {
            get { return fPodatek_od_spadkow_i_darowizn; }
            set { SetPropertyValue<double>(nameof(Podatek_od_spadkow_i_darowizn), ref fPodatek_od_spadkow_i_darowizn, value); }
        }

        /// <summary>
        /// A rate value, kept alongside Procent_podatku and Id_stawki. None of the three is
        /// included in SumOther, SumNot or Sum.
        /// </summary>
        double fStawka_podatku;
        [Persistent("stawka_podatku")]
        public double Stawka_podatku
        {
            get { return fStawka_podatku; }
            set { SetPropertyValue<double>(nameof(Stawka_podatku), ref fStawka_podatku, value); }
        }

        double fPodatek_od_czynnosci_cywilnoprawnych;
        [Persistent("podatek_od_czynnosci_cywilnoprawnych")]
        public double Podatek_od_czynnosci_cywilnoprawnych
        {
            get { return fPodatek_od_czynnosci_cywilnoprawnych; }
            set { SetPropertyValue<double>(nameof(Podatek_od_czynnosci_cywilnoprawnych), ref fPodatek_od_czynnosci_cywilnoprawnych, value); }
        }

        double fOplata_skarbowa;
        [Persistent("oplata_skarbowa")]
        public double Oplata_skarbowa
        {
            get { return fOplata_skarbowa; }
            set { SetPropertyValue<double>(nameof(Oplata_skarbowa), ref fOplata_skarbowa, value); }
        }

        double fOplata_sadowa;
        [Persistent("oplata_sadowa")]
        public double Oplata_sadowa
        {
            get { return fOplata_sadowa; }
            set { SetPropertyValue<double>(nameof(Oplata_sadowa), ref fOplata_sadowa, value); }
        }

        double fOplata_za_druk_ksiegi_wieczystej;
        [Persistent("oplata_za_druk_ksiegi_wieczystej")]
        public double Oplata_za_druk_ksiegi_wieczystej
        {
            get { return fOplata_za_druk_ksiegi_wieczystej; }
            set { SetPropertyValue<double>(nameof(Oplata_za_druk_ksiegi_wieczystej), ref fOplata_za_druk_ksiegi_wieczystej, value); }
        }

        double fOplata_za_wpis_rs;
        [Persistent("oplata_za_wpis_rs")]
        public double Oplata_za_wpis_rs
        {
            get { return fOplata_za_wpis_rs; }
            set { SetPropertyValue<double>(nameof(Oplata_za_wpis_rs), ref fOplata_za_wpis_rs, value); }
        }

        /// <summary>
        /// Maps to the column added by SQL_UpdateTo_4_1_11. A database created from the 4.1.4 or
        /// 4.1.7 scripts lacks it until that update runs, and it counts toward SumOther.
        /// </summary>
        double fOplata_za_wpis_crewan;
        [Persistent("oplata_za_wpis_crewan")]
        public double Oplata_za_wpis_crewan
        {
            get { return fOplata_za_wpis_crewan; }
            set { SetPropertyValue<double>(nameof(Oplata_za_wpis_crewan), ref fOplata_za_wpis_crewan, value); }
        }

        /// <summary>
        /// Read as SumNotNetto and kept out of SumOther.
        /// </summary>
        double fWynagrodzenie_notariusza;
        [Persistent("wynagrodzenie_notariusza")]
        public double Wynagrodzenie_notariusza
        {
            get { return fWynagrodzenie_notariusza; }
            set { SetPropertyValue<double>(nameof(Wynagrodzenie_notariusza), ref fWynagrodzenie_notariusza, value); }
        }

        int fId_stawki;
        [Persistent("id_stawki")]
        public int Id_stawki
        {
            get { return fId_stawki; }
            set { SetPropertyValue<int>(nameof(Id_stawki), ref fId_stawki, value); }
        }

        double fProcent_podatku;
        [Persistent("procent_podatku")]
        public double Procent_podatku
        {
            get { return fProcent_podatku; }
            set { SetPropertyValue<double>(nameof(Procent_podatku), ref fProcent_podatku, value); }
        }

        /// <summary>
        /// Read as SumNotVat and kept out of SumOther.
        /// </summary>
        double fPodatek_vat;
        [Persistent("podatek_vat")]
        public double Podatek_vat
        {
            get { return fPodatek_vat; }
            set { SetPropertyValue<double>(nameof(Podatek_vat), ref fPodatek_vat, value); }
        }

        double fWplaty_na_rachunki_dysponentow;
        [Persistent("wplaty_na_rachunki_dysponentow")]
        public double Wplaty_na_rachunki_dysponentow
        {
            get { return fWplaty_na_rachunki_dysponentow; }
            set { SetPropertyValue<double>(nameof(Wplaty_na_rachunki_dysponentow), ref fWplaty_na_rachunki_dysponentow, value); }
        }

        /// <summary>
        /// Single-character flag columns. In the SQL they are NOT NULL with default 'N', while a
        /// new C# object holds the char default until a value is assigned.
        /// </summary>
        char fDo_zestawienia_sd;
        [Persistent("do_zestawienia_sd")]
        public char Do_zestawienia_sd
        {
            get { return fDo_zestawienia_sd; }
            set { SetPropertyValue<char>(nameof(Do_zestawienia_sd), ref fDo_zestawienia_sd, value); }
        }
        
        char fDo_zestawienia_pcc;
        [Persistent("do_zestawienia_pcc")]
        public char Do_zestawienia_pcc
        {
            get { return fDo_zestawienia_pcc; }
            set { SetPropertyValue<char>(nameof(Do_zestawienia_pcc), ref fDo_zestawienia_pcc, value); }
        }

        char fPcc_od_s_kap;
        [Persistent("pcc_od_s_kap")]
        public char Pcc_od_s_kap
        {
            get { return fPcc_od_s_kap; }
            set { SetPropertyValue<char>(nameof(Pcc_od_s_kap), ref fPcc_od_s_kap, value); }
        }

        char fDo_zestawienia_ug;
        [Persistent("do_zestawienia_ug")]
        public char Do_zestawienia_ug
        {
            get { return fDo_zestawienia_ug; }
            set { SetPropertyValue<char>(nameof(Do_zestawienia_ug), ref fDo_zestawienia_ug, value); }
        }

        char fDo_zestawienia_os;
        [Persistent("do_zestawienia_os")]
        public char Do_zestawienia_os
        {
            get { return fDo_zestawienia_os; }
            set { SetPropertyValue<char>(nameof(Do_zestawienia_os), ref fDo_zestawienia_os, value); }
        }

        char fDo_zestawienia_odkw;
        [Persistent("do_zestawienia_odkw")]
        public char Do_zestawienia_odkw
        {
            get { return fDo_zestawienia_odkw; }
            set { SetPropertyValue<char>(nameof(Do_zestawienia_odkw), ref fDo_zestawienia_odkw, value); }
        }

        /// <summary>
        /// Each client id has an index whose name matches a KEY in the SQL scripts. The columns are
        /// NOT NULL with default 0.
        /// </summary>
        long fId_klienta_do_sd;
        [Indexed(Name = "id_klienta_do_sd"), Persistent("id_klienta_do_sd")]
        public long Id_klienta_do_sd
        {
            get { return fId_klienta_do_sd; }
            set { SetPropertyValue<long>(nameof(Id_klienta_do_sd), ref fId_klienta_do_sd, value); }
        }

        long fId_klienta_do_pcc;
        [Indexed(Name = "id_klienta_do_pcc"), Persistent("id_klienta_do_pcc")]
        public long Id_klienta_do_pcc
        {
            get { return fId_klienta_do_pcc; }
            set { SetPropertyValue<long>(nameof(Id_klienta_do_pcc), ref fId_klienta_do_pcc, value); }
        }

        long fId_klienta_do_ug;
        [Indexed(Name = "id_klienta_do_ug"), Persistent("id_klienta_do_ug")]
        public long Id_klienta_do_ug
        {
            get { return fId_klienta_do_ug; }
            set { SetPropertyValue<long>(nameof(Id_klienta_do_ug), ref fId_klienta_do_ug, value); }
        }

        long fId_klienta_do_os;
        [Indexed(Name = "id_klienta_do_os"), Persistent("id_klienta_do_os")]
        public long Id_klienta_do_os
        {
            get { return fId_klienta_do_os; }
            set { SetPropertyValue<long>(nameof(Id_klienta_do_os), ref fId_klienta_do_os, value); }
        }

        long fId_klienta_do_odkw;
        [Indexed(Name = "id_klienta_do_odkw"), Persistent("id_klienta_do_odkw")]
        public long Id_klienta_do_odkw
        {
            get { return fId_klienta_do_odkw; }
            set { SetPropertyValue<long>(nameof(Id_klienta_do_odkw), ref fId_klienta_do_odkw, value); }
        }

        long fId_klienta_pl_os;
        [Indexed(Name = "id_klienta_pl_os"), Persistent("id_klienta_pl_os")]
        public long Id_klienta_pl_os
        {
            get { return fId_klienta_pl_os; }
            set { SetPropertyValue<long>(nameof(Id_klienta_pl_os), ref fId_klienta_pl_os, value); }
        }

        /// <summary>
        /// Like the client ids, these two ids are indexed under the same names as in the SQL
        /// scripts.
        /// </summary>
        long fId_edgminy_sd;
        [Indexed(Name = "id_edgminy_sd"), Persistent("id_edgminy_sd")]
        public long Id_edgminy_sd
        {
            get { return fId_edgminy_sd; }
            set { SetPropertyValue<long>(nameof(Id_edgminy_sd), ref fId_edgminy_sd, value); }
        }

        long fId_edgminy_pcc;
        [Indexed(Name = "id_edgminy_pcc"), Persistent("id_edgminy_pcc")]
        public long Id_edgminy_pcc
        {
            get { return fId_edgminy_pcc; }
            set { SetPropertyValue<long>(nameof(Id_edgminy_pcc), ref fId_edgminy_pcc, value); }
        }

        /// <summary>
        /// With no Persistent attribute, the column name is taken from the property name, which
        /// matches the `NumerKWRodzaj` column added by the 3.1.0 step.
        /// </summary>
        int fNumerKWRodzaj;
        public int NumerKWRodzaj
        {
            get { return fNumerKWRodzaj; }
            set { SetPropertyValue(nameof(NumerKWRodzaj), ref fNumerKWRodzaj, value); }
        }

        string fNumerKW;
        /// <summary>
        /// Size(15) matches varchar(15), and the index name matches the `NumerKW` KEY. The column
        /// is NOT NULL with default '' in the SQL.
        /// </summary>
        [Indexed(Name = "NumerKW"), Size(15)]
        public string NumerKW
        {
            get { return fNumerKW; }
            set { SetPropertyValue<string>(nameof(NumerKW), ref fNumerKW, value); }
        }

        /// <summary>
        /// Mapped by property name to `GiifRyzyko`, one of the three columns added by
        /// SQL_UpdateTo_3_5_7.
        /// </summary>
        int fGiifRyzyko;
        public int GiifRyzyko
        {
            get { return fGiifRyzyko; }
            set { SetPropertyValue(nameof(GiifRyzyko), ref fGiifRyzyko, value); }
        }        
        
        /// <summary>
        /// Size(3) matches the varchar(3) column. GiifDyspozycja below follows the same rule.
        /// </summary>
        string fGiifTytul;
        [Size(3)]
        public string GiifTytul
        {
            get { return fGiifTytul; }
            set { SetPropertyValue<string>(nameof(GiifTytul), ref fGiifTytul, value); }
        }

        string fGiifDyspozycja;
        [Size(3)]
        public string GiifDyspozycja
        {
            get { return fGiifDyspozycja; }
            set { SetPropertyValue<string>(nameof(GiifDyspozycja), ref fGiifDyspozycja, value); }
        }

        /// <summary>
        /// An int in C#, stored as SMALLINT to match `Lp smallint(6)`. It is set through OplataEdit
        /// or by the numbering in UpdateTo_4_1_7, and AnkietaSID shows it.
        /// </summary>
        int fLp;
        [DbType("SMALLINT")]
        public int Lp
        {
            get { return fLp; }
            set { SetPropertyValue(nameof(Lp), ref fLp, value); }
        }
    }
}
