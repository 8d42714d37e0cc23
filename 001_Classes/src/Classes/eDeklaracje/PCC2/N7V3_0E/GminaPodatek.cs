/*
 * Converts one municipality tax entry in both directions between the GminaPodatekBase fields and
 * the schema's P_A record: eDekObject builds the record for output, and Load fills the fields back
 * from a parsed record.
 */
using FENLETEC.Classes.PCC2.N7V3_0E;
using TKodGminy = FENLETEC.Classes.PCC2.N7V1_2E.TKodGminy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace FENLETEC.Classes.eDeklaracje.PCC2.N7V3_0E
{
    public class GminaPodatek : GminaPodatekBase
    {
        public PozycjeSzczegoloweP_A eDekObject()
        {
            PozycjeSzczegoloweP_A p = new PozycjeSzczegoloweP_A();

            p.P_A1 = this.Wojewodztwo;
            p.P_A2 = this.Powiat;
            p.P_A3 = this.Gmina;
            TKodGminy tkg = TKodGminy.Item0201011;
            // If TERYT does not map to a member of the gmina-code enum, P_A4 is never assigned, so
            // the starting value in tkg is not written.
            if (TERYTToEnum<TKodGminy>(TERYT, ref tkg))
                p.P_A4 = tkg;
            p.P_A5 = Kwota.ToString();
            p.P_A6 = NrRepList.ToArray();

            return p;
        }

        public void Load(PozycjeSzczegoloweP_A p)
        {
            this.Wojewodztwo = p.P_A1;
            this.Powiat = p.P_A2;
            this.Gmina = p.P_A3;
            this.TERYT = TERYTToStr<TKodGminy>(p.P_A4).Replace("Item", "");
            this.Kwota = Convertions.ToInt(p.P_A5, true);
            if (p.P_A6?.Count() > 0)
            {
                this.NrRepList.Clear();
                this.NrRepList.AddRange(p.P_A6);
            }
        }
    }
}
