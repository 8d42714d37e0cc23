/*
 * Holds an address as edited on screen, either a Polish address tied to TERYT register codes or a
 * foreign one, and converts it to and from the generated XML type TDanePrzedmiotuAdres.
 * ToXmlTDanePrzedmiotuAdres resolves the stored locality and street codes through XPSimc and
 * XPUlic lookups dated to the current time. It then flattens the result into two index-aligned
 * arrays of values and element names. FromXmlTDanePrzedmiotuAdres walks those arrays back,
 * re-resolving codes into ValueDesc pairs. It writes onto the existing instance without clearing
 * fields the XML leaves out, so values absent from the XML keep whatever they held before.
 * TerytUlicaTyp decides whether a street code is emitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.Extensions;
using static FENLETEC.Classes.GiiF.Notarialna.TAdresTERYT;
using System.Xml.Serialization;
using System.Linq.Expressions;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.GiiF.Notarialna;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    using ItemsChoiceType2 = FENLETEC.Classes.GiiF.Notarialna1.ItemsChoiceType5;
    using ItemChoiceType = FENLETEC.Classes.GiiF.Transfer.ItemChoiceType1;
    [Disp(Name = "Adres TERYT", Description = "Adres TERYT.", Typ = "TAdresTERYT")]
    public class AdresTeryt
    {
        /// <summary>
        /// Replaces the empty ValueDesc from the Kraj property initializer with the notarial
        /// dictionary entry looked up for "PL", so a new address starts with that country selected.
        /// </summary>
        public AdresTeryt()
        {
            Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, "PL");
        }
        [Disp(Name = "Kraj", Description = "Kraj.", Typ = "TAdresKraj")]
        public virtual ValueDesc<string> Kraj { get; set; } = new ValueDesc<string>();
        [Disp(Name = "Kod pocztowy Polski.", Description = "Kod pocztowy Polski.", Typ = "TAdresKodPL")]
        public virtual string KodPL { get; set; } = "00-000";
        [Disp(Name = "Kod pocztowy nie Polski.", Description = "Kod pocztowy nie Polski.", Typ = "TAdresKod")]
        public virtual string Kod { get; set; } = "";

        /// <summary>
        /// This and the next two region fields are excluded from XmlSerializer output by XmlIgnore;
        /// the export instead derives the region codes from the KodTerc of the matched locality
        /// record.
        /// </summary>
        [Disp(Name = "Województwo", Description = "Województwo kod TERYT.", Typ = "TTERYTWojewodztwo")]
        [XmlIgnore]
        public virtual ValueDesc<string> TerytWojewodztwo { get; set; } = new ValueDesc<string>();
        [Disp(Name = "Powiat", Description = "Powiat kod TERYT.", Typ = "TTERYTPowiat")]
        [XmlIgnore]
        public virtual ValueDesc<string> TerytPowiat { get; set; } = new ValueDesc<string>();
        [Disp(Name = "Gmina", Description = "Gmina kod TERYT.", Typ = "TTERYTGmina")]
        [XmlIgnore]
        public virtual ValueDesc<string> TerytGmina { get; set; } = new ValueDesc<string>();

        /// <summary>
        /// Its Value counts as a locality code only when it is exactly 7 characters long; the
        /// street lookup in both directions also passes this Value, so the street depends on the
        /// locality being set first.
        /// </summary>
        [Disp(Name = "Miejsce", Description = "Miejsce kod TERYT.", Typ = "TTERYTMiejsce")]
        public virtual ValueDesc<string> TerytMiejsce { get; set; } = new ValueDesc<string>();
        /// <summary>
        /// In the export it selects between writing the looked-up street code, writing no street
        /// element, or writing the fixed code "00000"; the import sets it to NiePosiadaUlic when no
        /// street was resolved.
        /// </summary>
        public TerytUlicaTypEnum TerytUlicaTyp { get; set; } = TerytUlicaTypEnum.ZnanaUlicaOsiedl;
        /// <summary>
        /// Exposes the enum as its underlying integer for index-based binding. The setter casts
        /// without a range check, so an index outside the enum's members is stored as-is; the
        /// export switch then matches no case and writes no street element.
        /// </summary>
        public int TerytUlicaTypRadioIndex
        {
            get => (int)TerytUlicaTyp;
            set => TerytUlicaTyp = (TerytUlicaTypEnum)value;
        }
        /// <summary>
        /// Value is used as a street code only when it is exactly 5 characters long.
        /// </summary>
        [Disp(Name = "Ulica", Description = "Ulica kod TERYT.", Typ = "TTERYTUlica")]
        public virtual ValueDesc<string> TerytUlica { get; set; } = new ValueDesc<string>();

        [Disp(Name = "Nr. domu", Description = "Numer domu.", Typ = "TAdresTERYT.NrDomu")]
        public virtual string NrDomu { get; set; } = "";
        [Disp(Name = "Nr. mieszkania", Description = "Numer mieszkania.", Typ = "TAdresTERYT.NrMieszkania")]
        public virtual string NrMieszkania { get; set; } = "";
        [Disp(Name = "Nr. obrębu", Description = "Numer obrębu.", Typ = "TAdresTERYT.NrObrebu")]
        public virtual string NrObrebu { get; set; } = "";
        [Disp(Name = "Nr. działki", Description = "Numer dzialki.", Typ = "TAdresTERYT.NrDzialki")]
        public virtual string NrDzialki { get; set; } = "";

        [Disp(Name = "Miejscowość", Description = "Miejscowość.", Typ = "TAdresMiejscowosc")]
        public virtual string Miejscowosc { get; set; } = "";
        [Disp(Name = "Ulica", Description = "Nazwa ulicy wraz z numerem domu/lokalu.", Typ = "TAdresUlica")]
        public virtual string Ulica { get; set; } = "";
        internal TDanePrzedmiotuAdres ToXmlTDanePrzedmiotuAdres()
        {
            TDanePrzedmiotuAdres xmlAdres = new TDanePrzedmiotuAdres();
            // A null Kraj, a null Value or a value whose length is not 2 all fall back to "PL". A
            // 2-character value is first passed through RemoveOutsidePattern with a two-character
            // uppercase-letter-or-digit pattern.
            string kraj = Kraj?.Value?.Length == 2 ? Kraj.Value.RemoveOutsidePattern("[A-Z0-9]{2}") : "PL";

            // For any other country the output carries only the country string as Item, with no
            // postal code or address parts.
            if (kraj != "PL")
            {
                xmlAdres.Item = kraj;
                return xmlAdres;
            }

            TAdresTERYT adres = new TAdresTERYT();
            xmlAdres.Item = adres;
            adres.Kraj = kraj;
            if (kraj == "PL")
            {
                adres.KodPocztowy = new TAdresTERYTKodPocztowy() { Item = KodPL.RemoveOutsidePattern("[0-9]{2}-[0-9]{3}"), ItemElementName = ItemChoiceType.KodPL };
                List<ValueDesc<ItemsChoiceType2>> items = new List<ValueDesc<ItemsChoiceType2>>();

                // The lookups run only for correctly sized codes and use the current date and the
                // "GiifXml" session. A code of the wrong length leaves its list null, and the
                // elements that depend on it are omitted.
                List<XPSimc> teryt = TerytMiejsce?.Value?.Length == 7 ? XPSimc.GetByKod(TerytMiejsce.Value, DateTime.Now, XPDB.NotarisXDB.Sesion("GiifXml")) : null;
                List<XPUlic> ulica = TerytUlica?.Value?.Length == 5 ? XPUlic.GetByKod(TerytUlica.Value, TerytMiejsce.Value, DateTime.Now, XPDB.NotarisXDB.Sesion("GiifXml")) : null;
                // Without a matching locality no region, locality or street elements are written,
                // but the number elements further down are still added.
                if (teryt?.Count > 0)
                {
                    // Only the first returned record is used, even if the lookup yields several.
                    var exTeryt = teryt.First();

                    // KodTerc is sliced by position. For example "1234567" gives WOJ "12", POW
                    // "34", GMI "56" and RODZ "7". A code too short for a slice still adds that
                    // element, with an empty value.
                    items.Add(new ValueDesc<ItemsChoiceType2>()
                    {
                        Name = exTeryt.KodTerc.Length > 1 ? exTeryt.KodTerc.Substring(0, 2) : "",
                        Value = ItemsChoiceType2.WOJ
                    });
                    items.Add(new ValueDesc<ItemsChoiceType2>()
                    {
                        Name = exTeryt.KodTerc.Length > 3 ? exTeryt.KodTerc.Substring(2, 2) : "",
                        Value = ItemsChoiceType2.POW
                    });
                    items.Add(new ValueDesc<ItemsChoiceType2>()
                    {
                        Name = exTeryt.KodTerc.Length > 5 ? exTeryt.KodTerc.Substring(4, 2) : "",
                        Value = ItemsChoiceType2.GMI
                    });
                    items.Add(new ValueDesc<ItemsChoiceType2>()
                    {
                        Name = exTeryt.KodTerc.Length > 6 ? exTeryt.KodTerc.Substring(6, 1) : "",
                        Value = ItemsChoiceType2.RODZ
                    });
                    // The locality code is written only when the record's own Kod is exactly 7
                    // characters; otherwise the SIMC element is kept with an empty value.
                    items.Add(new ValueDesc<ItemsChoiceType2>()
                    {
                        Name = exTeryt.Kod.Length  == 7 ? exTeryt.Kod : "",
                        Value = ItemsChoiceType2.SIMC
                    });
                    switch (TerytUlicaTyp)
                    {
                        case TerytUlicaTypEnum.ZnanaUlicaOsiedl:
                            // The street element is added only when the lookup found a record
                            // whose Kod is 5 characters. If nothing is found, the XML has no ULIC
                            // even though the street type says the street is known.
                            if (ulica?.Count > 0)
                            {
                                var exUlica = ulica.First();
                                if (exUlica != null && exUlica.Kod?.Length == 5)
                                {
                                    items.Add(new ValueDesc<ItemsChoiceType2>()
                                    {
                                        Name = exUlica.Kod,
                                        Value = ItemsChoiceType2.ULIC
                                    });
                                }
                            }
                            break;
                        case TerytUlicaTypEnum.NiePosiadaUlic:
                            break;
                        case TerytUlicaTypEnum.Nieznana:
                            // For the unknown-street case the fixed code "00000" is written
                            // instead of a looked-up one.
                            items.Add(new ValueDesc<ItemsChoiceType2>()
                            {
                                Name = "00000",
                                Value = ItemsChoiceType2.ULIC
                            });
                            break;
                    }

                }
                // Numbers follow the register elements in the fixed order NrDomu, NrMieszkania,
                // NrObrebu, NrDzialki, each only when non-empty. A full address therefore yields
                // WOJ, POW, GMI, RODZ, SIMC, ULIC, then the four numbers.
                if (NrDomu.Length > 0)
                {
                    items.Add(new ValueDesc<ItemsChoiceType2>()
                    {
                        Name = NrDomu,
                        Value = ItemsChoiceType2.NrDomu
                    });
                }
                if (NrMieszkania.Length > 0)
                {
                    items.Add(new ValueDesc<ItemsChoiceType2>()
                    {
                        Name = NrMieszkania,
                        Value = ItemsChoiceType2.NrMieszkania
                    });
                }
                if (NrObrebu.Length > 0)
                {
                    items.Add(new ValueDesc<ItemsChoiceType2>()
                    {
                        Name = NrObrebu,
                        Value = ItemsChoiceType2.NrObrebu
                    });
                }
                if (NrDzialki.Length > 0)
                {
                    items.Add(new ValueDesc<ItemsChoiceType2>()
                    {
                        Name = NrDzialki,
                        Value = ItemsChoiceType2.NrDzialki
                    });
                }

                // Items and ItemsElementName must have the same length and stay index-aligned,
                // since each name in ItemsElementName labels the value at the same position in
                // Items.
                adres.Items = new string[items.Count];
                adres.ItemsElementName = new ItemsChoiceType2[items.Count];
                for (int i = 0; i < items.Count; i++)
                {
                    adres.Items[i] = items[i].Name;
                    adres.ItemsElementName[i] = items[i].Value;
                }
            }
            else
            {
                adres.KodPocztowy = new TAdresTERYTKodPocztowy() { Item = Kod.RemoveOutsidePattern(".*"), ItemElementName = ItemChoiceType.Kod };
                adres.ItemsElementName = new ItemsChoiceType2[] { ItemsChoiceType2.Miejscowosc, ItemsChoiceType2.Ulica };
                adres.Items = new string[] { Miejscowosc.RemoveOutsidePattern(".*"), Ulica.RemoveOutsidePattern(".*") };
            }
            return xmlAdres;
        }
        /// <summary>
        /// Updates this instance in place: fields whose elements are missing keep their previous
        /// values, and region elements are skipped because they are derived again on export.
        /// </summary>
        internal void FromXmlTDanePrzedmiotuAdres(TDanePrzedmiotuAdres adres)
        {
            // A bare string Item only updates Kraj; every other field is left unchanged.
            if (adres.Item is string)
            {
                Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, adres.Item as string);
            }
            else if (adres.Item is TAdresTERYT)
            {
                TAdresTERYT addr = adres.Item as TAdresTERYT;

                Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, addr.Kraj);

                if (addr.Kraj == "PL")
                {
                    // A missing postal code becomes an empty string rather than null.
                    KodPL = addr.KodPocztowy?.Item ?? "";
                    // When Items is null the comparison with a null length is false, so the loop
                    // is skipped. ItemsElementName is assumed to be at least as long as Items.
                    for (int i = 0; i < addr?.Items?.Length; i++)
                    {
                        var item = addr.Items[i];
                        switch (addr.ItemsElementName[i])
                        {

                            // Looks up the locality in the "terc" session and keeps the first
                            // match; if none is found, TerytMiejsce keeps its previous value.
                            case ItemsChoiceType2.SIMC:
                                var ResTeryt = XPSimc.GetByKod(item, DateTime.Now, XPDB.NotarisXDB.Sesion("terc")).
                                    Select((el) => new ValueDescSimc(el).ToValueDescString());
                                if (ResTeryt != null && ResTeryt.Count() > 0)
                                {
                                    TerytMiejsce = ResTeryt.First();
                                }
                                break;
                            // Reads TerytMiejsce.Value here, so SIMC has to come before ULIC in
                            // the arrays, as the export writes it. WOJ, POW, GMI and RODZ have no
                            // case and are ignored.
                            case ItemsChoiceType2.ULIC:
                                // ulicę pobieramy na podstawie osiedla miejsce !!!
                                var ResUlic = XPUlic.GetByKod(item, TerytMiejsce.Value, DateTime.Now, XPDB.NotarisXDB.Sesion("terc")).
                                    Select((el) => new ValueDescUlic(el).ToValueDescString());
                                if (ResUlic != null && ResUlic.Count() > 0)
                                {
                                    TerytUlica = ResUlic.First();
                                }
                                break;
                            case ItemsChoiceType2.NrDomu:
                                NrDomu = item;
                                break;
                            case ItemsChoiceType2.NrMieszkania:
                                NrMieszkania = item;
                                break;
                            case ItemsChoiceType2.NrObrebu:
                                NrObrebu = item;
                                break;
                            case ItemsChoiceType2.NrDzialki:
                                NrDzialki = item;
                                break;
                        }
                    }
                    // When no street was resolved the type becomes NiePosiadaUlic. Otherwise
                    // TerytUlicaTyp keeps its current value and is not switched to the
                    // known-street case.
                    if (!(TerytUlica?.Value?.Length > 0))
                    {
                        TerytUlicaTyp = TerytUlicaTypEnum.NiePosiadaUlic;
                    }
                }
                else
                {
                    // For non-Polish addresses the postal code, locality and street are taken as
                    // plain text, without register lookups.
                    Kod = addr.KodPocztowy?.Item ?? "";
                    for (int i = 0; i < addr?.Items?.Length; i++)
                    {
                        var item = addr.Items[i];
                        switch (addr.ItemsElementName[i])
                        {
                            case ItemsChoiceType2.Miejscowosc:
                                Miejscowosc = item;
                                break;
                            case ItemsChoiceType2.Ulica:
                                Ulica = item;
                                break;
                            case ItemsChoiceType2.NrDomu:
                                NrDomu = item;
                                break;
                            case ItemsChoiceType2.NrMieszkania:
                                NrMieszkania = item;
                                break;
                            case ItemsChoiceType2.NrObrebu:
                                NrObrebu = item;
                                break;
                            case ItemsChoiceType2.NrDzialki:
                                NrDzialki = item;
                                break;
                        }
                    }
                }
            }
        }


    }
}
