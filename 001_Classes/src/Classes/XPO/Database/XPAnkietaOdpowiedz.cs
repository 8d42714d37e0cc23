/*
 * Stores one yes/no answer to one survey question, linking a survey (Ankieta) and a question
 * (Pytanie) in the `ankietaodpowiedz` table. Besides the mapped properties it can copy an answer
 * into another session and format the answer as a mark. It also carries the DDL strings for the
 * current table and for the older `odpowiedzi` table, plus the statements that migrate one into
 * the other. A repair routine finds surveys submitted since a cutoff whose answers point at
 * retired questions, and re-points those answers to their replacement questions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FENLETEC.Classes.SimpleLogger;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database;

[OptimisticLocking(false)]
[DeferredDeletion(false)]
[Persistent("AnkietaOdpowiedz")]
public class XPAnkietaOdpowiedz :  XPObject, XpoSqlI
{
    private XPAnkieta fAnkieta;
    private XPAnkietaPytanie fPytanie;
    private bool fOdpowiedz;
    public XPAnkietaOdpowiedz(Session session) : base(session)
    {
    }

    /// <summary>
    /// The edit hooks are overridden with empty bodies and never call the base implementation, so
    /// the base class edit handling does not run for this type.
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
    /// The fields are assigned directly, so no change notifications fire. The survey link is not
    /// copied, so the caller must set Ankieta on the copy.
    /// </summary>
    public XPAnkietaOdpowiedz Duplicete(Session s)
    {
        return new XPAnkietaOdpowiedz(s) 
        { 
            fOdpowiedz = Odpowiedz, fPytanie = Pytanie
        };
    }

    public static bool RepairNotActual(Session s = null)
    {
        // If no session is passed, a new one is opened through XPDB.NotarisXDB.SesionNew.
        s = s ?? XPDB.NotarisXDB.SesionNew();
        DateTime v2Start = new DateTime(2021, 11, 1);

        // The cutoff is moved back one day, so the `>=` test below also includes surveys submitted
        // on the day before it.
        v2Start = v2Start.AddDays(-1);

        Logger.Log(Logger.Level.Info, "Sprawdzanie ankiety GiiF");
        // These are the questions returned by XPAnkietaPytanie.Pytania for the cutoff. An answer
        // whose question is already in this list is left untouched.
        List<XPAnkietaPytanie> l = XPAnkietaPytanie.Pytania(v2Start, s).ToList();
        // Maps an old question Oid to the Oid of the question that replaces it. Only answers whose
        // question Oid is a key here can be changed.
        Dictionary<int, int> zamiana = new Dictionary<int, int>();
        zamiana.Add(22, 40);
        zamiana.Add(23, 41);
        zamiana.Add(24, 42);
        zamiana.Add(32, 44);
        zamiana.Add(33, 45);
        zamiana.Add(34, 46);
        int il = 0;
        // Joins surveys to their answers and keeps pairs submitted since the cutoff that use a
        // mapped question. Grouping by survey Oid yields each survey once, even when several of
        // its answers match.
        IList<int> an = s.Query<XPAnkieta>()
            .Join(s.Query<XPAnkietaOdpowiedz>(), a => a.Oid, o => o.Ankieta.Oid, (a, o) => new { a, o })
            .Where(x => x.a.DataZlozenia >= v2Start && zamiana.Keys.Contains(x.o.Pytanie.Oid))
            .GroupBy(x => x.a.Oid, x => x.a).Select(g => g.Key).ToList();
        foreach (int aId in an)
        {
            XPAnkieta a = s.GetObjectByKey<XPAnkieta>(aId);
            // Surveys that cannot be loaded (null) or have no positive key are skipped.
            if (a?.Oid > 0)
                foreach (XPAnkietaOdpowiedz o in a.Odpowiedzi)
                    if (l.Find(x => x.Oid == o.Pytanie.Oid) == null)
                    {
                        // For example, an answer on question 22 that is not in the current list
                        // gets question 40 from that list, is saved at once, and adds one to the
                        // count.
                        if (zamiana.ContainsKey(o.Pytanie.Oid))
                        {
                            o.Pytanie = l.Find(x => x.Oid == zamiana[o.Pytanie.Oid]);
                            o.Save();
                            il++;
                        }
                    }
        }
        Logger.Log(Logger.Level.Info, "Zakończono sprawdzanie ankiety GiiF - poprawiono " + il);
        // Returns true whatever happened; the number of corrected answers only goes to the log.
        return true;
    }

    [NonPersistent]
    public string OdpowiedzX
    {
        get
        {
            // Produces "x" for a true answer and an empty string otherwise.
            if (Odpowiedz == false)
                return "";
            return "x";
        }
    }

    public static string[] SQL_Create()
    {
        // Always builds the newest (4_1_5) layout.
        return SQL_Create_4_1_5();
    }

    public static string[] SQL_Create_4_1_5()
    {
        return new[] { "CREATE TABLE `ankietaodpowiedz` (\r\n   `OID` INT(11) NOT NULL AUTO_INCREMENT,\r\n   `AnkietaID` INT(11) NULL DEFAULT NULL,\r\n   `PytanieID` INT(11) NULL DEFAULT NULL,\r\n   `Odpowiedz` BIT(1) NOT NULL DEFAULT b'0',\r\n   PRIMARY KEY (`OID`) USING BTREE,\r\n   INDEX `iPytanieID` (`PytanieID`) USING BTREE,\r\n   INDEX `iAnkietaID` (`AnkietaID`) USING BTREE\r\n)\r\nCOLLATE='utf8_general_ci'\r\nENGINE=MyISAM" };
    }

    public static string[] SQL_Create_4_1_0()
    {
        return new[] { @"CREATE TABLE `odpowiedzi` (`OID` INT(11) NOT NULL AUTO_INCREMENT,`id_odpowiedz` INT(11) NULL DEFAULT NULL,`id_ankieta` INT(11) NULL DEFAULT NULL,`id_pytanie` INT(11) NULL DEFAULT NULL,`Odpowiedz` INT(11) NULL DEFAULT NULL,PRIMARY KEY (`OID`) USING BTREE,INDEX `iOdpowiedzID` (`id_odpowiedz`) USING BTREE,INDEX `id_pytanie_odpowiedz` (`id_pytanie`) USING BTREE,INDEX `iid_ankieta_odpowiedzi` (`id_ankieta`) USING BTREE) COLLATE='utf8_general_ci' ENGINE=MyISAM" };
    }

    public static string[] SQL_UpdateTo_4_1_5()
    {
        // The statements must run in this order. Rows with a null or non-positive answer are
        // deleted first, so only positive answers remain before the column becomes BIT NOT NULL.
        // The table is renamed before the other statements address it by its new name, and the old
        // indexes are dropped before the columns they use are renamed and new indexes are added.
        return new[] { @"DELETE FROM `odpowiedzi` WHERE Odpowiedz IS NULL OR Odpowiedz < 1", "ALTER IGNORE TABLE `odpowiedzi` RENAME `ankietaodpowiedz`", "ALTER IGNORE TABLE `ankietaodpowiedz` DROP INDEX `iOdpowiedzID`", "ALTER IGNORE TABLE `ankietaodpowiedz` DROP INDEX `id_pytanie_odpowiedz`", "ALTER IGNORE TABLE `ankietaodpowiedz` DROP INDEX `iid_ankieta_odpowiedzi`", "ALTER IGNORE TABLE `ankietaodpowiedz` DROP COLUMN `id_odpowiedz`", "ALTER IGNORE TABLE `ankietaodpowiedz` CHANGE COLUMN `id_ankieta` `AnkietaID` INT(11) NOT NULL AFTER `OID`", "ALTER IGNORE TABLE `ankietaodpowiedz` CHANGE COLUMN `id_pytanie` `PytanieID` INT(11) NOT NULL AFTER `AnkietaID`", "ALTER IGNORE TABLE `ankietaodpowiedz` CHANGE COLUMN `Odpowiedz` `Odpowiedz` BIT(1) NOT NULL DEFAULT b'0' AFTER `PytanieID`", "ALTER IGNORE TABLE `ankietaodpowiedz` ADD INDEX `iPytanieID` (`PytanieID`) USING BTREE", "ALTER IGNORE TABLE `ankietaodpowiedz` ADD INDEX `iAnkietaID` (`AnkietaID`) USING BTREE" };
    }

    /// <summary>
    /// Stored in the AnkietaID column. It is the answer side of the association that the repair
    /// routine walks through a.Odpowiedzi.
    /// </summary>
    [DbType("bigint(20) NOT"), Persistent("AnkietaID"), Association]
    public XPAnkieta Ankieta
    {
        get => fAnkieta;
        set => SetPropertyValue(nameof(Ankieta), ref fAnkieta, value);
    }

    /// <summary>
    /// Stored in PytanieID, with NoForeignKey so XPO creates no foreign key constraint for this
    /// column.
    /// </summary>
    [Persistent("PytanieID"), NoForeignKey]
    public XPAnkietaPytanie Pytanie
    {
        get => fPytanie;
        set => SetPropertyValue(nameof(Pytanie), ref fPytanie, value);
    }

    [FENLETEC.Classes.Extensions.Disp(Name = "Odpowiedź", Group = "", Description = "Odpowiedź.", Editable = true)]
    public bool Odpowiedz
    {
        get => fOdpowiedz;
        set => SetPropertyValue(nameof(Odpowiedz), ref fOdpowiedz, value);
    }
}
