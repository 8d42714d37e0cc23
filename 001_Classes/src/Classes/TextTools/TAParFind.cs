/*
 * Abstract holder of public search parameters: a minimum and maximum distance plus three enum
 * settings.
 */
namespace FENLETEC.Classes.TextTools
{
    public abstract class TAParFind
    {
        public int MaxDistance = 0;
        public int MinDistance = 0;
        public TEPolozenieEnum Polozenie;
        public TEDefinicjaEnum Definicja;
        public TERodzajEnum Rodzaj;
    }
}
