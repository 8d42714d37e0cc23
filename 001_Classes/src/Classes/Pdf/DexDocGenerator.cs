/*
 * Fills an OpenXml (.docx) template with data and exports the result as PDF, DOCX or RTF.
 * Placeholders found by the TemplateValue regular expressions are resolved in one of two ways: by
 * reflection against the objects in Data, matched by runtime type name, or through XmlUtils
 * against the first string in Data. ReplaceVariables walks a range recursively. A table marker
 * repeats a whole table once per list element, and a row marker repeats one table row per element.
 * Each copy is refilled with its element as context, then single values are substituted and any
 * leftover marker is blanked. Callers load a template, add to Data, call ReplaceVariables and then
 * Save or GetBytes; Rtf2Pdf is a separate static converter.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Linq;
using FENLETEC.Classes.Xml;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.Reflection;

using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraPrinting;
using Document = DevExpress.XtraRichEdit.API.Native.Document;
using Table = DevExpress.XtraRichEdit.API.Native.Table;
using TableRow = DevExpress.XtraRichEdit.API.Native.TableRow;

namespace FENLETEC.Classes.Pdf
{
    /// <summary>
    /// One instance wraps one loaded document and every replacement edits it in place, so once
    /// ReplaceVariables has blanked all markers a second call has nothing left to expand.
    /// </summary>
    public class DexDocGenerator
    {
        /// <summary>
        /// Source objects for placeholders: object lookups match entries by GetType().Name, and the
        /// first entry that is a string serves as the XML source; the constructor puts one
        /// Notariusz_Kwk instance here first.
        /// </summary>
        public List<object> Data = new List<object>();

        private RichEditDocumentServer wordProcessor = new RichEditDocumentServer();

        /// <summary>
        /// Reads the whole file into memory and hands the bytes to the byte-array constructor.
        /// </summary>
        public DexDocGenerator(string docFileName) : this(File.ReadAllBytes(docFileName))
        {
        }
        /// <summary>
        /// The bytes are loaded as OpenXml, so they must be a .docx document; Data then starts with
        /// one Notariusz_Kwk entry before callers add their own.
        /// </summary>
        public DexDocGenerator(byte[] docFileBytes)
        {
            wordProcessor.LoadDocument(new MemoryStream(docFileBytes), DocumentFormat.OpenXml);
            Data.Add(new Notariusz_Kwk());
        }

        /// <summary>
        /// Works on its own processor, independent of any instance. Any exception during loading or
        /// export is swallowed, and an empty array is returned, as it is when no Document is
        /// loaded, so a zero-length result means failure.
        /// </summary>
        public static byte[] Rtf2Pdf(byte[] rtf)
        {
            byte[] res = new byte[0];
            RichEditDocumentServer wordProcessor = new RichEditDocumentServer();
            try
            {
                wordProcessor.LoadDocument(new MemoryStream(rtf), DocumentFormat.Rtf);
                if (wordProcessor.Document == null) return res;
                PdfExportOptions options = new PdfExportOptions();
                options.DocumentOptions.Author = "Example Office";
                options.Compressed = false;
                options.ImageQuality = PdfJpegImageQuality.Medium;
                options.PdfACompatibility = PdfACompatibility.PdfA1b;
                using (MemoryStream mem = new MemoryStream())
                {
                    wordProcessor.ExportToPdf(mem);
                    res = mem.ToArray();
                }
            }
            catch (Exception) { }
            return res;
        }

        /// <summary>
        /// For a path such as "Order.Number", entries whose type name is "Order" are tried in list
        /// order and the first non-null "Number" property value wins. The result is null when
        /// nothing matches; a path without a dot has an empty type name and so matches no entry.
        /// </summary>
        private object getObjectValue(string data)
        {
            object obj = null;
            string typeName = TemplateValue.TypeName(data);
            string valueName = TemplateValue.ValueName(data);
            foreach (object o in Data)
            {
                if (o.GetType().Name != typeName) continue;
                object reslt = MemberUtils.GetPropertyValue<object>(o, valueName);
                if (reslt != null)
                {
                    obj = reslt;
                    break;
                }
            }
            return obj;
        }
        /// <summary>
        /// With both Data and Value set, Data is first looked up in the root objects. That result's
        /// type name must equal Value's first segment before Value's remaining path is read from
        /// it; for example, Data "Order.Client" returning a Client and Value "Client.Name" reads
        /// Name. With only Value set, the source is the root objects when no context o is given,
        /// otherwise o itself.
        /// </summary>
        private object getObjectValue(TemplateValue data, int n = -1, object o = null)
        {
            object obj = null; 
            if (data.Data.Length > 0 && data.Value.Length > 0)
            {
                object o1 = getObjectValue(data.Data);
                if (o1 != null && o1.GetType().Name == TemplateValue.TypeName(data.Value) && (n < 0 || (o1 is System.Collections.IList)))
                {
                    // With an index and a list result, element n of o1 is read instead of o1
                    // itself.
                    if (n >= 0 && (o1 is System.Collections.IList) && ((o1 as System.Collections.IList).Count + 1) >= n)
                    {
                        o1 = (o1 as System.Collections.IList)[n];
                        obj = MemberUtils.GetPropertyValue<object>(o1, TemplateValue.ValueName(data.Value));
                    }
                    else
                    {
                        object reslt = MemberUtils.GetPropertyValue<object>(o1, TemplateValue.ValueName(data.Value));
                        if (reslt != null)
                        {
                            obj = reslt;
                        }
                    }
                }
            }
            else if (data.Value.Length > 0)
            {
                if (o == null && n < 0)
                {
                    obj = getObjectValue(data.Value);
                }
                else if (o != null && n >= 0)
                {
                    // A non-negative n picks element n of the list o, and the element is read only
                    // when its type name matches Value's first segment.
                    if ((o is System.Collections.IList) && (o as System.Collections.IList).Count + 1 >= n)
                    {
                        o = (o as System.Collections.IList)[n];
                        if (o != null && o.GetType().Name == TemplateValue.TypeName(data.Value))
                        {
                            obj = MemberUtils.GetPropertyValue<object>(o, TemplateValue.ValueName(data.Value));
                        }
                    }
                }
                else if (o != null && n < 0)
                {
                    // With a context object and n < 0 the type segment is not compared, so
                    // "Item.Name" reads Name from whatever object is the current context.
                    obj = MemberUtils.GetPropertyValue<object>(o, TemplateValue.ValueName(data.Value));
                }
            }
           
            return obj;
        }

        /// <summary>
        /// Only the first string in Data is queried, with the full dotted path passed to
        /// XmlUtils.GetValueO; later strings are never consulted, and with no string in Data the
        /// result is null.
        /// </summary>
        private object getXmlValue(string data)
        {
            object obj = null;
            string valueName = TemplateValue.ValueName(data);
            
            foreach (object o in Data)
            {
                if (o.GetType() != typeof(string)) continue;
                obj = XmlUtils.GetValueO(o as string, data);
                break;
            }
            return obj;
        }
        /// <summary>
        /// XML counterpart of the object lookup above: a Data result must have a type name equal to
        /// Value's first segment and is queried with Value's remaining path. With a context o and n
        /// &lt; 0, the full Value, type segment included, is passed to XmlUtils.GetValue.
        /// </summary>
        private object getXmlValue(TemplateValue data, int n = -1, object o = null)
        {
            object obj = null;
            if (data.Data.Length > 0 && data.Value.Length > 0)
            {
                object o1 = getXmlValue(data.Data);
                if (o1 != null && o1.GetType().Name == TemplateValue.TypeName(data.Value) && (n < 0 || (o1 is System.Collections.IList)))
                {
                    // An index selects one string from a List<string> result; otherwise a single
                    // string result is queried directly.
                    if (n >= 0 && (o1 is List<string>) && ((o1 as List<string>).Count + 1) >= n)
                    {
                        obj = XmlUtils.GetValue((o1 as List<string>)[n], TemplateValue.ValueName(data.Value));
                    }
                    else if(o1!=null && (o1 is string))
                    {
                        obj = XmlUtils.GetValue(o1 as string, TemplateValue.ValueName(data.Value));
                    }
                }
            }
            else if (data.Value.Length > 0)
            {
                if (o == null && n < 0)
                {
                    obj = getXmlValue(data.Value);
                }
                else if (o != null && n >= 0)
                {
                    if ((o is List<string>) && (o as List<string>).Count + 1 >= n)
                    {
                        o = (o as List<string>)[n];
                        obj = XmlUtils.GetValue(o as string, TemplateValue.ValueName(data.Value));
                    }
                }
                else if (o != null && n < 0)
                {
                    obj = XmlUtils.GetValue(o as string, data.Value);
                }
            }
            return obj;
        }
        /// <summary>
        /// Null becomes an empty string, decimal/double/float go through ToStringPL(2), DateTime
        /// through ToStringPL(), enums through ToStringName(), and anything else not a list through
        /// ToString().
        /// </summary>
        private string formatVariable(object v)
        {
            string res = "";
            if (v == null) return res;
            Type t = v.GetType();
            if (t == typeof(decimal) || t == typeof(double) || t == typeof(float))
            {
                res = Convert.ToDecimal(v).ToStringPL(2);
            }
            else if (t == typeof(DateTime))
            {
                res = ((DateTime)v).ToStringPL();
            }
            else if (t.IsEnum)
            {
                res = ((Enum)v).ToStringName();
            }
            else if (v is IList)
            {
                // Elements are joined with ", " and the trailing separator is trimmed, so a list
                // of 1, 2, 3 becomes "1, 2, 3". Trim removes the characters ',' and ' ', so commas
                // or spaces at the outer ends of the first or last element's text go too.
                foreach (object o in (IList)v)
                    res += o.ToString() + ", ";
                res = res.Trim(", ".ToCharArray());
                
            }
            else
            {
                res = v.ToString();
            }
            return res;
        }
        /// <summary>
        /// Row, Table, ObjectTable and XmlTable markers in inRange are only erased, each counted.
        /// ObjectValue, ObjectValueN, ObjectRow, XmlValue and XmlValueN markers are parsed,
        /// resolved with data as context and replaced by formatted text. A match whose parsed Typ
        /// differs from the requested kind is erased without being counted.
        /// </summary>
        private int replaceVariabe(DocumentRange inRange, TemplateValueType typ, object data = null)
        {
            int replacedCount = 0;
            Document mainDocument = wordProcessor.Document;
            if (typ == TemplateValueType.Row)
            {
                DocumentRange[] fnd = mainDocument.FindAll(new Regex(TemplateValue.RegexRow), inRange);
                if(fnd!=null && fnd.Length > 0)
                {
                    foreach (DocumentRange r in fnd)
                    {
                        mainDocument.Replace(r, "");
                        replacedCount++;
                    }
                }
            }
            else if (typ == TemplateValueType.Table)
            {
                DocumentRange[] fnd = mainDocument.FindAll(new Regex(TemplateValue.RegexTable), inRange);
                if (fnd != null && fnd.Length > 0)
                {
                    foreach (DocumentRange r in fnd)
                    {
                        mainDocument.Replace(r, "");
                        replacedCount++;
                    }
                }
            }
            else if (typ == TemplateValueType.ObjectValue)
            {

                DocumentRange[] fnd = mainDocument.FindAll(new Regex(TemplateValue.RegexObject), inRange);
                if (fnd != null && fnd.Length > 0)
                {
                    
                    foreach (DocumentRange r in fnd)
                    {
                        TemplateValue v = TemplateValue.Parse(mainDocument.GetText(r));
                        // The regex only locates marker text; Parse must confirm the code maps to
                        // the requested kind before a value is substituted.
                        if (v != null && v.Typ == typ)
                        {
                            string val = formatVariable(getObjectValue(v, -1, data));
                            mainDocument.Replace(r, val);
                            replacedCount++;
                        }
                        else mainDocument.Replace(r, "");
                    }
                }
            }
            else if (typ == TemplateValueType.ObjectValueN)
            {
                DocumentRange[] fnd = mainDocument.FindAll(new Regex(TemplateValue.RegexObjectN), inRange);
                string s = mainDocument.GetText(inRange);
                if (fnd != null && fnd.Length > 0)
                {

                    foreach (DocumentRange r in fnd)
                    {
                        TemplateValue v = TemplateValue.Parse(mainDocument.GetText(r));
                        if (v != null && v.Typ == typ)
                        {
                            string val = formatVariable(getObjectValue(v, -1, data));
                            mainDocument.Replace(r, val);
                            replacedCount++;
                        }
                        else mainDocument.Replace(r, "");
                    }
                }
            }
            else if (typ == TemplateValueType.XmlValue)
            {
                DocumentRange[] fnd = mainDocument.FindAll(new Regex(TemplateValue.RegexXml), inRange);
                if (fnd != null && fnd.Length > 0)
                {
                    foreach (DocumentRange r in fnd)
                    {
                        TemplateValue v = TemplateValue.Parse(mainDocument.GetText(r));
                        if (v != null && v.Typ == typ)
                        {
                            string val = formatVariable(getXmlValue(v, -1, data));
                            mainDocument.Replace(r, val);
                            replacedCount++;
                        }
                        else mainDocument.Replace(r, "");
                    }
                }
            }
            else if (typ == TemplateValueType.XmlValueN)
            {
                DocumentRange[] fnd = mainDocument.FindAll(new Regex(TemplateValue.RegexXmlN), inRange);
                string s = mainDocument.GetText(inRange);
                if (fnd != null && fnd.Length > 0)
                {
                    foreach (DocumentRange r in fnd)
                    {
                        TemplateValue v = TemplateValue.Parse(mainDocument.GetText(r));
                        if (v != null && v.Typ == typ)
                        {
                            string val = formatVariable(getXmlValue(v, -1, data));
                            mainDocument.Replace(r, val);
                            replacedCount++;
                        }
                        else mainDocument.Replace(r, "");
                    }
                }
            }
            else if (typ == TemplateValueType.ObjectTable)
            {
                DocumentRange[] fnd = mainDocument.FindAll(new Regex(TemplateValue.RegexObjectTable), inRange);
                if (fnd != null && fnd.Length > 0)
                {
                    foreach (DocumentRange r in fnd)
                    {
                        mainDocument.Replace(r, "");
                        replacedCount++;
                    }
                }
            }
            else if (typ == TemplateValueType.XmlTable)
            {
                DocumentRange[] fnd = mainDocument.FindAll(new Regex(TemplateValue.RegexXmlTable), inRange);
                if (fnd != null && fnd.Length > 0)
                {
                    foreach (DocumentRange r in fnd)
                    {
                        mainDocument.Replace(r, "");
                        replacedCount++;
                    }
                }
            }
            else if (typ == TemplateValueType.ObjectRow)
            {
                DocumentRange[] fnd = mainDocument.FindAll(new Regex(TemplateValue.RegexObjectRow), inRange);
                string s = mainDocument.GetText(inRange);
                if (fnd != null && fnd.Length > 0)
                {

                    foreach (DocumentRange r in fnd)
                    {
                        TemplateValue v = TemplateValue.Parse(mainDocument.GetText(r));
                        if (v != null && v.Typ == typ)
                        {
                            string val = formatVariable(getObjectValue(v, -1, data));
                            mainDocument.Replace(r, val);
                            replacedCount++;
                        }
                        else mainDocument.Replace(r, "");
                    }
                }
            }
            return replacedCount;
        }
        /// <summary>
        /// Fills one range in passes: table markers, then row markers, then single values, then an
        /// erase of every marker still left. data is the element of the current table or row copy
        /// and is null at the top level. Table lists are resolved from the root objects, while
        /// object rows and N values consult data first.
        /// </summary>
        private int ReplaceVariables(DocumentRange inRange, object data = null)
        {
            Document mainDocument = wordProcessor.Document;
            SubDocument sd = wordProcessor.Document;
            int replacedCount = 0;
            DocumentRange[] tmplTbls = sd.FindAll(new Regex(TemplateValue.RegexObjectTable + "|" + TemplateValue.RegexXmlTable), inRange);
            foreach (DocumentRange tmplRange in tmplTbls)
            {
                object tblVal = null;
                TemplateValue tmplVal = TemplateValue.Parse(sd.GetText(tmplRange)); 
                if (tmplVal.Typ == TemplateValueType.ObjectTable)
                {
                    // A table marker whose value is null or not a list (a List<string> for XML) is
                    // skipped here and erased later by the final sweep.
                    tblVal = getObjectValue(tmplVal);
                    if (tblVal == null || !(tblVal is System.Collections.IList)) continue;
                }
                else if (tmplVal.Typ == TemplateValueType.XmlTable)
                {
                    tblVal = getXmlValue(tmplVal);
                    if (tblVal == null || !(tblVal is List<string>)) continue;
                }
                // The template is the first table in the document whose range contains the
                // marker's start; break stops after it, so one marker expands at most one table.
                foreach (Table tbl in sd.Tables)
                    if (tbl.Range.Contains(tmplRange.Start))
                    {
                        // The marker is removed before copying so the copies carry no table marker
                        // and the recursive call does not expand them again.
                        mainDocument.Replace(tmplRange, "");
                        //create table from tbl
                        Table newTable = tbl;
                        // Each iteration inserts a paragraph at pos, pastes the template table
                        // after it, fills that copy with element i and moves pos to the copy's
                        // end. A three-element list therefore yields three tables in list order,
                        // and the template is then deleted.
                        DocumentPosition pos = mainDocument.CreatePosition(newTable.Range.End.ToInt());
                        for (int i = 0; i >= 0 && i < (tblVal as IList).Count; i++)
                        {
                            //create an empty paragraph
                            DocumentRange par = mainDocument.InsertText(pos, System.Environment.NewLine);
                            //add a copy of the entire table and receive its range
                            DocumentRange newTableRange = sd.InsertDocumentContent(par.End, newTable.Range);
                            //replace variables
                            ReplaceVariables(newTableRange, (tblVal as IList)[i]);
                            //position for the next table
                            pos = sd.CreatePosition(newTableRange.End.ToInt());
                        }
                        //at the end, delete the table template
                        sd.Delete(newTable.Range);
                        if(sd.Tables.Contains(newTable)) sd.Tables.Remove(newTable);
                        break;
                    }

            }
            //object rows
            List<DocumentRange> rows = new List<DocumentRange>(sd.FindAll(new Regex(TemplateValue.RegexRow), inRange));
            // Row markers are collected once before any row is copied; a marker not inside a table
            // row is skipped and erased by the final sweep.
            if (rows?.Count > 0)
            {
                while (rows?.Count > 0)
                {
                    DocumentRange tmplRowRange = rows.First();
                    rows.RemoveAt(0);
                    object data2 = null;
                    TemplateValue tmplRow = TemplateValue.Parse(sd.GetText(tmplRowRange));
                    Table t = sd.Tables.FirstOrDefault(x => x.Range.Contains(tmplRowRange.Start));
                    TableRow tr = null;
                    if (t != null)
                    {
                        tr = t.Rows.FirstOrDefault(x => x.Range.Contains(tmplRowRange.Start));
                        if (tr != null)
                        {
                            if (tmplRow.Typ == TemplateValueType.ObjectRow)
                            {
                                // The list comes from the marker's path read from data first. If
                                // that fails, data itself is used when it is a list whose
                                // GetCollectionElementType name equals Value's first segment; for
                                // example, Value "Item.Name" with data a list of Item. Failing
                                // both, the first root entry meeting that test is used, and with
                                // none the row is left alone.
                                data2 = getObjectValue(tmplRow, -1, data);
                                if (data2 == null && data != null && TypeUtils.IsList(data.GetType()) && TypeUtils.GetCollectionElementType(data.GetType()).Name == TemplateValue.TypeName(tmplRow.Value))
                                    data2 = data;
                                if (data2 == null) data2 = Data.FirstOrDefault(x => TypeUtils.IsList(x.GetType()) && TypeUtils.GetCollectionElementType(x.GetType()).Name == TemplateValue.TypeName(tmplRow.Value));
                                if (data2 == null) continue;
                            }
                            else if (tmplRow.Typ == TemplateValueType.XmlRow)
                            {
                                // An XML row list is resolved from the root objects only and must
                                // be a List<string>.
                                data2 = getXmlValue(tmplRow);
                                if (data2 == null || !(data2 is List<string>)) continue;
                            }
                            // For each element a new row is inserted above the template row and
                            // given the template cells' contents, then filled with the element as
                            // context. With two elements the table holds copy 1, copy 2, template,
                            // and the template row is then removed.
                            for (int r = 0; r >= 0 && r < (data2 as IList).Count; r++)
                            {
                                TableRow newtr = t.Rows.InsertBefore(t.Rows.ToList().IndexOf(tr));
                                tr = t.Rows[tr.Index+1];
                                tr.Cells.CopyTo(newtr.Cells.ToArray(), 0);
                                for (int n = 0; n < tr.Cells.Count; n++)
                                    sd.InsertDocumentContent(newtr.Cells[n].Range.Start, tr.Cells[n].ContentRange);
                                // Erasing the row marker in the copy keeps the recursive call from
                                // treating the copy as another row template.
                                replaceVariabe(newtr.Range, TemplateValueType.Row);
                                replacedCount += ReplaceVariables(newtr.Range, (data2 as IList)[r]);
                            }
                            t.Rows.RemoveAt(tr.Index);

                           
                        }
                    }
                }
            }
            
            //single variables
            replacedCount += replaceVariabe(inRange, TemplateValueType.ObjectValueN, data);
            replacedCount += replaceVariabe(inRange, TemplateValueType.XmlValueN, data);
            // Plain O and X markers get no context, so inside a table or row copy they still read
            // the root objects, whereas the N markers above use the copy's element.
            replacedCount += replaceVariabe(inRange, TemplateValueType.ObjectValue, null);
            replacedCount += replaceVariabe(inRange, TemplateValueType.XmlValue, null);
            // Whatever markers remain, such as unresolved tables or rows, are blanked and counted,
            // so no placeholder text reaches the output.
            DocumentRange[] rest = sd.FindAll(new Regex(TemplateValue.RegexAll), inRange);
            foreach (DocumentRange r in rest)
            {
                mainDocument.Replace(r, "");
            }
            replacedCount += rest.Length;
            return replacedCount;
        }
        /// <summary>
        /// Returns 0 without touching the document when none is loaded or Data is empty; call it
        /// before Save or GetBytes.
        /// </summary>
        public int ReplaceVariables()
        {
            if (wordProcessor.Document == null || Data.Count == 0) return 0;
            Document mainDocument = wordProcessor.Document;
            SubDocument sd = wordProcessor.Document;
            return ReplaceVariables(sd.Range);
        }
        /// <summary>
        /// Replaces every occurrence of the plain text var with val, regardless of placeholder
        /// syntax, and returns the count; a blank var returns 0.
        /// </summary>
        public int ReplaceVariable(string var, string val)
        {
            if (wordProcessor.Document == null || string.IsNullOrWhiteSpace(var)) return 0;
            SubDocument sd = wordProcessor.Document;
            return sd.ReplaceAll(var, val, SearchOptions.None);
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file; an empty name or no document returns
        /// without writing. Only PDF export uses the options built here.
        /// </summary>
        public void Save(string fileName, DexDocxGenerationMode mode = DexDocxGenerationMode.Pdf)
        {
            if (fileName.Length < 1 || wordProcessor.Document == null) return;
            PdfExportOptions options = new PdfExportOptions();
            options.DocumentOptions.Author = "Example Office";
            options.Compressed = false;
            options.ImageQuality = PdfJpegImageQuality.Medium;
            using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create))
            {
                switch (mode)
                {
                    case DexDocxGenerationMode.Pdf: wordProcessor.ExportToPdf(fs, options); break;
                    case DexDocxGenerationMode.Docx: wordProcessor.SaveDocument(fs, DocumentFormat.OpenXml); break;
                    case DexDocxGenerationMode.Rtf: wordProcessor.SaveDocument(fs, DocumentFormat.Rtf); break;
                }
            }
        }

        /// <summary>
        /// Same format choices as Save, returned as bytes; no document gives an empty array.
        /// </summary>
        public byte[] GetBytes(DexDocxGenerationMode mode = DexDocxGenerationMode.Pdf)
        {
            if (wordProcessor.Document == null) return new byte[0];
           
            PdfExportOptions options = new PdfExportOptions();
            options.DocumentOptions.Author = "Example Office";
            options.Compressed = false;
            options.ImageQuality = PdfJpegImageQuality.Medium;
            byte[] res = new byte[0];
            using (MemoryStream ms = new MemoryStream())
            {
                switch (mode)
                {
                    case DexDocxGenerationMode.Pdf: wordProcessor.ExportToPdf(ms, options); break;
                    case DexDocxGenerationMode.Docx: wordProcessor.SaveDocument(ms, DocumentFormat.OpenXml); break;
                    case DexDocxGenerationMode.Rtf: wordProcessor.SaveDocument(ms, DocumentFormat.Rtf); break;
                }
                res = ms.ToArray();
            }
            return res;
        }
    }
}
