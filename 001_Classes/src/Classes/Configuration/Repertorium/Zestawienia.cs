/*
 * Holds settings for generated listings: several boolean flags, long ids, template and folder
 * paths and two double figures. Each public property wraps one private field and carries the XML
 * element name and value kind it is bound to; a few property names differ from their element
 * names. The parameterless constructor supplies every default through the long constructor.
 * ReadConfiguration starts from those defaults and applies each reader node through the base class
 * SetParameter. WczytajDomyslneSzablonyWydrukuDoPliku fills template paths on the shared instance
 * reached through RepertoriumConfiguration2, using .rtf files found beside the program.
 */
using System.Xml;
using FENLETEC.Classes.Attributes;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    public sealed class Zestawienia : ConfigurationBase
    {
        /// <summary>
        /// Backing fields for the properties below; the long constructor assigns every one of them
        /// from its arguments.
        /// </summary>
        bool sd;
        bool pcc;
        bool sdpcc;
        bool ug;
        bool os;
        /// <summary>
        /// pamSad and idPamSad back PamietajSad and IdPamietanySad; the parameterless constructor
        /// sets them to true and 0.
        /// </summary>
        bool pamSad;
        long idPamSad;
        bool tylkoKWwOS;
        bool dodajOpisOsobyOS;
        bool odkw;
        bool giif;
        bool sortuj;
        bool sprawdz;
        bool ugJakWyzej;
        bool ostrzegaj;
        /// <summary>
        /// All template strings start empty; folderXls starts as a fixed absolute folder on drive
        /// C.
        /// </summary>
        string folderXls;
        string szablonSkorowidzRtf;
        string szablonAnkietaPodsumowanieRtf;
        string szablonDepozytyRtf;
        string szablonAnkietyRtf;
        string szablonZestSdXls;
        string szablonZestGrupSd;
        string szablonZestPccXls;
        string szablonZestGrupPcc;
        string szablonZestOsXls;
        /// <summary>
        /// The five idDefPoborca values all default to 0. The long constructor takes them in the
        /// order ODKW, OS, PCC, SD, UG, not in the order they are declared here.
        /// </summary>
        long idDefPoborcaSD;
        long idDefPoborcaPCC;
        long idDefPoborcaUG;
        long idDefPoborcaOS;
        long idDefPoborcaODKW;

        /// <summary>
        /// Bound with the Currency value kind but stored as double; the defaults are 2.5 and 700.0.
        /// </summary>
        double stawkaSkladki;
        double minSkladka;

        /// <summary>
        /// Defaults to true.
        /// </summary>
        bool skladkaNotarialnaWBilansieMiesiecznym;

        /// <summary>
        /// Defaults to the same folder path as folderXls.
        /// </summary>
        string folderZestawienRejNETXML;

        #region Internal to XML properties

        /// <summary>
        /// Each KrotkaTresc property maps one flag field (sd, pcc, sdpcc, ug, os, odkw, giif) to
        /// its element, and all of them default to true.
        /// </summary>
        [Configuration("KrotkaTrescSD", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool KrotkaTrescSD
        {
            get { return sd; }
            set { sd = value; }
        }

        [Configuration("KrotkaTrescPCC", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool KrotkaTrescPCC
        {
            get { return pcc; }
            set { pcc = value; }
        }

        [Configuration("KrotkaTrescSDPCC", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool KrotkaTrescSDPCC
        {
            get { return sdpcc; }
            set { sdpcc = value; }
        }

        [Configuration("KrotkaTrescUG", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool KrotkaTrescUG
        {
            get { return ug; }
            set { ug = value; }
        }
        [Configuration("KrotkaTrescOS", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool KrotkaTrescOS
        {
            get { return os; }
            set { os = value; }
        }


        [Configuration("PamietajSad", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool PamietajSad
        {
            get { return pamSad; }
            set { pamSad = value; }
        }

        /// <summary>
        /// Long element; it is 0 after the parameterless constructor.
        /// </summary>
        [Configuration("IdPamietanySad", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.LongNumeric)]
        public long IdPamietanySad
        {
            get { return idPamSad; }
            set { idPamSad = value; }
        }

        /// <summary>
        /// These properties are declared in a different order from the constructor parameters, so
        /// match them by name, not by position, when editing either.
        /// </summary>
        [Configuration("IdDefPoborcaSD", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.LongNumeric)]
        public long IdDefPoborcaSD
        {
            get { return idDefPoborcaSD; }
            set { idDefPoborcaSD = value; }
        }

        [Configuration("IdDefPoborcaPCC", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.LongNumeric)]
        public long IdDefPoborcaPCC
        {
            get { return idDefPoborcaPCC; }
            set { idDefPoborcaPCC = value; }
        }


        [Configuration("IdDefPoborcaUG", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.LongNumeric)]
        public long IdDefPoborcaUG
        {
            get { return idDefPoborcaUG; }
            set { idDefPoborcaUG = value; }
        }

        [Configuration("IdDefPoborcaOS", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.LongNumeric)]
        public long IdDefPoborcaOS
        {
            get { return idDefPoborcaOS; }
            set { idDefPoborcaOS = value; }
        }

        [Configuration("IdDefPoborcaODKW", ConfigurationAttribute.ConfigurationType.Element,
           ConfigurationAttribute.ElementType.LongNumeric)]
        public long IdDefPoborcaODKW
        {
            get { return idDefPoborcaODKW; }
            set { idDefPoborcaODKW = value; }
        }
        /// <summary>
        /// The property TylkoKsiegaWieczystaWOS is backed by tylkoKWwOS; the element name matches
        /// the property name.
        /// </summary>
        [Configuration("TylkoKsiegaWieczystaWOS", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool TylkoKsiegaWieczystaWOS
        {
            get { return tylkoKWwOS; }
            set { tylkoKWwOS = value; }
        }


        /// <summary>
        /// The element name DodajOpisOsobyDoOsobyWOS differs from the property name
        /// DodajOpisOsobyOS, so the XML uses the longer form.
        /// </summary>
        [Configuration("DodajOpisOsobyDoOsobyWOS", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool DodajOpisOsobyOS
        {
            get { return dodajOpisOsobyOS; }
            set { dodajOpisOsobyOS = value; }
        }
        [Configuration("KrotkaTrescODKW", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool KrotkaTrescODKW
        {
            get { return odkw; }
            set { odkw = value; }
        }
        [Configuration("KrotkaTrescGIIF", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool KrotkaTrescGIIF
        {
            get { return giif; }
            set { giif = value; }
        }

        /// <summary>
        /// Backed by sortuj; defaults to true like the other flags passed positionally by the
        /// parameterless constructor.
        /// </summary>
        [Configuration("SortujMsNotAlfabetycznie", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool SortujMsNotAlfabetycznie
        {
            get { return sortuj; }
            set { sortuj = value; }
        }
        [Configuration("SprawdzNumeryStatystyczne", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool SprawdzNumeryStatystyczne
        {
            get { return sprawdz; }
            set { sprawdz = value; }
        }
        /// <summary>
        /// The element WylaczJakWyzejWZestawieniuDoUG binds to the shorter property
        /// WylaczJakWyzejWUG and to the field ugJakWyzej. The constructor receives that field's
        /// value as jakWyzej.
        /// </summary>
        [Configuration("WylaczJakWyzejWZestawieniuDoUG", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool WylaczJakWyzejWUG
        {
            get { return ugJakWyzej; }
            set { ugJakWyzej = value; }
        }

        [Configuration("OstrzegajBrakDanychDoDeklaracji", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool OstrzegajBrakDanychDoDeklaracji
        {
            get { return ostrzegaj; }
            set { ostrzegaj = value; }
        }

        /// <summary>
        /// Folder path, defaulting to a fixed absolute folder on drive C.
        /// </summary>
        [Configuration("FolderPlikowXls", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string FolderPlikowXls
        {
            get { return folderXls; }
            set { folderXls = value; }
        }


        /// <summary>
        /// Template paths start empty. WczytajDomyslneSzablonyWydrukuDoPliku can overwrite them on
        /// the shared instance with paths to shipped .rtf files.
        /// </summary>
        [Configuration("SzablonSkorowidzRtf", ConfigurationAttribute.ConfigurationType.Element,
           ConfigurationAttribute.ElementType.Character)]
        public string SzablonSkorowidzRtf
        {
            get { return szablonSkorowidzRtf; }
            set { szablonSkorowidzRtf = value; }
        }

        [Configuration("SzablonAnkietaPodsumowanieRtf", ConfigurationAttribute.ConfigurationType.Element,
          ConfigurationAttribute.ElementType.Character)]
        public string SzablonAnkietaPodsumowanieRtf
        {
            get { return szablonAnkietaPodsumowanieRtf; }
            set { szablonAnkietaPodsumowanieRtf = value; }
        }
        [Configuration("SzablonDepozytyRtf", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string SzablonDepozytyRtf
        {
            get { return szablonDepozytyRtf; }
            set { szablonDepozytyRtf = value; }
        }                                     


        /// <summary>
        /// Despite the Xls suffix, WczytajDomyslneSzablonyWydrukuDoPliku points this property and
        /// the PCC and OS variants at .rtf files.
        /// </summary>
        [Configuration("SzablonZestSdXls", ConfigurationAttribute.ConfigurationType.Element,
           ConfigurationAttribute.ElementType.Character)]
        public string SzablonZestSdXls
        {
            get { return szablonZestSdXls; }
            set { szablonZestSdXls = value; }
        }

        [Configuration("SzablonZestGrupSd", ConfigurationAttribute.ConfigurationType.Element,
           ConfigurationAttribute.ElementType.Character)]
        public string SzablonZestGrupSd
        {
            get { return szablonZestGrupSd; }
            set { szablonZestGrupSd = value; }
        }

        [Configuration("SzablonZestPccXls", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string SzablonZestPccXls
        {
            get { return szablonZestPccXls; }
            set { szablonZestPccXls = value; }
        }

        [Configuration("SzablonZestGrupPcc", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string SzablonZestGrupPcc
        {
            get { return szablonZestGrupPcc; }
            set { szablonZestGrupPcc = value; }
        }

        [Configuration("SzablonZestOsXls", ConfigurationAttribute.ConfigurationType.Element,
          ConfigurationAttribute.ElementType.Character)]
        public string SzablonZestOsXls
        {
            get { return szablonZestOsXls; }
            set { szablonZestOsXls = value; }
        }

        /// <summary>
        /// Currency value kind with double storage; the default is 2.5.
        /// </summary>
        [Configuration("StawkaSkladki", ConfigurationAttribute.ConfigurationType.Element,
           ConfigurationAttribute.ElementType.Currency)]
        public double StawkaSkladki
        {
            get { return stawkaSkladki; }
            set { stawkaSkladki = value; }
        }

        /// <summary>
        /// Currency value kind with double storage; the default is 700.0.
        /// </summary>
        [Configuration("MinSkladka", ConfigurationAttribute.ConfigurationType.Element,
          ConfigurationAttribute.ElementType.Currency)]
        public double MinSkladka
        {
            get { return minSkladka; }
            set { minSkladka = value; }
        }

        /// <summary>
        /// Defaults to the same folder as FolderPlikowXls.
        /// </summary>
        [Configuration("FolderZestawienRejNETXML", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string FolderZestawienRejNETXML
        {
            get { return folderZestawienRejNETXML; }
            set { folderZestawienRejNETXML = value; }
        }

        /// <summary>
        /// Defaults to true.
        /// </summary>
        [Configuration("SkladkaNotarialnaWBilansieMiesiecznym", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool SkladkaNotarialnaWBilansieMiesiecznym
        {
            get { return skladkaNotarialnaWBilansieMiesiecznym; }
            set { skladkaNotarialnaWBilansieMiesiecznym = value; }
        }

        #endregion Internal to XML properties

        #region Constructors

        /// <summary>
        /// Default initializing constructor
        /// </summary>
        public Zestawienia()
            : this(true, true, true, true, true, true, 0, 0, 0, 0, 0, 0, true, true,
                true, true, true, true, true, true, @"C:\Dravolia\zestawienia", "", "", "", "", "", "",
                "", "", "", 2.5, 700.0, @"C:\Dravolia\zestawienia", true)
        {
        }

        /// <summary>
        /// Assigns each argument to the field of the same meaning, one to one, with no validation.
        /// The parameter order does not follow the field or property order: the idDefPoborca ids
        /// come as ODKW, OS, PCC, SD, UG, and the group templates come Pcc before Sd. Positional
        /// calls such as the parameterless constructor must keep that order.
        /// </summary>
        public Zestawienia(bool sd, bool pcc, bool sdpcc, bool ug, bool os, bool pamSad, long idPamSad,
            long idDefPoborcaODKW, long idDefPoborcaOS, long idDefPoborcaPCC, long idDefPoborcaSD, long idDefPoborcaUG,
            bool tylkoKWwOS, bool dodajOpisOsobyOS, bool odkw, bool giif, bool sortuj, bool sprawdz, bool jakWyzej,
           bool ostrzegaj,
                string folderXls, string szablonZestSdXls, string szablonZestPccXls, string szablonZestOsXls,
                string szablnZestGrupPcc, string szablonZestGrupSd, string szablonSkorowidzRtf,
                string szablonAnkietaPodsumowanieRtf, string szablonDepozytyRtf, string szablonAnkietyRtf,
                double stawkaSkladki, double minSkladka, string folderZestawienRejNETXML, bool skladkaNotarialnaWBilansieMiesiecznym)
        {
            this.sd = sd;
            this.pcc = pcc;
            this.sdpcc = sdpcc;
            this.ug = ug;
            this.os = os;
            this.pamSad = pamSad;
            this.idPamSad = idPamSad;
            this.idDefPoborcaODKW = idDefPoborcaODKW;
            this.idDefPoborcaOS = idDefPoborcaOS;
            this.idDefPoborcaPCC = idDefPoborcaPCC;
            this.idDefPoborcaSD = idDefPoborcaSD;
            this.idDefPoborcaUG = idDefPoborcaUG;
            this.tylkoKWwOS = tylkoKWwOS;
            this.dodajOpisOsobyOS = dodajOpisOsobyOS;
            this.odkw = odkw;
            this.giif = giif;
            this.sortuj = sortuj;
            this.sprawdz = sprawdz;
            // The jakWyzej parameter feeds ugJakWyzej, the field behind WylaczJakWyzejWUG.
            this.ugJakWyzej = jakWyzej;
            this.ostrzegaj = ostrzegaj;
            this.folderXls = folderXls;        
            this.szablonZestSdXls = szablonZestSdXls;
            this.szablonZestPccXls = szablonZestPccXls;
            this.szablonZestOsXls = szablonZestOsXls;
            // The group templates arrive Pcc first, then Sd, the reverse of their field
            // declarations.
            this.szablonZestGrupPcc = szablnZestGrupPcc;
            this.szablonZestGrupSd = szablonZestGrupSd;    
            this.szablonSkorowidzRtf = szablonSkorowidzRtf;
            this.szablonAnkietaPodsumowanieRtf = szablonAnkietaPodsumowanieRtf;
            this.szablonDepozytyRtf = szablonDepozytyRtf;   
            this.szablonAnkietyRtf = szablonAnkietyRtf; 
            this.stawkaSkladki = stawkaSkladki;
            this.minSkladka = minSkladka;
            this.folderZestawienRejNETXML = folderZestawienRejNETXML;
            this.skladkaNotarialnaWBilansieMiesiecznym = skladkaNotarialnaWBilansieMiesiecznym;
        }

        #endregion Constructors

        #region ToString method

        /// <summary>
        /// Builds a multi-line Polish summary of most flags, the remembered court id and the XLS
        /// folder. The idDefPoborca ids, the templates, the fee figures, TylkoKsiegaWieczystaWOS
        /// and SkladkaNotarialnaWBilansieMiesiecznym are not included.
        /// </summary>
        public override string ToString()
        {
            return "Zestawienia:" +

                "\n\nKrótka treść czynności w zestawieniu SD1: " + sd.ToString() +
                "\nKrótka treść czynności w zestawieniu PCC2: " + pcc.ToString() +
                "\nKrótka treść czynności w zestawieniu SD1 i PCC2: " + sdpcc.ToString() +
                "\nKrótka treść czynności w zestawieniu UG: " + ug.ToString() +
                "\nKrótka treść czynności w zestawieniu OS: " + os.ToString() +
                "\nPamiętaj ostatni sąd dla OS: " + pamSad.ToString() +
                "\nID pamiętanego sądu dla zestawienia OS: " + idPamSad.ToString() +
                "\nDodawać opis osoby do osoby w zestawienia OS" + dodajOpisOsobyOS.ToString() +
                "\nKrótka treść czynności w zestawieniu ODKW: " + odkw.ToString() +
                "\nKrótka treść czynności w zestawieniu GIIF: " + giif.ToString() +
                "\nSortuj zestawienie MsNot24 alfabetycznie: " + sortuj.ToString() +                
                "\nSprawdź nadanie numerów statystycznych czynnościom notarialnym: " + sprawdz.ToString() +
                "\nWyłącz 'jak wyżej' w zestawieniu do UG: " + ugJakWyzej.ToString() +
                "\nOstrzegaj o braku danych do deklaracji:" + ostrzegaj.ToString() +
                        "\nFolder zestawień xls: " + folderXls;
        }

        #endregion ToString method

        #region ConfigurationBase members

        /// <summary>
        /// Creates a fresh instance through the parameterless constructor, so it starts from the
        /// default values, then feeds nodes from the reader into it. The instance this is called on
        /// is not changed.
        /// </summary>
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            Zestawienia config = new Zestawienia();

            while (reader.Read())
            {
                // Stops at the first end-element node of any name. All other node types, including
                // whitespace and text, reach SetParameter under the reader's current name.
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                SetParameter(reader.Name, reader, config);
            }
            return config;
        }

        #endregion ConfigurationBase members
        /// <summary>
        /// Sets template paths on the shared RepertoriumConfiguration2.Repertorium.Zestawienia
        /// instance, not on this object, to .rtf files in a szablony_wydruku folder beside the
        /// program. With tylkoPuste false, each file found replaces the current setting. With
        /// tylkoPuste true, only settings whose path does not name an existing file are replaced;
        /// this includes empty or null paths, for which File.Exists returns false.
        /// </summary>
        public void WczytajDomyslneSzablonyWydrukuDoPliku(bool tylkoPuste)
        {
            string startPath = System.Windows.Forms.Application.StartupPath;           
            // A startup path of six characters or fewer skips all the work, so no setting changes.
            if (startPath.Length > 6)
            {
                // If "bin" appears after the first character, Replace swaps every occurrence:
                // C:\App\bin\Debug becomes C:\App\szablony_wydruku\Debug. Otherwise the folder
                // name is appended: C:\Program becomes C:\Program\szablony_wydruku.
                if (startPath.IndexOf("bin") > 0)
                    startPath = startPath.Replace("bin", "szablony_wydruku");
                else
                    startPath += "\\szablony_wydruku";
                // Without that folder the method ends without touching any setting.
                if (System.IO.Directory.Exists(startPath))
                {
                    // Every block below follows the same rule. The shipped file must exist; it is
                    // then assigned unless tylkoPuste is set and the current path already names an
                    // existing file.
                    if (System.IO.File.Exists(startPath + "\\dravolia-zest-SD.rtf"))
                    {
                        if ((!tylkoPuste) || (!System.IO.File.Exists(RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestSdXls)))
                            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestSdXls = startPath + "\\dravolia-zest-SD.rtf";
                    }
                    if (System.IO.File.Exists(startPath + "\\dravolia-zest-PCC.rtf"))
                    {
                        if ((!tylkoPuste) || (!System.IO.File.Exists(RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestPccXls)))
                            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestPccXls = startPath + "\\dravolia-zest-PCC.rtf";
                    }
                    if (System.IO.File.Exists(startPath + "\\dravolia-zest-grupowe-SD.rtf"))
                    {
                        if ((!tylkoPuste) || (!System.IO.File.Exists(RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupSd)))
                            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupSd = startPath + "\\dravolia-zest-grupowe-SD.rtf";
                    }
                    if (System.IO.File.Exists(startPath + "\\dravolia-zest-grupowe-PCC.rtf"))
                    {
                        if ((!tylkoPuste) || (!System.IO.File.Exists(RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupPcc)))
                            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestGrupPcc = startPath + "\\dravolia-zest-grupowe-PCC.rtf";
                    }
                    // The OS listing template receives an .rtf path, like the SD and PCC ones
                    // above.
                    if (System.IO.File.Exists(startPath + "\\dravolia-zest-OS.rtf"))
                    {
                        if ((!tylkoPuste) || (!System.IO.File.Exists(RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestOsXls)))
                            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonZestOsXls = startPath + "\\dravolia-zest-OS.rtf";     
                    }
                    // The index, summary and deposit templates follow. Each is checked on its own,
                    // so a missing shipped file leaves only its own setting unchanged.
                    if (System.IO.File.Exists(startPath + "\\dravolia-skorowidz.rtf"))
                    {
                        if ((!tylkoPuste) || (!System.IO.File.Exists(RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonSkorowidzRtf)))
                            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonSkorowidzRtf = startPath + "\\dravolia-skorowidz.rtf";                    
                    }
                    if (System.IO.File.Exists(startPath + "\\dravolia-ankieta-podsumowanie.rtf"))
                    {
                        if ((!tylkoPuste) || (!System.IO.File.Exists(RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonAnkietaPodsumowanieRtf)))
                            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonAnkietaPodsumowanieRtf = startPath + "\\dravolia-ankieta-podsumowanie.rtf";
                    }
                    if (System.IO.File.Exists(startPath + "\\dravolia-depozyty.rtf"))
                    {
                        if ((!tylkoPuste) || (!System.IO.File.Exists(RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonDepozytyRtf)))
                            RepertoriumConfiguration2.Repertorium.Zestawienia.SzablonDepozytyRtf = startPath + "\\dravolia-depozyty.rtf";
                    }                  
                }
            }
        }
    }
}
