using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.Pdf
{
    /// <summary>
    /// Rodzaj zmiennej szablonu: &lt;O;...&gt; obiekt, &lt;X;...&gt; XML, N - z danych, T - tabela, R - wiersz (TemplateValue.Regex*).
    /// </summary>
    public enum TemplateValueType
    {
        [DB(Value = "")]
        None,
        /// <summary>
        /// Row and Table carry no DB attribute, unlike every other member. O members are object
        /// values and X members are XML values; both use the N, T and R suffixes in the same order.
        /// </summary>
        Row,
        Table,
        [DB(Value = "O")]
        ObjectValue,
        [DB(Value = "ON")]
        ObjectValueN,
        [DB(Value = "OT")]
        ObjectTable,
        [DB(Value = "OR")]
        ObjectRow,
        [DB(Value = "X")]
        XmlValue,
        [DB(Value = "XN")]
        XmlValueN,
        [DB(Value = "XT")]
        XmlTable,
        [DB(Value = "XR")]
        XmlRow
    }
}
