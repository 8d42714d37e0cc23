/*
 * Builds a notarial-transaction type dictionary. It loads a schema resource and reads types from
 * it, resets, then fills values from a CPXML resource.
 */
using FENLETEC.Classes.Properties;

namespace FENLETEC.Classes.GiiF
{
    public class TypNot1Dictionary : TypDictionary
    {
        public TypNot1Dictionary()
        {
            AddSchema(Resources.transakcja_notarialna1);
            ReadTypFromSchema();
            Reset();
            SetValuesFromCPXML(Resources.slowniki20230301_cpxml, GiifRodzajTransakcjiTyp.Notarialna, true);

        }
    }
}
