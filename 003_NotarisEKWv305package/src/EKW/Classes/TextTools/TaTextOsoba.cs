namespace EKW.Classes.TextTools
{
    /// <summary>
    /// Informacje o osobie, zazwyczaj w liście osób o takim samym wskazaniu.
    /// </summary>
    public class TATextOsoba : TATextBase
    {
        /// <summary>
        /// Imie
        /// </summary>
        public string Imie = "";

        /// <summary>
        /// Nazwisko
        /// </summary>
        public string Nazwisko = "";

        /// <summary>
        /// Nazwa
        /// </summary>
        public string Nazwa = "";

        /// <summary>
        /// Role w tekście
        /// </summary>
        public string Opis = "";

        /// <summary>
        /// Tworzy obiekt informacji o osobie
        /// </summary>
        public TATextOsoba()
        {
        }
    }
}
