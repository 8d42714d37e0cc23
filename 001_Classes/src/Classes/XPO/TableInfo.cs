using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


namespace FENLETEC.Classes.XPO
{
    /// <summary>
    /// Splits one CREATE TABLE statement into its name, the lines inside the outer parentheses
    /// grouped by kind, and the table options after them.
    /// </summary>
    class TableInfo
    {
        public string Name { get; set; } = "";
        public List<string> AllPart { get; set; } = new List<string>();
        public List<string> ColsPart { get; set; } = new List<string>();
        public List<string> PrimaryPart { get; set; } = new List<string>();
        public List<string> KeysPart { get; set; } = new List<string>();
        public List<string> IndexesPart { get; set; } = new List<string>();
        public List<string> OtherPart { get; set; } = new List<string>();
        public List<string> TableParsPart { get; set; } = new List<string>();

        public bool Parse(string sqlCreate)
        {
            // Keeps the backquotes around the name. The name is empty when no backquoted word
            // follows "TABLE" and one non-word character.
            Name = System.Text.RegularExpressions.Regex.Match(sqlCreate, @"(?<=TABLE\W)`\w*`").Value;
            AllPart.Clear();
            ColsPart.Clear();
            PrimaryPart.Clear();
            KeysPart.Clear();
            IndexesPart.Clear();
            OtherPart.Clear();
            TableParsPart.Clear();

            int start = sqlCreate.IndexOf('(');
            int end = sqlCreate.LastIndexOf(')');
            // Everything after the last ')' is read as table options. With no ')' at all, end is
            // -1 and the whole statement is scanned.
            var tp = sqlCreate.Substring(end + 1).Trim();
            var matches = System.Text.RegularExpressions.Regex.Matches(tp, @"[\w ]*=\w*( |\Z)");
            foreach (var m in matches)
            {
                TableParsPart.Add(((System.Text.RegularExpressions.Match)m).Value.Trim("\r\n\t, ".ToCharArray()));
            }
            // Drops any option holding the AUTO_INCREMENT counter.
            TableParsPart.RemoveAll(X => X.Contains("AUTO_INCREMENT"));

            if (start > 0 && end > 0)
            {
                var db = sqlCreate.Substring(start + 1, end - (start + 1)).Trim();
                // Splits only on commas that are not followed by a ')' without an earlier '('
                // between them. For example, "a int, KEY k (a,b)" gives two parts.
                AllPart = new List<string>(Regex.Split(db, @",(?![^(]*\))"));
                for (int i = 0; i < AllPart.Count; i++)
                {
                    var b = AllPart[i].Replace("USING BTREE", "");
                    AllPart[i] = b.Trim("\r\n\t, ".ToCharArray());
                }
                ColsPart.AddRange(AllPart);
                for (int i = 0; i < ColsPart.Count; i++)
                {
                    ColsPart[i] = ColsPart[i].Trim("\r\n\t, ".ToCharArray());
                }
                
                // The order matters. "PRIMARY KEY" also contains "KEY", so primary lines must
                // leave ColsPart before the KEY search runs. Whatever remains after the three
                // passes counts as a column.
                PrimaryPart = ColsPart.FindAll((x) => { return x.Contains("PRIMARY KEY"); });
                ColsPart.RemoveAll((x) => { return PrimaryPart.Contains(x); });
                 KeysPart = ColsPart.FindAll((x) => { return x.Contains("KEY"); });
                ColsPart.RemoveAll((x) => { return KeysPart.Contains(x); });
                 IndexesPart = ColsPart.FindAll((x) => { return x.Contains("INDEX"); });
                ColsPart.RemoveAll((x) => { return IndexesPart.Contains(x); });
            }

            // True whenever a name was found, even if the body could not be split.
            return Name?.Length > 0;
        }






    }
}
