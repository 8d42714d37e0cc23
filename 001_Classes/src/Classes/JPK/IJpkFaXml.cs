/*
 * Contract for a monthly JPK_FA XML generator: DataOd and DataDo period bounds, read-only net and
 * tax totals, setters for provider, tax office and sales data, and XML output, file naming and
 * validation.
 */
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO.Database;
using System;

namespace FENLETEC.Classes.JPK
{
    /// <summary>
    /// Generator pliku JPK_FA za miesiąc
    /// </summary>
    public interface IJpkFaXml
    {
        DateTime DataOd { get; set; }
        DateTime DataDo { get; set; }
        decimal Netto { get; }
        decimal Podatek { get; }
        void SetUslugodawca(Uslugodawca u);
        void SetUS(XPKodus u);
        void SetSellData(DateTime data, long idUslugodawcy);
        string GetXMLFileName(DateTime okres);
        string ToXmlString();
        bool Validate();
    }
}
