/*
 * Abstract result base with an OK flag, and a person result carrying four string fields that
 * default to empty.
 */
namespace FENLETEC.Classes.TextTools
{
    public abstract class TATextBase
    {
        public bool OK;
    }
    public class TATextOsoba : TATextBase
    {
        public string Imie = "";
        public string Nazwisko = "";
        public string Nazwa = "";
        public string Opis = "";
    }
}
