/*
 * Abstract natural-person base for the notarial and transfer card models. The setters for first
 * name, second name, surname and document number strip white characters through RemoweWhiteChars,
 * and for those four the Disp metadata sits on the private backing fields. XmlInclude registers
 * the concrete person types so XmlSerializer can handle them through this base type. Address and
 * business activity are excluded from XML, so XML round trips drop them.
 */
using System;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    [Disp(Name = "Osoba fizyczna", Description = "Osoba fizyczna.", Typ = "TOsobaFizyczn", Required = true)]
    [System.Xml.Serialization.XmlInclude(typeof(OsobaFizycznaUpowaznionaBase))]
    [System.Xml.Serialization.XmlInclude(typeof(TrNotarialna.OsobaFizycznaUpowazniona))]
    [System.Xml.Serialization.XmlInclude(typeof(TrNotarialna.OsobaFizyczna))]
    [System.Xml.Serialization.XmlInclude(typeof(TrNotarialna1.OsobaFizycznaUpowazniona))]
    [System.Xml.Serialization.XmlInclude(typeof(TrNotarialna1.OsobaFizyczna))]
    [System.Xml.Serialization.XmlInclude(typeof(TrTransfer.OsobaFizycznaUpowazniona))]
    [System.Xml.Serialization.XmlInclude(typeof(TrTransfer.OsobaFizyczna))]
    public abstract class OsobaFizycznaBase : ICloneable
    {
        public virtual string ImiePierwsze
        {
            get { return _ImiePierwsze; }
            // Every assigned value passes through RemoweWhiteChars before storage, so the getter
            // can return a different string than was set.
            set { _ImiePierwsze = value.RemoweWhiteChars(); }
        }

        [Disp(Name = "Imię pierwsze", Description = "Imię pierwsze.", Typ = "TImie", Required = true)]
        private string _ImiePierwsze = "";

        public virtual string ImieDrugie
        {
            get { return _ImieDrugie; }
            set { _ImieDrugie = value.RemoweWhiteChars(); }
        }

        [Disp(Name = "Imię drugie", Description = "Imię drugie.", Typ = "TImie", Required = false)]
        private string _ImieDrugie = "";
        
        public virtual string Nazwisko
        {
            get { return _Nazwisko; }
            set { _Nazwisko = value.RemoweWhiteChars(); }
        }

        [Disp(Name = "Nazwisko", Description = "Nazwisko.", Typ = "TNazwisko", Required = true)]
        private string _Nazwisko = "";

        [Disp(Name = "Obywatelstwo", Description = "Obywatelstwo.", Typ = "TObywatelstwo", Required = true)]
        public ValueDesc<string> Obywatelstwo { get; set; } = new ValueDesc<string>();

        [Disp(Name = "", Description = "", Typ = "", Editable = true)]
        public bool HasPESEL { get; set; } = true;
        
        /// <summary>
        /// RequiredIfEmpty here names DataUrodzenia and KrajUrodzenia, and both of those name Pesel
        /// in return.
        /// </summary>
        [Disp(Name = "Pesel", Description = "Pesel.", Typ = "TPESEL", RequiredIfEmpty = "DataUrodzenia;KrajUrodzenia")]
        public virtual string PESEL { get; set; } = "";

        [Disp(Name = "Data urodzenia", Description = "Data urodzenia.", Typ = "TDataUrodzenia", RequiredIfEmpty = "Pesel")]
        public DateTime DataUrodzenia { get; set; } = DB.Vars.GetMinDateTime();

        [Disp(Name = "Kraj urodzenia", Description = "Kraj urodzenia.", Typ = "TAdresKraj", RequiredIfEmpty = "Pesel")]
        public ValueDesc<string> KrajUrodzenia { get; set; } = new ValueDesc<string>();

        [Disp(Name = "Rodzaj dokumentu", Description = "Rodzaj dokumentu.", Typ = "TRodzajDokumentu")]
        public ValueDesc<string> RodzajDokumentu { get; set; } = new ValueDesc<string>();

        public string SeriaINumerDokumentu
        {
            get { return _SeriaINumerDokumentu; }
            set { _SeriaINumerDokumentu = value.RemoweWhiteChars(); }
        }

        [Disp(Name = "Seria i numer dokumentu", Description = "Seria i numer dokumentu.", Typ = "TSeriaINumerDokumentu")]
        private string _SeriaINumerDokumentu = "";

        [Disp(Name = "Kraj urodzenia osoby", Description = "Kraj urodzenia osoby.", Typ = "TAdresKraj", Required = false)]
        public ValueDesc<string> KrajUrodzeniaOsoby { get; set; } = new ValueDesc<string>();

        /// <summary>
        /// XmlIgnore keeps the address out of serialized XML; the property has no initializer, so
        /// it is null on a deserialized instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Disp(Name = "Adres zamieszkania", Description = "Adres zamieszkania.", Typ = "TAdres", Required = false)]
        public virtual AdresBase AdresZamieszkania { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        [Disp(Name = "Działalność gospodarcza", Description = "Działalność gospodarcza.", Typ = "", Required = false)]
        public virtual DzialalnoscGospBase DzialalnoscGosp { get; set; }

        public virtual string Name
        {
            // Trimming drops the separator when a part is empty: "A" with "" gives "A", and ""
            // with "B" gives "B"; the second name is not included.
            get { return (ImiePierwsze + " " + Nazwisko).Trim(); }
        }

        public object Clone()
        {
            // MemberwiseClone is shallow, so the clone shares the ValueDesc objects,
            // AdresZamieszkania and DzialalnoscGosp with the original; changing Obywatelstwo.Value
            // on one changes it on the other.
            return MemberwiseClone();
        }

        /// <summary>
        /// Returns null in every case; the method is not virtual, so derived types can only hide
        /// it, not override it.
        /// </summary>
        internal object ToXmlOsoba()
        {
            return null;
        }
    }
}
