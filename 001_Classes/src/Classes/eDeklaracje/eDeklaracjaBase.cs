/*
 * Supplies helpers shared by the declaration classes: conversion of office-code enums and the
 * naming of exported XML files.
 */
namespace FENLETEC.Classes.eDeklaracje {
    using System;
    using Xml;
    using System.Xml.Serialization;

    public abstract class eDeklaracjaBase<T> : XmlBase<T> where T : class, new() {
        /// <summary>
        /// Names longer than four characters lose their first four, so Item1234 gives "1234".
        /// </summary>
        internal string KodUSToStr(Enum tVal) {
            string val = tVal.ToString();
            if (val.Length > 4) {
                return val.Substring(4);
            }
            return val;
        }

        internal bool KodUSToEnum<T>(string val, ref T en) where T : struct {
            return Enum.TryParse<T>("Item" + val, out en);
        }

        /// <summary>
        /// For example, March 2019, true, "PCC-2 (7)", "3-0E", "A", "B" gives
        /// "2019-03_złożenie_PCC-2_7_3-0E_A_B_" followed by the current timestamp and ".xml".
        /// </summary>
        public string GetXMLFileName(DateTime okres, bool zloZenie, string kodSystemowy, string wersjaSchemy, string notariuszImie, string notariuszNazwisko) {
            return okres.ToString("yyyy-MM") + "_" +
                (zloZenie ? "złożenie" : "korekta") + "_" +
                kodSystemowy.Replace(" ", "").Replace("(", "_").Replace(")", "_") +
                wersjaSchemy + "_" +
                notariuszImie.Trim() + "_" +
                notariuszNazwisko.Trim() + "_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss") +
                ".xml";
        }
    }
}
