/*
 * Maps one municipality tax entry to and from the 6_0E generated PozycjeSzczegoloweP_A element,
 * with TKodGminy aliased from SD2's 6_0E namespace. eDekObject creates a new element from the
 * inherited fields, and Load writes an element's values back into them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using FENLETEC.Classes.PCC2.N7V6_0E;
using TKodGminy = FENLETEC.Classes.SD2.N6V6_0E.TKodGminy;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Properties;

namespace FENLETEC.Classes.eDeklaracje.PCC2.N7V6_0E
{
    public class GminaPodatek:GminaPodatekBase
    {

        public PozycjeSzczegoloweP_A eDekObject()
        {
            PozycjeSzczegoloweP_A p = new PozycjeSzczegoloweP_A();
            p.P_A1 = Wojewodztwo;
            p.P_A2 = Powiat;
            p.P_A3 = Gmina;

            // TERYTToEnum must return true for P_A4 to be set; on failure the fresh element keeps
            // its default.
            TKodGminy result = TKodGminy.Item0201011;
            if (TERYTToEnum(TERYT, ref result))
                p.P_A4 = result;

            p.P_A5 = Kwota.ToString();
            // ToArray copies the list, so later NrRepList edits do not reach the built element.
            p.P_A6 = NrRepList.ToArray();
            return p;
        }

        public void Load(PozycjeSzczegoloweP_A p)
        {
            this.Wojewodztwo = p.P_A1;
            this.Powiat = p.P_A2;
            this.Gmina = p.P_A3;
            // "Item" is removed from the enum name, turning a member name ItemNNN into the text
            // NNN.
            this.TERYT = TERYTToStr<TKodGminy>(p.P_A4).Replace("Item", "");
            this.Kwota = Convertions.ToInt(p.P_A5, true);
            // NrRepList is replaced only when P_A6 has items; null or empty keeps its current
            // entries.
            if ((p.P_A6 != null) &&( p.P_A6.Count()>0))
            {
                NrRepList.Clear();
                NrRepList.AddRange(p.P_A6);
            }
        }
    }
}
