/*
 * Defines the XPO persistent object for the "Ankieta" table: a dated survey with a score, remarks,
 * links to a Czynnosc, a Uslugodawca and an XPOplata, and an owned collection of
 * XPAnkietaOdpowiedz answers. Setting Czynnosc or Uslugodawca also fills a text column with the
 * repertorium number or full name, outside of loading. Duplicete copies a survey and its answers
 * into another Session. FromDuplicate then merges an edited copy back, matching answers by
 * question Oid. The static SQL methods return the MySQL DDL for creating the table and for
 * upgrading the older `ankiety` layout.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// With optimistic locking and deferred deletion turned off, no lock-version column is kept and
    /// Delete removes the row at once instead of marking it.
    /// </summary>
    [OptimisticLocking(false), DeferredDeletion(false), Persistent("Ankieta")]
    public class XPAnkieta : XPObject, XpoSqlI
    {
        public XPAnkieta(Session session) : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        protected override void OnDeleting()
        {
            base.OnDeleting();
        }
        /// <summary>
        /// These empty overrides replace the base class's IEditableObject handling, so BeginEdit,
        /// EndEdit and CancelEdit calls from bound controls do nothing here.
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

        private DateTime fZlozenieData;
        private int fOcena;
        private string fUwagi = "";
        private XPCzynnosc fCzynnosc;
        private string fCzynnosc_NumerRepertorium = "";
        private XPUslugodawca fUslugodawca;
        private string fUslugodawca_Imie = "";
        private XPOplata fOplata;


        /// <summary>
        /// Metoda wywoływana w oknie edycji przed ustawieniem właściwości obiektu na widoku
        /// </summary>
        public void InitDefault()
        {
            DataZlozenia = DateTime.Now;
        }

        /// <summary>
        /// metoda tworząca duplikat obiektu
        /// </summary>
        public XPAnkieta Duplicete(Session s)
        {
            XPAnkieta d = new XPAnkieta(s);
            d.DataZlozenia = DataZlozenia;
            d.Ocena = Ocena;
            d.Uwagi = Uwagi;

            d.Uslugodawca = Uslugodawca != null && (Uslugodawca.Id_uslugodawcy > 0) ? s.GetObjectByKeyLong<XPUslugodawca>(Uslugodawca.Id_uslugodawcy) : null;

            if (Czynnosc != null)
            {
                if (Czynnosc.Id_czynnosci > 0)
                {
                    // The field is assigned directly, so the Czynnosc setter, which refreshes
                    // Czynnosc_NumerRepertorium, does not run for the copy.
                    d.fCzynnosc = s.GetObjectByKeyLong<XPCzynnosc>(Czynnosc.Id_czynnosci);
                }
                else
                {
                    d.fCzynnosc = Czynnosc.Duplicete(s);
                }
            }

            if (Oplata != null)
            {
                if (Oplata.Oid > 0)
                {
                    d.Oplata = s.GetObjectByKeyLong<XPOplata>(Oplata.Oid);
                }
                else
                {
                    // For an unsaved fee where both surveys' Czynnosc have fees, the copy reuses
                    // the fee of its own Czynnosc whose OplataEdit equals this fee's OplataEdit.
                    // Otherwise the fee itself is duplicated.
                    if (this != null && this.Czynnosc?.Oplaty?.Count > 0 && d != null && d.Czynnosc?.Oplaty?.Count > 0)
                    {
                        d.Oplata = d.Czynnosc.Oplaty.ToList().Find(x => x.OplataEdit == Oplata.OplataEdit);
                    } 
                    else 
                    {
                        d.Oplata = Oplata.Duplicete(s);
                    }
                }
            }

            // Each answer is duplicated into s, so the copy owns separate answer objects.
            foreach (var odpowiedz in Odpowiedzi)
            {
                d.Odpowiedzi.Add(odpowiedz.Duplicete(s));
            }

            return d;
        }

        /// <summary>
        /// Writes an edited copy, as made by Duplicete, back into this object in its own Session.
        /// Answers are matched on Pytanie.Oid in three passes. For example, with answers to
        /// questions 1 and 2 here and 2 and 3 in the copy, answer 1 is removed and deleted, answer
        /// 2 takes the copy's text, and a new answer is created for 3.
        /// </summary>
        public void FromDuplicate(XPAnkieta ankieta)
        {
            DataZlozenia = ankieta.DataZlozenia;
            Ocena = ankieta.Ocena;
            Uwagi = ankieta.Uwagi;

            Uslugodawca = ankieta.Uslugodawca != null && (ankieta.Uslugodawca.Id_uslugodawcy > 0) ? this.Session.GetObjectByKeyLong<XPUslugodawca>(ankieta.Uslugodawca.Id_uslugodawcy) : null;

            // A stored fee is looked up by key in this Session. An unsaved one is matched by
            // OplataEdit among the fees of this object's Czynnosc, and Oplata is left unchanged if
            // none match or Czynnosc has no fees.
            if (ankieta.fOplata != null && ankieta.fOplata.Oid > 0)
            {
                this.Oplata = this.Session.GetObjectByKeyLong<XPOplata>(ankieta.fOplata.Oid);
            }
            else if (ankieta.Oplata != null && ankieta.Oplata.OplataEdit != null)
            {
                if (Czynnosc?.Oplaty?.Count > 0)
                {
                    this.Oplata = Czynnosc.Oplaty.ToList().Find(x => x.OplataEdit == ankieta.OplataEdit);
                }
            }

            // ao is a working copy of the source answers; matched entries are removed from it so
            // that only unanswered questions remain for the last pass.
            var ao = ankieta.Odpowiedzi.ToList();
            if (this.Odpowiedzi.Count > 0)
            {
                // Iterating over a ToList snapshot lets Odpowiedzi be changed inside the loop.
                foreach (var o in this.Odpowiedzi.ToList())
                {
                    if (ao.Find(x => x.Pytanie.Oid == o.Pytanie.Oid) == null)
                    {
                        this.Odpowiedzi.Remove(o);
                        o.Delete();
                    }
                }
            }

            if (this.Odpowiedzi.Count > 0)
            {
                foreach (var o in this.Odpowiedzi.ToList())
                {
                    var i = ao.Find(x => x.Pytanie.Oid == o.Pytanie.Oid);
                    if (i != null)
                    {
                        o.Odpowiedz = i.Odpowiedz;
                        ao.Remove(i);
                    }
                }
            }

            foreach (var o in ao)
            {
                var a = new XPAnkietaOdpowiedz(this.Session);
                a.Ankieta = this;
                this.Odpowiedzi.Add(a);
                a.Odpowiedz = o.Odpowiedz;
                // The question is reloaded by key because the source answer's Pytanie may belong
                // to a different Session.
                a.Pytanie = this.Session.GetObjectByKey<XPAnkietaPytanie>(o.Pytanie.Oid);
            }
        }

        /// <summary>
        /// Answers whose question has a positive Wartosc, sorted by question Order. Questions with
        /// Wartosc 0 appear in neither this list nor OdpowiedziO.
        /// </summary>
        [NonPersistent]
        public List<XPAnkietaOdpowiedz> OdpowiedziP
        {
            get
            {
                var l = Odpowiedzi.ToList().FindAll(x => x.Pytanie.Wartosc > 0);
                l.Sort((x, y) => x.Pytanie.Order.CompareTo(y.Pytanie.Order));
                return l;
            }
        }

        /// <summary>
        /// Answers whose question has a negative Wartosc, sorted by question Order.
        /// </summary>
        [NonPersistent]
        public List<XPAnkietaOdpowiedz> OdpowiedziO
        {
            get
            {
                var l = Odpowiedzi.ToList().FindAll(x => x.Pytanie.Wartosc < 0);
                l.Sort((x, y) => x.Pytanie.Order.CompareTo(y.Pytanie.Order));
                return l;
            }
        }

        /// <summary>
        /// Starts from OdpowiedziP and adds a blank answer for each positive-Wartosc question from
        /// XPAnkietaPytanie.Pytania for the survey date that has no answer yet. These placeholders
        /// are created in the Session on each read but are not added to Odpowiedzi.
        /// </summary>
        [NonPersistent]
        public List<XPAnkietaOdpowiedz> OdpowiedziPW
        {
            get
            {
                var l = OdpowiedziP;
                foreach (var p in XPAnkietaPytanie.Pytania(fZlozenieData, Session).ToList().FindAll(x => x.Wartosc > 0))
                {
                    if (l.Find(x => x.Pytanie.Oid == p.Oid) == null)
                        l.Add(new XPAnkietaOdpowiedz(this.Session) { Pytanie = p });
                }

                l.Sort((x, y) => x.Pytanie.Order.CompareTo(y.Pytanie.Order));

                return l;
            }
        }

        /// <summary>
        /// Same as OdpowiedziPW for negative-Wartosc questions: existing answers plus new blank
        /// ones for unanswered questions from the list for the survey date.
        /// </summary>
        [NonPersistent]
        public List<XPAnkietaOdpowiedz> OdpowiedziOW
        {
            get
            {
                var l = OdpowiedziO;
                foreach (var p in XPAnkietaPytanie.Pytania(fZlozenieData, Session).ToList().FindAll(x => x.Wartosc < 0))
                {
                    if (l.Find(x => x.Pytanie.Oid == p.Oid) == null)
                        l.Add(new XPAnkietaOdpowiedz(this.Session) { Pytanie = p });
                }

                l.Sort((x, y) => x.Pytanie.Order.CompareTo(y.Pytanie.Order));

                return l;
            }
        }
        /// <summary>
        /// Not stored; the Oplata setter keeps it equal to the current fee's OplataEdit, and the
        /// copy and merge methods match unsaved fees on it.
        /// </summary>
        [NonPersistent]
        public FENLETEC.Classes.DataBase.Oplata OplataEdit
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the fee's AnkietaSID, or an empty string when no fee is set.
        /// </summary>
        [NonPersistent]
        public string Oplata_OplataSID
        {
            get
            {
                if (Oplata != null)
                    return Oplata.AnkietaSID;
                return "";
            }
        }

        /// <summary>
        /// The current create script is the 4.1.5 layout.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_5();
        }

        public static string[] SQL_Create_4_1_5()
        {
            return new[] {
                "CREATE TABLE `ankieta` (" +
                    "   `OID` INT(11) NOT NULL AUTO_INCREMENT," +
                    "   `DataZlozenia` DATETIME NOT NULL," +
                    "   `Ocena` INT(11) NULL DEFAULT NULL," +
                    "   `Uwagi` LONGTEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci'," +
                    "   `CzynnoscID` BIGINT(20) NULL DEFAULT NULL," +
                    "   `Czynnosc_NumerRepertorium` VARCHAR(255) NOT NULL COLLATE 'utf8_general_ci'," +
                    "   `UslugodawcaID` BIGINT(20) NULL DEFAULT NULL," +
                    "   `Uslugodawca_Imie` VARCHAR(255) NOT NULL COLLATE 'utf8_general_ci'," +
                    "   `CzynnoscOplataID` BIGINT(20) NULL DEFAULT NULL," +
                    "   PRIMARY KEY (`OID`) USING BTREE," +
                    "   KEY `iCzynnoscID_Ankieta` (`CzynnoscID`) USING BTREE," +
                    "   KEY `iUslugodawcaID_Ankieta` (`UslugodawcaID`) USING BTREE," +
                    "   KEY `iOplata_Ankieta` (`CzynnoscOplataID`) USING BTREE" +
                    ")COLLATE='utf8_general_ci' ENGINE=MyISAM"};
        }
        /// <summary>
        /// Older layout: table `ankiety` with lowercase column names plus the AnkietaID and
        /// oplataLong columns, which the 4.1.5 upgrade removes.
        /// </summary>
        public static string[] SQL_Create_4_1_0()
        {
            return new[] {
                "CREATE TABLE `ankiety` (`OID` INT(11) NOT NULL AUTO_INCREMENT,`AnkietaID` INT(11) NULL DEFAULT NULL,`DataZlozenia` DATETIME NOT NULL,`CzynnoscId` BIGINT(20) NULL DEFAULT NULL,`repertorium` VARCHAR(255) NOT NULL COLLATE 'utf8_general_ci',`ocena` INT(11) NULL DEFAULT NULL,`UslugodawcaId` BIGINT(20) NULL DEFAULT NULL,`imieUslugodawcy` VARCHAR(255) NOT NULL COLLATE 'utf8_general_ci',`uwagi` LONGTEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',`oplata` BIGINT(20) NULL DEFAULT NULL,`oplataLong` BIGINT(20) NULL DEFAULT NULL,PRIMARY KEY (`OID`) USING BTREE,INDEX `iAnkietaID` (`AnkietaID`) USING BTREE,INDEX `iCzynnoscId_Ankiety` (`CzynnoscId`) USING BTREE,INDEX `iUslugodawcaId_Ankiety` (`UslugodawcaId`) USING BTREE,INDEX `ioplata_Ankiety` (`oplata`) USING BTREE) COLLATE='utf8_general_ci' ENGINE=MyISAM"};
        }

        /// <summary>
        /// The table rename comes first because every later statement targets `ankieta`. Columns
        /// are then renamed and reordered, the two extra columns are dropped, and the three
        /// secondary indexes are dropped and added again on the renamed columns. ALTER IGNORE is
        /// used on every statement.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_5()
        {

            return new[] {
                "ALTER IGNORE TABLE ankiety RENAME ankieta",

                "ALTER IGNORE TABLE `ankieta` CHANGE COLUMN `ocena` `Ocena` INT(11) NULL DEFAULT NULL AFTER `DataZlozenia`",

                "ALTER IGNORE TABLE `ankieta` CHANGE COLUMN `uwagi` `Uwagi` LONGTEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci' AFTER `Ocena`",

                "ALTER IGNORE TABLE `ankieta` CHANGE COLUMN `CzynnoscId` `CzynnoscID` BIGINT(20) NULL DEFAULT NULL AFTER `Uwagi`",

                "ALTER IGNORE TABLE `ankieta` CHANGE COLUMN `repertorium` `Czynnosc_NumerRepertorium` VARCHAR(255) NOT NULL COLLATE 'utf8_general_ci' AFTER `CzynnoscID`",

                "ALTER IGNORE TABLE `ankieta` CHANGE COLUMN `UslugodawcaId` `UslugodawcaID` BIGINT(20) NULL DEFAULT NULL AFTER `Czynnosc_NumerRepertorium`",

                "ALTER IGNORE TABLE `ankieta` CHANGE COLUMN `imieUslugodawcy` `Uslugodawca_Imie` VARCHAR(255) NOT NULL COLLATE 'utf8_general_ci' AFTER `UslugodawcaID`",

                "ALTER IGNORE TABLE `ankieta` CHANGE COLUMN `oplata` `CzynnoscOplataID` BIGINT(20) NULL DEFAULT NULL AFTER `Uslugodawca_Imie`",

                "ALTER IGNORE TABLE `ankieta` DROP COLUMN `AnkietaID`",

                "ALTER IGNORE TABLE `ankieta` DROP COLUMN `oplataLong`",

                "ALTER IGNORE TABLE `ankieta` DROP INDEX `iCzynnoscId_Ankiety`",

                "ALTER IGNORE TABLE `ankieta` ADD INDEX `iCzynnoscID_Ankiety` (`CzynnoscID`) USING BTREE",

                "ALTER IGNORE TABLE `ankieta` DROP INDEX `iUslugodawcaId_Ankiety`",

                "ALTER IGNORE TABLE `ankieta` ADD INDEX `iUslugodawcaID_Ankiety` (`UslugodawcaID`) USING BTREE",

                "ALTER IGNORE TABLE `ankieta` DROP INDEX `iOplata_Ankiety`",

                "ALTER IGNORE TABLE `ankieta` ADD INDEX `iOplata_Ankiety` (`CzynnoscOplataID`) USING BTREE"
            };
        }


        [DbType("DATETIME NOT")]
        [Disp(Name = "Data złożenia", Group = "", Description = @"Data i czas złożenia ankiety.", Type = @"datetime", Editable = true)]
        public DateTime DataZlozenia
        {
            get { return fZlozenieData; }
            set { SetPropertyValue(nameof(DataZlozenia), ref fZlozenieData, value); }
        }


        public int Ocena
        {
            get { return fOcena; }
            set { SetPropertyValue(nameof(Ocena), ref fOcena, value); }
        }

        /// <summary>
        /// Size(-1) maps the remarks to an unlimited text column.
        /// </summary>
        [Size(-1)]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue(nameof(Uwagi), ref fUwagi, value); }
        }

        [DbType("bigint(20) NOT")]
        [Association, Persistent("CzynnoscID")]
        public XPCzynnosc Czynnosc
        {
            get
            {
                return fCzynnosc;
            }
            set
            {
                // The repertorium number is copied only outside of loading. This way, a stored
                // value read from the database is not overwritten when the object is loaded.
                if(!IsLoading)
                    Czynnosc_NumerRepertorium = value == null ? "" : value.Numer_repertorium;

                SetPropertyValue(nameof(Czynnosc), ref fCzynnosc, value);
            }
        }

        [Size(255), DbType("varchar(255) NOT")]
        public string Czynnosc_NumerRepertorium
        {
            get
            {
                return fCzynnosc_NumerRepertorium;
            }
            set
            {
                SetPropertyValue(nameof(Czynnosc_NumerRepertorium), ref fCzynnosc_NumerRepertorium, value);
            }
        }

        [DbType("bigint(20) ")]
        [Persistent("UslugodawcaID")]
        public XPUslugodawca Uslugodawca
        {
            get
            {
                return fUslugodawca;
            }
            set
            {
                // Builds "first last" from both parts trimmed, then trims the whole. For example,
                // " Jan " and "Kowalski" give "Jan Kowalski", and an empty surname gives "Jan".
                // This runs before the reference itself is stored.
                if (!IsLoading)
                    Uslugodawca_Imie = (value == null ? "" : value.Imie.Trim() + " " + value.Nazwisko.Trim()).Trim();

                SetPropertyValue(nameof(Uslugodawca), ref fUslugodawca, value);
            }
        }

        [Size(255), DbType("varchar(255) NOT")]
        public string Uslugodawca_Imie
        {
            get
            {
                return fUslugodawca_Imie;
            }
            set
            {
                SetPropertyValue(nameof(Uslugodawca_Imie), ref fUslugodawca_Imie, value);
            }
        }

        [Persistent("CzynnoscOplataID"), DbType("bigint(20)")]
        public XPOplata Oplata
        {
            get { return fOplata; }
            set
            {
                SetPropertyValue(nameof(Oplata), ref fOplata, value);
                // Runs after the assignment so that OplataEdit follows the new fee, or becomes
                // null when the fee is cleared.
                OplataEdit = fOplata?.OplataEdit;
            }
        }

        /// <summary>
        /// Aggregated association: the answers belong to this survey and are deleted together with
        /// it.
        /// </summary>
        [Association, Aggregated]
        public XPCollection<XPAnkietaOdpowiedz> Odpowiedzi
        {
            get
            {
                return GetCollection<XPAnkietaOdpowiedz>(nameof(Odpowiedzi));
            }
        }

    }
}
