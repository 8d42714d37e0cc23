using System;

namespace FENLETEC.Classes
{
    public sealed class AKTVersion
    {
        /// <summary>
        /// Wyliczona wersja aplikacji jako liczba całkowita: x.1 * 1000000 + x.x.2 * 1000 + x.x.x.3,
        /// najczęściej używana do porównywania wersji,
        /// przykładowo dla aktualizacji "miesięcznych"
        /// </summary>
        public static int ActualVersionAsInt { get { return VersionToInt(version); } }


        /// <summary>
        /// Splits on dots and weights the first three parts, e.g. "4.1.14" gives 4*1000000 + 1*1000
        /// + 14 = 4001014. Fewer than three parts gives 0, a fourth part is ignored, and a
        /// non-numeric part throws. A part of 1000 or more spills into the next rank, so
        /// comparisons stay correct only while the minor and patch parts are below 1000.
        /// </summary>
        public static int VersionToInt(string ver)
        {
            string[] v = ver.Split(new char[] { '.' });
            if (v.Length > 2)
            {
                return (Convert.ToInt32(v[0]) * 1000000) + (Convert.ToInt32(v[1]) * 1000) + (Convert.ToInt32(v[2]));
            }
            return 0;
        }


        /// <summary>
        /// Zwraca wersję "jak jest" w postaci string
        /// </summary>
        public static string ActualVersion { get { return version; } }
        /// <summary>
        /// Zwraca wersję pełną zawierającą Fix i issue - jeśli jest ustawione
        /// </summary>
        public static string ActualVersionFull { get { return ActualVersion + "." + FixVersion.ToString() + (Issue.Length > 0 ? $"Issue {Issue} Fix {IssueFix}" : "") ; } }
        /// <summary>
        /// Adds the Revision field of the executing assembly's version, so its value depends on how
        /// the assembly is built.
        /// </summary>
        public static string ActualVersionFullBuild { get { return ActualVersionFull + " build " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString(); } }

        /// <summary>
        /// Only static members are used, so no instance is ever created.
        /// </summary>
        private AKTVersion() { /* ** to nie class do instancing */ }

        /// <summary>
        /// Needs at least three numeric dot-separated parts, or ActualVersionAsInt returns 0.
        /// </summary>
        private static string version = "4.1.14";
        public static readonly int FixVersion = 0;
        public static readonly string Issue = "Sprint_I_9_2024";
        public static readonly int IssueFix = 7;	
    }
}
