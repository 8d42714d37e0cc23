namespace FENLETEC.Classes.CSV
{
    /// <summary>
    /// Postać, w jakiej wartość trafia do pola CSV (data bez czasu, data z czasem, pozostałe wprost)
    /// </summary>
    public enum ConversionFormatEnum
    {
        Default,
        /// <summary>
        /// Writes only the date, as yyyy-MM-dd; any other format gives yyyy-MM-ddTHH:mm:ss.
        /// </summary>
        Date,
        DateTime
    }
}
