/*
 * Holds the repertory settings as one Repertorium object tree behind a static property and stores
 * it in rep.ini. The static constructor reads the file on first use of the class; when nothing was
 * loaded or reading failed, it writes the current defaults out. ReadConfiguration finds the
 * Repertorium element and lets that object parse its own section, and WriteConfiguration writes it
 * back, refusing unless a read has succeeded or the caller forces it. The loaded flag links the
 * two: a successful read sets it, and so does any write attempt.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using FENLETEC.Classes.Configuration.Repertorium;
using FENLETEC.DB;

namespace FENLETEC.Classes.Configuration
{
    /// <summary>
    /// Klasa zawiera statycznie dostępne parametry konfiguracji repertorium.
    /// </summary>
    public sealed class RepertoriumConfiguration2
    {
        #region Singleton implementation

        /// <summary>
        /// Prywatny konstruktor zabezpieczający przed wielokrotnym tworzeniem obiektu.
        /// </summary>
        private RepertoriumConfiguration2() { }

        /// <summary>
        /// Runs once, before the class is first used. Every failure is swallowed, so a broken or
        /// unwritable file leaves the default Repertorium in place instead of stopping
        /// initialisation.
        /// </summary>
        static RepertoriumConfiguration2()
        {
            repertorium = new Repertorium.Repertorium();

            try
            {
                ReadConfiguration();
                // loaded is still false when no file was found or parsing threw, so the defaults
                // are written out to create rep.ini.
                if (!loaded)
                    WriteConfiguration(true);
            }
            catch
            {
                try
                {
                    WriteConfiguration(true);

                }
                catch { }
            }
        }

        #endregion

        #region Const Variables

        /// <summary>
        /// Folder, w którym aktualnie znajduje się uruchomiony program.
        /// </summary>
        public static string SavePath
        {
            get
            {
                // Computed once, as the folder of the executing assembly: the location is cut at
                // its last directory separator, so C:\Prog\x.dll gives C:\Prog.
                if (mSavePath == "")
                {
                    mSavePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                    mSavePath = mSavePath.Remove(mSavePath.LastIndexOf(Path.DirectorySeparatorChar));
                }

                return mSavePath;
            }
        }

        #endregion

        #region Static Variables

        private static Repertorium.Repertorium repertorium;
        private static bool loaded;

        private static string mSavePath = "";

        #endregion

        #region Static Properties

        /// <summary>
        /// Zapewnia dostęp do parametrów repertorium.
        /// </summary>
        public static Repertorium.Repertorium Repertorium
        {
            get { return repertorium; }
            set { repertorium = value; }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Metoda odczytu konfiguracji z pliku.
        /// </summary>
        public static void ReadConfiguration()
        {
            string path = Path.Combine(SavePath, "rep.ini");

            // When rep.ini is missing, the same two legacy repertorium.ini paths as in
            // RepertoriumConfiguration are tried, in order.
            if (!System.IO.File.Exists(path))
            {
                string old_path = "C:\\akt_win\\fenletec\\rep\\repertorium.ini";
                if (!System.IO.File.Exists(old_path))
                    old_path = "C:\\akt_win\\rep\\repertorium.ini";

                if (System.IO.File.Exists(old_path))
                    path = old_path;
            }

            XmlTextReader reader = null;
            try
            {
                if (System.IO.File.Exists(path))
                {
                    reader = new XmlTextReader(path);

                    while (reader.Read())
                    {
                        // Each Repertorium element found replaces the object with the one it
                        // parses, cast back from the base type.
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Repertorium")
                        {
                            repertorium = (Repertorium.Repertorium)repertorium.ReadConfiguration(reader);
                        }
                    }

                    // An exception skips this line and is swallowed, so loaded stays false after a
                    // failed read.
                    loaded = true;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                reader?.Close();
            }
        }

        /// <summary>
        /// Metoda zapisu konfiguracji.
        /// </summary>
        /// <param name="anyway">Parametr wymuszający zapis w przypadku gdy nie nastąpił wcześniej odczyt.</param>
        public static void WriteConfiguration(bool anyway)
        {
            // Without anyway, saving before a successful read throws, so defaults are not written
            // over the file unless a read succeeded or the caller forces it.
            if (!anyway && !loaded)
                throw new Exception("RepertoriumConfiguration2: Dane konfiguracyjne muszą być odczytane z pliku, dopiero później mogą być zapisane do pliku");

            XmlTextWriter writer = null;

            try
            {
                // The flag is raised before the file is opened, so even a failed write lets later
                // unforced writes go ahead.
                loaded = true;
                // The file is written under EdytorConfiguration.SavePath but read from this
                // class's SavePath, so the two folders must be the same for a saved file to be
                // read back.
                writer = new XmlTextWriter(Path.Combine(EdytorConfiguration.SavePath, "rep.ini"), Encoding.UTF8);

                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument(true);
                writer.WriteStartElement("Repertorium");

                // The object writes its own child elements; WriteEndDocument then closes the
                // Repertorium root, which is still open.
                repertorium.WriteConfiguration(writer);

                writer.WriteEndDocument();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Flush();
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Metoda zapisu konfiguracji, nie może być użyta w przypadku gdy nie były wcześniej odczytane dane z pliku, wyrzucany jest wyjątek.
        /// </summary>
        public static void WriteConfiguration()
        {
            try
            {
                // Behaves as WriteConfiguration(false): it throws unless a read has succeeded or
                // an earlier write has raised loaded.
                WriteConfiguration(false);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }

}
