/*
 * Holds two shared dictionary instances, one TypNotDictionary and one TypTraDictionary, each
 * created once when the class is first used.
 */
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.Data.Filtering;

namespace FENLETEC.Classes.GiiF
{
	public static class GiiFDict
    {
        public static TypNotDictionary Notarialny = new TypNotDictionary();
        public static TypTraDictionary Transfer = new TypTraDictionary();
    }
}
