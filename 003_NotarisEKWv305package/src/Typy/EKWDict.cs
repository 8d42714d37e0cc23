/*
 * Builds a table of rules from the embedded XML schemas and serves value lists for attributed
 * properties. TypDictionary loads three schemas in its constructor. ReadTypFromSchema then
 * compiles them and walks the global types, storing restricted simple types as DictElement entries
 * keyed by type name or dotted element path. Each entry holds the lengths, pattern, digits and
 * base type. SetValues and CopyValues attach code lists to those entries. UpdateDispAttribute and
 * the Get/Find methods look entries up by the Typ named in a property's DispAttribute. EkwDict
 * exposes one shared TypNotariuszaDictionary and a de-duplicating person list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Xml.Linq;
using EKW.Classes.Extensions;
using EKW.Classes.Attributes;
using System.Linq.Expressions;
using EKW.Classes.Reflection;
using NordeZa.WnioskiStorage;

namespace NordeZa.Typy
{
    /// <summary>
    /// A person list that skips an item when an entry with the same Imie1, Imie2, Nazwa, Nazwisko1
    /// and Nazwisko2 already exists; other fields are not compared.
    /// </summary>
    public class DaneOsoboweExt : List<DaneOsobowe>
    {
        /// <summary>
        /// Add and AddRange hide the List methods rather than override them. The duplicate check
        /// therefore runs only when called through a DaneOsoboweExt reference, not through
        /// List&lt;DaneOsobowe&gt; or IList.
        /// </summary>
        public new void Add(DaneOsobowe item)
        {
            if (!Exists(x=> {
                return x.Imie1 == item.Imie1 && x.Imie2 == item.Imie2 && x.Nazwa == item.Nazwa && x.Nazwisko1 == item.Nazwisko1 && x.Nazwisko2 == item.Nazwisko2;
            })) {
                base.Add(item);
            }
        }
        public new void AddRange(IEnumerable<DaneOsobowe> collection)
        {
            foreach(DaneOsobowe item in collection)
            {
                // Each item is also checked against items added earlier in the same call, so
                // repeats inside the collection are dropped too.
                if (!Exists(x => {
                    return x.Imie1 == item.Imie1 && x.Imie2 == item.Imie2 && x.Nazwa == item.Nazwa && x.Nazwisko1 == item.Nazwisko1 && x.Nazwisko2 == item.Nazwisko2;
                }))
                {
                    base.Add(item);
                }
            }
        }
    }
    /// <summary>
    /// Słownik wartości dla wniosków o wpis hipoteki
    /// </summary>
    public static class EkwDict
    {
        /// <summary>
        /// Created when EkwDict is first used, which parses and compiles the schemas once. Both
        /// fields are mutable instances shared by the whole process.
        /// </summary>
        public static TypNotariuszaDictionary Notarialny = new TypNotariuszaDictionary();
        public static DaneOsoboweExt DaneOsoboweExt = new DaneOsoboweExt();
    }

    /// <summary>
    /// Base dict tree
    /// </summary>
    public class TypDictionary
    {

        internal List<DictElement> list = new List<DictElement>();

        internal XmlSchemaSet sch = new XmlSchemaSet();
        public List<DictElement> List { get { return list; } }

        private bool compiled = false;

        public TypDictionary()
        {
            AddSchema(Properties.Resources.xmldsig_core_schema);
            AddSchema(Properties.Resources.elektronicznePostepowanieWieczystoksiegowe_1_18);
            AddSchema(Properties.Resources.epw_import);
        }

        /// <summary>
        /// Records one simple type under key typ, reusing the entry with that key or appending a
        /// new one. Only restrictions are recorded; lists and unions add nothing. A length facet
        /// fills both LenMin and LenMax (length 11 gives 11..11), but only while LenMax is below 1
        /// or overwrite is set. A pattern is likewise kept unless it is empty or overwrite is set.
        /// Min/max length and the digit facets always replace the old value, and int.TryParse
        /// writes 0 on failure, so an unparseable facet resets its field to 0.
        /// </summary>
        private void addDictElement(XmlSchemaSimpleType rest, string typ, bool overwrite = false)
        {
            DictElement sp = null;
            if (rest.Content != null)
            {
                if (rest.Content is XmlSchemaSimpleTypeRestriction)
                {
                    sp = list.Find(x => x.Typ == typ);
                    if (sp == null || sp.Typ.Length < 1)
                    {
                        sp = new DictElement() { Typ = typ };
                        list.Add(sp);
                    }
                    if (rest.Parent is XmlSchemaElement)
                    {
                        // Optional follows the owning element's minOccurs, so an inline type on an
                        // element with minOccurs 0 becomes optional.
                        sp.Optional = (rest.Parent as XmlSchemaElement).MinOccurs == 0;
                    }
                    // Only the local name of the restriction base is kept; ReadTypFromSchema later
                    // uses it to inherit limits from the entry of that name.
                    sp.Type = (rest.Content as XmlSchemaSimpleTypeRestriction).BaseTypeName.Name;
                    XmlSchemaObjectCollection facets = (rest.Content as XmlSchemaSimpleTypeRestriction).Facets;
                    if (facets != null && facets.Count > 0)
                    {
                        foreach (XmlSchemaObject facet in facets)
                        {
                            if (facet is XmlSchemaLengthFacet)
                            {
                                if (sp.LenMax < 1 | overwrite)
                                {
                                    int ival = 0;
                                    if (int.TryParse((facet as XmlSchemaLengthFacet).Value, out ival))
                                    {
                                        sp.LenMax = sp.LenMin = ival;
                                    }
                                }
                            }
                            else if (facet is XmlSchemaMinLengthFacet)
                            {
                                int.TryParse((facet as XmlSchemaMinLengthFacet).Value, out sp.LenMin);
                            }
                            else if (facet is XmlSchemaMaxLengthFacet)
                            {
                                int.TryParse((facet as XmlSchemaMaxLengthFacet).Value, out sp.LenMax);
                            }
                            else if (facet is XmlSchemaPatternFacet)
                            {
                                if (sp.Pattern.Length < 1 | overwrite)
                                {
                                    sp.Pattern = (facet as XmlSchemaPatternFacet).Value;
                                }
                            }
                            else if (facet is XmlSchemaFractionDigitsFacet)
                            {
                                int.TryParse((facet as XmlSchemaFractionDigitsFacet).Value, out sp.FractionDigits);
                            }
                            else if (facet is XmlSchemaTotalDigitsFacet)
                            {
                                int.TryParse((facet as XmlSchemaTotalDigitsFacet).Value, out sp.TotalDigits);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks a content model, building keys as dotted paths: with tree "A", element "b" becomes
        /// "A.b". Anonymous complex types are descended into and simple types are recorded. Named
        /// complex types are skipped here because they are walked as global types. Choices and
        /// sequences pass the same path on. maxIt drops by one here and again in dictFromComplex,
        /// so each nested anonymous type costs two levels, and the walk stops silently once maxIt
        /// goes below zero.
        /// </summary>
        private void distFromItems(XmlSchemaObjectCollection items, String tree = "", int maxIt = 10)
        {
            if ((maxIt = maxIt - 1) < 0) return;
            if (items != null)
            {
                foreach (XmlSchemaObject it in items)
                {
                    if (it is XmlSchemaElement)
                    {
                        XmlSchemaElement el = it as XmlSchemaElement;
                        string nm = "";
                        if (el.Name != null && el.Name.Length > 0)
                        {
                            nm = tree + (tree == "" ? el.Name : "." + el.Name);
                        }
                        if (el.ElementSchemaType is XmlSchemaComplexType)
                        {
                            if (el.ElementSchemaType.Name == null)
                            {
                                dictFromComplex(el.ElementSchemaType as XmlSchemaComplexType, nm, maxIt);
                            }
                        }
                        else if (el.ElementSchemaType is XmlSchemaSimpleType)
                        {
                            if (nm.Length > 0)
                            {
                                addDictElement(el.ElementSchemaType as XmlSchemaSimpleType, nm);
                            }
                        }
                    }
                    else if (it is XmlSchemaChoice)
                    {
                        distFromItems((it as XmlSchemaChoice).Items, tree, maxIt);
                    }
                    else if (it is XmlSchemaSequence)
                    {
                        distFromItems((it as XmlSchemaSequence).Items, tree, maxIt);
                    }
                }
            }
        }

        /// <summary>
        /// Appends the type's own name to the path when it has one, then walks the content only if
        /// it is a sequence; a top-level choice or all adds no entries.
        /// </summary>
        private void dictFromComplex(XmlSchemaComplexType ct, String tree = "", int maxIt = 10)
        {
            if ((maxIt = maxIt - 1) < 0) return;
            if (ct.ContentTypeParticle != null)
            {
                if (ct.Name != null && ct.Name.Length > 0)
                {
                    tree += tree == "" ? ct.Name : "." + ct.Name;
                }
                if (ct.ContentTypeParticle is XmlSchemaSequence)
                {
                    distFromItems(((XmlSchemaSequence)ct.ContentTypeParticle).Items, tree, maxIt);
                }
            }
        }



        /// <summary>
        /// Drops the loaded schemas but keeps list, so entries already read stay available.
        /// </summary>
        public void Reset()
        {
            sch = new XmlSchemaSet();
            compiled = false;
        }
        /// <summary>
        /// Adds a schema only when its root is named xsd:schema or schema and carries
        /// targetNamespace; any other prefix, or no namespace, skips it. The string is parsed once
        /// to find that attribute, then read again into the set. Errors while parsing or adding are
        /// swallowed, so a bad schema is simply left out.
        /// </summary>
        public void AddSchema(string xmlString)
        {
            XmlDocument xd = new XmlDocument();
            xd.PreserveWhitespace = false;
            try
            {
                xd.LoadXml(xmlString);
                string tNS = "";

                XmlNodeList xnodes = xd.GetElementsByTagName("xsd:schema");
                if (xnodes == null || xnodes.Count == 0)
                {
                    xnodes = xd.GetElementsByTagName("schema");
                }
                if (xnodes != null && xnodes.Count > 0)
                {
                    XmlNode root = xnodes[0];
                    if (root.Attributes != null && root.Attributes.Count > 0)
                    {
                        XmlNode tnsNode = root.Attributes.GetNamedItem("targetNamespace");
                        if (tnsNode != null)
                        {
                            tNS = tnsNode.Value;
                        }
                    }
                }
                if (tNS.Length == 0) return;
                sch.Add(tNS, XmlReader.Create(new StringReader(xmlString)));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Run this after the wanted schemas are added. It removes every later schema of an already
        /// seen target namespace, compiles the set, and records named global simple types with
        /// overwrite on. It then walks each global complex type. Any exception ends the method
        /// quietly, so list stays filled only up to that point.
        /// </summary>
        public void ReadTypFromSchema()
        {
            try
            {
                //Remove doubles
                List<String> nmspaces = new List<String>(sch.Count);
                foreach (XmlSchema s in sch.Schemas())
                {
                    if (nmspaces.Find(x => x == s.TargetNamespace) == null)
                    {
                        nmspaces.Add(s.TargetNamespace);
                    }
                }
                foreach (string tnmspace in nmspaces)
                {
                    bool f = false;
                    foreach (XmlSchema s in sch.Schemas(tnmspace))
                    {
                        if (f)
                        {
                            sch.Remove(s);
                        }
                        else
                        {
                            f = true;
                        }
                    }
                }
                sch.Compile();
                compiled = true;
                foreach (DictionaryEntry de in sch.GlobalTypes)
                {
                    if (de.Value is XmlSchemaSimpleType)
                    {
                        XmlSchemaSimpleType xsst = de.Value as XmlSchemaSimpleType;
                        if (xsst.Name != null && xsst.Name.Length > 0)
                        {
                            addDictElement(xsst, xsst.Name, true);
                        }
                    }
                    else if (de.Value is XmlSchemaComplexType)
                    {
                        XmlSchemaComplexType xsst = de.Value as XmlSchemaComplexType;
                        dictFromComplex(xsst);
                    }
                }
                //Copy simple to complex
                foreach (var o in list)
                {
                    // An entry whose base Type names another entry inherits that entry's limits
                    // where its own are unset. If "A.b" restricts "T" without facets and entry "T"
                    // has LenMax 11, "A.b" gets LenMax 11. A value of 0 or 1, or a pattern of at
                    // most one character, counts as unset.
                    if (o.Type.Length > 0)
                    {
                        var ct = list.Find(x => x.Typ == o.Type && x != o);
                        if (ct != null)
                        {
                            if (o.LenMin <= 1 && ct.LenMin > 0) o.LenMin = ct.LenMin;
                            if (o.LenMax <= 1 && ct.LenMax > 0) o.LenMax = ct.LenMax;
                            if (o.Pattern.Length <= 1 && ct.Pattern.Length > 0) o.Pattern = ct.Pattern;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }



        private string GetAttrValue(XElement xe, string name)
        {
            var at = xe.Attribute(name);
            if (at == null) return "";
            return at.Value;
        }


        /// <summary>
        /// Maps the kod, krotkiOpis, opis and typ attributes to a RestSlownikElement, with missing
        /// ones as empty strings. wpisId and rodzicId become 0 when missing or not integers, and
        /// skipValue leaves Value empty. Dzieci and Rodzic are not filled.
        /// </summary>
        RestSlownikElement XtoEl(XElement x, bool skipValue = false)
        {
            RestSlownikElement sp = new RestSlownikElement();
            if (!skipValue)
            {
                sp.Value = x.Value;
            }
            sp.Kod = GetAttrValue(x, "kod");
            sp.KrotkiOpis = GetAttrValue(x, "krotkiOpis");
            sp.Opis = GetAttrValue(x, "opis");
            sp.Typ = GetAttrValue(x, "typ");

            int ival = 0;
            int.TryParse(GetAttrValue(x, "wpisId"), out ival);
            sp.WpisId = ival;
            ival = 0;
            int.TryParse(GetAttrValue(x, "rodzicId"), out ival);
            sp.RodzicId = ival;

            return sp;
        }

        /// <summary>
        /// Appends the source entry's value objects to the target, creating the target if needed.
        /// Nothing happens when the source is missing or empty, and each further call adds the
        /// values again.
        /// </summary>
        private void CopyValues(string fromTypeName, string toTypeName)
        {
            DictElement sp = list.Find(x => x.Typ == fromTypeName);
            if (sp != null && sp.Values.Count > 0)
            {

                DictElement dest = list.Find(x => x.Typ == toTypeName);
                if (dest == null)
                {
                    dest = new DictElement() { Typ = toTypeName };
                    list.Add(dest);
                }
                dest.Values.AddRange(sp.Values);
            }
        }

        /// <summary>
        /// Turns the children of a code-list node into string values of entry typeName. A non-empty
        /// kodRodzica keeps only children whose Rodzic has that Kod, and a non-empty typ keeps only
        /// children of that Typ. Each child becomes Value=Kod, Name=KrotkiOpis (or the child's
        /// Value if that is empty), and Description=Value.
        /// </summary>
        private void SetValues(string typeName, RestSlownikElement slownik, string kodRodzica = "", string typ = "")
        {
            if (slownik != null && slownik.Dzieci.Count > 0)
            {
                DictElement sp = list.Find(x => x.Typ == typeName);
                if (sp == null)
                {
                    sp = new DictElement() { Typ = typeName };
                    list.Add(sp);
                }

                List<RestSlownikElement> li = new List<RestSlownikElement>();
                li.AddRange(slownik.Dzieci);
                if (kodRodzica.Length > 0)
                {
                    li = li.FindAll(x => x.Rodzic != null && x.Rodzic.Kod == kodRodzica);
                }
                if (li != null && typ.Length > 0)
                {
                    li = li.FindAll(x => x.Typ == typ);
                }
                if (li != null)
                    foreach (var d in li)
                    {
                        ValueDesc<string> desc = new ValueDesc<string>() { Value = d.Kod };
                        desc.Name = d.KrotkiOpis.Length > 0 ? d.KrotkiOpis : d.Value;
                        desc.Description = d.Value;
                        // When the entry has schema length limits, codes outside them are dropped:
                        // with LenMin=LenMax=2, "01" is kept and "1" is not. LenMax 0 means no
                        // upper limit.
                        if (sp.LenMin > 0 || sp.LenMax > 0)
                        {
                            if (d.Kod.Length >= sp.LenMin && (sp.LenMax == 0 || d.Kod.Length <= sp.LenMax))
                            {
                                sp.Values.Add(desc);
                            }
                        }
                        else
                        {
                            sp.Values.Add(desc);
                        }
                    }
            }
        }


        /// <summary>
        /// Keys are positions as strings and restart at "0" on each call, so a second call appends
        /// values whose keys repeat the first call's.
        /// </summary>
        public void SetValues(string typeName, IEnumerable<string> li)
        {
            DictElement dest = list.Find(x => x.Typ == typeName);
            if (dest == null)
            {
                dest = new DictElement() { Typ = typeName };
                list.Add(dest);
            }
            int inx = 0;
            foreach (var v in li)
            {
                dest.Values.Add(new ValueDesc<string>()
                {
                    Value = inx.ToString(),
                    Name = v,
                    Description = v
                });
                inx++;
            }
        }


        /// <summary>
        /// Returns the entry's own list, not a copy, so changes to it alter the dictionary. An
        /// unknown type gets a new empty list.
        /// </summary>
        public List<ValueDesc> GetValues(string typ)
        {
            DictElement sp = list.Find(x => x.Typ == typ);
            if (sp != null)
            {
                return sp.Values;
            }
            return new List<ValueDesc>();
        }

        /// <summary>
        /// Fills only the attribute fields that are still blank from the entry named by da.Typ; a
        /// Description equal to Name counts as blank. Values are added only when da.Values exists
        /// and is empty, and the same ValueDesc objects are then shared.
        /// </summary>
        public void UpdateDispAttribute(DispAttribute da)
        {
            if (da.Typ.Length > 0)
            {
                DictElement dict = list.Find(x => x.Typ == da.Typ);
                if (dict != null)
                {
                    if (da.Name.Length == 0 && dict.Name.Length > 0)
                    {
                        da.Name = dict.Name;
                    }
                    if (da.Description == da.Name || da.Description.Length == 0)
                    {
                        if (dict.Description.Length > 0)
                        {
                            da.Description = dict.Description;
                        }
                    }
                    if (da.LenMin == 0 && dict.LenMin > 0) da.LenMin = dict.LenMin;
                    if (da.LenMax == 0 && dict.LenMax > 0) da.LenMax = dict.LenMax;

                    if (da.Regex.Length == 0 && dict.Pattern.Length > 0) da.Regex = dict.Pattern;

                    if (da.Values != null && da.Values.Count == 0)
                    {
                        da.Values.AddRange(dict.Values);
                    }

                    if (da.Type.Length == 0 && dict.Type.Length > 0)
                    {
                        da.Type = dict.Type;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the DispAttribute of the property in the lambda and returns the first value's key
        /// as text. It returns an empty string when there is no attribute, Typ or value.
        /// </summary>
        public string GetFirstorDefault(Expression<Func<Object>> propertyLambda)
        {
            DispAttribute da = AttributeUtils.From<DispAttribute>(propertyLambda);
            if (da != null)
            {
                if (da.Typ.Length > 0)
                {
                    List<ValueDesc> li = GetValues(da.Typ);
                    if (li.Count > 0)
                    {
                        return li[0].ValueO.ToString();
                    }
                }
            }
            return "";
        }
        public ValueDesc<T> GetFirstOrDefault<T>(Expression<Func<Object>> propertyLambda)
        {
            DispAttribute da = AttributeUtils.From<DispAttribute>(propertyLambda);
            if (da != null)
            {
                if (da.Typ.Length > 0)
                {
                    List<ValueDesc> li = GetValues(da.Typ);
                    if (li.Count > 0)
                    {
                        // The explicit cast throws when the stored object is not a ValueDesc<T>.
                        // Entries filled by SetValues hold ValueDesc<string>, so they need T to be
                        // string.
                        return (ValueDesc<T>)li[0];
                    }
                }
            }
            return new ValueDesc<T>();
        }
        public ValueDesc<T> GetValueDesc<T>(Expression<Func<Object>> propertyLambda, T value)
        {
            DispAttribute da = AttributeUtils.From<DispAttribute>(propertyLambda);
            if (da != null)
            {
                if (da.Typ.Length > 0)
                {
                    List<ValueDesc> li = GetValues(da.Typ);
                    if (li.Count > 0)
                    {
                        // Matching uses Equals on boxed values, so the types must agree: SetValues
                        // keys are strings, so int 0 finds nothing while "0" matches. Returns null
                        // when nothing matches.
                        return (ValueDesc<T>)li.Find(x => x.ValueO != null && x.ValueO.Equals(value));
                    }
                }
            }
            return null;
        }
        public ValueDesc<T> FindValueDesc<T>(Expression<Func<Object>> propertyLambda, T val, bool allowNull = false, bool first = true)
        {
            DispAttribute da = AttributeUtils.From<DispAttribute>(propertyLambda);
            if (da != null)
            {
                if (da.Typ.Length > 0)
                {
                    List<ValueDesc> li = GetValues(da.Typ);
                    if (li.Count > 0 && val != null)
                    {
                        var fnd = (ValueDesc<T>)li.Find(x => x.ValueO.Equals(val));
                        if (fnd != null)
                        {
                            return fnd;
                        }
                    }
                }
            }
            // With no match, allowNull returns null. Otherwise first falls back to the first value
            // or an empty ValueDesc<T>, and with first off an empty ValueDesc<T> is returned.
            if (allowNull) return null;
            if (first) return GetFirstOrDefault<T>(propertyLambda);
            return new ValueDesc<T>();
        }
        public ValueDesc<T> FindValueDesc<T>(Expression<Func<Object>> propertyLambda, ValueDesc<T> val, bool allowNull = false)
        {
            // A null val becomes default(T), which for reference types skips the search. This
            // overload always falls back to the first value.
            T v = default(T);
            if (val != null) v = val.Value;
            return FindValueDesc<T>(propertyLambda, v, allowNull, true);
        }
    }
    /// <summary>
    /// Notarialne wartości do wniosków o wpis
    /// </summary>
    public class TypNotariuszaDictionary : TypDictionary
    {
        /// <summary>
        /// ReadTypFromSchema fills list from the schemas added by the base constructor, then Reset
        /// empties the schema set. The entries stay, but a later ReadTypFromSchema would compile
        /// only schemas added after construction.
        /// </summary>
        public TypNotariuszaDictionary()
        {
            ReadTypFromSchema();
            Reset();
        }

    }
}
