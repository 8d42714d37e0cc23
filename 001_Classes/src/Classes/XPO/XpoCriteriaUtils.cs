using DevExpress.Xpo;
using System;
using System.Collections.Generic;

namespace FENLETEC.Classes.XPO
{
    /// <summary>
    /// Utilsy do budowania tekstowych kryteriów XPO: zakresy dat, wyszukiwanie LIKE, długość pola.
    /// </summary>
    public class XpoCriteriaUtils
    {
        public string DateRange(string field, DateTime from, DateTime to)
        {
            return this.DateFrom(field, from) + " AND " + this.DateTo(field, to);
        }
        public string DateFrom(string field, DateTime from)
        {
            // Only the date part is compared on both sides, so a DateRange includes the whole of
            // the 'to' day whatever time it carries.
            return $"GetDate([{field}]) >= #{from.ToString("yyyy-MM-dd")}#";
        }
        public string DateTo(string field, DateTime to)
        {
            return $"GetDate([{field}]) <= #{to.ToString("yyyy-MM-dd")}#";
        }
        public string DateIn(string field, DateTime inDate)
        {
            return $"GetDate([{field}]) == #{inDate.ToString("yyyy-MM-dd")}#";
        }

        public string NaDzien(string fieldFrom, string fieldTo, DateTime naDzien)
        {
            // The two fields are compared without GetDate, so a time part stored in them still
            // counts against midnight of naDzien.
            return $"[{fieldFrom}] <= #{naDzien.ToString("yyyy-MM-dd")}# AND [{fieldTo}] >= #{naDzien.ToString("yyyy-MM-dd")}#";
        }


        /// <summary>
        /// Tworzy wyszukiwanie LIKE '%TEXT%'
        /// </summary>
        /// <param name="field"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public string Like(string field, string text)
        {
            // Single quotes are doubled so the text stays inside the literal. % and _ in the text
            // still act as wildcards. Null text gives '%%', which matches any non-null value.
            return "([" + field + "] like '%" + text?.Replace("'", "''") + "%')";
        }

        /// <summary>
        /// Tworzy wyszukiwanie LIKE '%TEXT1%' AND LIKE '%TEXT2%'...
        /// </summary>
        /// <param name="field"></param>
        /// <param name="text"></param>
        /// <param name="minLen">minimalna długość wstawianego stringu do where</param>
        /// <returns></returns>
        public string LikeAnd(string field, string text, int minLen = 2)
        {
            var r = "";
            // Tokens are split on comma, semicolon and space, and tokens shorter than minLen are
            // dropped. Null text throws. When no token is left, the result is an empty string, so
            // callers must check for it before adding AND.
            var a = new List<string>(text.Trim().Split(",; ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            a.RemoveAll((x) => { return x.Length < minLen; });
            if (a.Count > 0)
            {
                r = " (";
                foreach (var s in a)
                {
                    r += $"And [{field}] like '%{s.Replace("'", "''")}%' ";
                }
                // Drops the connector after the opening bracket. For example, field F with text
                // "ab, cd" gives " ( [F] like '%ab%' And [F] like '%cd%' ) ". The surrounding
                // spaces let callers append this directly.
                r = r.Replace("(And", "(");
                r += ") ";
            }

            return r;
        }


        /// <summary>
        /// Tworzy wyszukiwanie LIKE '%TEXT1%' OR LIKE '%TEXT2%'...
        /// </summary>
        /// <param name="field"></param>
        /// <param name="text"></param>
        /// <param name="minLen">minimalna długość wstawianego stringu do where</param>
        /// <returns></returns>
        public string LikeOr(string field, string text, int minLen = 2)
        {
            var r = "";
            var a = new List<string>(text.Trim().Split(",; ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            a.RemoveAll((x) => { return x.Length < minLen; });
            if (a.Count > 0)
            {
                r = " (";
                foreach (var s in a)
                {
                    r += $"Or [{field}] like '%{s.Replace("'", "''")}%' ";
                }
                // Same bracket handling as LikeAnd, joined with Or.
                r = r.Replace("(Or", "(");
                r += ") ";
            }


            return r;
        }

        /// <summary>
        /// Tworzy wyszukiwanie Len([Field]) > 
        /// </summary>
        /// <param name="field"></param>
        /// <param name="min"></param>
        /// <returns></returns>
        public string Len(string field, int min)
        {
            // Strictly greater than min.
            return string.Format("Len([" + field + "]) >  {0}", min);
        }





    }
}
