namespace FENLETEC.Classes {
    /// <summary>
    /// Okres zestawienia (bilansu) repertorium
    /// </summary>
    public enum BalanceSheetType {
        MonthBalance,
        YearBalance
    }
}
