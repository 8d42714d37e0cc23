/*
 * Maps one row of the zestpcc2 table: text settings, a date range, a TypZakresuEnum value and four
 * files (plikPdf, plikXml, plikXmlSig, plikXmlSigEnv), each held as a byte array beside its own
 * size. The id constructor loads every column including the blobs, after which the files can be
 * written to disk or the whole object inserted as a new row. The file and size fields are set only
 * by that constructor, so an object built empty saves NULL blobs and zero sizes. Static helpers
 * list rows without blobs and delete a row by id.
 */
using System;
using FENLETEC.DB;
using System.Data;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.DataBase
{
    public class ZestPcc2
    {
        private int zestPcc2ID = 0;
        private string uwagi = "";
        private string tworca = "";
        private TypZakresuEnum typZakresu;
        private DateTime dataOd = Vars.GetMinDateTime();
        private DateTime dataDo = Vars.GetMinDateTime();
        private string inneUstawieniaXML = "";

        /// <summary>
        /// Each roz field is the byte count written to disk for its matching array; it comes from
        /// its own column and is never recomputed from the array length.
        /// </summary>
        private int rozPdf;
        private byte[] plikPdf;

        private int rozXml;
        private byte[] plikXml;

        private int rozXmlSig;
        private byte[] plikXmlSig;

        private int rozXmlSigEnv;
        private byte[] plikXmlSigEnv;

        /// <summary>
        /// One stream field is shared by every save call, and each call replaces it with a new
        /// stream and closes that stream after writing.
        /// </summary>
        private FileStream strumienPliku;

        public int ZestPcc2ID
        {
            get
            {
                return zestPcc2ID;
            }
            set
            {
                zestPcc2ID = value;
            }
        }

        public string Uwagi
        {
            get
            {
                return uwagi;
            }
            set
            {
                uwagi = value;
            }
        }

        public string Tworca
        {
            get
            {
                return tworca;
            }
            set
            {
                tworca = value;
            }
        }

        public TypZakresuEnum TypZakresu
        {
            get
            {
                return typZakresu;
            }
            set
            {
                typZakresu = value;
            }
        }

        public DateTime DataOd
        {
            get
            {
                return dataOd;
            }
            set
            {
                dataOd = value;
            }
        }

        public DateTime DataDo
        {
            get
            {
                return dataDo;
            }
            set
            {
                dataDo = value;
            }
        }

        public string InneUstawieniaXML
        {
            get
            {
                return inneUstawieniaXML;
            }
            set
            {
                inneUstawieniaXML = value;
            }
        }

        public ZestPcc2()
        {

        }

        public ZestPcc2(int id)
        {
            // Rows[0] throws IndexOutOfRangeException when no row has this id, so construction
            // fails rather than leaving default values.
            DataRow ustawienia = BD.SExQueryDT("SELECT " +
                "ID_ZestPcc2, uwagi, tworca, typZakresu, " +
                "dataOd, dataDo, inneUstawieniaXML, rozPdf, " +
                "plikPdf, rozXml, plikXml, rozXmlSig, plikXmlSig, " +
                "rozXmlSigEnv, plikXmlSigEnv FROM zestpcc2 WHERE ID_ZestPcc2='" + id.ToString() + "'").Rows[0];
            zestPcc2ID = Convert.ToInt32(ustawienia["ID_ZestPcc2"].ToString());
            uwagi = ustawienia["uwagi"].ToString();
            tworca = ustawienia["tworca"].ToString();
            typZakresu = (TypZakresuEnum)Convert.ToInt32(ustawienia["typZakresu"].ToString());
            dataOd = Convertions.DateMToR(ustawienia["dataOd"].ToString());
            dataDo = Convertions.DateMToR(ustawienia["dataDo"].ToString());
            inneUstawieniaXML = ustawienia["inneUstawieniaXML"].ToString();

            // Sizes are parsed from their string form, and a NULL column gives an empty string
            // that makes Convert.ToInt32 throw FormatException.
            rozPdf = Convert.ToInt32(ustawienia["rozPdf"].ToString());
            rozXml = Convert.ToInt32(ustawienia["rozXml"].ToString());
            rozXmlSig = Convert.ToInt32(ustawienia["rozXmlSig"].ToString());
            rozXmlSigEnv = Convert.ToInt32(ustawienia["rozXmlSigEnv"].ToString());

            // The as cast yields null for a NULL column instead of throwing, so a missing file
            // becomes a null array.
            plikPdf = ustawienia["plikPdf"] as byte[];
            plikXml = ustawienia["plikXml"] as byte[];
            plikXmlSig = ustawienia["plikXmlSig"] as byte[];
            plikXmlSigEnv = ustawienia["plikXmlSigEnv"] as byte[];
        }

        /// <summary>
        /// Builds an SQL literal for a blob: null becomes NULL and an empty array becomes an empty
        /// string literal. Any other array becomes a hexadecimal literal; for example, bytes 0A and
        /// FF become BitConverter's "0A-FF", which loses its dashes to give 0x0AFF.
        /// </summary>
        private static string blobSql(byte[] dane)
        {
            if (dane == null) return "NULL";
            if (dane.Length == 0) return "''";
            return "0x" + BitConverter.ToString(dane).Replace("-", "");
        }

        public static DataTable ListaZestPcc2()
        {
            try
            {
                // Only descriptive columns are fetched, so listing never loads file contents. On
                // error, the user sees a message and gets an empty table with no columns.
                return DataBaseEx.QueryDs("SELECT ID_ZestPcc2, uwagi, tworca, typZakresu, dataOd, dataDo, inneUstawieniaXML FROM zestpcc2").Tables[0];
            }
            catch (Exception e)
            {
                MessageBox.Show("Wystąpił błąd podczas pobierania listy ustawień:\n\n" + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return new DataTable();
        }

        /// <summary>
        /// FileMode.Create replaces an existing file, and only the first rozmiar bytes of plik are
        /// written. A null array, or a size beyond the array length, makes Write throw.
        /// </summary>
        private void zapiszNaDysku(string sciezka, byte[] plik, int rozmiar)
        {
            strumienPliku = new FileStream(sciezka, FileMode.Create);
            strumienPliku.Write(plik, 0, rozmiar);
            strumienPliku.Close();
        }

        public void ZapiszNaDyskuPdf(string sciezka)
        {
            zapiszNaDysku(sciezka, plikPdf, rozPdf);
        }

        public void ZapiszNaDyskuXml(string sciezka)
        {
            zapiszNaDysku(sciezka, plikXml, rozXml);
        }

        public void ZapiszNaDyskuXmlSig(string sciezka)
        {
            zapiszNaDysku(sciezka, plikXmlSig, rozXmlSig);
        }

        public void ZapiszNaDyskuXmlSigEnv(string sciezka)
        {
            zapiszNaDysku(sciezka, plikXmlSigEnv, rozXmlSigEnv);
        }

        public void UsunZBazy()
        {
            // With id 0 no DELETE is sent, and database errors are shown rather than rethrown.
            if (zestPcc2ID != 0)
            {
                try
                {
                    BD.SExNonQuery("DELETE FROM zestpcc2 WHERE ID_ZestPcc2='" + zestPcc2ID.ToString() + "'");
                }
                catch (Exception e)
                {
                    MessageBox.Show("Wystąpił błąd podczas usuwania zalacznika:\n\n" + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public void ZapiszDoBazy()
        {
            // The key column receives '0', and zestPcc2ID is neither used nor updated, so the
            // object keeps its old id after saving. Text fields are escaped, with null stored as
            // an empty string. The two dates are inserted exactly as DateRToM returns them, with
            // no quotes added here.
            BD.SExNonQuery("INSERT INTO zestpcc2 (ID_ZestPcc2, uwagi, tworca, " +
                "typZakresu, dataOd, dataDo, inneUstawieniaXML, " +
                "rozPdf, rozXml, rozXmlSig, rozXmlSigEnv, " +
                "plikPdf, plikXml, plikXmlSig, plikXmlSigEnv) " +
                "VALUES('0','" +
                MySqlHelper.EscapeString(uwagi ?? "") + "','" +
                MySqlHelper.EscapeString(tworca ?? "") + "'," +
                ((int)typZakresu).ToString()  + "," +
                Convertions.DateRToM(dataOd, Convertions.DateMode.yyyyMMdd) + "," +
                Convertions.DateRToM(dataDo, Convertions.DateMode.yyyyMMdd) + ",'" +
                MySqlHelper.EscapeString(inneUstawieniaXML ?? "") + "'," +
                rozPdf.ToString() + "," +
                rozXml.ToString() + "," +
                rozXmlSig.ToString() + "," +
                rozXmlSigEnv.ToString()  + "," +
                blobSql(plikPdf) + "," +
                blobSql(plikXml) + "," +
                blobSql(plikXmlSig) + "," +
                blobSql(plikXmlSigEnv) + ");");
        }

        public static void UsunZBazy(string id)
        {
            try
            {
                // A null id is escaped as an empty string, and errors are shown in a message box,
                // not rethrown.
                BD.SExNonQuery("DELETE FROM zestpcc2 WHERE ID_ZestPcc2='" + MySqlHelper.EscapeString(id ?? "") + "'");
            }
            catch (Exception e)
            {
                MessageBox.Show("Wystąpił błąd podczas usuwania zalacznika:\n\n" + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
