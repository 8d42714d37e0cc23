/*
 * Upgrades a MySQL database's schema and data from the version stored in it to the version the
 * program carries. It also provides the table-copy backup and restore that guard the upgrade, plus
 * helpers that renumber id columns and replace text. UpdateDataBaseToCurrent first calls
 * BackupCopy into a copy database named from the target, the program version and the time. It then
 * connects, collects version-gated statements into one Queries batch, runs the batch, and
 * afterwards runs version-gated data steps through XPO sessions. An exception inside its main try
 * block leads to BackupRestore from that copy. Several methods assign the static holders BD.SBD,
 * XPDB.NotarisXDB and FluDB.NotarisFDB, so later code uses whatever connection they leave there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Database.Views;
using FENLETEC.DataBase;
using FENLETEC.DB;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.MaintenanceTools
{
    /// <summary>
    /// Has no fields of its own; the methods share state only through static members of other
    /// classes, such as BD.SBD, XPDB.NotarisXDB and RepertoriumConfiguration.AutoLogin.
    /// </summary>
    public static class DBTools
    {
        /// <summary>
        /// Runs the whole upgrade for one database: it asks for confirmation, backs up, connects,
        /// applies every update set whose threshold lies above the stored version, then records the
        /// new version. It returns early without changing anything when the user answers No, when
        /// the backup fails or when no connection can be made. currForm may be null; when it is
        /// given, its cursor shows a wait state until the finally block resets it.
        /// </summary>
        public static void UpdateDataBaseToCurrent(string serwer, string baza_danych, string uzytkownik, string haslo,
            int port, Form currForm)
        {
            // Holds the result of the batch run and stays 0 when no batch runs. The code reads -2
            // as failure, which skips the data steps and also suppresses the final version record.
            var liczbaQ = 0;
            if (MessageBox.Show("Czy napewno chcesz wykonać update bazy danych?", "UWAGA OPERACJA NIEODWRACALNA!!!",
                    MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // The copy's name is built from the target name, the program version as an integer and
            // the current time, so each run writes to its own copy. It is computed outside the try
            // block so that the catch block can restore from the same name.
            var Baza_kopia = baza_danych + "_pre_" + AKTVersion.ActualVersionAsInt.ToString() + "_" +
                             DateTime.Now.ToStringFileName(DateTimeExtension.DateString.ToTime);

            try
            {
                if (currForm != null)
                {
                    currForm.Cursor = Cursors.WaitCursor;
                }

                Logger.Log(Logger.Level.Info, "Tworzenie kopii " + Baza_kopia);
                // The upgrade goes no further unless the copy succeeded, since the catch block
                // below relies on it to roll back. BackupCopy also returns false when the source
                // has no tables.
                if (!BackupCopy(serwer, baza_danych, uzytkownik, haslo, port, Baza_kopia))
                {
                    Logger.Log(Logger.Level.Error, "Nie udało się utworzyć kopii " + Baza_kopia);
                    return;
                }
                Logger.Log(Logger.Level.Info, "Start Aktualizacji");

                // q collects the schema statements for one combined run further down; nothing
                // added to it executes before that call.
                var q = new Queries();
                // Tries the built-in Admin, Root and User accounts in that order, then the
                // caller's own credentials. The first account that connects stays in the static
                // BD.SBD for the rest of the run.
                BD.SBD = new BD(DBSysUsers.Admin, serwer, baza_danych, port);
                if (!BD.SBD.Connected)
                {
                    BD.SBD = new BD(DBSysUsers.Root, serwer, baza_danych, port);
                }

                if (!BD.SBD.Connected)
                {
                    BD.SBD = new BD(DBSysUsers.User, serwer, baza_danych, port);
                }

                if (!BD.SBD.Connected)
                {
                    BD.SBD = new BD(DBType.MySQLNet, serwer, baza_danych, uzytkownik, haslo, port);
                }

                if (!BD.SBD.Connected)
                {
                    Logger.Log(Logger.Level.Error, "Problem z połączeniem z " + baza_danych + " do " + serwer);
                    return;
                }

                // Both timeouts are raised to 120 before polacz(true) is called, which matches the
                // 120 passed with the batch run further down.
                BD.SBD.ConnectionTimeout = 120;
                BD.SBD.CommandTimeout = 120;
                BD.SBD.polacz(true);

                Logger.Log(Logger.Level.Info,
                    "Połączono z " + baza_danych + " na " + serwer + " użytkownik " + uzytkownik);


                // XPO is pointed at the server, database, port and account that BD.SBD ended up
                // with, so ORM table creation and the data steps go through the account that
                // actually connected.
                XPDB.NotarisXDB = new XPODBo(BD.SBD.Serwer, BD.SBD.BazaDanych, BD.SBD.Port, BD.SBD.Uzytkownik,
                    BD.SBD.Haslo);
                // The two sessions differ only in the second flag. sl is handed to entity
                // constructors for CreateTable, and slNotDelete is handed to the data update
                // routines.
                var sl = XPDB.NotarisXDB.SesionNew(true, true);
                var slNotDelete = XPDB.NotarisXDB.SesionNew(true, false);

                // The stored version is kept as text and as an integer, and every gate below
                // compares the integer. Example: a stored value of 3005000 enters each block whose
                // threshold is above 3005000, starting at the 3005001 gate, and skips all lower
                // ones.
                var act_id = Informacja.CurrentDBVersion();
                var act_id_i = AKTVersion.VersionToInt(act_id);

                Logger.Log(Logger.Level.Info,
                    "Wersja bazy danych " + act_id + " aktualizacja do " + AKTVersion.ActualVersion);

                // Nothing is updated when the stored version equals the program version or
                // converts to 0 or less. In both cases liczbaQ stays 0 and the success record at
                // the end is still written.
                if (AKTVersion.ActualVersionAsInt != act_id_i && act_id_i > 0)
                {
                    // The gates are cumulative and ascending. A database several versions behind
                    // collects every later set in order, so each set comes after the sets below it
                    // in the same batch.
                    if (act_id_i < AKTVersion.ActualVersionAsInt)
                    {
                        /* update */
                        if (act_id_i < 2006000)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_6_0.Create());
                        }

                        // This gate uses <=, so a database stored at exactly 2007000 also receives
                        // this set.
                        if (act_id_i <= 2007000)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_7_0.Create());
                        }

                        if (act_id_i < 2007007)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_7_7.Create());
                        }

                        if (act_id_i < 2007008)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_7_8.Create());
                        }

                        if (act_id_i < 2007010)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_7_10.Create());
                        }

                        if (act_id_i < 2007011)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_7_11.Create());
                        }

                        if (act_id_i < 2007012)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_7_12.Create());
                        }

                        if (act_id_i < 2007013)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_7_13.Create());
                        }

                        if (act_id_i < 2007021)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_7_21.Create());
                        }

                        if (act_id_i < 2007022)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_7_22.Create());
                        }

                        if (act_id_i < 2008000)
                        {
                            q.AddRange(XPPodatekStawki.SQL_UpdateTo_2_8_0());
                        }

                        if (act_id_i < 2008004)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_8_4.Create());
                        }

                        if (act_id_i < 2008005)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_8_5.Create());
                        }

                        if (act_id_i < 2008006)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_8_6.Create());
                        }

                        if (act_id_i < 2008007)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_8_7.Create());
                        }

                        if (act_id_i < 2008008)
                        {
                            q.AddRange(XPRodzaj.SQL_UpdateTo_2_8_8());
                        }

                        if (act_id_i < 2008009)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_8_9.Create());
                        }

                        if (act_id_i < 2008011)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_8_11.Create());
                        }

                        if (act_id_i < 2008012)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion2_8_12.Create());
                        }

                        if (act_id_i < 3000000)
                        {
                            q.AddRange(DBQueries.UpdateDataBaseVersion3_0_0.Create());
                        }

                        if (act_id_i < 3000002)
                        {
                            q.Add(ZestPCC2.Query_Update_3_0_2());
                            q.Add(ZestSD2.Query_Update_3_0_2());
                        }

                        // This block runs immediately rather than through the batch. On a root
                        // connection to the mysql system database, it drops and recreates the
                        // Admin account with the '*' argument, then drops the User account and
                        // recreates it per database. Throwing here sends control to the catch
                        // block, which restores the backup.
                        if (act_id_i < 3000003)
                        {
                            var tmp_bd = new BD(DBSysUsers.Root, serwer, "mysql", port);
                            if (!tmp_bd.Connected)
                            {
                                MessageBox.Show(
                                    "Brak możliwości zaktualizowania, brak dostępu,\r\nproszę spróbować aktualizacji na serwerze.",
                                    "Uwaga !!!");
                                throw new Exception("Brak możliwości zaktualizowania, brak dostępu.");
                            }

                            tmp_bd.UserDrop(DBSysUsers.Admin);
                            if (!tmp_bd.UserCreate(DBSysUsers.Admin, "*"))
                            {
                                MessageBox.Show("Problem z utworzeniem użytkownika admin");
                                throw new Exception("Problem z utworzeniem użytkownika admin");
                            }

                            tmp_bd.UserDrop(DBSysUsers.User);

                            // A database is skipped when its name is longer than 8 characters and
                            // starts with 8 digits, or when it is one of the listed system or test
                            // names. BackupCopy's default copy name, yyyyMMdd followed by the
                            // configured database name, has that digit prefix.
                            foreach (DataRow db_row in tmp_bd.ExQueryDT("SHOW DATABASES").Rows)
                            {
                                var db = db_row[0].ToString();
                                if (db.Length > 0)
                                {
                                    if ((db.Length > 8 && StringUtils.IsDigitsOnly(db.Substring(0, 8))) ||
                                        db == "information_schema" ||
                                        db == "mysql" || db == "test")
                                    {
                                        continue;
                                    }

                                    // A failure on any other database only shows a message and the
                                    // loop goes on; only a failure on the database being upgraded
                                    // aborts the run.
                                    if (!tmp_bd.UserCreate(DBSysUsers.User, db))
                                    {
                                        MessageBox.Show("Problem z utworzeniem użytkownika fenletec dla bazy " + db);
                                        if (db == baza_danych)
                                        {
                                            throw new Exception("Problem z utworzeniem użytkownika fenletec dla bazy " + db);
                                        }
                                    }
                                }
                            }
                        }

                        if (act_id_i < 3001000)
                        {
                            q.Add(NumerWydzialuKW.Query_CreateTeable());
                            q.AddRange(XPPlik.SQL_UpdateTo_3_1_0());
                            q.AddRange(XPKlient.SQL_UpdateTo_3_1_0());
                            q.AddRange(XPKlient_archiwum.SQL_UpdateTo_3_1_0());
                            q.AddRange(XPCzynnosc.SQL_UpdateTo_3_1_0());
                            q.AddRange(XPOplata.SQL_UpdateTo_3_1_0());
                            q.AddRange(XPFaktura.SQL_UpdateTo_3_1_0());

                            // These CreateTable calls run at once through XPO, ahead of every
                            // statement already collected in q; those statements execute only at
                            // SExNonQuery below.
                            XPDB.NotarisXDB.CreateTable(new XPResWorker(sl), null);
                            XPDB.NotarisXDB.CreateTable(new XPAppointment(sl), null);
                            // UpdateFromUslugodawca also runs now, before the batch, working
                            // through slNotDelete.
                            XPResWorker.UpdateFromUslugodawca(slNotDelete);
                        }

                        if (act_id_i < 3002000)
                        {
                            q.AddRange(XPFaktura.SQL_UpdateTo_3_2_0());
                            q.AddRange(ZestJpk.Query_CreateTeable());
                            q.AddRange(XPUslugodawca.SQL_UpdateTo_3_2_0());
                        }

                        if (act_id_i < 3003000)
                        {
                            q.AddRange(ZestJpkFa.Query_CreateTeable());
                        }

                        if (act_id_i < 3004000)
                        {
                            q.AddRange(ZestJpkVatXml.Query_CreateTeable());
                        }

                        if (act_id_i < 3005000)
                        {
                            q.AddRange(XPFaktura.SQL_UpdateTo_3_5_0());
                            q.AddRange(XPUslugodawca.SQL_UpdateTo_3_5_0());
                            q.AddRange(XPOstatnie_id.SQL_UpdateTo_3_5_0());

                            XPDB.NotarisXDB.CreateTable(new XPPlatnosc(sl), null);
                            XPDB.NotarisXDB.CreateTable(new XPKpkw(sl), null);
                            XPDB.NotarisXDB.CreateTable(new XPKpkw_wiersz(sl), null);
                        }

                        if (act_id_i < 3005001)
                        {
                            q.AddRange(XPUslugodawca.SQL_UpdateTo_3_5_1());
                        }

                        if (act_id_i < 3005002)
                        {
                            XPDB.NotarisXDB.CreateTable(new XPGiifTransakcja(sl), null);
                            XPDB.NotarisXDB.CreateTable(new XPKurs_euro(sl), null);
                        }

                        if (act_id_i < 3005004)
                        {
                            q.AddRange(XPUslugodawca.SQL_UpdateTo_3_5_4());

                            XPDB.NotarisXDB.CreateTable(new XPGiifDocStatus(sl), null);
                            XPDB.NotarisXDB.CreateTable(new XPGiifDocument(sl), null);
                            // A database below 3005002 passes both this block and the previous
                            // one, so XPGiifTransakcja and XPKurs_euro go through CreateTable
                            // twice in one run.
                            XPDB.NotarisXDB.CreateTable(new XPGiifTransakcja(sl), null);
                            XPDB.NotarisXDB.CreateTable(new XPGiifUserCertReg(sl), null);
                            XPDB.NotarisXDB.CreateTable(new XPKurs_euro(sl), null);
                        }

                        // Exceptions from these two CreateTable calls are swallowed, so a failure
                        // here does not trigger the restore.
                        if (act_id_i < 3005006)
                        {
                            try
                            {
                                XPDB.NotarisXDB.CreateTable(new XPGiifUserCertReg(sl), null);
                                XPDB.NotarisXDB.CreateTable(new XPUslugodawca(sl), null);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        if (act_id_i < 3005007)
                        {
                            q.AddRange(XPOplata.SQL_UpdateTo_3_5_7());
                        }

                        if (act_id_i < 4000001)
                        {
                            q.AddRange(XPPrzeslanyDokument.SQL_Create_4_0_1());
                            q.AddRange(XPPrzeslanyDokumentZalacznik.SQL_Create_4_0_1());
                            q.AddRange(XPPrzeslanyDokumentPOPoczta.SQL_Create_4_0_1());
                            q.AddRange(XPPrzeslanyDokumentPOSign.SQL_Create_4_0_1());
                            q.AddRange(XPOstatnie_id.SQL_UpdateTo_4_0_1());
                        }

                        if (act_id_i < 4001000)
                        {
                            q.AddRange(XPAnkieta.SQL_Create_4_1_0());
                            q.AddRange(XPAnkietaPytanie.SQL_Create_4_1_0());
                            q.AddRange(XPAnkietaOdpowiedz.SQL_Create_4_1_0());
                            q.AddRange(XPDepozyty.SQL_Create_4_1_0());
                            q.AddRange(XPUslugodawca.SQL_UpdateTo_4_1_0());
                        }

                        if (act_id_i < 4001002)
                        {
                            q.AddRange(XPVFinanseKasa.SQL_Create_4_1_2());
                            q.AddRange(XPVFinansePlatnosc.SQL_Create_4_1_2());
                            q.AddRange(XPVFinanseFaktura.SQL_Create_4_1_2());
                        }

                        if (act_id_i < 4001003)
                        {
                            q.AddRange(XPFaktura.SQL_UpdateTo_4_1_3());
                            q.AddRange(XPFakturaWiersz.SQL_UpdateTo_4_1_3());
                        }

                        if (act_id_i < 4001004)
                        {
                            q.AddRange(XPFakturaWiersz.SQL_UpdateTo_4_1_4());
                        }

                        if (act_id_i < 4001005)
                        {
                            q.AddRange(XPAnkieta.SQL_UpdateTo_4_1_5());
                            q.AddRange(XPAnkietaPytanie.SQL_UpdateTo_4_1_5());
                            q.AddRange(XPAnkietaOdpowiedz.SQL_UpdateTo_4_1_5());
                            q.AddRange(XPFakturaWiersz.SQL_UpdateTo_4_1_5());

                            // These are DROP TABLE IF EXISTS statements, so they succeed whether
                            // or not each table is present.
                            q.Add("DROP TABLE IF EXISTS kp");
                            q.Add("DROP TABLE IF EXISTS kw");
                            q.Add("DROP TABLE IF EXISTS powiazanie_kasa_faktura");
                            q.Add("DROP TABLE IF EXISTS klient_kasa");
                            q.Add("DROP TABLE IF EXISTS autotext_klient");
                            q.Add("DROP TABLE IF EXISTS pow_ka_ka");
                        }

                        if (act_id_i < 4001006)
                        {
                            q.AddRange(XPDepozyty.SQL_UpdateTo_4_1_6());
                            q.AddRange(XPFaktura.SQL_UpdateTo_4_1_6());
                        }

                        if (act_id_i < 4001007)
                        {
                            q.AddRange(XPOplata.SQL_UpdateTo_4_1_7());
                        }

                        if (act_id_i < 4001008)
                        {
                            q.AddRange(XPPodatekStawki.SQL_UpdateDataTo_4_1_8());
                        }

                        if (act_id_i < 4001010)
                        {
                            q.AddRange(XPUlic.SQL_Create_4_1_10());
                            q.AddRange(XPSimc.SQL_Create_4_1_10());
                            q.AddRange(XPSimcRodz.SQL_Create_4_1_10());
                        }

                        if (act_id_i < 4001011)
                        {
                            q.AddRange(XPOplata.SQL_UpdateTo_4_1_11());
                            q.AddRange(XPFaktura.SQL_UpdateTo_4_1_11());
                            q.AddRange(XPKodus.SQL_UpdateTo_4_1_11());
                        }

                        if (act_id_i < 4001013)
                        {
                            q.AddRange(XPPowiazanie_czynnosc_rodzaj.SQL_UpdateTo_4_1_13());
                            q.AddRange(XPRodzaj.SQL_UpdateTo_4_1_13());
                        }

                        if (act_id_i < 4001014)
                        {
                            q.AddRange(XPUlic.SQL_UpdateTo_4_1_14());
                            q.AddRange(XPGiifTransakcja.SQL_UpdateTo_4_1_14());
                            q.AddRange(XPOplata.SQL_UpdateTo_4_1_14());
                        }

                        // These two drops are added on every upgrade, whatever the starting
                        // version.
                        q.Add("DROP TABLE IF EXISTS giiftmp");
                        q.Add("DROP TABLE IF EXISTS giiftmp1");

                        // The whole collected batch runs here in one call with 120 as its second
                        // argument; a return of -2 is treated as failure.
                        liczbaQ = BD.SExNonQuery(q, 120);
                        // A new slNotDelete session is opened after the batch, so the data steps
                        // below use a session created after the schema statements ran.
                        slNotDelete = XPDB.NotarisXDB.SesionNew(true, false);

                        if (liczbaQ != -2)
                        {
                            // XPOstatnie_id.Repair must succeed as well. A false result is mapped
                            // to -2, which blocks the data steps and the version record.
                            liczbaQ = XPOstatnie_id.Repair(slNotDelete) ? 0 : -2;
                        }

                        if (liczbaQ != -2)
                        {
                            // FluDB.NotarisFDB is built from the caller's credentials, not from
                            // the account BD.SBD settled on.
                            FluDB.NotarisFDB = new FluDBo(serwer, baza_danych, uzytkownik, haslo, port);
                            // The data steps follow the same cumulative gating as the schema sets,
                            // keyed on the version stored before this run.
                            if (act_id_i < 2008007)
                            {
                                XPRodzaj.UpdateTo_2_8_7(slNotDelete);
                            }

                            if (act_id_i < 2008008)
                            {
                                XPRodzaj.UpdateTo_2_8_8((slNotDelete));
                            }

                            if (act_id_i < 2008010)
                            {
                                XPRodzaj.UpdateTo_2_8_10(slNotDelete);
                            }

                            // For each year from 2016 to the current year inclusive, PCC and SD
                            // filings that have a stored XML file get Korekta "K" when the file
                            // text contains ">2</CelZlozenia>". IndexOf > 0 counts only a match
                            // after the first character. A missing file, or one with IdPliku 0,
                            // leaves the record unchanged.
                            if (act_id_i < 3000002)
                            {
                                int year = 2016;
                                while (year <= DateTime.Now.Year)
                                {
                                    var pccs = ZestPCC2.GetByYear(year);
                                    if (pccs != null)
                                    {
                                        foreach (var pcc in pccs)
                                        {
                                            if (pcc.PlikXml > 0)
                                            {
                                                var plik = Plik.GetById(pcc.PlikXml);
                                                if (plik != null && plik.IdPliku > 0 &&
                                                    plik.GetFileString().IndexOf(">2</CelZlozenia>") > 0)
                                                {
                                                    pcc.Korekta = "K";
                                                    pcc.Save();
                                                }
                                            }
                                        }
                                    }

                                    var sds = ZestSD2.GetByYear(year);
                                    if (sds != null)
                                    {
                                        foreach (var sd in sds)
                                        {
                                            if (sd.PlikXml > 0)
                                            {
                                                var plik = Plik.GetById(sd.PlikXml);
                                                if (plik != null && plik.IdPliku > 0 &&
                                                    plik.GetFileString().IndexOf(">2</CelZlozenia>") > 0)
                                                {
                                                    sd.Korekta = "K";
                                                    sd.Save();
                                                }
                                            }
                                        }
                                    }

                                    year++;
                                }
                            }

                            if (act_id_i < 3001000)
                            {
                                NumerWydzialuKW.Update();
                                XPRodzaj.UpdateTo_3_1_0(slNotDelete);
                            }

                            if (act_id_i < 3001008)
                            {
                                // Renames two `rodzaj` rows by id. These run as separate
                                // statements, outside the batch.
                                BD.SExNonQuery(
                                    @"UPDATE `rodzaj` SET `nazwa`='Oświadczenie o przyjęciu spadku z dobrodziejstwem inwentarza' WHERE  `id_rodzaju`=163");
                                BD.SExNonQuery(
                                    @"UPDATE `rodzaj` SET `nazwa`='Oświadczenie o przyjęciu spadku wprost' WHERE  `id_rodzaju`=164;");
                            }

                            if (act_id_i < 3005000)
                            {
                                // Rewrites appointment resource links from each worker's
                                // Uslugodawca value to that worker's OID, with one UPDATE per
                                // worker. Example: a row with OID 5 and Uslugodawca 12 turns every
                                // link whose Resources is '12' into '5'. Each UPDATE gets 15 as
                                // its second argument.
                                DataTable dt = BD.SBD.ExQueryDT("SELECT OID, Uslugodawca FROM xpresworker ORDER BY Uslugodawca ASC");
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    foreach (DataRow dataRow in dt.Rows)
                                    {
                                        BD.SBD.ExNonQuery("UPDATE xpresworkerresources_xpappointmentappointments SET Resources = '" + dataRow[0] + "' WHERE Resources = '" + dataRow[1] + "'", 15);
                                    }
                                }
                            }

                            if (act_id_i < 3005003)
                            {
                                XPRodzaj.UpdateTo_3_5_3(slNotDelete);
                            }

                            if (act_id_i < 3005005)
                            {
                                XPRodzaj.UpdateTo_3_5_5(slNotDelete);
                            }

                            if (act_id_i < 3007000)
                            {
                                XPRodzaj.UpdateTo_3_7_0(slNotDelete);
                            }

                            if (act_id_i < 4001001)
                            {
                                XPRodzaj.UpdateTo_4_1_1(slNotDelete);
                            }

                            if (act_id_i < 4001003)
                            {
                                XPFaktura.UpdateTo_4_1_3(slNotDelete);
                            }

                            if (act_id_i < 4001006)
                            {
                                XPAnkietaOdpowiedz.RepairNotActual(slNotDelete);
                            }

                            if (act_id_i < 4001007)
                            {
                                XPOplata.UpdateTo_4_1_7(slNotDelete);
                            }

                            if (act_id_i < 4001009)
                            {
                                XPRodzaj.UpdateTo_4_1_9(slNotDelete);
                            }

                            if (act_id_i < 4001011)
                            {
                                XPKodus.Update_4_1_11(slNotDelete);
                            }

                            if (act_id_i < 4001013)
                            {
                                // XPTerc is updated first. XPSimcRodz, XPSimc and XPUlic data are
                                // then loaded before the XPKodus, XPAnkietaPytanie and XPRodzaj
                                // updates run, in the order written.
                                XPTerc.Update_4_1_13(slNotDelete);
                                XPSimcRodz.LoadData(slNotDelete);
                                XPSimc.LoadData(slNotDelete);
                                XPUlic.LoadData(slNotDelete);
                                XPKodus.UpdateFromServer(slNotDelete);
                                XPKodus.Update_4_1_13(slNotDelete);
                                XPAnkietaPytanie.UpdateTo_4_1_13(slNotDelete);
                                XPRodzaj.UpdateTo_4_1_13(slNotDelete);
                            }

                            if (act_id_i < 4001014)
                            {
                                XPRodzaj.UpdateTo_4_1_14(slNotDelete);
                                XPUlic.LoadData(slNotDelete);
                            }
                        }
                        else
                        {
                            // This path is reached when the batch or the Repair step reported -2.
                            // It throws nothing, so no restore happens here, only a log entry and
                            // a message.
                            Logger.Log(Logger.Level.Info, "Aktualizacja nieudana sprawdż log.");
                            MessageBox.Show("Aktualizacja nieudana sprawdż log.!");
                        }
                    }
                    else
                    {
                        // The stored version is above the program's. Nothing is changed, and the
                        // condition below keeps the success record from being written.
                        Logger.Log(Logger.Level.Info, "Baza danych jest w wersji nowszej niż narzędzie!");
                        MessageBox.Show("Baza danych jest w wersji nowszej niż narzędzie!");
                    }

                    /* koniec updaterów */
                }

                // Writes the new version record when nothing reported -2 and the stored version
                // was not newer. The value returned by Informacja.Save() is handed to
                // BD.SExNonQuery with 15 as its second argument.
                if (liczbaQ != -2 && act_id_i <= AKTVersion.ActualVersionAsInt)
                {
                    Logger.Log(Logger.Level.Info, "Aktualizacja udana.");
                    BD.SExNonQuery(new Informacja(DateTime.Now, AKTVersion.ActualVersion,
                        "Aktualizacja bazy danych do wersji " + AKTVersion.ActualVersion, "System",
                        "Aktualizacja Bazy").Save(), 15);
                }
            }
            catch (Exception ex)
            {
                // An exception after the backup, including the explicit throws in the account
                // block, rolls the database back from Baza_kopia. BackupRestore itself returns
                // early when it cannot reach that copy or finds no tables in it.
                Logger.Log(Logger.Level.Info, "Aktualizacja nieudana " + ex.ToString());
                Logger.Log(Logger.Level.Info, "Przywracanie kopii " + ex.ToString());
                BackupRestore(serwer, baza_danych, uzytkownik, haslo, port, Baza_kopia);
            }
            finally
            {
                // Because this is a finally block, the cursor is reset on every path, including
                // the early returns inside try.
                if (currForm != null && currForm != null)
                {
                    currForm.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Copies every table of baza_danych into another database on the same server, connecting
        /// with the built-in Admin account. It returns true only when all copy statements ran; any
        /// exception is shown in a message box and yields false.
        /// </summary>
        public static bool BackupCopy(string serwer, string baza_danych, string uzytkownik, string haslo, int port,
            string baza_danych_kopia = "")
        {
            bool r = false;
            var l = new List<string>();
            var bd = new BD(DBSysUsers.Admin, serwer, baza_danych, port);
            foreach (DataRow dr in bd.ExQueryDT("SHOW TABLES").Rows)
            {
                l.Add(dr[0].ToString());
            }

            // An empty source returns false before any copy database is created, which makes
            // UpdateDataBaseToCurrent stop.
            if (l.Count < 1)
            {
                Logger.Log(Logger.Level.Info, "Brak tabel do kopii w bazie " + baza_danych);
                return r;
            }

            var q = new Queries();
            // Without an explicit name, the copy is called the eight digits of today's date
            // followed by RepertoriumConfiguration.Baza. The account block in
            // UpdateDataBaseToCurrent skips databases with exactly this kind of prefix.
            string bd_kopia = (string.IsNullOrWhiteSpace(baza_danych_kopia)
                ? DateTime.Now.ToString("yyyyMMdd") + RepertoriumConfiguration.Baza
                : baza_danych_kopia);
            Logger.Log(Logger.Level.Info, "Elementów do skopiowania " + l.Count.ToString() + " baza " + bd_kopia);
            try
            {
                // CREATE DATABASE IF NOT EXISTS reuses an existing copy database. The drops that
                // follow clear only tables whose names also exist in the source, so any other
                // tables already in the copy remain.
                q.Add("CREATE DATABASE IF NOT EXISTS " + bd_kopia);
                bd.ExNonQuery(q);
                q.Clear();

                foreach (var t in l)
                {
                    q.Add("DROP TABLE IF EXISTS " + bd_kopia + "." + t);
                }

                bd.ExNonQuery(q);
                bd.ExNonQuery("FLUSH TABLES");
                foreach (var t in l)
                {
                    // CREATE TABLE ... LIKE copies the table definition, including its indexes,
                    // before INSERT ... SELECT fills the rows. Each table is one two-statement
                    // call, so a failure stops at that table and jumps to the catch block.
                    bd.ExNonQuery("CREATE TABLE " + bd_kopia + "." + t + " LIKE " + t + "; INSERT INTO " + bd_kopia + "." + t + " SELECT * FROM " + t);
                    Logger.LogCnt(Logger.Level.Info, "Skopiowano ", l.Count);
                }

                Logger.LogCnt(Logger.Level.Info, "Skopiowano ", 0);
                Logger.Log(Logger.Level.Info, "Zakończono kopiowanie");
                bd.ExNonQuery("UNLOCK TABLES");
                r = true;
            }
            catch (Exception ex)
            {
                Logger.Log(Logger.Level.Info, "Kopie nie udana");
                MessageBox.Show(ex.ToString());
            }

            return r;
        }

        /// <summary>
        /// Rebuilds baza_danych from the copy database in this order: drop all of the target's
        /// tables, repair the copy's tables through XPO, copy each table back, repair again in the
        /// target, and recreate three finance views. It returns silently when the copy cannot be
        /// reached or holds no tables; other exceptions are shown in a message box.
        /// </summary>
        public static void BackupRestore(string serwer, string baza_danych, string uzytkownik, string haslo, int port,
            string baza_danych_kopia)
        {
            var l_aktyw = new List<string>();
            var l_kopia = new List<string>();
            var bd = new BD(DBSysUsers.Admin, serwer, baza_danych, port);
            var bd_k = new BD(DBSysUsers.Admin, serwer, baza_danych_kopia, port);
            if (!bd_k.Connected)
            {
                return;
            }

            try
            {
                // When the target cannot be opened, a server-level connection is made with an
                // empty database name. The database is then created through the copy's connection,
                // and the target connection is reopened.
                if (!bd.Connected)
                {
                    bd = new BD(DBSysUsers.Admin, serwer, "", port);
                    bd_k.ExNonQuery("CREATE DATABASE IF NOT EXISTS " + baza_danych);
                    bd = new BD(DBSysUsers.Admin, serwer, baza_danych, port);
                }

                foreach (DataRow dr in bd.ExQueryDT("SHOW TABLES").Rows)
                {
                    l_aktyw.Add(dr[0].ToString());
                }

                foreach (DataRow dr in bd_k.ExQueryDT("SHOW TABLES").Rows)
                {
                    l_kopia.Add(dr[0].ToString());
                }

                // This check comes before any drop, so an empty copy leaves the target untouched.
                if (l_kopia.Count < 1)
                {
                    return;
                }

                var q = new Queries();
                // Every table of the target is dropped, including tables absent from the copy, so
                // after the restore the target holds only what the copy holds.
                foreach (var t in l_aktyw)
                {
                    q.Add("DROP TABLE IF EXISTS " + baza_danych + "." + t);
                }

                bd.ExNonQuery(q);

                // AutoLogin is switched off around the two XPO repair passes and set back to its
                // saved value after them.
                var acc = RepertoriumConfiguration.AutoLogin;
                RepertoriumConfiguration.AutoLogin = false;
                var con = new XpoTableCheckUtils();
                // XPDB.NotarisXDB is replaced by a connection to the copy, so RepairTable runs
                // against the copy's tables before they are copied back.
                XPDB.NotarisXDB = new XPODBo(serwer, baza_danych_kopia, port, "admin", "ADMIN_PASSWORD");
                var ses = XPDB.NotarisXDB.SesionNew(true, false);
                foreach (var t in l_kopia)
                {
                    con.RepairTable(ses, t, false, true);
                }

                q.Clear();
                q.Add("FLUSH TABLES");
                foreach (var t in l_kopia)
                {
                    q.Add("CREATE TABLE " + baza_danych + "." + t + " LIKE " + t + "; INSERT INTO " + baza_danych + "." + t + " SELECT * FROM " + t);
                }

                q.Add("UNLOCK TABLES");
                // The batch runs on bd_k, whose default database is the copy. The unqualified
                // names in SELECT * FROM t therefore read the copy, while the qualified names
                // write into baza_danych.
                bd_k.ExNonQuery(q);

                // XPO is then pointed at the restored target, and the same tables are repaired
                // there. XPDB.NotarisXDB is still pointed at the target when the method returns.
                XPDB.NotarisXDB = new XPODBo(serwer, baza_danych, port, "admin", "ADMIN_PASSWORD");
                ses = XPDB.NotarisXDB.SesionNew(true, false);
                foreach (var t in l_kopia)
                {
                    con.RepairTable(ses, t, false, true);
                }

                RepertoriumConfiguration.AutoLogin = acc;

                // The finance views are recreated on the target last, after all tables exist
                // again.
                q.Clear();
                q.AddRange(XPVFinanseKasa.SQL_Create());
                q.AddRange(XPVFinansePlatnosc.SQL_Create());
                q.AddRange(XPVFinanseFaktura.SQL_Create());

                bd.ExNonQuery(q);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds, but does not run, a batch that deletes all KLIENT and Powiazanie_czynnosc_klient
        /// rows and then saves new copies of every client loaded by ListaKlientow.Create. Any
        /// exception is thrown on to the caller.
        /// </summary>
        public static Queries KlientTableReindexing(OstatnieId ostatnie)
        {
            try
            {
                var ke = new Queries();
                var w = ListaKlientow.Create();
                var cw = new ListaKlientow();
                var d = 0L;
                // The counter is set to 1 before cw.Save(ostatnie) receives it.
                ostatnie.IdKlienta = 1;
                foreach (var k in w)
                {
                    // Each loaded client is wrapped in a new Klient, and these copies are what
                    // cw.Save turns into statements.
                    cw.Add(new Klient(k));
                    if (k.IdKlienta != d)
                    {
                        d = k.IdKlienta;
                    }
                }

                // The deletes are added ahead of the save statements, so when the caller runs the
                // batch the old rows are gone before the copies are inserted.
                ke.Add("DELETE FROM KLIENT");
                ke.Add("DELETE FROM Powiazanie_czynnosc_klient");
                ke.AddRange(cw.Save(ostatnie));
                return ke;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Poprawa odwołań do id w bazie danych
        /// </summary>
        /// <param name="serwer"></param>
        /// <param name="baza_danych"></param>
        /// <param name="uzytkownik"></param>
        /// <param name="haslo"></param>
        /// <param name="port"></param>
        /// <param name="typ"></param>
        public static void ReindexDatabase(string serwer, string baza_danych, string uzytkownik, string haslo, int port,
            DBType typ)
        {
            // Renumbers id columns so that distinct values become 1, 2, 3 and so on, shifting
            // every listed dependent column by the same amount. In s, groups are separated by ','.
            // Within a group, the first ';'-separated entry is the column to renumber and the rest
            // are columns moved with it. Example: the group that starts with czynnosc.id_czynnosci
            // renumbers that column and shifts karta_transakcji.id_czynnosci, oplata.id_czynnosci
            // and the other entries of its group alongside it.
            var bd = new BD(typ, serwer, baza_danych, uzytkownik, haslo, port);
            var s = @"autotext.id_text,baza_wspolnych_dokumentow.id_dokumentu,czynnosc.id_czynnosci;" +
                    @"karta_transakcji.id_czynnosci;oplata.id_czynnosci;powiazanie_czynnosc_dokument.id_czynnosci;" +
                    @"powiazanie_czynnosc_faktura.id_czynnosci;powiazanie_czynnosc_klient.id_czynnosci;" +
                    @"powiazanie_czynnosc_rodzaj.id_czynnosci;powiazanie_czynnosc_wypis.id_czynnosci;" +
                    @"powiazanie_czynnosc_wypis.id_wypisu;zalacznik.id_czynnosci,dane_karty_notariusza.id_danych," +
                    @"faktura.id_faktury;faktura.id_korygujacej;faktura.id_korygowanej;powiazanie_czynnosc_faktura.id_faktury," +
                    @"informacja.id_informacji,karta_transakcji.id_karty;powiazanie_kt_ka.id_karty,klient.id_klienta;" +
                    @"faktura.id_klienta,klient_archiwum.id_klienta;karta_transakcji.id_podmiotu_wydajacego;karta_transakcji.id_podmiotu_w_imieniu;" +
                    @"karta_transakcji.id_beneficjenta;oplata.id_klienta_do_sd;oplata.id_klienta_do_pcc;oplata.id_klienta_do_ug;oplata.id_klienta_do_os;" +
                    @"oplata.id_klienta_pl_os;oplata.id_klienta_do_odkw;powiazanie_czynnosc_klient.id_klienta;powiazanie_kt_ka.id_klienta,lista.id_listy,naglowek.id_naglowek,oplata.id_oplaty,osoba_giif.id_osoby;" +
                    @"karta_transakcji.id_osoby,podatek_stawki.id_stawki;oplata.id_stawki;powiazanie_czynnosc_faktura.id_stawki,powiazanie_czynnosc_dokument.id_powiazania,powiazanie_czynnosc_faktura.id_powiazania," +
                    @"powiazanie_czynnosc_klient.id_powiazania,powiazanie_czynnosc_rodzaj.id_powiazania,powiazanie_czynnosc_wypis.id_powiazania,powiazanie_kt_ka.id_karty,uslugodawca.id_uslugodawcy;" +
                    @"zestpcc2.id_uslugodawcy;faktura.id_uslugodawcy;faktura.id_notariusza;kp.id_uslugodawcy;zestsd2.id_uslugodawcy;czynnosc.id_uslugodawcy;czynnosc.id_zast_not;czynnosc.id_ref_czy;czynnosc.rodzina_oplat;czynnosc.analiza_id_uslugodawcy;dane_karty_notariusza.id_uslugodawcy;osoba_giif.id_uslugodawcy,zalacznik.id_zalacznika";

            bd.polacz(true);
            // Nothing happens when the connection fails.
            if (!bd.Connected)
            {
                return;
            }

            foreach (var klst in s.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries))
            {
                // A dependent entry written as table.column is shifted on every matching row. An
                // entry written as a.b:c.d shifts b in table a only where column d equals the name
                // of the table being renumbered.
                var stil = klst.Split(new char[] {';'}, StringSplitOptions.RemoveEmptyEntries);
                if (stil.Length == 0)
                {
                    continue;
                }

                // A primary entry that is not of the form table.column skips its whole group.
                var klst2 = stil[0].Split(new char[] {'.'}, StringSplitOptions.RemoveEmptyEntries);
                if (klst2.Length != 2 || klst2[0].Length <= 0 || klst2[1].Length <= 0)
                {
                    continue;
                }

                var tab_klst = klst2[0];
                var kol_klst = klst2[1];

                var skip = 0;
                var db = 0;
                // exp is the value the next id should receive. It starts at 1 for each group and
                // carries across pages, so numbering continues from one page of 100 to the next.
                var exp = 1L;
                // The count of the column sets how many values are paged through. An empty or
                // unparsable count leaves db at 0, and the group is skipped.
                var cnt_sql = bd.ExQueryS("SELECT COUNT(" + kol_klst + ") FROM " + tab_klst + ";");
                if (cnt_sql.Length > 0)
                {
                    int.TryParse(cnt_sql, out db);
                }

                if (db <= 0)
                {
                    continue;
                }

                while (skip < db)
                {
                    // Values are read in pages of 100, sorted. Each page's statements run before
                    // the next SELECT, so the next page reads values that are already renumbered.
                    DataTable dt = bd.ExQueryDT("SELECT " + kol_klst + " FROM " + tab_klst + " ORDER BY " +
                                                kol_klst + " LIMIT " + skip.ToString() + ",100;");
                    List<long> lst = new List<long>(100);
                    foreach (DataRow dr in dt.Rows)
                    {
                        var tmp = -1L;
                        // long.TryParse writes 0 to tmp when parsing fails, so the -1 start value
                        // does not survive a failed parse; only negative numbers are left out.
                        long.TryParse(dr[0].ToString(), out tmp);
                        if (tmp >= 0)
                        {
                            lst.Add(tmp);
                        }
                    }

                    var q = new Queries();
                    for (int u = 0; u < lst.Count; u++)
                    {
                        var mod = 0L;
                        var znm = "";
                        // A value above exp moves down by the difference, and a value below exp
                        // moves up by it. A value equal to exp needs no statement.
                        if (lst[u] > exp)
                        {
                            mod = lst[u] - exp;
                            znm = "-";
                        }

                        if (lst[u] < exp)
                        {
                            mod = exp - lst[u];
                            znm = "+";
                        }

                        if (znm != "")
                        {
                            string sql1;
                            string sql2;
                            // ORDER BY makes MySQL update the rows in a set order: ascending when
                            // subtracting and DESC when adding. That way a moved value does not
                            // land on a value that has not yet moved.
                            sql1 = "UPDATE {0} SET {1} = {1} {2} {3} WHERE {1} >= {4} ORDER BY {1}";
                            sql2 = "UPDATE {0} SET {1} = {1} {2} {3} WHERE {1} >= {4} AND {5} = '{6}' ORDER BY {1}";
                            // Example for ids 1, 2, 5, 9: 1 and 2 match exp. At 5, exp is 3, so 'c
                            // = c - 2 WHERE c >= 5' gives 1, 2, 3, 7. The list is adjusted the
                            // same way and exp becomes 4, then 7 moves down by 3, giving 1, 2, 3,
                            // 4.
                            q.Add(string.Format(sql1, tab_klst, kol_klst, znm, mod, lst[u]) + (znm == "+" ? " DESC" : ""));
                            if (stil.Length > 1)
                            {
                                for (int w = 1; w < stil.Length; w++)
                                {
                                    var sa = stil[w].Split(new char[] {':'}, StringSplitOptions.RemoveEmptyEntries);
                                    if (sa.Length == 2)
                                    {
                                        var sa1 = sa[0].Split(new char[] {'.'},
                                            StringSplitOptions.RemoveEmptyEntries);
                                        var sa2 = sa[1].Split(new char[] {'.'},
                                            StringSplitOptions.RemoveEmptyEntries);
                                        if (sa1.Length == 2 && sa2.Length == 2 && sa1[0].Length > 0 &&
                                            sa1[1].Length > 0 && sa2[0].Length > 0 && sa2[1].Length > 0)
                                        {
                                            q.Add((string.Format(sql2, sa1[0], sa1[1], znm, mod, lst[u], sa2[1],
                                                tab_klst) + (znm == "+" ? " DESC" : "")));
                                        }
                                    }

                                    if (sa.Length == 1)
                                    {
                                        var sa1 = stil[w].Split(new char[] {'.'},
                                            StringSplitOptions.RemoveEmptyEntries);
                                        if (sa1.Length == 2 && sa1[0].Length > 0 && sa1[1].Length > 0)
                                        {
                                            q.Add(string.Format(sql1, sa1[0], sa1[1], znm, mod, lst[u]) + (znm == "+" ? " DESC" : ""));
                                        }
                                    }
                                }
                            }

                            // Applies the queued shift to the in-memory list for this position and
                            // every later one, so the following comparisons see the values the
                            // statements will produce.
                            for (int w = u; w < lst.Count; w++)
                            {
                                if (znm == "-")
                                {
                                    lst[w] -= mod;
                                }

                                if (znm == "+")
                                {
                                    lst[w] += mod;
                                }
                            }
                        }

                        // exp advances for every value, whether or not a shift was queued for it.
                        exp += 1;
                    }

                    skip += lst.Count;
                    // The page's statements run in one call, with 120 as the second argument,
                    // before the next page is read.
                    bd.ExNonQuery(q, 120);
                }
            }
        }


        /// <summary>
        /// Builds, but does not run, one statement that replaces each occurrence of stary with nowy
        /// in kolumna of tabela, limited to rows whose value contains stary. Both texts pass
        /// through MySqlHelper.EscapeString, and null counts as empty; tabela and kolumna are
        /// inserted as given. Inside LIKE, % and _ in stary still act as wildcards, while REPLACE
        /// matches the text literally.
        /// </summary>
        public static Queries PoprawText(string tabela, string kolumna, string stary, string nowy)
        {
            Queries q = new Queries();
            string sql = "UPDATE {0} SET {1} = REPLACE({1},'{2}','{3}') WHERE {1} LIKE '%{2}%';";
            q.Add(string.Format(sql, tabela, kolumna, MySqlHelper.EscapeString(stary ?? ""),
                MySqlHelper.EscapeString(nowy ?? "")));
            return q;
        }

    }
}
