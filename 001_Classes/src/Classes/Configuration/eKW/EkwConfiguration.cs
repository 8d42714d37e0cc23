/*
 * Loads and saves an XML-serialized settings object in AppCfg. It keeps an OK flag for the outcome
 * of the last Load or Save and the path last used. Given an empty name, both methods use App.cfg
 * in a fixed folder at the root of the current drive. Load always leaves AppCfg non-null and falls
 * back to a new object with three link fields filled when reading fails. Save writes whatever
 * AppCfg currently holds.
 */
namespace FENLETEC.Classes.Configuration.eKW
{
    public class EkwConfiguration
    {
        /// <summary>
        /// OK starts false, so it reports failure until a Load or Save succeeds.
        /// </summary>
        public EkwConfiguration()
        {
            OK = false;
        }

        /// <summary>
        /// Set by both Load and Save before any file access, so it holds the attempted path even
        /// when the operation fails.
        /// </summary>
        string lastFullFileName = "";

        public bool OK { get; set; }

        public NordeZa.WnioskiStorage.AppKonf AppCfg { get; set; }

        public string LastFullFileName
        {
            get { return lastFullFileName; }
        }

        public bool Load(string fullFileName = "")
        {
            // Clearing both first means a failed read never leaves an earlier object or a stale
            // true flag behind.
            AppCfg = null;
            OK = false;

            try
            {
                // GetFullPath resolves a rooted path without a drive letter against the current
                // drive.
                string appDir = System.IO.Path.GetFullPath("/Dravolia/eKW");
                string cfgFullName = System.IO.Path.Combine(appDir, "App.cfg");
                if (fullFileName == "")
                    fullFileName = cfgFullName;
                lastFullFileName = fullFileName;

                using (System.IO.StreamReader reader = new System.IO.StreamReader(fullFileName))
                {
                    System.Xml.Serialization.XmlSerializer serializer =
                        new System.Xml.Serialization.XmlSerializer(typeof(NordeZa.WnioskiStorage.AppKonf));

                    AppCfg = (NordeZa.WnioskiStorage.AppKonf)
                        serializer.Deserialize(reader);

                    OK = true;
                }
            }
            catch (System.Exception)
            {
                // Any exception, such as a missing file or malformed XML, is reported in a message
                // box and leaves OK false.
                System.Windows.Forms.MessageBox.Show("Błąd wczytania konfiguracji eKW proszę o kontakt pomocą techniczną.");
            }
            // Lets callers use AppCfg after a failed read; the fallback object has three link
            // properties set to one fixed address.
            if (AppCfg == null)
            {
                AppCfg = new NordeZa.WnioskiStorage.AppKonf();
                AppCfg.OProgramie = "http://www.dravolia.example";
                AppCfg.PomocZdalna = "http://www.dravolia.example";
                AppCfg.Szkolenia = "http://www.dravolia.example";
            }
            return OK;
        }

        public bool Save(string fullFileName = "")
        {
            System.Xml.Serialization.XmlSerializer serializer =
                new System.Xml.Serialization.XmlSerializer(typeof(NordeZa.WnioskiStorage.AppKonf));

            bool result = false;
            string appDir = System.IO.Path.GetFullPath("/Dravolia/eKW");
            string cfgFullName = System.IO.Path.Combine(appDir, "App.cfg");
            if (fullFileName == "")
                fullFileName = cfgFullName;
            lastFullFileName = fullFileName;

            try
            {
                // Serializing into memory first means a serialization error throws before the
                // target file is opened or truncated.
                using (System.IO.StringWriter writer = new System.IO.StringWriter())
                {
                    serializer.Serialize(writer, AppCfg);
                    System.IO.StreamWriter file = new System.IO.StreamWriter(fullFileName);
                    // Write(object) writes the StringWriter's ToString, which is the full
                    // serialized text; the new StreamWriter replaces any existing file content.
                    file.Write(writer);
                    file.Close();
                    file.Dispose();
                }
                result = true;
            }
            catch (System.Exception)
            {
                result = false;
            }
            // OK reflects only this save, so a failed save clears a flag set by an earlier Load.
            OK = result;
            return result;
        }
    }
}
