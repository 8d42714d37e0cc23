namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Zakres dat zestawienia (kolumna typZakresu, domyślnie 0): deklaracje PCC-2 i SD-2 składa się za miesiąc (ZestPCC2.Okres = rok-miesiąc).
    /// </summary>
    public enum TypZakresuEnum
    {
        Miesiac = 0
    }
}
