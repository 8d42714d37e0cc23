/*
 * Connects to a PostgreSQL database through XPO and copies its client rows into the application's
 * XPKlient table. The constructor opens the session and leaves it null if that fails. Callers
 * therefore check Connected before calling KlienciCnt or KlienciImport, which use the session
 * directly. KlienciImport reads source rows in pages ordered by ID and writes each one as a new
 * XPKlient in a separate session. Each new client is tagged with its source ID in Komentarz, so a
 * later run with checkExist can skip rows already imported.
 */
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;

namespace FENLETEC.Classes.Import.Rejnet
{
    public class RejnetDB
    {
        /// <summary>
        /// Builds an XPO Postgres connection string from the parameters. SchemaAlreadyExists means
        /// the tables must already exist, because XPO will not create them.
        /// </summary>
        public RejnetDB(string server="127.0.0.1", int port=5432, string user = "postgres",string pass = "postgres",string dataBase="RejNetOffice") {
            try
            {
                session = new Session();
                session.ConnectionString = "XpoProvider=Postgres;Server=" + server + ";User ID=" + user + ";Password=" + pass + ";Database=" + dataBase + ";Encoding=UTF8;Port="+port+";";
                session.Connect(DevExpress.Xpo.XpoDefault.GetDataLayer(session.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists));
            }
            catch (Exception ex)
            {
                // Any failure is logged and leaves session null, which makes Connected return
                // false.
                Logger.Log(Logger.Level.Info, "Problem z połączeniem do bazy Rejnet: "+server+"/"+dataBase);
                session = null;
                return;
            }
            Logger.Log(Logger.Level.Info, "Połączono do bazy Rejnet: "+server+"/"+dataBase);
        }
        Session session;
        /// <summary>
        /// Decodes s from Base64, parses the bytes as UTF-8 XML and returns the text content of the
        /// root element named sds.
        /// </summary>
        string getField(string s, string field, bool base64=true)
        {
            string f = XDocument.Load(new StringReader(Encoding.UTF8.GetString(Convert.FromBase64String(s)))).Element("sds").Value;
            if (f != null) return f;
            return "";
        }

        public bool Connected()
        {
            // Returns false both when the constructor failed and when the session is not
            // connected.
            return session?.IsConnected ?? false;
        }

        public int KlienciCnt()
        {
            // Quoting keeps the table name case-sensitive in PostgreSQL.
            return session.ExecuteScalarInt("SELECT COUNT(*) FROM \"Klienci\"");
        }

        public int KlienciImport(bool checkExist)
        {
            Logger.Log(Logger.Level.Info, "Import klientów rozpoczęty.");
            // The source row count, passed to every LogCnt call in the loop.
            var cnt = session.ExecuteCount<RejKlient>();
            // The null criteria selects all rows. The cursor loads them 100 at a time in ascending
            // ID order instead of all at once.
            var curr=new DevExpress.Xpo.XPCursor(session, typeof(RejKlient), null,new DevExpress.Xpo.SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Ascending));
            curr.PageSize = 100;
            
