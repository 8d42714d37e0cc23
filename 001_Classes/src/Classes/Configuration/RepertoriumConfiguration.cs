/*
 * Keeps the repertory settings in static fields shared by the whole process and moves them to and
 * from an XML file. Load() picks the file, falling back to two fixed legacy locations, and
 * Load(path) walks the XML, copies each known tag into its field, marks the settings initialized
 * and builds the shared database object from the connection fields. Save() writes every field back
 * under a REPERTORIUM root, with the password encrypted. Initialize() sets defaults only while
 * nothing has been loaded or initialized. The properties read and write the same fields, so
 * changes made through them are what later Save and DBParameter calls see.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Xml;
using FENLETEC.DB;
using System.Security.Cryptography;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.Configuration
{
	/// <summary>
	/// Klasa zawiera statycznie dostępne parametry konfiguracji repertorium.
	/// </summary>
	public sealed class RepertoriumConfiguration
	{
		#region Static Variables

		/// <summary>
		/// Connection defaults stay in use until Load or a setter replaces them; DBParameter copies
		/// whatever these fields hold at the moment it is called.
		/// </summary>
		private static string ip = "127.0.0.1";
		private static string baza = "fenletec";
		private static int port = 3307;
		private static bool autologin = true;
		private static string user = "";
		/// <summary>
		/// The password is held here in plain text; only the copy in the file is encrypted, by
		/// Save, and decrypted again by Load(path).
		/// </summary>
		private static string haslo = "";
		/// <summary>
		/// A single shared PageSettings object: InitializePageSettings and Load(path) change its
		/// margins in place instead of replacing it, so a holder of the object from Page sees those
		/// changes.
		/// </summary>
		private static PageSettings page = new System.Drawing.Printing.PageSettings();
		/// <summary>
		/// The range 1 to 50 is kept only by the LinesPerScreenRepertoriumPage setter; Load and
		/// Save neither read nor write this value.
		/// </summary>
		private static int LinesPerScreen = 30;
		private static string nazwa = "";
		/// <summary>
		/// Raised by Initialize and by Load(path); once true, Initialize returns at once without
		/// resetting anything.
		/// </summary>
		private static bool initialized = false;
		private static string oldEdytorPath = "";
		/// <summary>
		/// These flag-like settings are kept as strings such as "0" or "1" and are saved and loaded
		/// verbatim, with no parsing or checking.
		/// </summary>
		private static string NoOldBazaImport = "1"; //Default "1"
		private static string grupujWypisy = "1"; //Default "1"
		private static string bezOplatyUs = "0"; //Default "0"
		private static string paragrafy = "1";
		private static string pierwszaPusta = "1";
		private static string switchView = "0";
		private static string pominDrugaSekcje = "0";
		private static string tytulWZestawieniach = "0";
		private static string domyslneIdKancelarii = "0";
		/// <summary>
		/// Load(path) recreates this same default before reading, so a file without a
		/// NewDocumentFont element resets the font to it.
		/// </summary>
		private static Font newDocumentFont = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
		/// <summary>
		/// Load, Save and Initialize never touch these two fonts; they stay null until assigned
		/// through ScreenFont and PrintFont.
		/// </summary>
		private static Font screenFont;
		private static Font printFont;

		#endregion

		#region Const Variables

		/// <summary>
		/// Folder, w którym aktualnie znajduje się uruchomiony program.
		/// </summary>
		public static string SavePath
		{
			get {
                // Delegates to EdytorConfiguration, so this class uses the same folder as that
                // configuration.
                return EdytorConfiguration.SavePath;
            }
		}

        #endregion

        #region Static Properties

        /// <summary>
        /// Ustawienie wypisywania wypisu bez opłat.
        /// </summary>
        public static string BezOplatyUs
        {
            get { return bezOplatyUs; }
            set { bezOplatyUs = value; }
        }

        /// <summary>
        /// Oplaty lub paragrafy.
        /// </summary>
        public static string Paragrafy
        {
            get { return paragrafy; }
            set { paragrafy = value; }
        }

        /// <summary>
        /// Znajdowanie domyslnego widoku dokumentu
        /// </summary>
        public static string SwitchView
        {
            get { return switchView; }
            set { switchView = value; }
        }

        /// <summary>
        /// Dodawanie pierwszej pustej strony przy wypisywaniu zestawienia.
        /// </summary>
        public static string PierwszaPusta
        {
            get { return pierwszaPusta; }
            set { pierwszaPusta = value; }
        }

        /// <summary>
        /// Wartość definiująca czy wypisy mają być grupowane na wspólnej kartce.
        /// </summary>
        public static string GrupujWypisy
        {
            get { return grupujWypisy; }
            set { grupujWypisy = value; }
        }

        /// <summary>
        /// Wartość definiująca czy pominąć drugą sekcję.
        /// </summary>
        public static string DrugaSekcja
        {
            get { return pominDrugaSekcje; }
            set { pominDrugaSekcje = value; }
        }

        /// <summary>
        /// Domyślny identyfikator kancelarii.
        /// </summary>
        public static string DomyslneIdKoncalarii
        {
            get { return domyslneIdKancelarii; }
            set { domyslneIdKancelarii = value; }
        }

        /// <summary>
        /// Wariant tytułu w zestawieniach ('0' - domyślny).
        /// </summary>
        public static string TytulWZestawieniach
        {
            get { return tytulWZestawieniach; }
            set { tytulWZestawieniach = value; }
        }

        /// <summary>
        /// Aktualny adres ip repertorium.
        /// </summary>
        public static string IP
		{
			get { return ip; }
			set { ip = value; }
		}

		/// <summary>
		/// Aktualny port ip repertorium.
		/// </summary>
		public static int Port
		{
			get { return port; }
			set { port = value; }
		}

		/// <summary>
		/// Aktualna nazwa bazy repertorium.
		/// </summary>
		public static string Baza
		{
			get { return baza; }
			set { baza = value; }
		}

		/// <summary>
		/// Stan funcji automatycznego zalogowania.
		/// </summary>
		public static bool AutoLogin
		{
			get { return autologin; }
			set { autologin = value; }
		}

		/// <summary>
		/// Aktualna nazwa użytkownika repertorium.
		/// </summary>
		public static string User
		{
			get { return user; }
			set { user = value; }
		}

		/// <summary>
		/// Aktualny hasło użytkownika repertorium.
		/// </summary>
		public static string Haslo
		{
			get { return haslo; }
			set { haslo = value; }
		}

		/// <summary>
		/// Liczba linii ze wszystkimi danymi dla pojedynczej strony repertorium.
		/// </summary>
		public static int LinesPerScreenRepertoriumPage
		{
			get { return LinesPerScreen; }
			set
			{
				// Out-of-range input is clamped instead of rejected: 0 or a negative number
				// becomes 1, and 75 becomes 50.
				if (value < 1)
					value = 1;

				if (value > 50)
					value = 50;

				LinesPerScreen = value;
			}
		}

		/// <summary>
		/// Parametry aktualnie ustawionego formatu strony.
		/// </summary>
		public static PageSettings Page
		{
			get { return page; }
			// After a new object is assigned here, later Load calls change the margins of that new
			// instance.
			set {page = value; }
		}

        /// <summary>
        /// Zwraca aktualnie wybrany font w formie wyświetlenia.
        /// </summary>
        
        public static Font ScreenFont
        {
            get {  return screenFont; }
            set { screenFont = value; }
        }

        /// <summary>
        /// Zwraca aktualnie wybrany font w formie wydruku.
        /// </summary>
        public static Font PrintFont
        {
            get { return printFont; }
            set { printFont = value; }
        }
        
        /// <summary>
        /// Nazwa zalogowanego użytkownika.
        /// </summary>
        public static string Nazwa
		{
			get { return nazwa; }
			set { nazwa = value; }
		}

		/// <summary>
		/// Ścieżka z programem edytorem, później będą z niej odczytywane dodatkowe ustawienia.
		/// </summary>
		public static string OldEdytorPath
		{
			get { return oldEdytorPath; }
			set { oldEdytorPath = value; }
		}

		/// <summary>
		/// Czy będzie importowanie ze starej bazy (1 - nie, 0 - tak).
		/// </summary>
		public static string NoOldBDImport
		{
			get { return NoOldBazaImport; }
			set { NoOldBazaImport = value; }
		}

		/// <summary>
		/// Font używany w nowych dokumentach.
		/// </summary>
		public static Font NewDocumentFont
		{
			get { return newDocumentFont; }
			set { newDocumentFont = value; }
		}

		/// <summary>
		/// Metoda ustawia domyślne wartości konfiguracji, jeżeli nie została ona jeszcze zainicjalizowana.
		/// </summary>
		public static void Initialize()
		{
			// A second call, or any call after Load(path), leaves the current values untouched.
			if (initialized)
				return;

			// These values differ from some field initializers: paragrafy becomes "0" here, though
			// the field starts at "1", and oldEdytorPath becomes ".". Fields not listed, such as
			// ip and baza, keep what they hold.
			autologin = true;
			oldEdytorPath = ".";
			grupujWypisy = "1";
			bezOplatyUs = "0";
			switchView = "0";
			paragrafy = "0";
			NoOldBazaImport = "1";
			pierwszaPusta = "1";

			// The margins are reset only on the first call, because later calls return above.
			InitializePageSettings();

			initialized = true;
			// User and password are blanked, and the port goes back to 3307, even if they were set
			// earlier through the properties.
			user = "";
			haslo = "";
			port = 3307;
		}

		/// <summary>
		/// Metoda pozwala na ustawienie domyślnych ustawień strony.
		/// </summary>
		private static void InitializePageSettings()
		{
			// PageSettings measures margins in hundredths of an inch, so this gives landscape with
			// 0 at the bottom, 0.5 inch at the top, 0.75 inch on the left and 1.1 inches on the
			// right.
			page.Landscape = true;
			page.Margins.Bottom = 0;
			page.Margins.Top = 50;
			page.Margins.Left = 75;
			page.Margins.Right = 110;
		}

		#endregion
		
		#region Static Methods

		/// <summary>
		/// Metoda odczytuje dane ustawień dla repertorium.
		/// </summary>
		public static void Load()
		{
			// The first choice is repertorium.ini in the shared save folder.
			string path = Path.Combine(EdytorConfiguration.SavePath, "repertorium.ini");

			// Only when that file is absent are the two legacy paths tried, in order; the first
			// that exists is used, otherwise path still points to the missing file.
			if (!File.Exists(path))
			{
				string old_path = "C:\\akt_win\\fenletec\\rep\\repertorium.ini";
				if (!File.Exists(old_path))
					old_path = "C:\\akt_win\\rep\\repertorium.ini";

				if (File.Exists(old_path))
					path = old_path;
			}

			// If no file is found anywhere, nothing is read, initialized stays as it was and
			// BD.SBD is not replaced.
			if (File.Exists(path))
			{
                Load(path);
			}
		}

		/// <summary>
		/// Odczytuje ustawienia z pliku.
		/// </summary>
		public static void Load(string path)
		{
            // The font is reset before reading so a file without a NewDocumentFont element gives
            // the default font, not the one from an earlier load.
            newDocumentFont = new Font("Times New Roman", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            XmlTextReader reader = new XmlTextReader(path);

			// The loop ignores nesting, so a known tag name matches at any depth; any field whose
			// tag is absent keeps its current value.
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					// Tag names are matched case-sensitively and unknown tags are skipped.
					switch (reader.Name)
					{
						case "IP":
							ip = reader.ReadString();
							break;
						case "BAZA":
							baza = reader.ReadString();
							break;
						case "AUTOLOGIN":
							// Convert.ToBoolean accepts "True" or "False" in any case, the form
							// Save writes; other text throws, which stops the load before the
							// remaining tags and the database setup.
							autologin = Convert.ToBoolean(reader.ReadString());
							break;
						case "PORT":
							// Convert.ToInt32 uses the current culture and throws on non-numeric
							// text, as the margin cases below also do.
							port = Convert.ToInt32(reader.ReadString());
							break;
						case "USER":
							user = reader.ReadString();
							break;
						case "HASLO":
							// Decryption must use the same key that Save passes to EncryptAES, or
							// the stored password cannot be read back.
							haslo = reader.ReadString().DecryptAES("ENCRYPTION_KEY_PLACEHOLDER");
							break;
						case "NAME":
							nazwa = reader.ReadString();
							break;
						case "BOTTOM":
							// Each margin tag overwrites one side of the shared page object; a
							// side with no tag keeps its earlier value.
							page.Margins.Bottom = Convert.ToInt32(reader.ReadString());
							break;
						case "TOP":
							page.Margins.Top = Convert.ToInt32(reader.ReadString());
							break;
						case "LEFT":
							page.Margins.Left = Convert.ToInt32(reader.ReadString());
							break;
						case "RIGHT":
							page.Margins.Right = Convert.ToInt32(reader.ReadString());
							break;
						case "EPATH":
							oldEdytorPath = reader.ReadString();
							break;
						case "NoOldBaza":
							NoOldBazaImport = reader.ReadString();
							break;
						case "GrupujWypisy":
							grupujWypisy = reader.ReadString();
							break;
						case "BezUs":
							bezOplatyUs = reader.ReadString();
							break;
						case "SwitchView":
							switchView = reader.ReadString();
							break;
						case "Paragrafy":
							paragrafy = reader.ReadString();
							break;
						case "PierwszaPusta":
							pierwszaPusta = reader.ReadElementString();
							break;
						case "DrugaSekcja":
							pominDrugaSekcje = reader.ReadElementString();
							break;
						// Both spellings of this tag are accepted, but Save writes only
						// TytulWZestawieniach.
						case "TytulWZestawienach":
						case "TytulWZestawieniach":
							tytulWZestawieniach = reader.ReadElementString();
							break;
						case "DomyslneIdKancelarii":
							domyslneIdKancelarii = reader.ReadElementString();
							break;
                        case "NewDocumentFont":
                            // ReadFont consumes the nested FontFamily, Size, Style and GraphicUnit
                            // elements up to the closing NewDocumentFont tag.
                            newDocumentFont = ReadFont(reader);
                            break;
                    }
				}
			}

			reader.Close();
			// The flag is raised only after the whole file has been parsed, so a later Initialize
			// keeps the loaded values.
			initialized = true;
			// The shared database object is rebuilt from the connection fields just loaded,
			// including the decrypted password.
			BD.SBD = new BD(DBParameter());
		}

		/// <summary>
		/// Zapis obecnej konfiguracji do pliku XML.
		/// </summary>
		public static void Save()
		{
			// The file always goes to the save folder, even when Load read a legacy path, so
			// settings first read from an old location are written back to the new one.
			XmlTextWriter writer = new XmlTextWriter(Path.Combine(EdytorConfiguration.SavePath, "repertorium.ini"), null);
			writer.Formatting = Formatting.Indented;

			// Passing true writes standalone="yes" in the XML declaration.
			writer.WriteStartDocument(true);
			writer.WriteStartElement("REPERTORIUM");
			writer.WriteElementString("IP", ip);
			writer.WriteElementString("BAZA", baza);
			writer.WriteElementString("AUTOLOGIN", autologin.ToString());
			writer.WriteElementString("PORT", port.ToString());
			writer.WriteElementString("USER", user);
			writer.WriteElementString("HASLO", haslo.EncryptAES("ENCRYPTION_KEY_PLACEHOLDER"));
			// An empty or null name is saved as "Nieznany", so the next Load reads that word
			// rather than an empty name.
			if (nazwa != null && nazwa.Length > 0)
				writer.WriteElementString("NAME", nazwa);
			else
				writer.WriteElementString("NAME", "Nieznany");

			writer.WriteElementString("TOP", page.Margins.Top.ToString());
			writer.WriteElementString("BOTTOM", page.Margins.Bottom.ToString());
			writer.WriteElementString("LEFT", page.Margins.Left.ToString());
			writer.WriteElementString("RIGHT", page.Margins.Right.ToString());

			// An empty path is saved as a fixed folder under C: rather than left blank.
			if (oldEdytorPath != null && oldEdytorPath.Length > 0)
				writer.WriteElementString("EPATH", oldEdytorPath);
			else
				writer.WriteElementString("EPATH", "c:\\AKT_WIN");

			// These tag names must match the cases in Load(path) for a save followed by a reload
			// to return the same values.
			writer.WriteElementString("NoOldBaza", NoOldBazaImport);
			writer.WriteElementString("GrupujWypisy", grupujWypisy);
			writer.WriteElementString("BezUs", bezOplatyUs);
			writer.WriteElementString("Paragrafy", paragrafy);
            writer.WriteElementString("SwitchView", switchView);
			writer.WriteElementString("PierwszaPusta", pierwszaPusta);
			writer.WriteElementString("DrugaSekcja", pominDrugaSekcje);
            writer.WriteElementString("TytulWZestawieniach", tytulWZestawieniach);
			writer.WriteElementString("DomyslneIdKancelarii", domyslneIdKancelarii);
            // The font is saved as a nested element that ReadFont parses back; Style and
            // GraphicUnit are written as enum names such as Bold and Point.
            writer.WriteStartElement("NewDocumentFont");
            writer.WriteElementString("FontFamily", newDocumentFont.FontFamily.Name.ToString());
            // Size is written with the current culture, the same culture Convert.ToSingle uses
            // when ReadFont parses it.
            writer.WriteElementString("Size", newDocumentFont.Size.ToString());
            writer.WriteElementString("Style", newDocumentFont.Style.ToString());
            writer.WriteElementString("GraphicUnit", newDocumentFont.Unit.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
			writer.WriteEndDocument();

			writer.Flush();
			writer.Close();
		}

        private static Font ReadFont(XmlTextReader reader)
        {
            // These defaults apply to any child element missing from the file: a 9-point regular
            // Times New Roman.
            string family = "Times New Roman";
            float size = 9;
            FontStyle style = FontStyle.Regular;
            GraphicsUnit unit = GraphicsUnit.Point;

            while (reader.Read())
            {
                // Only element nodes are matched; text and whitespace between them are passed over
                // by the loop.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "FontFamily": family = reader.ReadElementString(); break;
                        case "Size": size = Convert.ToSingle(reader.ReadElementString()); break;
                        // Text that matches none of the five single style names, for example a
                        // combined value such as "Bold, Italic", becomes Regular.
                        case "Style":
                            string str = reader.ReadElementString();
                            if (str == FontStyle.Bold.ToString())
                            {
                                style = FontStyle.Bold;
                                // Each break here leaves the switch, not the while loop, so
                                // reading carries on with the next child element.
                                break;
                            }
                            else if (str == FontStyle.Italic.ToString())
                            {
                                style = FontStyle.Italic;
                                break;
                            }
                            else if (str == FontStyle.Regular.ToString())
                            {
                                style = FontStyle.Regular;
                                break;
                            }
                            else if (str == FontStyle.Strikeout.ToString())
                            {
                                style = FontStyle.Strikeout;
                                break;
                            }
                            else if (str == FontStyle.Underline.ToString())
                            {
                                style = FontStyle.Underline;
                                break;
                            }
                            else
                            {
                                style = FontStyle.Regular;
                                break;
                            }
                        // Unit names are matched the same way, and an unrecognised name becomes
                        // Point.
                        case "GraphicUnit":
                            string str2 = reader.ReadElementString();
                            if (str2 == GraphicsUnit.Display.ToString())
                            {
                                unit = GraphicsUnit.Display;
                                break;
                            }
                            else if (str2 == GraphicsUnit.Document.ToString())
                            {
                                unit = GraphicsUnit.Document;
                                break;
                            }
                            else if (str2 == GraphicsUnit.Inch.ToString())
                            {
                                unit = GraphicsUnit.Inch;
                                break;
                            }
                            else if (str2 == GraphicsUnit.Millimeter.ToString())
                            {
                                unit = GraphicsUnit.Millimeter;
                                break;
                            }
                            else if (str2 == GraphicsUnit.Pixel.ToString())
                            {
                                unit = GraphicsUnit.Pixel;
                                break;
                            }
                            else if (str2 == GraphicsUnit.Point.ToString())
                            {
                                unit = GraphicsUnit.Point;
                                break;
                            }
                            else if (str2 == GraphicsUnit.World.ToString())
                            {
                                unit = GraphicsUnit.World;
                                break;
                            }
                            else
                            {
                                unit = GraphicsUnit.Point;
                                break;
                            }
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "NewDocumentFont")
                    break;
            }

            // The loop above ends at the closing NewDocumentFont tag, so Load(path) carries on
            // after it. A file with only FontFamily gives a 9-point Regular font of that family.
            return new Font(family, size, style, unit, ((byte)(0)));
        }

		/// <summary>
		/// Each call builds a new object from the fields as they are now, so later changes to the
		/// fields do not reach an object already returned.
		/// </summary>
		public static DBParameter DBParameter()
		{
			return new FENLETEC.DB.DBParameter { AutoLogin = autologin, Server = ip, Port = port, Database = baza, UserID = user, Password = haslo };
		}

		#endregion
	}
}
