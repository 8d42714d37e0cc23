/*
 * Supplies the single MySQL connection string and builds XPO data stores and data layers from it.
 * Connect installs a global data layer on XpoDefault and then clears the default session so that
 * it is recreated against the new layer. That layer is either a thread-safe layer whose metadata
 * is prebuilt from the persistentTypes list, or a plain layer. The other methods hand out
 * providers or layers for the same database and leave the global state untouched.
 */
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace FENLETEC.Classes.XPO.Database
{
    public static class ConnectionHelper
    {
        /// <summary>
        /// Every method here uses this string. The XpoProvider key selects XPO's MySql provider,
        /// and CharSet=utf8 matches the utf8 collations used in the tables' CREATE scripts.
        /// </summary>
        public const string ConnectionString = @"XpoProvider=MySql;server=""127.0.0.1"";user id=fenletec; password=YOUR_PASSWORD; database=fenletec1;persist security info=true;CharSet=utf8;port=""3307"";";

        /// <summary>
        /// Classes whose metadata is registered up front for the thread-safe data layer. Only
        /// Connect with threadSafe set to true reads this list, and a persistent class left out of
        /// it is not part of the schema prepared there.
        /// </summary>
        static Type[] persistentTypes = new Type[] {
			typeof(XPCzynnosc),
        typeof(XPFaktura),
        typeof(XPAutotext),
        typeof(XPBaza_wspolnych_dokumentow),
        typeof(XPDane_karty_notariusza),
        typeof(XPEdkodygmin),
        typeof(XPEdstatus_deklaracji),
        typeof(XPInformacja),
        typeof(XPKarta_transakcji),
        typeof(XPKlient),
        typeof(XPKlient_archiwum),
		typeof(XPKodus),
		typeof(XPKpkw),
		typeof(XPKpkw_wiersz),
		typeof(XPKurs_euro),
		typeof(XPEdytorListaOplat),
		typeof(XPEdytorListaOplatWiersz),
		typeof(XPNaglowek),
		typeof(XPNumerwydzialukw),
		typeof(XPOplata),
		typeof(XPOsoba_giif),
		typeof(XPOstatnie_id),
		typeof(XPP_xtb_klient),
		typeof(XPPlatnosc),
		typeof(XPPlik),
		typeof(XPPodatekStawki),
		typeof(XPPowiazanie_czynnosc_dokument),
		typeof(XPFakturaWiersz),
		typeof(XPCzynnoscKlientArchiwum),
		typeof(XPPowiazanie_czynnosc_poprawka),
		typeof(XPPowiazanie_czynnosc_rodzaj),
		typeof(XPCzynnoscWypis),
		typeof(XPPrzelew),
		typeof(XPRodzaj),
		typeof(XPRodzaj_klienta),
		typeof(XPStopka),
		typeof(XPSzablon),
		typeof(XPTekst),
		typeof(XPTerc),
		typeof(XPUlic),
        typeof(XPSimc),
        typeof(XPSimcRodz),
		typeof(XPUslugodawca),
		typeof(XPUstawienia_ini),
		typeof(XPZalacznik),
		typeof(XPZestpcc2),
		typeof(XPZestsd2),
		typeof(XPZestJpkVatXml),


        };

        /// <summary>
        /// autoCreateOption is passed straight to XPO and decides whether missing tables and
        /// columns may be created. threadSafe picks between the two layer kinds.
        /// </summary>
        public static void Connect(DevExpress.Xpo.DB.AutoCreateOption autoCreateOption, bool threadSafe = false)
        {
            if (threadSafe)
            {
                IDataStore provider = DevExpress.Xpo.XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
                ReflectionDictionary dictionary = new ReflectionDictionary();
                // Builds the schema for all listed classes before the layer exists, because a
                // ThreadSafeDataLayer works from a dictionary prepared in advance.
                dictionary.GetDataStoreSchema(persistentTypes);
                DevExpress.Xpo.XpoDefault.DataLayer = new DevExpress.Xpo.ThreadSafeDataLayer(dictionary, provider);
            }
            else
            {
                DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
            }
            // Drops the cached default session so the next use of XpoDefault.Session is built on
            // the layer just assigned, not on a previous one.
            DevExpress.Xpo.XpoDefault.Session = null;
        }

        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption)
        {
            return DevExpress.Xpo.XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
        }

        /// <summary>
        /// The caller owns the returned disposables and must dispose them when disconnecting from
        /// the store.
        /// </summary>
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            return DevExpress.Xpo.XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }
        public static DevExpress.Xpo.IDataLayer GetDataLayer(AutoCreateOption autoCreateOption)
        {
            return DevExpress.Xpo.XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
        }
    }
}
