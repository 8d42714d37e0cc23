/*
 * Two kinds of helpers live here: a base class for per-commune tax data, and a factory that picks
 * a declaration schema version. GminaPodatekBase keeps the commune location and the tax amount,
 * with the amount stored both as a double and as a rounded int. It also joins its list of record
 * numbers into one display string. The factory chooses which versioned class to create, either
 * from a reference date or by looking for the `wersjaSchemy` attribute text in an XML string.
 */
namespace FENLETEC.Classes.eDeklaracje {
    using FENLETEC.Classes.XPO.Database;
    using System;
    using System.Collections.Generic;

    public class eDDane {
        public eDDane() {
        }
    }

    public abstract class GminaPodatekBase : IGminaPodatek {
        public virtual string Wojewodztwo {
            get;
            set;
        }
        public virtual string Powiat {
            get;
            set;
        }
        public virtual string Gmina {
            get;
            set;
        }
        public virtual string TERYT {
            get;
            set;
        }
        public int Kwota {
            get;
            set;
        }

        public List<string> NrRepList { get; set; }

        private double kwotaD;
        /// <summary>
        /// The setter keeps Kwota in step by rounding away from zero, so 12.5 gives 13 and -12.5
        /// gives -13; setting Kwota directly does not change KwotaD.
        /// </summary>
        public double KwotaD {
            get { return kwotaD; }
            set {
                kwotaD = value;
                Kwota = (int)Math.Round(KwotaD, 0, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Each entry is followed by ", " and the separators are trimmed from both ends, so
        /// ["A","B"] gives "A, B" and an empty list gives "".
        /// </summary>
        public virtual string NrRepListF {
            get {
                string ret = "";
                foreach (string s in NrRepList) {
                    ret += s + ", ";
                }
                return ret.Trim(" ,".ToCharArray());
            }
        }

        public GminaPodatekBase() {
            NrRepList = new List<string>();
        }

        /// <summary>
        /// Enum names longer than four characters have "Item" removed, so a member named Item0201
        /// comes back as "0201".
        /// </summary>
        internal string TERYTToStr<T>(Enum tVal) where T : struct {
            string val = Enum.GetName(typeof(T), tVal);
            if (val.Length > 4) {
                val = val.Replace("Item", "");
            }
            return val;
        }

        /// <summary>
        /// Reverses TERYTToStr by putting "Item" back in front; if nothing matches it returns false
        /// and `en` holds the default value.
        /// </summary>
        internal bool TERYTToEnum<T>(string val, ref T en) where T : struct {
            return Enum.TryParse<T>("Item" + val, out en);
        }

        /// <summary>
        /// Nothing is copied unless `t` is non-null and has a positive Oid; otherwise the current
        /// values stay.
        /// </summary>
        public void InitFrom(XPTerc t) {
            if (t?.Oid > 0) {
                TERYT = t.Kod;
                Wojewodztwo = t.Wojewodztwo();
                Powiat = t.Powiat();
                Gmina = t.Nazwa;
            }
        }
    }

    public static class edeklaracjaFactory {
        /// <summary>
        /// Dates are tested from the newest version down, so the first start date the date reaches
        /// decides the class; a date before every start date, or any non-null `last`, gives null.
        /// </summary>
        public static FENLETEC.Classes.eDeklaracje.IeDeklaracjaPCC2 PCC2(DateTime naDzien, IeDeklaracjaPCC2 last = null) {
            if (last == null) {
                if (naDzien.Date >= FENLETEC.Classes.eDeklaracje.PCC2.N7V6_0E.ePCC2.DataOdS) {
                    return new FENLETEC.Classes.eDeklaracje.PCC2.N7V6_0E.ePCC2();
                }
                else if (naDzien.Date >= FENLETEC.Classes.eDeklaracje.PCC2.N7V3_0E.ePCC2.DataOdS) {
                    return new FENLETEC.Classes.eDeklaracje.PCC2.N7V3_0E.ePCC2();
                }
                else if (naDzien.Date >= FENLETEC.Classes.eDeklaracje.PCC2.N7V1_2E.ePCC2.DataOdS) {
                    return new FENLETEC.Classes.eDeklaracje.PCC2.N7V1_2E.ePCC2();
                }
            }
            return null;
        }

        /// <summary>
        /// The older version also has an end date, so a date after its DataDoS but before the newer
        /// DataOdS gives null.
        /// </summary>
        public static FENLETEC.Classes.eDeklaracje.IeDeklaracjaSD2 SD2(DateTime naDzien, IeDeklaracjaSD2 last = null) {
            if (last == null) {
                if (naDzien.Date >= FENLETEC.Classes.eDeklaracje.SD2.N6V6_0E.eSD2.DataOdS) {
                    return new FENLETEC.Classes.eDeklaracje.SD2.N6V6_0E.eSD2();
                }
                else if (naDzien.Date >= FENLETEC.Classes.eDeklaracje.SD2.N6V1_2E.eSD2.DataOdS && naDzien.Date <= FENLETEC.Classes.eDeklaracje.SD2.N6V1_2E.eSD2.DataDoS) {
                    return new FENLETEC.Classes.eDeklaracje.SD2.N6V1_2E.eSD2();
                }
            }
            return null;
        }

        /// <summary>
        /// A plain substring search for the schema-version attribute is tried in the order 6-0E,
        /// 3-0E, 1-2E, and a match at index 0 does not count; Load fills the instance only when
        /// `load` is true, and null means no version matched.
        /// </summary>
        public static FENLETEC.Classes.eDeklaracje.IeDeklaracjaPCC2 PCC2(string xml, bool load = false) {
            if (xml.IndexOf("wersjaSchemy=\"6-0E\"") > 0) {
                FENLETEC.Classes.eDeklaracje.PCC2.N7V6_0E.ePCC2 t = new FENLETEC.Classes.eDeklaracje.PCC2.N7V6_0E.ePCC2(); if (load) { t.Load(xml); }; return t;
            }
            if (xml.IndexOf("wersjaSchemy=\"3-0E\"") > 0) {
                FENLETEC.Classes.eDeklaracje.PCC2.N7V3_0E.ePCC2 t = new FENLETEC.Classes.eDeklaracje.PCC2.N7V3_0E.ePCC2(); if (load) { t.Load(xml); }; return t;
            }
            if (xml.IndexOf("wersjaSchemy=\"1-2E\"") > 0) {
                FENLETEC.Classes.eDeklaracje.PCC2.N7V1_2E.ePCC2 t = new FENLETEC.Classes.eDeklaracje.PCC2.N7V1_2E.ePCC2(); if (load) { t.Load(xml); }; return t;
            }

            return null;
        }

        public static FENLETEC.Classes.eDeklaracje.IeDeklaracjaSD2 SD2(string xml, bool load = false) {
            if (xml.IndexOf("wersjaSchemy=\"6-0E\"") > 0) {
                FENLETEC.Classes.eDeklaracje.SD2.N6V6_0E.eSD2 t = new FENLETEC.Classes.eDeklaracje.SD2.N6V6_0E.eSD2(); if (load) { t.Load(xml); }; return t;
            }
            if (xml.IndexOf("wersjaSchemy=\"1-2E\"") > 0) {
                FENLETEC.Classes.eDeklaracje.SD2.N6V1_2E.eSD2 t = new FENLETEC.Classes.eDeklaracje.SD2.N6V1_2E.eSD2(); if (load) { t.Load(xml); }; return t;
            }

            return null;
        }
    }
}
