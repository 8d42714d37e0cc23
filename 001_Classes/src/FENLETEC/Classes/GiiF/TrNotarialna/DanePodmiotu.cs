/*
 * Holds one party of a notarial record, a client that is a natural or a legal person together with
 * its share, and maps it to and from the generated TDanePodmiotu XML type. ToXmlTDanePormiotu
 * picks the XML wrapper from the runtime subtype of Zleceniodawca. It copies the person and the
 * authorized persons only when the identifying name is filled. FromXmlTDanePormiotu builds a fresh
 * client object from whichever wrapper the XML holds, and the share fields and character code are
 * copied in both directions.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using FENLETEC.Classes.Extensions;
using FENLETEC.DB;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.GiiF.Notarialna;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    [Disp(Name = "Dane podmiotu", Description = "Dane podmiotu.", Typ = "TDanePodmiotu")]
    [XmlType(Namespace = "TrNotarialna1")]
    public class DanePodmiotu : ICloneable
    {
        /// <summary>
        /// Has no initializer, so it stays null until assigned. While it is null, Name,
        /// NameUpowazniona and CharakterS return empty strings.
        /// </summary>
        [Disp(Name = "Zleceniodawca", Description = "Zleceniodawca", Typ = "TDanePodmiotu")]
        public ZleceniodawcaBase Zleceniodawca { get; set; } 
        public virtual string Name { get => Zleceniodawca?.Name ?? ""; }
        public virtual string NameUpowazniona { get => Zleceniodawca?.NameUpowazniona ?? ""; }
        public virtual string CharakterS { get => Zleceniodawca?.CharakterS ?? ""; }
        /// <summary>
        /// The share parts are kept as strings, defaulting to "0" and "1", and are copied verbatim
        /// in both directions with no numeric check.
        /// </summary>
        [Disp(Name = "Udział liniczk", Description = "Udział liniczk", Typ = "TDanePodmiotu.UdzialLicznik")]
        public virtual string UdzialLicznik { get; set; } = "0";
        [Disp(Name = "Udział mianownik", Description = "Udział mianownik", Typ = "TDanePodmiotu.UdzialMianownik")]
        public virtual string UdzialMianownik { get; set; } = "1";

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same Zleceniodawca object,
        /// and changes made through one are seen by the other.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public DanePodmiotu()
        {

        }

        public FENLETEC.Classes.GiiF.Notarialna.TDanePodmiotu ToXmlTDanePormiotu()
        {
            FENLETEC.Classes.GiiF.Notarialna.TDanePodmiotu tDanePodmiotu = new FENLETEC.Classes.GiiF.Notarialna.TDanePodmiotu();
            // Item stays null when Zleceniodawca is null or is neither of the two handled
            // subtypes.
            tDanePodmiotu.Item = null;

            if (Zleceniodawca is ZleceniodawcaOsFizyczna)
            {
                var zfizyczna = Zleceniodawca as ZleceniodawcaOsFizyczna;
                var tDanePodmiotuZleceniodawcaOsServ = new TDanePodmiotuZleceniodawcaOsobaFizyczna();
                // When the person is missing or the first name is empty, an empty wrapper is still
                // assigned below, without the person and without authorized persons.
                if (Zleceniodawca is ZleceniodawcaOsFizyczna
                    && zfizyczna.Osoba != null
                    && zfizyczna.Osoba.ImiePierwsze.Length > 0)
                {
                    tDanePodmiotuZleceniodawcaOsServ.OsobaFizyczna = zfizyczna.Osoba.ToXmlOsoba();
                    List<TOsobaFizycznaUpowazniona> osUpowList = new List<TOsobaFizycznaUpowazniona>();
                    // Only list entries that are OsobaFizycznaUpowazniona are exported; any other
                    // entry is silently skipped.
                    foreach (var elem in zfizyczna.OsobyUpowaznione)
                    {
                        if (elem is OsobaFizycznaUpowazniona)
                        {
                            osUpowList.Add((elem as OsobaFizycznaUpowazniona).ToXmlOsobaFizycznaUpowazniona());
                        }
                    }
                    tDanePodmiotuZleceniodawcaOsServ.OsFizycznaOsobaUpowazniona = osUpowList.ToArray();
                }
                tDanePodmiotu.Item = tDanePodmiotuZleceniodawcaOsServ;
            }

            if (Zleceniodawca is ZleceniodawcaOsPrawna)
            {
                var zprawna = Zleceniodawca as ZleceniodawcaOsPrawna;
                var tDanePodmiotuZleceniodawcaOsServ = new TDanePodmiotuZleceniodawcaOsobaPrawna();
                // Same rule as for the natural person, keyed on a non-empty NazwaPodmiotu.
                if (Zleceniodawca is ZleceniodawcaOsPrawna
                    && zprawna.Osoba != null
                    && zprawna.Osoba.NazwaPodmiotu.Length > 0)
                {
                    tDanePodmiotuZleceniodawcaOsServ.OsobaPrawna = zprawna.Osoba.ToXmlOsobaPrawnaTr();
                    List<TOsobaFizycznaUpowazniona> osUpowList = new List<TOsobaFizycznaUpowazniona>();
                    foreach (var elem in zprawna.OsobyUpowaznione)
                    {
                        if (elem is OsobaFizycznaUpowazniona)
                        {
                            osUpowList.Add((elem as OsobaFizycznaUpowazniona).ToXmlOsobaFizycznaUpowazniona());
                        }
                    }
                    tDanePodmiotuZleceniodawcaOsServ.OsPrawnaOsobaUpowazniona = osUpowList.ToArray();
                }
                tDanePodmiotu.Item = tDanePodmiotuZleceniodawcaOsServ;
            }
            tDanePodmiotu.UdzialLicznik = UdzialLicznik;
            tDanePodmiotu.UdzialMianownik = UdzialMianownik;



            // The character code is written only when a client exists; a null client leaves the
            // XML field at its default.
            if (Zleceniodawca != null)
                tDanePodmiotu.charakterPodmiotu = Zleceniodawca.Charakter.Value;

            return tDanePodmiotu;
        }

        public void FromXmlTDanePormiotu(TDanePodmiotu podmiot)
        {
            // A null Item leaves the current Zleceniodawca in place, and so does an Item of any
            // other type; only the share and character below are updated.
            if (podmiot.Item != null)
            {
                if (podmiot.Item is TDanePodmiotuZleceniodawcaOsobaFizyczna)
                {
                    var tDanePodmiotuZleceniodawca = podmiot.Item as TDanePodmiotuZleceniodawcaOsobaFizyczna;

                    var fizyczna = new ZleceniodawcaOsFizyczna();
                    // A fresh ZleceniodawcaOsFizyczna replaces the old client even when the XML
                    // person has no first name. In that case Osoba and OsobyUpowaznione are not
                    // set here.
                    if (tDanePodmiotuZleceniodawca.OsobaFizyczna?.ImiePierwsze?.Length > 0)
                    {
                        fizyczna.Osoba = new OsobaFizyczna();
                        fizyczna.Osoba.FromXmlOsoba(tDanePodmiotuZleceniodawca.OsobaFizyczna);
                        fizyczna.OsobyUpowaznione = new OsobaFizycznaUpowaznionaList();
                        if (tDanePodmiotuZleceniodawca.OsFizycznaOsobaUpowazniona != null)
                            foreach (var elem in tDanePodmiotuZleceniodawca.OsFizycznaOsobaUpowazniona)
                            {
                                var upowazniona = new OsobaFizycznaUpowazniona();

                                upowazniona.FromXmlOsobaFizycznaUpowazniona(elem);

                                fizyczna.OsobyUpowaznione.Add(upowazniona);
                            }
                    }
                    Zleceniodawca = fizyczna;
                }
                else if (podmiot.Item is TDanePodmiotuZleceniodawcaOsobaPrawna)
                {
                    var tDanePodmiotuZleceniodawca = podmiot.Item as TDanePodmiotuZleceniodawcaOsobaPrawna;

                    var prawna = new ZleceniodawcaOsPrawna();
                    // As for the natural person, the legal person and its list are filled only
                    // when NazwaPodmiotu is non-empty.
                    if (tDanePodmiotuZleceniodawca.OsobaPrawna?.NazwaPodmiotu?.Length > 0)
                    {
                        prawna.Osoba = new OsobaPrawna();
                        prawna.Osoba.FromXmlOsobaPrawna(tDanePodmiotuZleceniodawca.OsobaPrawna);
                        prawna.OsobyUpowaznione = new OsobaFizycznaUpowaznionaList();
                        if (tDanePodmiotuZleceniodawca.OsPrawnaOsobaUpowazniona != null)
                            foreach (var elem in tDanePodmiotuZleceniodawca.OsPrawnaOsobaUpowazniona)
                            {
                                var upowazniona = new OsobaFizycznaUpowazniona();

                                upowazniona.FromXmlOsobaFizycznaUpowazniona(elem);

                                prawna.OsobyUpowaznione.Add(upowazniona);
                            }
                    }
                    Zleceniodawca = prawna;
                }
                
            }
            // Copied unconditionally, so a missing XML value overwrites the "0"/"1" defaults with
            // null.
            UdzialLicznik=podmiot.UdzialLicznik;
            UdzialMianownik=podmiot.UdzialMianownik;
            // Must run after Zleceniodawca is assigned, because the character lookup result is
            // stored on the client object just built.
            if (Zleceniodawca != null)
                Zleceniodawca.Charakter = FENLETEC.Classes.GiiF.GiiFDict.Notarialny.FindValueDesc(() => Zleceniodawca.Charakter, podmiot.charakterPodmiotu);
        }
    
    }
}
