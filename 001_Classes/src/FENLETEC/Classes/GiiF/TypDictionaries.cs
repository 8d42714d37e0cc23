/*
 * Two TypDictionary subclasses call the same base methods in the same order: add a schema
 * resource, read types from it, reset, then load values from the shared dictionary resource for
 * their transaction kind. They differ only in the schema and the kind.
 */
using FENLETEC.Classes.Properties;

namespace FENLETEC.Classes.GiiF
{
    public class TypNotDictionary : TypDictionary
    {
        public TypNotDictionary()
        {
            AddSchema(Resources.transakcja_notarialna);
            ReadTypFromSchema();
            Reset();
            SetValuesFromCPXML(Resources.slowniki20230301_cpxml, GiifRodzajTransakcjiTyp.Notarialna, true);
        }
    }

    public class TypTraDictionary : TypDictionary
    {
        public TypTraDictionary()
        {
            AddSchema(Resources.transakcja_transfer);
            ReadTypFromSchema();
            Reset();
            SetValuesFromCPXML(Resources.slowniki20230301_cpxml, GiifRodzajTransakcjiTyp.Transferu, true);
        }
    }
}
