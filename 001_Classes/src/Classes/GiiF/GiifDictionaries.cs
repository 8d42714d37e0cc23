/*
 * Builds a lookup of type descriptions, keyed by a type name or a dotted element path, from XSD
 * schemas and from an XML document of coded dictionaries, then serves those descriptions to
 * display attributes. Schemas are first collected with AddSchema and then compiled and walked by
 * ReadTypFromSchema, which records base type, length limits and pattern for simple types.
 * SetValuesFromCPXML then parses the "slowniki" dictionaries into a tree and pours chosen branches
 * into the value lists of named types, partly depending on the transaction kind.
 * UpdateDispAttribute, GetValues and the Find/GetFirst helpers read the shared list afterwards, so
 * values only appear once both loading steps have run.
 */
using FENLETEC.Classes.Attributes;
using EKW.Classes.Attributes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace FENLETEC.Classes.GiiF
{
  public class TypDictionary
  {
    /// <summary>
    /// Exposes the internal list itself, not a copy, so callers see and can change the same entries
    /// the lookups use.
    /// </summary>
    public List<DictElement> List { get { return list; } }
    /// <summary>
    /// One entry per type name or element path; every lookup in this class takes the first entry
    /// whose Typ matches.
    /// </summary>
    internal List<DictElement> list = new List<DictElement>();
    /// <summary>
    /// Schemas gathered by AddSchema; they are only compiled and read when ReadTypFromSchema runs.
    /// </summary>
    internal XmlSchemaSet sch = new XmlSchemaSet();

    /// <summary>
    /// Root node of each parsed "slowniki" dictionary, in document order; entries are appended on
    /// every SetValuesFromCPXML call and are never cleared here.
    /// </summary>
    public List<RestSlownikElement> CpElList = new List<RestSlownikElement>();

    private bool compiled;

    /// <summary>
    /// Registers the seven embedded schemas but does not compile them, so List stays empty until
    /// ReadTypFromSchema is called.
    /// </summary>
    public TypDictionary()
    {
      AddSchema(Resources.CountryCode);
      AddSchema(Resources.adres);
      AddSchema(Resources.osoba);
      AddSchema(Resources.instytucja);
      AddSchema(Resources.meta);
      AddSchema(Resources.struktura);
      AddSchema(Resources.typy);
    }

    /// <summary>
    /// Creates or updates the entry for typ from a simple type's restriction, taking its base type
    /// name and its length and pattern facets; overwrite lets an exact length or a pattern replace
    /// values already set.
    /// </summary>
    private void addDictElement(XmlSchemaSimpleType rest, string typ, bool overwrite = false)
    {
      DictElement el = null;
      if (rest.Content != null)
      {
        if (rest.Content is XmlSchemaSimpleTypeRestriction)
        {
          // Reuses the entry for this name, so a global type read later can refine an entry first
          // made from an element path, or the reverse.
          el = list.Find(x => x.Typ == typ);
          if (el == null || el.Typ.Length < 1)
          {
            el = new DictElement() { Typ = typ };
            list.Add(el);
          }

          // A restriction with no named base reports anySimpleType, so the type code is used
          // instead, e.g. a TypeCode of String becomes "string".
          if (((XmlSchemaSimpleTypeRestriction)rest.Content).BaseTypeName.Name == "anySimpleType")
          {
            el.Type = rest.TypeCode.ToString().ToLower();
          }
          else
          {
            el.Type = ((XmlSchemaSimpleTypeRestriction)rest.Content).BaseTypeName.Name;
          }

          XmlSchemaObjectCollection facets = ((XmlSchemaSimpleTypeRestriction)rest.Content).Facets;
          if (facets != null && facets.Count > 0)
          {
            foreach (XmlSchemaObject o in facets)
            {
              if (o is XmlSchemaLengthFacet)
              {
                // An exact length facet sets both bounds, e.g. length "3" gives LenMin 3 and
                // LenMax 3.
                if (el.LenMax < 1 || overwrite)
                {
                  int l = 0;
                  if (Int32.TryParse(((XmlSchemaLengthFacet)o).Value, out l))
                  {
                    el.LenMax = l;
                    el.LenMin = l;
                  }
                }
              }
              else if (o is XmlSchemaMinLengthFacet)
              {
                // Min and max length facets always write their bound; TryParse leaves 0 there when
                // the text does not parse.
                Int32.TryParse(((XmlSchemaMinLengthFacet)o).Value, out el.LenMin);
              }
              else if (o is XmlSchemaMaxLengthFacet)
              {
                Int32.TryParse(((XmlSchemaMaxLengthFacet)o).Value, out el.LenMax);
              }
              else if (o is XmlSchemaPatternFacet)
              {
                // Keeps the first pattern seen unless overwrite is set, as it is for global simple
                // types.
                if (el.Pattern.Length < 1 || overwrite)
                {
                  el.Pattern = ((XmlSchemaPatternFacet)o).Value;
                }
              }
            }
          }
        }
        else if (rest.Content is XmlSchemaSimpleTypeUnion)
        {
          //LD: nie działają
          XmlSchemaSimpleTypeUnion u = (XmlSchemaSimpleTypeUnion)rest.Content;
        }
      }
    }

    /// <summary>
    /// Walks the particles of a content model, extending the dotted path with each named element;
    /// simple-typed elements become dictionary entries, anonymous complex types are walked further,
    /// and named complex types add nothing here.
    /// </summary>
    private void distFromItems(XmlSchemaObjectCollection items, string tree = "", int maxIt = 10)
    {
      // Depth budget shared with dictFromComplex: each call of either method uses one step, and a
      // call entered with 0 returns, so with the default of 10 and no nested choice or sequence,
      // elements down to the fifth complex level are read.
      if (--maxIt < 0) { return; }

      if (items != null)
      {
        foreach (XmlSchemaObject item in items)
        {
          if (item is XmlSchemaElement)
          {
            XmlSchemaElement xse = item as XmlSchemaElement;
            string ctTree = "";
            if (xse.Name != null && xse.Name.Length > 0)
            {
              // Builds the key as parent path plus element name, e.g. tree "TDanePrzedmiotu" and
              // element "IdSlPrzedmiotTyp" give "TDanePrzedmiotu.IdSlPrzedmiotTyp".
              ctTree = tree + (tree == "" ? xse.Name : "." + xse.Name);
             }
            if (xse.ElementSchemaType is XmlSchemaComplexType)
            {
              if (xse.ElementSchemaType is XmlSchemaComplexType)
              {
                if (((XmlSchemaComplexType)xse.ElementSchemaType).Name != null)
                {
                  XmlSchemaComplexType ct = ((XmlSchemaComplexType)xse.ElementSchemaType);

                }
                else
                {
                  // Only anonymous complex types are descended into, keeping the element path
                  // since such a type has no name of its own to add.
                  dictFromComplex(xse.ElementSchemaType as XmlSchemaComplexType, ctTree, maxIt);
                }
              }
            }
            else if (xse.ElementSchemaType is XmlSchemaSimpleType)
            {
              XmlSchemaSimpleType q = ((XmlSchemaSimpleType)xse.ElementSchemaType);

              // An element without a name leaves ctTree empty and is skipped, so no entry is keyed
              // by an empty path.
              if (ctTree.Length > 0)
              {
                addDictElement(xse.ElementSchemaType as XmlSchemaSimpleType, ctTree);
              }
            }
          }
          else if (item is XmlSchemaChoice)
          {
            // Choice and sequence groups add no path segment; their items are read as if they were
            // direct children.
            distFromItems((item as XmlSchemaChoice).Items, tree, maxIt);
            
          }
          else if (item is XmlSchemaSequence)
          {
            distFromItems((item as XmlSchemaSequence).Items, tree, maxIt);
          }
        }
      }
    }

    /// <summary>
    /// Reads a complex type whose content particle is a sequence, prefixing the path with the
    /// type's name when it has one; other content particles add nothing.
    /// </summary>
    private void dictFromComplex(XmlSchemaComplexType ct, string tree = "", int maxIt = 10)
    {
      if (--maxIt < 0) { return; }

      if (ct.ContentTypeParticle != null)
      {
        if (ct.Name != null && ct.Name.Length > 0)
        {
          tree += tree == "" ? ct.Name : "."+ ct.Name;
        }
        if (ct.ContentTypeParticle is XmlSchemaSequence)
        {
          distFromItems((ct.ContentTypeParticle as XmlSchemaSequence).Items, tree, maxIt);
        }
      }
    }

    /// <summary>
    /// Starts a new, uncompiled schema set; entries already in list and CpElList stay as they are.
    /// </summary>
    public void Reset(){
      sch = new XmlSchemaSet();
      compiled = false;
    }

    /// <summary>
    /// Adds one schema text under the targetNamespace declared on its root element; a schema
    /// without that attribute, or text that fails to parse or load, is silently left out.
    /// </summary>
    public void AddSchema(string xmlString)
    {
      XmlDocument doc = new XmlDocument();
      doc.PreserveWhitespace = false;
      try
      {
        doc.LoadXml(xmlString);
        string tn = "";
        // Looks for the prefixed root first, then the unprefixed one; only the first match is
        // inspected.
        var l = doc.GetElementsByTagName("xsd:schema");
        if (l == null || l.Count == 0)
        {
          l = doc.GetElementsByTagName("schema");
        }

        if (l != null && l.Count > 0)
        {
          XmlNode x = l[0];
          if (x.Attributes != null && x.Attributes.Count > 0)
          {
            XmlNode t = x.Attributes.GetNamedItem("targetNamespace");
            if (t != null)
            {
              tn = t.Value;
            }
          }
        }

        // The namespace is required as the key for the schema set, so schemas that declare none
        // never reach it.
        if (tn.Length == 0)
        {
          return;
        }

        StringReader sr = new StringReader(xmlString);
        sch.Add(tn, XmlReader.Create(sr));
      }
      catch (Exception)
      {
        //error
      }
    }

    /// <summary>
    /// Compiles the collected schemas and fills list from every global type: named simple types
    /// directly with overwrite on, and complex types through their content model; any exception
    /// stops the pass and leaves list as far as it got.
    /// </summary>
    public void ReadTypFromSchema()
    {
      try
      {
        //LD: do wyeliminowania dubli sch.Remove(Item) nie działa prawidłowo, 
        //stąd ten kawałek kodu
        List<String> ns = new List<string>(sch.Count);
        // Collects each distinct target namespace once, in the order the set returns them.
        foreach (XmlSchema o in sch.Schemas())
        {
          if (ns.Find(x=> x == o.TargetNamespace) == null)
          {
            ns.Add(o.TargetNamespace);
          }
        }
        
        // Keeps the first schema of each namespace and removes the rest, so adding the same schema
        // twice does not break compilation.
        foreach(String s in ns){
          bool b = false;
          foreach (XmlSchema o in sch.Schemas(s))
          {
            if (b)
            {
              sch.Remove(o);
            }
            else
            {
              b = true;
            }
          }
        }
        //LD: koniec

        sch.Compile();
        compiled = true;

        foreach (System.Collections.DictionaryEntry o in sch.GlobalTypes)
        {
          if (o.Value is XmlSchemaSimpleType)
          {
            XmlSchemaSimpleType rest = o.Value as XmlSchemaSimpleType;
            if (rest.Name != null && rest.Name.Length > 0)
            {
              // Global simple types are written with overwrite, so their length and pattern
              // replace values taken earlier from element paths with the same key.
              addDictElement(rest, rest.Name, true);
            }
          }
          else if (o.Value is XmlSchemaComplexType)
          {
            XmlSchemaComplexType ct = o.Value as XmlSchemaComplexType;
            // Global complex types start with an empty path, so their own name becomes the first
            // path segment.
            dictFromComplex(ct);
          }
        }
      }
      catch (Exception)
      {
        //error
      }
    }

    /// <summary>
    /// Returns an empty string for a missing attribute, so callers can test Length without a null
    /// check.
    /// </summary>
    private string GetAttrValue(XElement xe, string name)
    {
      XAttribute xa = xe.Attribute(name);
      if (xa == null)
      {
        return "";
      }
      return xa.Value;
    }

    /// <summary>
    /// Maps one dictionary element's attributes to a node; missing text attributes become "", and
    /// missing or non-numeric wpisId and rodzicId become 0.
    /// </summary>
    RestSlownikElement XtoEl(XElement x, bool skipValue = false)
    {
      RestSlownikElement elems = new RestSlownikElement();
      // skipValue is used for the dictionary root, whose Value would otherwise be the joined text
      // of all its entries.
      if (!skipValue)
      {
        elems.Value = x.Value;
      }
      elems.Kod = GetAttrValue(x, "kod");
      elems.KrotkiOpis = GetAttrValue(x, "krotkiOpis");
      elems.Opis = GetAttrValue(x, "opis");
      elems.Typ = GetAttrValue(x, "typ");
      int i = 0;
      int.TryParse(GetAttrValue(x, "wpisId"), out i);
      elems.WpisId = i;
      i = 0;
      int.TryParse(GetAttrValue(x, "rodzicId"), out i);
      elems.RodzicId = i;
      return elems;
    }

    /// <summary>
    /// Appends the source type's values to the target type, creating the target if needed; the same
    /// value objects end up in both lists, and a second call adds them again.
    /// </summary>
    private void CopyValues(string fromTypeName, string toTypeName)
    {
      DictElement from = list.Find(x => x.Typ == fromTypeName);
      if (from != null && from.Values.Count > 0)
      {
        DictElement to = list.Find(x => x.Typ == toTypeName);
        if (to == null)
        {
          to = new DictElement() { Typ = toTypeName };
          list.Add(to);
        }
        to.Values.AddRange(from.Values);
      }
    }

    /// <summary>
    /// Walks up the Rodzic chain and reports whether any ancestor, not the element itself, has the
    /// given Kod; e.g. an entry under a group coded "NOK" matches "NOK", while the "NOK" node alone
    /// does not.
    /// </summary>
    private bool MaKrewnego(RestSlownikElement el, string kodKrewnego)
    {
      if (el.Rodzic == null)
      {
        return false;
      }
      if (el.Rodzic.Kod == kodKrewnego)
      {
        return true;
      }
      return MaKrewnego(el.Rodzic, kodKrewnego);
    }

    /// <summary>
    /// Appends values for typeName from a dictionary's flat entry list, optionally limited to
    /// entries under a given ancestor code and to one entry typ; a null or childless dictionary
    /// changes nothing.
    /// </summary>
    private void SetValues(string typeName, RestSlownikElement slownik, string kodRodzica = "", string typ = "")
    {
      if (slownik != null && slownik.Dzieci.Count > 0)
      {
        DictElement el = list.Find(x => x.Typ == typeName);
        if (el == null)
        {
          el = new DictElement() { Typ = typeName };
          list.Add(el);
        }

        List<RestSlownikElement> sl = new List<RestSlownikElement>();
        // Copies the flat list so the filtering below never alters the dictionary's own children.
        sl.AddRange(slownik.Dzieci);

        if (kodRodzica.Length > 0)
        {
          sl = sl.FindAll(x => MaKrewnego(x, kodRodzica));
        }
        if (sl != null && typ.Length > 0)
        {
          // The typ filter is an exact, case-sensitive match, while the choice of int values below
          // ignores case, so "R" filters on "R" and still produces int values.
          sl = sl.FindAll(x => x.Typ == typ);
        }

        if (sl != null)
        {
          if (typ.ToLower() == "r")
          {
            foreach (var d in sl)
            {
              // Convert.ToInt32 requires every code in an "r" list to be numeric text.
              ValueDesc<int> valueDesc = new ValueDesc<int>() { Value = Convert.ToInt32(d.Kod) };
              // The short description is preferred as the shown name, with the entry's text as
              // fallback; the text is always kept as the description.
              valueDesc.Name = d.KrotkiOpis.Length > 0 ? d.KrotkiOpis : d.Value;
              valueDesc.Description = d.Value;
              // When the schema gave length bounds, only codes within them are kept, e.g. with
              // LenMin 3 and LenMax 3 the code "PLN" is added and "PL" is dropped.
              if (el.LenMin > 0 || el.LenMax > 0)
              {
                //sprawdzamy warunki
                if (d.Kod.Length >= el.LenMin && d.Kod.Length <= el.LenMax)
                {
                  el.Values.Add(valueDesc);
                }
              }
              else
              {
                el.Values.Add(valueDesc);
              }
            }
          }
          else
          {
            foreach (var d in sl)
            {
              ValueDesc<string> valueDesc = new ValueDesc<string>() { Value = d.Kod };
              valueDesc.Name = d.KrotkiOpis.Length > 0 ? d.KrotkiOpis : d.Value;
              valueDesc.Description = d.Value;
              if (el.LenMin > 0 || el.LenMax > 0)
              {
                //sprawdzamy warunki
                if (d.Kod.Length >= el.LenMin && d.Kod.Length <= el.LenMax)
                {
                  el.Values.Add(valueDesc);
                }
              }
              else
              {
                el.Values.Add(valueDesc);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Parses the dictionaries document and fills value lists: a fixed set of dictionaries by their
    /// Kod, and further lists chosen by trTyp, either from the "frm" dictionary or built by hand.
    /// </summary>
    public void SetValuesFromCPXML(string cpxml, GiifRodzajTransakcjiTyp trTyp = GiifRodzajTransakcjiTyp.Unknown, bool overwrite = true)
    {
      List<XElement> xl = XElement.Parse(cpxml)
              .Elements().Where(x => x.Name.LocalName == "slowniki").ToList();

      if (xl != null)
      {
        foreach (XElement sl in xl)
        {
          // The dictionary root carries its attributes but no text value, and is matched later by
          // its Kod.
          RestSlownikElement slownik = XtoEl(sl, true);
          CpElList.Add(slownik);
          foreach (XElement x in sl.Elements())
          {
            RestSlownikElement elems = XtoEl(x);
            // Every entry goes into the root's flat list, which SetValues filters later.
            slownik.Dzieci.Add(elems);
            if (elems.RodzicId > 0)
            {
              // The parent is searched among entries already read, so a parent must come before
              // its children in the document to be linked; an unmatched rodzicId leaves the entry
              // without Rodzic.
              RestSlownikElement rd = slownik.Dzieci.Find(s => s.WpisId == elems.RodzicId);
              if (rd != null)
              {
                rd.Dzieci.Add(elems);
                elems.Rodzic = rd;
              }
            }
          }
        }



        //Mamy TAdresKraj na podstawie TObywatelstwo (Obywatelstwo), 
        //do tego typu przyjmujemy Państwa spoza UE:
        //uint16 & ((1 <= X and X<=4) or(53<=X and X<=122 or(126<=X and X<=127 or 129<=X and X<=131) or(133<=X and X<=171)))
        //LD: Więc chyba można przyjąć jednaki samkod rodzaju.
        SetValues("TObywatelstwo", CpElList.Find(x => x.Kod == "KRJ"));
        // Runs after TObywatelstwo is filled, since CopyValues does nothing when the source has no
        // values yet.
        CopyValues("TObywatelstwo", "TAdresKraj");

        SetValues("TKodWalutyTr", CpElList.Find(x => x.Kod == "WLT"));

        SetValues("TRodzajDokumentu", CpElList.Find(x => x.Kod == "RodzDokTo"));
        SetValues("TFormaOrganizacyjna", CpElList.Find(x => x.Kod == "TypPdm"));

        // For this kind, entries under the "NOK" group of the "frm" dictionary are split by their
        // typ into four type lists.
        if (trTyp == GiifRodzajTransakcjiTyp.Notarialna)
        {
          RestSlownikElement frm = CpElList.Find(x => x.Kod == "frm");
          SetValues("TTytulTr", frm, "NOK", "t");
          SetValues("TSposobWydaniaDyspTr", frm, "NOK", "d");
          SetValues("TCharakterPodmiotu", frm, "NOK", "p");

          // Typ "R" gives int values, keyed by the element path built from the schema.
          SetValues("TDanePrzedmiotu.IdSlPrzedmiotTyp", frm, "NOK", "R");

          // The entry is added without looking for an existing one, so on repeated calls lookups
          // keep finding the first one added.
          DictElement el = new DictElement() { Typ = "TDanePrzedmiotu.IdSlPrzedmiotTypA" };
          list.Add(el);

          //xsd:restriction(xsd:byte:0>=Value<=37:'-1','0','1','2','3','4','5','6','7','66','69') 
          //+ wybieramy tylko 1-7, 66, 69

          ValueDesc<int> valD = new ValueDesc<int>()
          {
            Value = -2,
            Name = "< Brakuje wartości >",
            Description = "< Brakuje wartości >",
          };
          // Top-level values are shown in insertion order: -1, 0, 1 to 6, then 66, 69 and 7 last.
          el.Values.Add(new ValueDesc<int>()
          {
            Value = -1,
            Name = "PRZEDMIOT NIEOKREŚLONY",
            Description = "PRZEDMIOT NIEOKREŚLONY",
          });
          el.Values.Add(new ValueDesc<int>()
          {
            Value = 0,
            Name = "BRAK PRZEDMIOTU",
            Description = "BRAK PRZEDMIOTU",
          });

          // Child values go in each item's own Values list, so lookups on the type's list match
          // only top-level values, never the child codes such as 9 to 17.
          el.Values.Add(new ValueDesc<int>()
          {
            Value = 1,
            Name = "BUDYNKI",
            Description = "BUDYNKI",
            Values = new List<ValueDesc<int>>()
            {
              new ValueDesc<int>()
              {
                Value = 9,
                Name = "BUDYNKI KOMERCYJNE",
                Description = "BUDYNKI KOMERCYJNE",
              },
              new ValueDesc<int>()
              {
                Value = 10,
                Name = "DOMKI LETNISKOWE, ALTANY",
                Description = "DOMKI LETNISKOWE, ALTANY",
              },
              new ValueDesc<int>()
              {
                Value = 11,
                Name = "BUDYNKI MIESZKALNE",
                Description = "BUDYNKI MIESZKALNE",
                Values = new List<ValueDesc<int>>()
                {
                  valD,
                  new ValueDesc<int>()
                  {
                    Value = 12,
                    Name = "BUDYNKI MIESZKALNE JEDNORODZINNE",
                    Description = "BUDYNKI MIESZKALNE JEDNORODZINNE",
                  },
                  new ValueDesc<int>()
                  {
                    Value = 13,
                    Name = "BUDYNKI MIESZKALNE WIELORODZINNE",
                    Description = "BUDYNKI MIESZKALNE WIELORODZINNE",
                  },
                },
              },
              new ValueDesc<int>()
              {
                Value = 14,
                Name = "BUDYNKI PRZEMYSŁOWE",
                Description = "BUDYNKI PRZEMYSŁOWE",
              },
              new ValueDesc<int>()
              {
                Value = 15,
                Name = "BUDYNKI GOSPODARCZE DLA ROLNICTWA",
                Description = "BUDYNKI GOSPODARCZE DLA ROLNICTWA",
              },
              new ValueDesc<int>()
              {
                Value = 16,
                Name = "GARAŻE",
                Description = "GARAŻE",
              },
              new ValueDesc<int>()
              {
                Value = 17,
                Name = "INNE BUDYNKI",
                Description = "INNE BUDYNKI",
              },
            },
          });

          el.Values.Add(new ValueDesc<int>()
          {
            Value = 2,
            Name = "GRUNTY",
            Description = "GRUNTY",
            Values = new List<ValueDesc<int>>()
            {
              valD,
              new ValueDesc<int>()
              {
                Value = 18,
                Name = "GRUNTY NIEZABUDOWANE",
                Description = "GRUNTY NIEZABUDOWANE",
                Values = new List<ValueDesc<int>>()
                {
                  new ValueDesc<int>()
                  {
                    Value = 19,
                    Name = "GRUNTY NIEZABUD.LEŚNE, ZADRZEWIONE LUB ZAKRZEWIONE",
                    Description = "RUNTY NIEZABUD.LEŚNE, ZADRZEWIONE LUB ZAKRZEWIONE",
                  },
                  new ValueDesc<int>()
                  {
                    Value = 20,
                    Name = "UŻYTKI ROLNE NIEZABUDOWANE, ZADRZEWIONE LUB ZAKRZ.",
                    Description = "UŻYTKI ROLNE NIEZABUDOWANE, ZADRZEWIONE LUB ZAKRZ.",
                  },
                  new ValueDesc<int>()
                  {
                    Value = 21,
                    Name = "GRUNTY ZURBANIZOWANE POD ZABUDOWĘ",
                    Description = "GRUNTY ZURBANIZOWANE POD ZABUDOWĘ",
                  },
                  new ValueDesc<int>()
                  {
                    Value = 22,
                    Name = "GRUNTY NIEZABUDOWANE INNE",
                    Description = "GRUNTY NIEZABUDOWANE INNE",
                  },
                }
              },
              new ValueDesc<int>()
              {
                Value = 23,
                Name = "GRUNTY ZABUDOWANE",
                Description = "GRUNTY ZABUDOWANE",
                Values = new List<ValueDesc<int>>()
                {
                  new ValueDesc<int>()
                  {
                    Value = 24,
                    Name = "GRUNTY ZABUD. LEŚNE, ZADRZEWIONE LUB ZAKRZEWIONE",
                    Description = "GRUNTY ZABUD. LEŚNE, ZADRZEWIONE LUB ZAKRZEWIONE",
                  },
                  new ValueDesc<int>()
                  {
                    Value = 25,
                    Name = "UŻYTKI ROLNE ZABUDOWANE, ZADRZEWIONE LUB ZAKRZEW.",
                    Description = "UŻYTKI ROLNE ZABUDOWANE, ZADRZEWIONE LUB ZAKRZEW.",
                  },
                  new ValueDesc<int>()
                  {
                    Value = 26,
                    Name = "GRUNTY ZABUDOWANE ZURBANIZOWANE",
                    Description = "GRUNTY ZABUDOWANE ZURBANIZOWANE",
                  },
                  new ValueDesc<int>()
                  {
                    Value = 27,
                    Name = "GRUNTY ZABUDOWANE INNE",
                    Description = "GRUNTY ZABUDOWANE INNE",
                  },
                }
              },
            },
          });

          el.Values.Add(new ValueDesc<int>()
          {
            Value = 3,
            Name = "LOKALE",
            Description = "LOKALE",
            Values = new List<ValueDesc<int>>()
            {
              valD,
              new ValueDesc<int>()
              {
                Value = 28,
                Name = "LOKALE MIESZKALNE",
                Description = "LOKALE MIESZKALNE",
              },
              new ValueDesc<int>()
              {
                Value = 29,
                Name = "LOKALE NIEMIESZKALNE",
                Description = "LOKALE NIEMIESZKALNE",
              },
            },
          });

          el.Values.Add(new ValueDesc<int>()
          {
            Value = 4,
            Name = "BUDOWLE",
            Description = "BUDOWLE",
            Values = new List<ValueDesc<int>>()
            {
              valD,
              new ValueDesc<int>()
              {
                Value = 30,
                Name = "BUDYNEK MIESZKALNY",
                Description = "BUDYNEK MIESZKALNY",
              },
              new ValueDesc<int>()
              {
                Value = 31,
                Name = "BUDYNEK NIEMIESZKALNY",
                Description = "BUDYNEK NIEMIESZKALNY",
              },
              new ValueDesc<int>()
              {
                Value = 32,
                Name = "BUDYNEK UŻYTECZNOŚCI PUBLICZNEJ",
                Description = "BUDYNEK UŻYTECZNOŚCI PUBLICZNEJ",
              },
              new ValueDesc<int>()
              {
                Value = 33,
                Name = "BUDYNEK BIUROWY",
                Description = "BUDYNEK BIUROWY",
              },
              new ValueDesc<int>()
              {
                Value = 34,
                Name = "BUDYNEK BIUROWY LUB HURTOWNIA",
                Description = "BUDYNEK BIUROWY LUB HURTOWNIA",
              },
              new ValueDesc<int>()
              {
                Value = 35,
                Name = "BUDYNEK HOTELOWY LUB PENSJONAT",
                Description = "BUDYNEK HOTELOWY LUB PENSJONAT",
              },
              new ValueDesc<int>()
              {
                Value = 36,
                Name = "BUDYNEK HANDLOWO-USŁUGOWY",
                Description = "BUDYNEK HANDLOWO-USŁUGOWY",
              },
              new ValueDesc<int>()
              {
                Value = 37,
                Name = "BUDYNEK GOSPODARCZY",
                Description = "BUDYNEK GOSPODARCZY",
              },
              new ValueDesc<int>()
              {
                Value = 39,
                Name = "INNE",
                Description = "INNE",
              },
            },
          });

          el.Values.Add(new ValueDesc<int>()
          {
            Value = 5,
            Name = "POJAZDY",
            Description = "POJAZDY",
            Values = new List<ValueDesc<int>>()
            {
              valD,
              new ValueDesc<int>()
              {
                Value = 40,
                Name = "MOTOROWER",
                Description = "MOTOROWER",
              },
              new ValueDesc<int>()
              {
                Value = 41,
                Name = "MOTOCYKL",
                Description = "MOTOCYKL",
              },
              new ValueDesc<int>()
              {
                Value = 42,
                Name = "SAMOCHÓD OSOBOWY",
                Description = "SAMOCHÓD OSOBOWY",
              },
              new ValueDesc<int>()
              {
                Value = 43,
                Name = "AUTOBUS",
                Description = "AUTOBUS",
              },
              new ValueDesc<int>()
              {
                Value = 44,
                Name = "TROLEJBUS",
                Description = "TROLEJBUS",
              },
              new ValueDesc<int>()
              {
                Value = 45,
                Name = "SAMOCHÓD CIĘŻAROWY",
                Description = "SAMOCHÓD CIĘŻAROWY",
              },
              new ValueDesc<int>()
              {
                Value = 46,
                Name = "SAMOCHÓD SPECJALNY",
                Description = "SAMOCHÓD SPECJALNY",
              },
              new ValueDesc<int>()
              {
                Value = 47,
                Name = "CIĄGNIK SAMOCHODOWY",
                Description = "CIĄGNIK SAMOCHODOWY",
              },
              new ValueDesc<int>()
              {
                Value = 48,
                Name = "CIĄGNIK ROLNICZY",
                Description = "CIĄGNIK ROLNICZY",
              },
              new ValueDesc<int>()
              {
                Value = 49,
                Name = "PRZYCZEPA LEKKA",
                Description = "PRZYCZEPA LEKKA",
              },
              new ValueDesc<int>()
              {
                Value = 50,
                Name = "NACZEPA CIĘŻAROWA",
                Description = "NACZEPA CIĘŻAROWA",
              },
              new ValueDesc<int>()
              {
                Value = 51,
                Name = "NACZEPA SPECJALNA",
                Description = "NACZEPA SPECJALNA",
              },
              new ValueDesc<int>()
              {
                Value = 52,
                Name = "PRZYCZEPA CIĘŻAROWA",
                Description = "PRZYCZEPA CIĘŻAROWA",
              },
              new ValueDesc<int>()
              {
                Value = 53,
                Name = "PRZYCZEPA SPECJALNA",
                Description = "PRZYCZEPA SPECJALNA",
              },
              new ValueDesc<int>()
              {
                Value = 54,
                Name = "PRZYCZEPA CIĘŻAROWA ROLNICZA",
                Description = "PRZYCZEPA CIĘŻAROWA ROLNICZA",
              },
              new ValueDesc<int>()
              {
                Value = 55,
                Name = "SAMOCHODOWY INNY",
                Description = "SAMOCHODOWY INNY",
              },
              new ValueDesc<int>()
              {
                Value = 56,
                Name = "POJAZD WOLNOBIEŻNY KOLEJKA TURYSTYCZNA",
                Description = "POJAZD WOLNOBIEŻNY KOLEJKA TURYSTYCZNA",
              },
              new ValueDesc<int>()
              {
                Value = 57,
                Name = "CIĄGNIK ROLNICZY KOLEJKA TURYSTYCZNA",
                Description = "CIĄGNIK ROLNICZY KOLEJKA TURYSTYCZNA",
              },
              new ValueDesc<int>()
              {
                Value = 58,
                Name = "PRZYCZEPA-KOLEJKA TURYSTYCZNA",
                Description = "PRZYCZEPA-KOLEJKA TURYSTYCZNA",
              },
              new ValueDesc<int>()
              {
                Value = 59,
                Name = "SKUTER",
                Description = "SKUTER",
              },
              new ValueDesc<int>()
              {
                Value = 60,
                Name = "NACZEPA AUTOBUSOWA",
                Description = "NACZEPA AUTOBUSOWA",
              },
              new ValueDesc<int>()
              {
                Value = 61,
                Name = "SAMOCHÓD CIĘŻAROWO-OSOBOWY",
                Description = "SAMOCHÓD CIĘŻAROWO-OSOBOWY",
              },
              new ValueDesc<int>()
              {
                Value = 62,
                Name = "NACZEPA UNIWERSALNA",
                Description = "NACZEPA UNIWERSALNA",
              },
              new ValueDesc<int>()
              {
                Value = 63,
                Name = "PRZYCZEPA ROLNICZA",
                Description = "PRZYCZEPA ROLNICZA",
              },
              new ValueDesc<int>()
              {
                Value = 64,
                Name = "SAMOCHÓD CIĘŻAROWY SPECJALNY",
                Description = "SAMOCHÓD CIĘŻAROWY SPECJALNY",
              },
              new ValueDesc<int>()
              {
                Value = 65,
                Name = "PRZYCZEPA UNIWERSALNA",
                Description = "PRZYCZEPA UNIWERSALNA",
              },
            },
          });

          el.Values.Add(new ValueDesc<int>()
          {
            Value = 6,
            Name = "PRAWA MAJĄTKOWE INNE - niezwiązane z nieruchomością lub lokalem",
            Description = "PRAWA MAJĄTKOWE INNE - niezwiązane z nieruchomością lub lokalem",
          });

          el.Values.Add(new ValueDesc<int>()
          {
            Value = 66,
            Name = "ŚRODKI PIENIĘŻNE",
            Description = "ŚRODKI PIENIĘŻNE",
          });

          el.Values.Add(new ValueDesc<int>()
          {
            Value = 69,
            Name = "NIERUCHOMOŚĆ ZABUDOWANA",
            Description = "NIERUCHOMOŚĆ ZABUDOWANA",
          });

          el.Values.Add(new ValueDesc<int>()
          {
            Value = 7,
            Name = "INNE",
            Description = "INNE",
          });

          // The early return means nothing after this block runs for this transaction kind.
          SetValues("nrSekwJs", CpElList.Find(x => x.Kod == "USK"));
          return;
        }
        
        // For transfers, entries under the "TRN" group of the "frm" dictionary are split by typ
        // "k" and "d".
        if (trTyp == GiifRodzajTransakcjiTyp.Transferu)
        {
          RestSlownikElement frm = CpElList.Find(x => x.Kod == "frm");
          SetValues("TKodRodzTr", frm, "TRN", "k");
          SetValues("TSposobWydaniaDyspTr", frm, "TRN", "d");
          SetValues("", frm, "", "k");
          return;
        }


      }
    }

    /// <summary>
    /// Pozwala do typ dodawać listę <paramref name="li"/> wartości.
    /// Wartością jest kolejny numer elementu zapisany jako tekst
    /// </summary>
    /// <param name="typeName">nazwa typu</param>
    /// <param name="li">wartość</param>
    public void SetValues(string typeName, IEnumerable<string> li)
    {
      // Appends rather than replaces, so an existing entry keeps its values and the new ones
      // follow.
      DictElement el = list.Find(x => x.Typ == typeName);
      if (el == null)
      {
        el = new DictElement() { Typ = typeName };
        list.Add(el);
      }

      // Numbering starts at 0 on every call, e.g. ["a", "b"] gives values "0" and "1"; a second
      // call on the same type repeats those numbers.
      Int32 i = 0;
      foreach (string d in li)
      {
        el.Values.Add(new ValueDesc<string>()
        {
          Value = i.ToString(),
          Name = d,
          Description = d,
        });
        i++;
      }
    }

    /// <summary>
    /// Zwraca listę wartości dla typu o nazwie <paramref name="typ"/>
    /// </summary>
    /// <param name="typ">Nazwa typu</param>
    /// <returns>Lista wartości lub pusta lista</returns>
    public List<ValueDesc> GetValues(string typ)
    {
      // Returns the entry's own list, so changes made by the caller show up in later lookups; an
      // unknown type gets a new empty list.
      DictElement el = list.Find(x => x.Typ == typ);
      return (el == null) ? new List<ValueDesc>() : el.Values;
    }

    /// <summary>
    /// Fills only the fields the attribute leaves empty or zero with data from the entry named by
    /// the attribute's Typ, so values set on the attribute win; e.g. LenMax 0 with an entry LenMax
    /// of 35 becomes 35, while LenMax 20 stays 20.
    /// </summary>
    public void UpdateDispAttribute(DispAttribute da)
    {
      if (da.Typ.Length > 0)
      {
        DictElement el = list.Find(x => x.Typ == da.Typ);
        if (el != null)
        {
          if (da.Name.Length == 0 && el.Name.Length > 0)
          {
            da.Name = el.Name;
          }
          // A description that only repeats the name counts as empty and is replaced when the
          // entry has one.
          if (da.Description == da.Name || da.Description.Length == 0)
          {
            if (el.Description.Length > 0)
            {
              da.Description = el.Description;
            }
          }
          if (da.LenMin == 0 && el.LenMin > 0)
          {
            da.LenMin = el.LenMin;
          }
          if (da.LenMax == 0 && el.LenMax > 0)
          {
            da.LenMax = el.LenMax;
          }
          if (da.Regex.Length == 0 && el.Pattern.Length > 0)
          {
            da.Regex = el.Pattern;
          }
          // Values are copied only into an existing, empty list on the attribute, and the value
          // objects are shared with the dictionary.
          if (da.Values != null && da.Values.Count == 0)
          {
            da.Values.AddRange(el.Values);
          }
          if (da.Type.Length == 0 && el.Type.Length > 0)
          {
            da.Type = el.Type;
          }
        }
      }
    }

    /// <summary>
    /// Returns the first value of the type named by the property's display attribute, as text; it
    /// returns "" when there is no attribute, no Typ or no values.
    /// </summary>
    public string GetFirstorDefault(Expression<Func<object>> propertyLambda)
    {
      DispAttribute da = AttributeUtils.From<DispAttribute>(propertyLambda);
      if (da != null && da.Typ.Length > 0)
      {
        List<ValueDesc> vl = GetValues(da.Typ);
        if (vl.Count > 0)
        {
          return vl[0].ValueO.ToString();
        }
      }
      return "";
    }

    /// <summary>
    /// Zwraca pierwszy element lub default
    /// </summary>
    /// <typeparam name="T">Typ elementu wartości</typeparam>
    /// <param name="propertyLambda">lambda wskazująca propercję wyliczenia,w celu pobrania odpowiedniego typu</param>
    /// <returns>pierwszy element lub default</returns>
    public ValueDesc<T> GetFirstOrDefault<T>(Expression<Func<object>> propertyLambda)
    {
      // The property's display attribute supplies the type name; without one, or with an empty
      // Typ, a new empty value is returned.
      DispAttribute da = AttributeUtils.From<DispAttribute>(propertyLambda);
      if (da != null && da.Typ.Length > 0)
      {
        List<ValueDesc> vl = GetValues(da.Typ);
        if (vl.Count > 0)
        {
          // The cast requires T to match how the list was filled: int for "r" lists and the
          // hand-built list, string otherwise; a mismatch throws InvalidCastException.
          return (ValueDesc<T>)vl[0];
        }
      }
      return new ValueDesc<T>();
    }

    /// <summary>
    /// Zwraca element o danej wartości wysłanej przez parametr 
    /// Jeżeli nie ma to zwraca pierwszy z listy lub default.
    /// </summary>
    /// <typeparam name="T">Typ wartości</typeparam>
    /// <param name="propertyLambda">lambda wskazująca propercję wyliczenia,w celu pobrania odpowiedniego typu</param>
    /// <param name="val">wartość typu szukanego</param>
    /// <param name="allowNull">Jeżeli nie ma w bazie zwracamy nulla czy default?</param>
    /// <returns></returns>
    public ValueDesc<T> FindValueDesc<T>(Expression<Func<object>> propertyLambda, T val, bool allowNull = false, bool first = true)
    {
      // Looks up val among the top-level values of the attribute's type and falls back, in order,
      // to null when allowNull is set, to the first value when first is set, or to a new empty
      // value.
      DispAttribute da = AttributeUtils.From<DispAttribute>(propertyLambda);
      if (da != null && da.Typ.Length > 0)
      {
        List<ValueDesc> vl = GetValues(da.Typ);
        if (vl.Count > 0)
        {
          if (val != null)
          {
            // Only top-level values are compared, e.g. 12 is a child of 11 in the hand-built list,
            // so it finds nothing and the fallback applies.
            ValueDesc<T> vd = (ValueDesc<T>)vl.Find(x => x.ValueO.Equals(val));
            if (vd != null)
            {
              return vd;
            }
          }
        }
      }
      if (allowNull) { return null; }
      return (first) ? GetFirstOrDefault<T>(propertyLambda) : new ValueDesc<T>();
    }


    /// <summary>
    /// Unwraps the wanted value and always falls back to the first entry; a null val searches for
    /// default(T), e.g. 0 for int, which matches the "BRAK PRZEDMIOTU" entry in the hand-built
    /// list.
    /// </summary>
    public ValueDesc<T> FindValueDesc<T>(Expression<Func<object>> propertyLambda, ValueDesc<T> val, bool allowNull = false)
    {
      T x = (val != null) ? val.Value : default(T);
      return FindValueDesc<T>(propertyLambda, x, allowNull);
    }

  }


}
