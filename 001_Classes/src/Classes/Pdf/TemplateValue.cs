/*
 * Parses template placeholders of the form <code;path> or <code;data;path> into a type code plus
 * two dotted paths. It also holds the regular expressions used to find each kind of placeholder in
 * a document. Paths split at their first dot into a type name and the remaining property path.
 */
using System;
using System.Linq;

using FENLETEC.Classes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.Reflection;

namespace FENLETEC.Classes.Pdf
{
    public class TemplateValue
    {
        public const string ParSep = ";";
        public const string ParValue = ";[a-zA-Z0-9.:_;]+>";

        public const string RegexAll = "<(O|X)(N|T|R)?;[a-zA-Z0-9.:_;]+>";
        public const string RegexRow = "<(O|X)R;[a-zA-Z0-9.:_;]+>";
        public const string RegexTable = "<(O|X)T;[a-zA-Z0-9.:_;]+>";
        public const string RegexObject = "<O;[a-zA-Z0-9.:_;]+>";
        public const string RegexObjectN = "<ON;[a-zA-Z0-9.:_;]+>";
        public const string RegexObjectTable = "<OT;[a-zA-Z0-9.:_;]+>";
        public const string RegexObjectRow = "<OR;[a-zA-Z0-9.:_;]+>";
        public const string RegexXml = "<X;[a-zA-Z0-9.:_;]+>";
        public const string RegexXmlN = "<XN;[a-zA-Z0-9.:_;]+>";
        public const string RegexXmlTable = "<XT;[a-zA-Z0-9.:_;]+>";
        public const string RegexXmlRow = "<XR;[a-zA-Z0-9.:_;]+>";
        public TemplateValueType Typ { get; set; }
        public string Data { get; set; } = "";
        public string Value { get; set; } = "";

        /// <summary>
        /// Angle brackets are dropped and the text split on ';', so "&lt;O;Order.Number&gt;" gives
        /// Value "Order.Number" and empty Data. Three or more parts fill Data from the second and
        /// Value from the third, ignoring the rest. An unrecognised code or a single part leaves
        /// Typ at its default and both paths empty.
        /// </summary>
        public static TemplateValue Parse(string s)
        {
            TemplateValue result = new TemplateValue();
            if(string.IsNullOrEmpty(s)) return result;
            s = s.Replace("<", "").Replace(">", "");
            string[] splited = s.Split(ParSep.ToArray());
           
            if (splited != null && splited.Length > 1 && TemplateValueType.None.GetDBValues().Contains(splited[0]))
            {
                result.Typ = EnumExtension.FromDBVal<TemplateValueType>(TemplateValueType.None, splited[0]);
                if (splited.Length > 2)
                {
                    result.Data = splited[1];
                    result.Value = splited[2];
                }
                else
                {
                    result.Value = splited[1];
                    result.Data = "";
                }
            }
            return result;
        }
       
        /// <summary>
        /// For example, "Order.Client.Name" gives TypeName "Order" and ValueName "Client.Name";
        /// null, empty or dotless input gives "" from both.
        /// </summary>
        public static string TypeName(string s)
        {
            string result = "";
            if (string.IsNullOrEmpty(s)) { return result; }
            string[] variables = s.Split(".".ToArray());
            if (variables.Length < 2) { return result; }
            return variables[0];
        }

        public static string ValueName(string s)
        {
            string result = "";
            if (string.IsNullOrEmpty(s)) { return result; }
            string[] variables = s.Split(".".ToArray());
            if (variables.Length < 2) { return result; }
            return s.Substring(variables[0].Length+1);
        }
    }

}