            Logger.Log(Logger.Level.Info, "Aktualizowanie bazy klientów");
            // New clients go into a separate target session, so source and target objects never
            // share a session.
            var sn = XPO.XPDB.NotarisXDB.SesionNew();
            int imp = 0;
            foreach (RejKlient k in curr)
            {
                // With checkExist, a source row is skipped when a target client has exactly this
                // Komentarz marker and a positive Id_klienta. A skipped row still logs progress
                // but does not add to imp.
                if (checkExist)
                {
                    var exist = sn.FindObject<XPKlient>(new BinaryOperator("Komentarz", "<RejnetKlienciID>" + k.ID + "</RejnetKlienciID>"));
                    if (exist?.Id_klienta > 0)
                    {
                        Logger.LogCnt(Logger.Level.Info, "Import klienta ", cnt);
                        continue;
                    }
                }
                XPKlient xk = new XPKlient(sn);
                xk.InitDefault();
                // For example, source ID 42 is stored as <RejnetKlienciID>42</RejnetKlienciID>,
                // the same text the existence check looks for.
                xk.Komentarz = "<RejnetKlienciID>" + k.ID + "</RejnetKlienciID>";
                // The name is split on single spaces. Two or more parts are read as surname, first
                // name and an optional second name, with Rodzaj 1. For example, "X Y Z" gives
                // Nazwisko X, Imie and Imie1 Y, and Imie2 Z. One part becomes Nazwa with Rodzaj 2.
                // An empty name leaves the InitDefault values.
                if (k.strNazwa1?.Length > 0)
                {
                    var kp = k.strNazwa1.Split(" ".ToCharArray());
                    if (kp.Length > 1)
                    {
                        xk.Nazwisko = kp[0];
                        xk.Imie = kp[1];
                        xk.Imie1 = kp[1];
                        if(kp.Length>2) xk.Imie2 = kp[2];
                        xk.RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna;
                        xk.Rodzaj = 1;
                    }
                    else
                    {
                        xk.Nazwa = kp[0];
                        xk.RodzajOsoby = RodzajOsobyEnum.OsobaPrawna;
                        xk.Rodzaj = 2;
                    }
                }
                // Each address field is copied only when it is non-blank, so blank source values
                // keep the InitDefault values.
                if (!string.IsNullOrWhiteSpace(k.Adres_strKodPoczt))
                    xk.Kod_pocztowy = k.Adres_strKodPoczt;
                if (!string.IsNullOrWhiteSpace(k.Adres_strMiejscowosc))
                    xk.Miejscowosc = k.Adres_strMiejscowosc;
                if (!string.IsNullOrWhiteSpace(k.Adres_strPoczta))
                    xk.Poczta = k.Adres_strPoczta;
                if (!string.IsNullOrWhiteSpace(k.Adres_strUlica))
                    xk.Ulica = k.Adres_strUlica;
                if (!string.IsNullOrWhiteSpace(k.Adres_strNrDomu))
                    xk.Numer_domu = k.Adres_strNrDomu;
                if (!string.IsNullOrWhiteSpace(k.Adres_strNrLokalu))
                    xk.Numer_lokalu = k.Adres_strNrLokalu;
                if (!string.IsNullOrWhiteSpace(k.Adres_strKraj))
                {
                    xk.Kraj = k.Adres_strKraj;
                    xk.Obywatelstwo = xk.Kraj;
                }
                if (!string.IsNullOrWhiteSpace(k.Identyfikator_strPesel))
                    xk.Pesel = k.Identyfikator_strPesel;
                if (!string.IsNullOrWhiteSpace(k.Identyfikator_strNumerDokT))
                {
                    xk.Numer_dokumentu_tozsamosci = k.Identyfikator_strNumerDokT;
                    // The document kind is set only when a document number exists. Type 0 maps to
                    // "DO", 2 maps to "PA", and any other value maps to "00".
                    switch (k.Identyfikator_intTypDokT)
                    {
                        case 0:                            
                            xk.Rodzaj_dokumentu_tozsamosci = "DO";
                            break;
                        case 2:
                            xk.Rodzaj_dokumentu_tozsamosci = "PA";
                            break;
                        default:
                            xk.Rodzaj_dokumentu_tozsamosci = "00";
                            break;
                    }
                }
                // Opis is reset. When strRodziceImiona is non-blank, it is added with a "Rodzince:
                // " prefix and a trailing comma.
                xk.Opis = "";
                if (!string.IsNullOrWhiteSpace(k.strRodziceImiona))
                    xk.Opis +="Rodzince: "+k.strRodziceImiona + ",";

                xk.Save();
                // imp counts only newly created clients, and that count is returned.
                imp++;
                Logger.LogCnt(Logger.Level.Info, "Import klienta ", cnt);
            }

            Logger.LogCnt(Logger.Level.Info, "Import klienta ", 0);
            Logger.Log(Logger.Level.Info, "Import klientów zakończony.");
            return imp;
        }
    }

    /// <summary>
    /// Maps the source table Klienci. ID is its key, and as an XPLiteObject it adds no service
    /// columns.
    /// </summary>
    [DevExpress.Xpo.PersistentAttribute("Klienci")]
    public class RejKlient: DevExpress.Xpo.XPLiteObject
    {
        public RejKlient(DevExpress.Xpo.Session session) : base(session) { }
        [DevExpress.Xpo.KeyAttribute]
        public int ID { get; set; }
        public int intLicznikMod { get; set; }
        public string strNazwa1 { get; set; }
        public string strNazwa2 { get; set; }
        public string Adres_strKodPoczt { get; set; }
        public string Adres_strMiejscowosc { get; set; }
        public string Adres_strPoczta { get; set; }
        public string Adres_strUlica { get; set; }
        public string Adres_strNrDomu { get; set; }
        public string Adres_strNrLokalu { get; set; }
        public int Adres_intWojewodztwo { get; set; }
        public string Adres_strPowiat { get; set; }
        public string Adres_strGmina { get; set; }
        public string Adres_strKraj { get; set; }
        public string Kontakt_strTelefon { get; set; }
        public int Kontakt_intNrWewn { get; set; }
        public string Kontakt_strFaks { get; set; }
        public string Kontakt_strWww { get; set; }
        public string Kontakt_strEmail { get; set; }
        public string Kontakt_strKomunikator { get; set; }
        public string Identyfikator_strNIP { get; set; }
        public string Identyfikator_strPesel { get; set; }
        public string Identyfikator_strRegon { get; set; }
        public int Identyfikator_intTypDokT { get; set; }
        public string Identyfikator_strNumerDokT { get; set; }
        public string Identyfikator_Krs { get; set; }
        public string strOpis { get; set; }
        public int intVip { get; set; }
        public int intTypPodmiotu { get; set; }
        public int intStatus { get; set; }
        public string BankKonta { get; set; }
        public string strRodziceImiona { get; set; }
        public int IDOkreg { get; set; }
        public string strObywatelstwo { get; set; }
    }
}
