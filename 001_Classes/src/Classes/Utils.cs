/*
 * Turns dates, numbers, fractions and amounts with units into Polish words, and also offers
 * date-range and string helpers. The word tables are static Hashtables and arrays, and the static
 * constructor fills the Hashtables once before any member runs. parse is the text entry point: it
 * finds a unit marker, then passes the numeric part to numberInWords2 or, for fractions, to
 * ulamekToString. numberInWords2 splits the value into six three-digit groups with processNumber
 * and writes words with a unit word after each group, and removeBeforeLast then prunes those
 * repeated unit words. When parsing fails, the user sees a Windows Forms message box and the
 * caller gets null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Has only static members and no instance state. Every table below is shared by all callers
    /// and is only read once the static constructor has filled it.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Lookup tables keyed by int. The constructor arguments are initial capacities only, so a
        /// table that gets more entries simply grows. daysDeclined holds ordinal genitives for 1–9
        /// and 11–19 and has no key 10; round days come from tensDeclined instead.
        /// </summary>
        static Hashtable monthsDeclined = new Hashtable(12);
        static Hashtable daysDeclined = new Hashtable(9 * 2);
        static Hashtable digits = new Hashtable(9);
        /// <summary>
        /// digitsDecimal holds only the feminine forms for 1 and 2 ("jedna", "dwie"), which are
        /// used before fraction words such as "tysięczna" and "setne".
        /// </summary>
        static Hashtable digitsDecimal = new Hashtable(2);
        static Hashtable tensDeclined = new Hashtable(9);
        /// <summary>
        /// tens maps 1–9 to the multiples of ten and 11–19 to the teens, so tens[10 * t + e] reads
        /// a teen and tens[t] reads a round ten.
        /// </summary>
        static Hashtable tens = new Hashtable(9);
        /// <summary>
        /// thousands is keyed by grammatical form, not by value: 1 is the singular, 2 the form used
        /// after 2–4 and 3 the genitive plural. thousandsDeclined is keyed by the full year: 1000,
        /// 2000 or 3000.
        /// </summary>
        static Hashtable thousands = new Hashtable(3);
        static Hashtable thousandsDeclined = new Hashtable(3);

        /// <summary>
        /// Builds a genitive date phrase: the day as an ordinal, the month name, then the year,
        /// followed by "roku". The leading part of the year is read as cardinal words and only its
        /// last non-zero part as an ordinal, and the branches below choose which table supplies
        /// that last word. Example: 25 December 1984 gives "Dnia dwudziestego piątego grudnia
        /// tysiąc dziewięćset osiemdziesiątego czwartego roku".
        /// </summary>
        static public string dateInWords(DateTime date)
        {
            // Years outside 1..4999 return the error text. Every year from 2000 up is given
            // thousands[2], the form used after 2–4, so nothing here builds the form needed from
            // 5000 on.
            if (date.Year > 4999 || date.Year <= 0)
                return " Błędna data! ";

            string dateInWords = "Dnia "; //tekstowa wartość daty

            // Days 1–9 and 11–19 have their own entries. Days 10, 20 and 30 use
            // tensDeclined[1..3]. Every other day is split into tens and units, e.g. 25 →
            // tensDeclined[2] + daysDeclined[5] = "dwudziestego piątego", and 31 → "trzydziestego
            // pierwszego".
            if (date.Day >= 1 && date.Day < 20 && date.Day % 10 != 0)
                dateInWords += daysDeclined[date.Day];
            else if (date.Day % 10 == 0)
                dateInWords += tensDeclined[date.Day / 10];
            else dateInWords += tensDeclined[date.Day / 10] + " " + daysDeclined[date.Day % 10];

            // DateTime.Month is always 1–12, which matches the twelve keys filled in the
            // constructor.
            dateInWords += " " + monthsDeclined[date.Month];

            // A whole thousand is read as a single ordinal word and returns at once, e.g. 2000 →
            // "dwutysięcznego roku". thousandsDeclined has keys 1000, 2000 and 3000.
            if (date.Year >= 1000 && date.Year % 1000 == 0)
            {
                dateInWords += " " + thousandsDeclined[(int)date.Year] + " roku";
                return dateInWords;
            }

            // Catches years above 1000 that are whole hundreds but not whole thousands. year / 100
            // exceeds (year / 1000) * 10 exactly when the hundreds digit is non-zero. For 1900, 19
            // > 10, so the phrase ends "tysiąc dziewięćsetnego roku". For 2300, 23 > 20, giving
            // "dwa tysiące trzysetnego roku". For 2000 the test is 20 > 20, which is false, but
            // that year has already returned above.
            if (date.Year > 1000 && date.Year % 100 == 0 && date.Year / 100 > (date.Year / 1000) * 10)
            {
                // Years 1001–1999 say a plain "tysiąc" with no digit word in front. Later
                // thousands put digits[year / 1000] before "tysiące".
                if (date.Year > 1000 && date.Year < 2000)
                {
                    dateInWords += " " + thousands[1] + " " + hundredsDeclined[(date.Year % 1000)] + " roku";
                    return dateInWords;
                }
                else
                {
                    dateInWords += " " + digits[date.Year / 1000] + " " + thousands[2] + " " + hundredsDeclined[date.Year % 1000] + " roku";
                    return dateInWords;
                }
            }

            // Whole hundreds below 1000 use the year itself as the hundredsDeclined key, e.g. 700
            // → "siedemsetnego roku".
            if (date.Year < 1000 && date.Year % 100 == 0)
            {
                dateInWords += " " + hundredsDeclined[(int)date.Year] + " roku";
                return dateInWords;
            }


            // From here on the year is read as cardinal thousands and hundreds, followed by
            // ordinal tens and units. 1xxx gets "tysiąc", and 2xxx–4xxx get the digit word plus
            // "tysiące".
            if (date.Year >= 1000 && date.Year < 2000)
                dateInWords += " " + thousands[1];

            if (date.Year >= 2000)
                dateInWords += " " + digits[date.Year / 1000] + " " + thousands[2];

            // Adds the cardinal hundreds word when the last three digits exceed 100: 1984 → 984 /
            // 100 * 100 = 900 → "dziewięćset". Years whose hundreds digit is zero, such as 2015,
            // skip this step. A remainder of exactly 100 never gets here, because whole hundreds
            // returned earlier.
            if ((date.Year % 1000) > 100)
                dateInWords += " " + hundreds[(date.Year % 1000) / 100 * 100];

            // Splits off the last three digits: dt is the last two digits, d is their tens digit
            // and n is the units digit. For 1984: m = 984, dt = 84, d = 8, n = 4.
            int m = (int)date.Year % 1000;
            int s = m / 100;
            int dt = m % 100;
            int d = dt / 10;
            int n = dt % 10;


            // When the last two digits are 11–19 they form one ordinal word from daysDeclined,
            // e.g. 2015 → "piętnastego roku". The method returns here so no separate tens word is
            // added.
            if (d == 1 && n > 0)
            {
                dateInWords += " " + daysDeclined[10 + n] + " roku";
                return dateInWords;
            }

            // Otherwise tens and units are written as separate ordinals, and a zero digit adds
            // nothing. So 2010 ends "dziesiątego roku", 1984 ends "osiemdziesiątego czwartego
            // roku", and the year 50 reads "pięćdziesiątego roku".
            if (d > 0)
                dateInWords += " " + tensDeclined[d];

            if (n > 0)
                dateInWords += " " + daysDeclined[n];

            dateInWords += " roku";


            return dateInWords;
        }

        /// <summary>
        /// These fields are declared after dateInWords, but static field initialisers run before
        /// the static constructor body fills them, so dateInWords sees them populated. Both tables
        /// are keyed by the full hundred value (100…900), not by the hundreds digit.
        /// </summary>
        static Hashtable hundreds = new Hashtable(9);
        static Hashtable hundredsDeclined = new Hashtable(3);

        /// <summary>
        /// Scale and fraction words, each row given as singular, form after 2–4, and genitive
        /// plural. Rows 0–3 match integer groups 0–3 of numberInWords2 (10^12, 10^9, 10^6 and
        /// 10^3). Rows 4–6 are tenths, hundredths and thousandths, used for the decimal group.
        /// </summary>
        static private string[][] grades = new string[7][] {new string[3] { "bilion", "biliony", "bilionów"}, 
                                                           new string[3] {"miliard","milardy","miliardów"},
                                                           new string[3] {"milion", "miliony", "milionów"},
                                                          new string[3] { "tysiąc", "tysiące", "tysięcy"}, 
                                                           new string[3] {"dziesiąta", "dziesiąte", "dziesiątych"},
                                                           new string[3] {"setna", "setne", "setnych"},
                                                           new string[3] {"tysięczna", "tysięczne", "tysięcznych"}
                                                         };

        /// <summary>
        /// Runs once, before the first access to any static member of Utils, so every lookup in the
        /// methods finds its keys. Hashtable.Add throws on a duplicate key, so each key may appear
        /// only once per table.
        /// </summary>
        static Utils()
        {
            thousands.Add(1, "tysiąc");
            thousands.Add(2, "tysiące");
            thousands.Add(3, "tysięcy");

            thousandsDeclined.Add(1000, "tysięcznego");
            thousandsDeclined.Add(2000, "dwutysięcznego");
            thousandsDeclined.Add(3000, "trzytysięcznego");

            digits.Add(0, "zero");
            digits.Add(1, "jeden");
            digits.Add(2, "dwa");
            digits.Add(3, "trzy");
            digits.Add(4, "cztery");
            digits.Add(5, "pięć");
            digits.Add(6, "sześć");
            digits.Add(7, "siedem");
            digits.Add(8, "osiem");
            digits.Add(9, "dziewięć");

            digitsDecimal.Add(1, "jedna");
            digitsDecimal.Add(2, "dwie");

            hundredsDeclined.Add(100, "setnego");
            hundredsDeclined.Add(200, "dwusetnego");
            hundredsDeclined.Add(300, "trzysetnego");
            hundredsDeclined.Add(400, "czterechsetnego");
            hundredsDeclined.Add(500, "pięćsetnego");
            hundredsDeclined.Add(600, "sześćsetnego");
            hundredsDeclined.Add(700, "siedemsetnego");
            hundredsDeclined.Add(800, "osiemsetnego");
            hundredsDeclined.Add(900, "dziewięćsetnego");

            hundreds.Add(100, "sto");
            hundreds.Add(200, "dwieście");
            hundreds.Add(300, "trzysta");
            hundreds.Add(400, "czterysta");
            hundreds.Add(500, "pięćset");
            hundreds.Add(600, "sześćset");
            hundreds.Add(700, "siedemset");
            hundreds.Add(800, "osiemset");
            hundreds.Add(900, "dziewięćset");

            monthsDeclined.Add(1, "stycznia");
            monthsDeclined.Add(2, "lutego");
            monthsDeclined.Add(3, "marca");
            monthsDeclined.Add(4, "kwietnia");
            monthsDeclined.Add(5, "maja");
            monthsDeclined.Add(6, "czerwca");
            monthsDeclined.Add(7, "lipca");
            monthsDeclined.Add(8, "sierpnia");
            monthsDeclined.Add(9, "września");
            monthsDeclined.Add(10, "października");
            monthsDeclined.Add(11, "listopada");
            monthsDeclined.Add(12, "grudnia");

            tensDeclined.Add(1, "dziesiątego");
            tensDeclined.Add(2, "dwudziestego");
            tensDeclined.Add(3, "trzydziestego");
            tensDeclined.Add(4, "czterdziestego");
            tensDeclined.Add(5, "pięćdziesiątego");
            tensDeclined.Add(6, "sześćdziesiątego");
            tensDeclined.Add(7, "siedemdziesiątego");
            tensDeclined.Add(8, "osiemdziesiątego");
            tensDeclined.Add(9, "dziewięćdziesiątego");

            tens.Add(1, "dziesięć");
            tens.Add(2, "dwadzieścia");
            tens.Add(3, "trzydzieści");
            tens.Add(4, "czterdzieści");
            tens.Add(5, "pięćdziesiąt");
            tens.Add(6, "sześćdziesiąt");
            tens.Add(7, "siedemdziesiąt");
            tens.Add(8, "osiemdziesiąt");
            tens.Add(9, "dziewięćdziesiąt");
            tens.Add(11, "jedenaście");
            tens.Add(12, "dwanaście");
            tens.Add(13, "trzynaście");
            tens.Add(14, "czternaście");
            tens.Add(15, "piętnaście");
            tens.Add(16, "szesnaście");
            tens.Add(17, "siedemnaście");
            tens.Add(18, "osiemnaście");
            tens.Add(19, "dziewiętnaście");

            daysDeclined.Add(1, "pierwszego");
            daysDeclined.Add(2, "drugiego");
            daysDeclined.Add(3, "trzeciego");
            daysDeclined.Add(4, "czwartego");
            daysDeclined.Add(5, "piątego");
            daysDeclined.Add(6, "szóstego");
            daysDeclined.Add(7, "siódmego");
            daysDeclined.Add(8, "ósmego");
            daysDeclined.Add(9, "dziewiątego");
            daysDeclined.Add(11, "jedenastego");
            daysDeclined.Add(12, "dwunastego");
            daysDeclined.Add(13, "trzynastego");
            daysDeclined.Add(14, "czternastego");
            daysDeclined.Add(15, "piętnastego");
            daysDeclined.Add(16, "szesnastego");
            daysDeclined.Add(17, "siedemnastego");
            daysDeclined.Add(18, "osiemnastego");
            daysDeclined.Add(19, "dziewiętnastego");
        }

        /// <summary>
        /// Sets fromDate and toDate for a named range relative to currentDate. Both are ref
        /// parameters, so a range not handled below (CurrentYear, or any value that reaches
        /// default) leaves them as the caller passed them. Values built with new DateTime start at
        /// midnight; the others keep currentDate's time of day.
        /// </summary>
        static public void SetDates(ref DateTime fromDate, ref DateTime toDate, DateTime currentDate, ZakresDat dateTupe)
        {
            // Maps the weekday (Sunday = 0 … Saturday = 6) to an offset: Sunday, Monday and
            // Tuesday become 7, 6 and 5, and Wednesday to Saturday become 1 to 4. The week start
            // lies tmp - 1 days back, so on a Wednesday (tmp 1) it is today, and on a Friday (tmp
            // 3) it is two days back, on Wednesday.
            double tmp = (int)currentDate.DayOfWeek;
            if (tmp < 3)
            {
                tmp = 7 - tmp; // 7 dni tygodnia minus akutalnie wybrany
            }
            else
            {
                tmp = tmp - 2; // 5 dni tygodnia minus akutalnie wybrany
            }

            switch (dateTupe)
            {
                // zwykle daty
                case ZakresDat.CurrentDay:
                    fromDate = currentDate;
                    toDate = currentDate;
                    break;

                case ZakresDat.LastDay:
                    fromDate = currentDate.AddDays(-1);
                    toDate = currentDate.AddDays(-1);
                    break;

                // Runs from the computed week start up to currentDate itself. On a Saturday, for
                // example, tmp = 4 and fromDate is three days earlier.
                case ZakresDat.CurrentWeek:
                    fromDate = currentDate.AddDays(-(tmp - 1));
                    toDate = currentDate;
                    break;

                // Recomputes the same offset, then steps one more week back and ends six days
                // later, giving a seven-day span. On a Friday the start is the Wednesday two days
                // back, minus 7 days, and toDate is the Tuesday six days after that.
                case ZakresDat.LastWeek:
                    tmp = (int)currentDate.DayOfWeek;
                    if (tmp < 3)
                    {
                        tmp = 7 - tmp; // 7 dni tygodnia minus akutalnie wybrany
                    }
                    else
                    {
                        tmp = tmp - 2; // 5 dni tygodnia minus akutalnie wybrany
                    }
                    fromDate = currentDate.AddDays(-(tmp - 1));
                    fromDate = fromDate.AddDays(-7);
                    toDate = fromDate.AddDays(6);
                    break;

                // Runs from midnight on the first day of the current month up to currentDate.
                case ZakresDat.CurrentMonth:
                    fromDate = new DateTime(currentDate.Year, currentDate.Month, 1);
                    toDate = currentDate;
                    break;
                // default sits before the LastMonth and CurrentYear labels. Label order in a C#
                // switch does not matter, and all three simply break.
                default:
                    // do nothing
                    break;

                case ZakresDat.LastMonth:
                case ZakresDat.CurrentYear:
                    break;
            }

            // LastMonth is filled here, after the switch: from the first day of the previous month
            // to the day before the first day of the current month. For 15 March that is 1
            // February to the last day of February. In January, AddMonths(-1) moves back into
            // December of the previous year.
            if (dateTupe == ZakresDat.LastMonth)
            {
                fromDate = new DateTime(currentDate.Year, currentDate.Month, 1);
                fromDate = fromDate.AddMonths(-1);
                toDate = new DateTime(currentDate.Year, currentDate.Month, 1);
                toDate = toDate.AddDays(-1);
            }
        }

        /// <summary>
        /// Writes the decimal digits of number into array, starting from the hundreds place. With a
        /// three-element array and 472 it stores 4, 7, 2, because divider shrinks 100 → 10 → 1
        /// across the loop. numberInWords2 passes three-element arrays.
        /// </summary>
        static private void processNumber(int[] array, int number)
        {
            int n = array.Length;
            Int64 divider = 100;
            for (int i = 0; i < n; i++)
            {
                array[i] = (int)(number / divider);
                number %= (int)divider;
                divider /= 10;
            }
        }

        /// <summary>
        /// Selects the unit words that numberInWords2 appends and removeBeforeLast prunes; Brak
        /// means a bare number. The ZGroszami variants also add a zero sub-unit phrase when there
        /// are no decimal places. parse sets Ulamki when the input contains a backslash.
        /// </summary>
        public enum SlownieTypEnum
        {
            Ary,
            Hektary,
            Metry,
            MetryKwadratowe,
            MetrySzescienne,
            Zlote,
            ZloteZGroszami,
            Ulamki,
            Procenty,
            Euro,
            EuroZGroszami,
            Dolary,
            DolaryZGroszami,
            Brak
        }


        /// <summary>
        /// numberInWords2 writes a unit word after every group it reads, so a number such as 1234
        /// carries several of them. This method tokenises the candidate unit forms for typ with
        /// TATokens and collects their matches in the text. It then deletes every match except the
        /// last one in that list, token by token. A typ with no case here, such as Ulamki, searches
        /// for nothing.
        /// </summary>
        private static string removeBeforeLast(string numberWords, SlownieTypEnum typ)
        {
            string[] before = new string[] { };

            switch (typ)
            {
                case SlownieTypEnum.Ary:
                    before = new string[] { "arów", "ary", "ar" };
                    break;
                case SlownieTypEnum.Hektary:
                    before = new string[] { "hektary", "hektarów", "hektar" };
                    break;
                case SlownieTypEnum.Metry:
                    before = new string[] { "metry", "metrów", "metr" };
                    break;
                case SlownieTypEnum.MetryKwadratowe:
                    before = new string[] { "metr kwadratowy", "metry kwadratowe", "metrów kwadratowych" };
                    break;
                case SlownieTypEnum.MetrySzescienne:
                    before = new string[] { "metr sześcienny", "metry sześcienne", "metrów sześciennych" };
                    break;
                case SlownieTypEnum.Zlote:
                case SlownieTypEnum.ZloteZGroszami:
                    before = new string[] { "złote", "złotych", "złoty " };
                    break;
                case SlownieTypEnum.Procenty:
                    before = new string[] { "procent", "ertyrety", "ertyryer" };
                    break;
                case SlownieTypEnum.Dolary:
                case SlownieTypEnum.DolaryZGroszami:
                    before = new string[] { "dolary", "dolarów", "dolar" };
                    break;
                case SlownieTypEnum.Euro:
                case SlownieTypEnum.EuroZGroszami:
                    before = new string[] { "euro" };
                    break;
            }


            List<TATokens> soughtBeforeLists = new List<TATokens>();
            foreach (string s in before)
                soughtBeforeLists.Add(new TATokens(s));

            TATokens numberTokens = new TATokens(numberWords);

            List<TATokens> lastIndices = numberTokens.FindAll(soughtBeforeLists);
            // Starts at the next-to-last match, so the last element of the list returned by
            // FindAll stays, and walks the tokens of each match backwards.
            for (int i = lastIndices.Count - 2; i >= 0; i--)//ignoruje ostatni
            {
                for (int j = lastIndices[i].Count - 1; j >= 0; j--)
                {
                    // Positions shift as tokens are removed, so each token's index is looked up
                    // afresh, and a negative index means it is skipped. After a removal, len
                    // points at the token before it, which is also dropped when it is a single
                    // space.
                    int len = numberTokens.IndexOf(lastIndices[i][j]);
                    if (len >= 0)
                    {
                        numberTokens.RemoveAt(len);
                        --len;

                        if (len >= 0 && numberTokens[len].Text == " ")
                            numberTokens.RemoveAt(len);
                    }//if
                }//for
            }//for

            return StringUtils.RemDoubled(numberTokens.Text, ' ');
        }

        /// <summary>
        /// Reads free text such as "12,5 m2", "3 zł" or "3/4" and returns it in words. It returns
        /// null for empty text and for input that fails to parse. The text is trimmed and
        /// lower-cased first, so "ZŁ" and "zł" match alike. A null argument throws before the try
        /// block is reached, because Trim is called on it.
        /// </summary>
        static public string parse(string stringToParse, int tryb) // 0 - liczba dziesiętna z przecinken, 1 - ułamek
        {
            int jednostka = -1;
            SlownieTypEnum typ = SlownieTypEnum.Brak;
            int ulamekPos = -1;

            stringToParse = stringToParse.Trim().ToLower();

            System.Globalization.NumberFormatInfo numberFormatInfo = new System.Globalization.NumberFormatInfo();

            numberFormatInfo.NumberDecimalSeparator = ",";
            numberFormatInfo.NumberDecimalDigits = 3;

            if (stringToParse == "")
                return null;
            else
            {
                // Unit markers are tried in a fixed order, and the first one found after position
                // 0 wins. A marker at index 0 is ignored, because no number would come before it.
                // ulamekPos ends as the index of the chosen marker, which is where the number text
                // is cut off.
                ulamekPos = stringToParse.IndexOf("ar");

                if (ulamekPos > 0)
                    typ = SlownieTypEnum.Ary;

                if (typ == SlownieTypEnum.Brak)
                {
                    ulamekPos = stringToParse.IndexOf("ha");
                    if (ulamekPos > 0)
                        typ = SlownieTypEnum.Hektary;
                }

                if (typ == SlownieTypEnum.Brak)
                {
                    // "m2" and "m3" are tested before the bare "m", which would also match them
                    // and would cut "12 m2" as plain metres.
                    ulamekPos = stringToParse.IndexOf("m2");

                    if (ulamekPos > 0)
                    {
                        typ = SlownieTypEnum.MetryKwadratowe;
                    }
                }

                if (typ == SlownieTypEnum.Brak)
                {
                    ulamekPos = stringToParse.IndexOf("m3");

                    if (ulamekPos > 0)
                    {
                        typ = SlownieTypEnum.MetrySzescienne;
                    }
                }

                if (typ == SlownieTypEnum.Brak)
                {
                    ulamekPos = stringToParse.IndexOf("m");

                    if (ulamekPos > 0)
                        typ = SlownieTypEnum.Metry;
                }

                if (typ == SlownieTypEnum.Brak)
                {
                    ulamekPos = stringToParse.IndexOf("zł");

                    if (ulamekPos > 0)
                        typ = SlownieTypEnum.Zlote;
                }

                if (typ == SlownieTypEnum.Brak)
                {
                    // Any 'e' after the first character counts as the euro marker, e.g. "5 euro"
                    // is cut at index 2.
                    ulamekPos = stringToParse.IndexOf("e");

                    if (ulamekPos > 0)
                        typ = SlownieTypEnum.Euro;
                }

                if (typ == SlownieTypEnum.Brak)
                {
                    ulamekPos = stringToParse.IndexOf("$");

                    if (ulamekPos > 0)
                        typ = SlownieTypEnum.Dolary;
                }

                if (typ == SlownieTypEnum.Brak)
                {
                    // A backslash selects Ulamki. numberInWords2 then gets the number before it
                    // and writes no unit words for that type.
                    ulamekPos = stringToParse.IndexOf(@"\");

                    if (ulamekPos > 0)
                        typ = SlownieTypEnum.Ulamki;
                }

                if (typ == SlownieTypEnum.Brak)
                {
                    ulamekPos = stringToParse.IndexOf("%");

                    if (ulamekPos > 0)
                        typ = SlownieTypEnum.Procenty;
                }

                // jednostka is the first slash. It is only used when no unit marker was found.
                jednostka = stringToParse.IndexOf("/");

                try
                {
                    decimal number;
                    if (typ != SlownieTypEnum.Brak)
                    {
                        // The number is the text before the marker, e.g. "12,5 m2" gives "12,5 ".
                        // Decimal.Parse runs first, so malformed or out-of-range text throws into
                        // the catch below. The value passed on is parsed again as a double. Both
                        // parses use the current culture's number format.
                        string liczba = stringToParse.Substring(0, ulamekPos);
                        number = Decimal.Parse(liczba, System.Globalization.NumberStyles.Float);
                        return numberInWords2(Double.Parse(liczba), typ);
                    }
                    else if (jednostka > 0)
                    {
                        // With tryb 1 the slash text is read as a fraction by ulamekToString, e.g.
                        // "3/5" → "trzy piąte". Any other tryb reads both sides as plain numbers
                        // and joins their readings with " przez ".
                        if (tryb == 1)
                            return ulamekToString(stringToParse);

                        // mianownik here is the text before the slash and licznik the text after
                        // it. Both go through NumberStyles.Float, so a leading sign, decimal
                        // places or an exponent are accepted.
                        string mianownik = stringToParse.Substring(0, jednostka);
                        string licznik = stringToParse.Substring(jednostka + 1, stringToParse.Length - jednostka - 1);

                        decimal mi, l;
                        mi = decimal.Parse(mianownik, System.Globalization.NumberStyles.Float);
                        l = decimal.Parse(licznik, System.Globalization.NumberStyles.Float);

                        return numberInWords2(Decimal.ToDouble(mi), SlownieTypEnum.Brak) + " przez " + numberInWords2(Decimal.ToDouble(l), SlownieTypEnum.Brak);
                    }
                    else
                    {
                        number = decimal.Parse(stringToParse, System.Globalization.NumberStyles.Float);
                        return numberInWords2(Double.Parse(stringToParse), SlownieTypEnum.Brak);
                    }
                }
                catch (Exception e)
                {
                    // Only FormatException and OverflowException produce a message box; any other
                    // exception, including one from ulamekToString, is swallowed silently. In
                    // every failing case the method falls through to return null, so callers must
                    // handle null.
                    if (e is FormatException)
                        MessageBox.Show("Podano liczbę w nieprawidłowej postaci!");
                    if (e is OverflowException)
                        MessageBox.Show("Podano liczbę za dużą lub za małą!");
                }
                return null;
            }
        }

        private static string[][] units = new string[2][];

        /// <summary>
        /// Cardinal words 0–21 with the feminine "dwie" for 2, used for fraction numerators ("dwie
        /// piąte"). Index 0 is empty, so a zero digit adds nothing to the text.
        /// </summary>
        static private string[] lgz21 = {"", "jeden", "dwie", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć", "dziesięć",
                                     "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście",
                                     "osiemnaście", "dziewiętnaście", "dwadzieścia", "dwadzieścia jeden"};

        static private string[] lgz10 = {"", "dziesięć", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt",
                                     "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt"};

        static private string[] lgz100 = {"", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset"};

        /// <summary>
        /// Scale names indexed by power of 1000 (k = 1 is thousand … k = 4 is "bilion"), each given
        /// as singular, form after 2–4, and genitive plural. Row 0 is blank.
        /// </summary>
        static private string[][] lgzX1000 = {new string[3] {"", "", ""},
                                              new string[3] {"tysiąc", "tysiące", "tysięcy"},
                                              new string[3] {"milion", "miliony", "milionów"},
                                              new string[3] {"miliard", "miliardy", "miliardów"},
                                              new string[3] {"bilion", "biliony", "bilionów"}};

        /// <summary>
        /// Like lgz21 but with the masculine "dwa". max1kToStr uses it to count thousands, millions
        /// and larger scales ("dwa tysiące").
        /// </summary>
        static private string[] lgp21 = {"", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć", "dziesięć",
                                     "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście",
                                     "osiemnaście", "dziewiętnaście", "dwadzieścia", "dwadzieścia jeden"};

        /// <summary>
        /// Ordinal fraction denominators 0–21. Column 0 follows a numerator of exactly one ("jedna
        /// piąta"), column 1 numerators ending in 2–4 ("trzy piąte"), and column 2 all others
        /// ("pięć piątych"). ulamekToString passes this column choice as odmiana.
        /// </summary>
        static private string[][] lpz21 = {
                                        new string[3] {"zerowa", "zerowe","zerowych"},
                                        new string[3] {"pierwsza","pierwsze","pierwszych"},
                                        new string[3] {"druga","drugie","drugich"},
                                        new string[3] {"trzecia","trzecie","trzecich"},
                                        new string[3] {"czwarta","czwarte","czwartych"},
                                        new string[3] {"piąta","piąte","piątych"},
                                        new string[3] {"szósta","szóste","szóstych"},
                                        new string[3] {"siódma","siódme","siódmych"},
                                        new string[3] {"ósma","ósme","ósmych"},
                                        new string[3] {"dziewiąta","dziewiąte","dziewiątych"},
                                        new string[3] {"dziesiąta","dziesiąte","dziesiątych"},
                                        new string[3] {"jedenasta","jedenaste","jedenastych"},
                                        new string[3] {"dwunasta","dwunaste","dwunastych"},
                                        new string[3] {"trzynasta","trzynaste","trzynastych"},
                                        new string[3] {"czternasta","czternaste","czternastych"},
                                        new string[3] {"piętnasta","piętnaste","piętnastych"},
                                        new string[3] {"szesnasta","szesnaste","szesnastych"},
                                        new string[3] {"siedemnasta","siedemnaste","siedemnastych"},
                                        new string[3] {"osiemnasta","osiemnaste","osiemnastych"},
                                        new string[3] {"dziewiętnasta","dziewiętnaste","dziewiętnastych"},
                                        new string[3] {"dwudziesta","dwudzieste","dwudziestych"},
                                        new string[3] {"dwudziesta pierwsza","dwudzieste pierwsze", "dwudziestych pierwszych"}
                                        };

        /// <summary>
        /// Round-ten denominators in the same three columns as lpz21, used when the tens form part
        /// of the ordinal, e.g. 30 → "trzydziesta".
        /// </summary>
        static private string[][] lpz10 =
                {
                        new string[3] {"","",""},
                        new string[3] {"dziesiąta","dziesiąte","dziesiątych"},
                        new string[3] {"dwudziesta","dwudzieste","dwudziestych"},
                        new string[3] {"trzydziesta","trzydzieste","trzydziestych"},
                        new string[3] {"czterdziesta","czterdzieste","czterdziestych"},
                        new string[3] {"pięćdziesiąta","pięćdziesiąte","pięćdziesiątych"},
                        new string[3] {"sześćdziesiąta","sześćdziesiąte","sześćdziesiątych"},
                        new string[3] {"siedemdziesiąta","siedemdziesiąte","siedemdziesiątych"},
                        new string[3] {"osiemdziesiąta","osiemdziesiąte","osiemdziesiątych"},
                        new string[3] {"dziewięćdziesiąta","dziewięćdziesiąte","dziewięćdziesiątych"}
                };

        /// <summary>
        /// Round-hundred denominators in the same three columns, used only when nothing follows the
        /// hundreds, e.g. 500 → "pięćsetna".
        /// </summary>
        static private string[][] lpz100 =
                {
                        new string[3] {"","",""},
                        new string[3] {"setna","setne","setnych"},
                        new string[3] {"dwusetna","dwusetne","dwusetnych"},
                        new string[3] {"trzechsetna","trzechsetne","trzechsetnych"},
                        new string[3] {"czterechsetna","czterechsetne","czterechsetnych"},
                        new string[3] {"pięćsetna","pięćsetne","pięćsetnych"},
                        new string[3] {"sześćsetna","sześćsetne","sześćsetnych"},
                        new string[3] {"siedemsetna","siedemsetne","siedemsetnych"},
                        new string[3] {"osiemsetna","osiemsetne","osiemsetnych"},
                        new string[3] {"dziewięćsetna","dziewięćsetna","dziewięćsetnych"}
                };

        /// <summary>
        /// Ordinal scale words for a denominator that ends in an exact multiple of 1000, 10^6 or
        /// 10^9, indexed by power of 1000 like lgzX1000.
        /// </summary>
        static private string[][] lpzX1000k =
                {
                        new string[3] {"","",""},
                        new string[3] {"tysięczna","tysięczne","tysięcznych"},
                        new string[3] {"milionowa","milionowe","milionowych"},
                        new string[3] {"miliardowa","miliardowe","miliardowych"}
                };

        /// <summary>
        /// Combining prefixes that max1kMToStr glues directly onto an ordinal scale word, e.g.
        /// "dwu" + "tysięczne" = "dwutysięczne". lpz10p and lpz100p do the same for round tens and
        /// hundreds.
        /// </summary>
        static private string[] lpz21_1kp = {"", "jedno", "dwu", "trzech", "czterech", "pięcio", "sześcio", "siedmio", "ośmi", "dziewięcio", "dziesięcio",
                                     "jedenasto", "dwunasto", "trzynasto", "czternasto", "piętnasto", "szesnasto", "siedemnasto",
                                     "osiemnasto", "dziewiętnasto", "dwudziesto", "dwudziestojedno"};

        static private string[] lpz10p = {"", "dziesięcio", "dwudziesto", "trzydziesto", "czterdziesto", "pięćdziesięcio", "sześćdziesięcio",
                                     "siedemdziesięcio", "osiemdziesięcio", "dziewięćdziesięcio"};

        static private string[] lpz100p = {"", "stu", "dwustu", "trzystu", "czterystu", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset"};


        /// <summary>
        /// Reads "a/b" as a fraction: the numerator in cardinal feminine words, then the
        /// denominator as an ordinal whose form depends on the numerator. The text is split at the
        /// last slash, and both sides must be whole numbers or long.Parse throws. Input with no
        /// slash past position 0 returns an empty string. Examples: "1/2" → "jedna druga", "3/5" →
        /// "trzy piąte", "5/32" → "pięć trzydziestych drugich".
        /// </summary>
        static public string ulamekToString(string input)
        {
            long licznik, mianownik;

            int j = -1;
            string result = "";

            j = input.LastIndexOf('/'); // ostatni, aby uniknąć zduplikowania w przypadku wstawienie ^, bo Regex nie łapał mi tego

            // odmiana picks the denominator column: 0 after a numerator of exactly one, 1 when the
            // numerator ends in 2–4 outside the teens, and 2 otherwise.
            int odmiana = 0;

            int[] liczbyArray = new int[20];

            if (j > 0)
            {
                long rd = 1000000000000;

                licznik = long.Parse(input.Substring(0, j));
                mianownik = long.Parse(input.Substring(j + 1, input.Length - j - 1)); // dzielnik

                // Numerators above 999 999 999 999 999 are refused with a message box and an empty
                // result.
                if (licznik > 999999999999999L)
                {
                    MessageBox.Show("Liczba z poza zakresu przekształceń");
                    return "";
                }


                if (licznik == 1)
                {
                    odmiana = 0;
                    result += "jedna ";
                }
                else
                {
                    // Reads the numerator in three-digit groups from 10^12 down to 10^3 through
                    // max1kToStr, with rd equal to 10^(3k). For 2005 the thousands pass writes
                    // "dwa tysiące " and leaves 5. Any group sets odmiana to 2, but the last two
                    // digits decide it again below.
                    for (int k = 4; k > 0; k--)
                    {
                        if (licznik / rd > 0)
                        {
                            result += max1kToStr((int)(licznik / rd), lgzX1000[k]);
                            odmiana = 2;
                            licznik %= rd;
                        }
                        rd /= 1000;
                    }

                    if (licznik / 100 > 0)
                    {
                        result += lgz100[(licznik / 100)] as string + " ";
                        odmiana = 2;
                        licznik %= 100;
                    }

                    // Last two digits under 22 come straight from lgz21, so 21 reads "dwadzieścia
                    // jeden". Of these, 2–4 select column 1, and everything else, including 0 and
                    // the teens, selects column 2. Larger values are split into a tens word and a
                    // units word, and the units digit alone sets the column, e.g. 23 →
                    // "dwadzieścia trzy", column 1.
                    if (licznik < 22)
                    {
                        result += (lgz21[licznik] as string) + " ";

                        if (licznik < 5 && licznik > 1)
                            odmiana = 1;
                        else
                            odmiana = 2;
                    }
                    else
                    {
                        if (licznik / 10 > 0)
                        {
                            result += (lgz10[licznik / 10] as string) + " ";
                            licznik %= 100;
                        }
                        licznik %= 10;

                        if (licznik < 2)
                            odmiana = 2;
                        else if (licznik < 5)
                            odmiana = 1;
                        else
                            odmiana = 2;

                        result += lgz21[licznik] + " ";
                    }
                }

                // A zero denominator still produces a word: the zero ordinal in the chosen column,
                // e.g. "3/0" → "trzy zerowe".
                if (mianownik == 0)
                {
                    result += lpz21[0][odmiana];
                    return result;
                }

                rd = 1000000000000;

                // Handles the denominator's scale groups. When everything below a group is zero,
                // that group is the last word of the fraction and becomes one compound ordinal via
                // max1kMToStr, e.g. "1/2000" → "jedna dwutysięczna". Otherwise the group is read
                // as a cardinal count: 2500 gives "dwa tysiące ", and 500 then supplies the
                // ordinal.
                for (int k = 4; k > 0; k--)
                {
                    if (mianownik / rd > 0)
                    {
                        if (mianownik % rd == 0)
                            result += max1kMToStr((int)(mianownik / rd), lpzX1000k[k], odmiana);
                        else
                            result += max1kToStr((int)(mianownik / rd), lgzX1000[k]);
                        mianownik %= rd;
                    }
                    rd /= 1000;
                }

                // Hundreds are ordinal only when nothing follows them (500 → "pięćsetna").
                // Otherwise they stay cardinal, as "sto" does in 125 → "sto dwudziesta piąta".
                if (mianownik / 100 > 0)
                {
                    if (mianownik % 100 > 0)
                        result += (lgz100[mianownik / 100] as string) + " ";
                    else
                        result += (lpz100[mianownik / 100][odmiana] as string) + " ";
                    mianownik %= 100;
                }

                // The last two digits are always ordinal. Under 22 they take a single lpz21 entry
                // (21 → "dwudziesta pierwsza"). Otherwise they take an ordinal tens word plus an
                // ordinal units word, both in the odmiana column.
                if (mianownik < 22)
                {
                    if (mianownik > 0)
                        result += lpz21[mianownik][odmiana];
                }
                else
                {
                    if (mianownik / 10 > 0)
                        result += (lpz10[mianownik / 10][odmiana] as string) + " ";
                    mianownik %= 10;

                    if (mianownik > 0)
                        result += lpz21[mianownik % 10][odmiana];
                }
            }

            return result;
        }

        /// <summary>
        /// Reads one group of 0–999 as cardinal words and appends the scale word p (a row of
        /// lgzX1000) in the form the group needs. A lone 1 gives just the scale word ("tysiąc"). A
        /// last digit of 2–4 outside the teens takes p[1] ("dwa tysiące", "dwadzieścia trzy
        /// tysiące"). Anything else takes p[2] ("pięć tysięcy", "dwanaście tysięcy", "sto jeden
        /// tysięcy"). L is first reduced modulo 1000.
        /// </summary>
        private static string max1kToStr(int L, string[] p)
        {
            string wynik = "";
            L %= 1000;
            int odmiana;
            if (L / 100 > 0)
            {
                wynik += (lgz100[L / 100] as string) + " ";
                L %= 100;
                odmiana = 2;
            }

            if (L < 22)
            {
                if (L == 1 && wynik.Length == 0)
                    wynik = p[0] + " ";
                else
                {
                    wynik += (lgp21[L] as string) + " ";

                    if (L < 5 && L > 1)
                        wynik += p[1] + " ";
                    else
                        wynik += p[2] + " ";
                }
            }
            else
            {
                if (L / 10 > 0)
                {
                    wynik += (lgz10[L / 10] as string) + " ";
                    L %= 10;
                }

                L %= 10;

                if (L < 2)
                    odmiana = 2;
                else if (L < 5)
                    odmiana = 1;
                else
                    odmiana = 2;


                wynik += lgp21[L] + " " + p[odmiana] + " ";
            }

            return wynik;
        }

        /// <summary>
        /// Builds a compound ordinal scale word for a group that ends the denominator: the count
        /// becomes a prefix glued onto p[ft], where p is a row of lpzX1000k and ft is the column
        /// chosen from the numerator. With ft 0: 1 → "tysięczna", 2 → "dwutysięczna", 20 →
        /// "dwudziestotysięczna", 100 → "stutysięczna". Hundreds or tens followed by further digits
        /// stay cardinal, e.g. 25 → "dwadzieścia pięciotysięczna".
        /// </summary>
        private static string max1kMToStr(int L, string[] p, int ft)
        {
            string wynik = "";
            L %= 1000;


            if (L / 100 > 0)
            {
                if (L % 100 == 0)
                    wynik += (lpz100p[L / 100] as string);
                else
                    wynik += (lgz100[L / 100] as string) + " ";
                L %= 100;
            }


            if (L < 22)
            {
                if (L == 1)
                {
                    if (wynik.Length > 0)
                        wynik += (lpz21_1kp[L] as string) + p[ft];
                    else
                        wynik = p[ft] + " ";
                }
                else
                    wynik += lpz21_1kp[L] + p[ft] + " ";
            }
            else
            {
                if (L / 10 > 0)
                {
                    if (L % 10 == 0)
                        wynik += (lpz10p[L / 10] as string) + p[ft];
                    else
                        wynik += (lgz10[L / 10] as string) + " ";
                    L %= 10;
                }


                if (L > 0)
                    wynik += (lpz21_1kp[L] as string) + p[ft] + " ";
            }

            return wynik;
        }


        /// <summary>
        /// Reads a number in words, with unit words chosen by typ. The value is split into six
        /// three-digit groups: four scale groups, the units group and one group holding three
        /// decimal places. Each group is read with a unit word after it, and removeBeforeLast then
        /// thins those unit words out. Zero returns a fixed phrase, negatives get "minus", and
        /// values above 10^15 return null.
        /// </summary>
        static public string numberInWords2(double number, SlownieTypEnum typ)
        {
            // The group arithmetic runs on a decimal copy of the value. Only the first three
            // decimal places are ever read, because the int casts below drop any later digits.
            decimal total = new decimal(number);
            if (number == 0)
            {
                switch (typ)
                {
                    case SlownieTypEnum.Ary:
                        return "zero arów";
                    case SlownieTypEnum.Hektary:
                        return "zero hektarów";
                    case SlownieTypEnum.Metry:
                        return "zero metrów";
                    case SlownieTypEnum.MetryKwadratowe:
                        return "zero metrów kwadratowych";
                    case SlownieTypEnum.MetrySzescienne:
                        return "zero metrów sześciennych";
                    case SlownieTypEnum.Zlote:
                        return "zero złotych";
                    case SlownieTypEnum.ZloteZGroszami:
                        return "zero złotych i zero groszy";
                    case SlownieTypEnum.Euro:
                        return "zero euro";
                    case SlownieTypEnum.EuroZGroszami:
                        return "zero euro i zero centów";
                    case SlownieTypEnum.Dolary:
                        return "zero dolarów";
                    case SlownieTypEnum.DolaryZGroszami:
                        return "zero dolarów i zero centów";
                    case SlownieTypEnum.Procenty:
                        return "zero procent";

                    default:
                        return "zero";

                }

            }
            string result = "";
            if (number < 0)
            {
                result = "minus ";
                total = total * Decimal.MinusOne;
                number *= -1;
            }

            if (number > 1000000000000000)
                return null;

            // Each row gets the hundreds, tens and units digits of one group. divider runs 10^12,
            // 10^9, 10^6, 10^3, 1 and then 0.001, so row 5 holds the first three decimal places.
            // For 1234.56 the rows end as [0,0,0] three times, then [0,0,1], [2,3,4] and [5,6,0].
            // Rows whose group is zero are not touched and stay all zeros.
            int[][] numbers = new int[6][]{new int[3], new int[3], new int[3], new int[3], new int[3], new int[3]};
            decimal divider = new decimal(1000000000000);
            for (int i = 0; i < 6; i++)
            {
                if ((int)(total / divider) > 0)
                {
                    processNumber(numbers[i], (int)(total / divider));
                    total = decimal.Remainder(total, divider);
                }
                divider /= 1000;
            }

            bool isDecimal = false;
            bool isZeroPLN = true;
            bool isZeroALL = true;
            int size = numbers.Length;
            // After this loop and the check below, isZeroALL stays true only for an integer part
            // of exactly 1 whose decimal row is 0 or 001, and it then selects the singular unit
            // ("jeden złoty"). 21 or 1001 clear it, because a tens digit or a higher group is
            // non-zero. isZeroPLN ends true only for an integer part of 0 under the same decimal
            // restriction, e.g. 0.0004, whose digits vanish in the int casts.
            for (int i = 0; i < size; i++)
            {
                if ((((numbers[i][0] > 0) || (numbers[i][1] > 0) || (numbers[i][2] > 0)) && i < (size - 2))
                        || ((numbers[i][0] > 0) || (numbers[i][1] > 0) || (numbers[i][2] > 1)))
                {
                    isZeroALL = false;
                    isZeroPLN = false;
                }
            }

            if (numbers[size - 2][2] == 0)
            {
                if (isZeroALL)
                {
                    isZeroALL = false;
                    isZeroPLN = true;
                }
            }
            else
                isZeroPLN = false;

            // For a zero integer part the main unit is written first in the genitive plural, so
            // 0.0004 with Zlote reads "zero złotych".
            if (isZeroPLN)
            {
                if (typ == SlownieTypEnum.Zlote || typ == SlownieTypEnum.ZloteZGroszami)
                    result += "zero złotych ";
            }

            if (isZeroPLN)
            {
                if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                    result += "zero euro ";
            }

            if (isZeroPLN)
            {
                if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                    result += "zero dolarów ";
            }

            // isDecimal is set when any of the first three decimal places is non-zero. It drives
            // the decimal branch below and the zero sub-unit suffix at the end.
            if ((numbers[5][0] > 0) || (numbers[5][1] > 0) || (numbers[5][2] > 0))
                isDecimal = true;

            for (int i = 0; i < 6; i++)
            {
                int h = numbers[i][0];
                int tns = numbers[i][1];
                int e = numbers[i][2];

                // The decimal row is read as h tenths, tns hundredths and e thousandths. A zero
                // integer part first gets the zero phrase of the base unit, with the ZGroszami
                // types mapped to their plain unit; otherwise only " i " is written.
                if (i == 5)
                {
                    if (isDecimal)
                    {
                        if ((int)(number / 1) == 0)
                            result += numberInWords2(0, typ == SlownieTypEnum.ZloteZGroszami ? SlownieTypEnum.Zlote : typ == SlownieTypEnum.EuroZGroszami ? SlownieTypEnum.Euro : typ == SlownieTypEnum.DolaryZGroszami ? SlownieTypEnum.Dolary : typ) + " i ";
                        else
                            result += " i ";

                        // Only a thousandths digit: "jedna tysięczna", "dwie tysięczne", "trzy
                        // tysięczne", "pięć tysięcznych". digitsDecimal supplies the feminine
                        // forms for 1 and 2.
                        if ((h == 0) && (tns == 0))
                        {
                            switch (e)
                            {
                                case 1:
                                    result += digitsDecimal[e] + " " + grades[6][0];
                                    break;
                                case 2:
                                    result += digitsDecimal[e] + " " + grades[6][1];
                                    break;
                            }
                            if (e == 3 || e == 4)
                                result += digits[e] + " " + grades[6][1];
                            else if (e > 4 && e <= 9)
                                result += digits[e] + " " + grades[6][2];
                        }

                        // Tenths and thousandths both non-zero: the three places are read as one
                        // count of thousandths, e.g. .125 → "sto dwadzieścia pięć tysięcznych",
                        // .105 → "sto pięć tysięcznych", .115 → "sto piętnaście tysięcznych".
                        if (((h >= 1) && (h <= 9)) && ((e >= 1) && (e <= 9)))
                        {
                            result += " " + hundreds[h * 100];

                            if ((e >= 1) && (e <= 9) && (tns > 1))
                            {
                                if (e == 2)
                                {
                                    result += " " + tens[tns] + " " + digitsDecimal[e];
                                    result += " " + grades[6][1];
                                }
                                else
                                {
                                    result += " " + tens[tns] + " " + digits[e];
                                    if ((e == 3) || (e == 4))
                                        result += " " + grades[6][1];
                                    else
                                        result += " " + grades[6][2];
                                }
                            }
                            else if ((e >= 1) && (e <= 9) && (tns == 0))
                            {
                                if (e == 2)
                                {
                                    result += " " + digitsDecimal[e];
                                    result += " " + grades[6][1];
                                }
                                else
                                {
                                    result += " " + digits[e];
                                    if ((e == 3) || (e == 4))
                                        result += " " + grades[6][1];
                                    else
                                        result += " " + grades[6][2];
                                }
                            }
                            else if ((e >= 1) && (e <= 9) && (tns == 1))
                            {
                                result += " " + tens[tns * 10 + e];
                                result += " " + grades[6][2];
                            }
                        }

                        // No tenths, but hundredths and thousandths: .025 → "dwadzieścia pięć
                        // tysięcznych", .015 → "piętnaście tysięcznych", .022 → "dwadzieścia dwie
                        // tysięczne". The form follows the last digit, except after a teen.
                        if (h == 0 && (e >= 1) && (e <= 9) && (tns >= 1) && (e <= 9))
                        {
                            if ((e >= 1) && (e <= 9) && (tns > 1))
                            {
                                if (e == 2)
                                {
                                    result += " " + tens[tns] + " " + digitsDecimal[e];
                                    result += " " + grades[6][1];
                                }
                                else
                                {
                                    result += " " + tens[tns] + " " + digits[e];
                                    if ((e == 3) || (e == 4))
                                        result += " " + grades[6][1];
                                    else
                                        result += " " + grades[6][2];
                                }
                            }
                            else if ((e >= 1) && (e <= 9) && (tns == 1))
                            {
                                result += " " + tens[tns * 10 + e];
                                result += " " + grades[6][2];
                            }
                        }

                        // Only hundredths. Złoty amounts name grosze (.05 → "pięć groszy"). Other
                        // types read them as hundredths (.05 → "pięć setnych", .02 → "dwie
                        // setne").
                        if (e == 0 && h == 0)
                        {
                            switch (tns)
                            {
                                case 1:
                                    if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                        result += digits[tns] + " grosz";
                                    else
                                        result += digitsDecimal[tns] + " " + grades[5][0];
                                    break;
                                case 2:
                                    if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                        result += digits[tns] + " grosze";
                                    else
                                        result += digitsDecimal[tns] + " " + grades[5][1];
                                    break;
                            }
                            if (tns == 3 || tns == 4)
                            {
                                if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                    result += digits[tns] + " grosze";
                                else
                                    result += digits[tns] + " " + grades[5][1];
                            }
                            else if (tns > 4 && tns <= 9)
                            {
                                if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                    result += digits[tns] + " groszy";
                                else
                                    result += digits[tns] + " " + grades[5][2];
                            }
                        }

                        // Tenths and hundredths with no thousandths, e.g. .25 → "dwadzieścia pięć
                        // groszy" or "dwadzieścia pięć setnych", and .15 → "piętnaście groszy".
                        // tens[h] is the multiple of ten for the tenths digit.
                        if (h >= 1 && h <= 9 && tns >= 1 && tns <= 9 && e == 0)
                        {
                            if ((h == 1) && (tns >= 1) && (tns <= 9))
                            {
                                result += " " + tens[h * 10 + tns];
                                if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                    result += " groszy";
                                else
                                    result += " " + grades[5][2];
                            }
                            else if ((h > 1) && (tns >= 1) && (tns <= 9))
                            {
                                if ((tns == 2) && (!(typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)))
                                    result += " " + tens[h] + " " + digitsDecimal[tns];
                                else
                                    result += " " + tens[h] + " " + digits[tns];

                                if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                {
                                    if (tns == 1 || tns >= 5)
                                        result += " groszy";
                                    else
                                        result += " grosze";
                                }
                                else
                                {
                                    if (tns == 1 || tns >= 5)
                                        result += " " + grades[5][2];
                                    else
                                        result += " " + grades[5][1];
                                }
                            }
                        }

                        // Only tenths. Złoty amounts become whole tens of grosze (.5 →
                        // "pięćdziesiąt groszy", .1 → "dziesięć groszy"). Other types are read as
                        // tenths (.5 → "pięć dziesiątych", .2 → "dwie dziesiąte").
                        if (tns == 0 && e == 0)
                        {
                            switch (h)
                            {
                                case 1:
                                    if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                        result += tens[h] + " groszy";
                                    else
                                        result += digitsDecimal[h] + " " + grades[4][0];
                                    break;
                                case 2:
                                    if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                        result += tens[h] + " groszy";
                                    else
                                        result += digitsDecimal[h] + " " + grades[4][1];
                                    break;
                            }
                            if (h == 3 || h == 4)
                            {
                                if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                    result += tens[h] + " groszy";
                                else
                                    result += digits[h] + " " + grades[4][1];
                            }
                            else if (h > 4 && h <= 9)
                            {
                                if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                    result += tens[h] + " groszy";
                                else
                                    result += digits[h] + " " + grades[4][2];
                            }

                        }
                    }
                    // Keeps the integer-group handling below from running for the decimal row.
                    continue;
                }

                // In integer groups, each word written is followed by the unit word it would need
                // if the number ended there: the genitive plural after hundreds, teens and tens,
                // and the form chosen by the units digit otherwise. removeBeforeLast later drops
                // the extra ones. Example, 3 with Zlote: row 4 is [0,0,3], giving "trzy złote".
                if (h > 0)
                {
                    result += " " + hundreds[h * 100] + " ";
                    if (typ == SlownieTypEnum.Ary)
                        result += "arów ";
                    if (typ == SlownieTypEnum.Hektary)
                        result += "hektarów ";
                    if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                        result += "złotych ";

                    if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                        result += "euro ";

                    if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                        result += "dolarów ";

                    if (typ == SlownieTypEnum.Metry)
                        result += "metrów ";
                    if (typ == SlownieTypEnum.MetryKwadratowe)
                        result += "metrów kwadratowych ";
                    if (typ == SlownieTypEnum.MetrySzescienne)
                        result += "metrów sześciennych ";

                    if (typ == SlownieTypEnum.Procenty)
                        result += "procent ";
                }

                // A tens digit of 1 with a non-zero units digit reads as one teen word from tens,
                // e.g. 15 → "piętnaście", and no separate units word follows.
                if (tns == 1 && e > 0 && e <= 9)
                {
                    result += tens[10 * tns + e] + " ";

                    if (typ == SlownieTypEnum.Ary)
                        result += "arów ";
                    if (typ == SlownieTypEnum.Hektary)
                        result += "hektarów ";
                    if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                        result += "złotych ";

                    if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                        result += "euro ";

                    if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                        result += "dolarów ";

                    if (typ == SlownieTypEnum.Metry)
                        result += "metrów ";
                    if (typ == SlownieTypEnum.MetryKwadratowe)
                        result += "metrów kwadratowych ";
                    if (typ == SlownieTypEnum.MetrySzescienne)
                        result += "metrów sześciennych ";

                    if (typ == SlownieTypEnum.Procenty)
                        result += "procent ";
                }
                else
                {
                    if (tns > 0)
                    {
                        result += tens[tns] + " ";

                        if (typ == SlownieTypEnum.Ary)
                            result += "arów ";
                        if (typ == SlownieTypEnum.Hektary)
                            result += "hektarów ";
                        if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                            result += "złotych ";

                        if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                            result += "euro ";

                        if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                            result += "dolarów ";

                        if (typ == SlownieTypEnum.Metry)
                            result += "metrów ";
                        if (typ == SlownieTypEnum.MetryKwadratowe)
                            result += "metrów kwadratowych ";
                        if (typ == SlownieTypEnum.MetrySzescienne)
                            result += "metrów sześciennych ";

                        if (typ == SlownieTypEnum.Procenty)
                            result += "procent ";
                    }

                    // A units digit of 1 takes the singular ("jeden złoty") only when isZeroALL
                    // says the whole integer part is 1. Otherwise, as in 21 or 1001, it takes the
                    // genitive plural. 2–4 take the plural form ("trzy złote") and 5–9 the
                    // genitive plural. Euro is written the same way in every form.
                    if (e > 0 && e < 10)
                    {
                        result += digits[e] + " ";
                        if (e == 1)
                        {
                            if (isZeroALL == true)
                            {
                                if (typ == SlownieTypEnum.Ary)
                                    result += "ar ";
                                if (typ == SlownieTypEnum.Hektary)
                                    result += "hektar ";
                                if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                    result += "złoty ";

                                if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                                    result += "euro ";

                                if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                                    result += "dolar ";

                                if (typ == SlownieTypEnum.Metry)
                                    result += "metr ";
                                if (typ == SlownieTypEnum.MetryKwadratowe)
                                    result += "metr kwadratowy ";
                                if (typ == SlownieTypEnum.MetrySzescienne)
                                    result += "metr sześcienny ";

                                if (typ == SlownieTypEnum.Procenty)
                                    result += "procent ";
                            }
                        }
                        if (e == 1 && isZeroALL == false)
                        {
                            {
                                if (typ == SlownieTypEnum.Ary)
                                    result += "arów ";
                                if (typ == SlownieTypEnum.Hektary)
                                    result += "hektarów ";
                                if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                    result += "złotych ";

                                if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                                    result += "euro ";

                                if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                                    result += "dolarów ";

                                if (typ == SlownieTypEnum.Metry)
                                    result += "metrów ";
                                if (typ == SlownieTypEnum.MetryKwadratowe)
                                    result += "metrów kwadratowych ";
                                if (typ == SlownieTypEnum.MetrySzescienne)
                                    result += "metrów sześciennych ";

                                if (typ == SlownieTypEnum.Procenty)
                                    result += "procent ";
                            }
                        }

                        if (e >= 2 && e <= 4)
                        {
                            if (typ == SlownieTypEnum.Ary)
                                result += "ary ";
                            if (typ == SlownieTypEnum.Hektary)
                                result += "hektary ";
                            if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                result += "złote ";

                            if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                                result += "euro ";

                            if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                                result += "dolary ";


                            if (typ == SlownieTypEnum.Metry)
                                result += "metry ";
                            if (typ == SlownieTypEnum.MetryKwadratowe)
                                result += "metry kwadratowe ";
                            if (typ == SlownieTypEnum.MetrySzescienne)
                                result += "metry sześcienne ";

                            if (typ == SlownieTypEnum.Procenty)
                                result += "procent ";
                        }

                        if (e >= 5 && e <= 9)
                        {
                            if (typ == SlownieTypEnum.Ary)
                                result += "arów ";
                            if (typ == SlownieTypEnum.Hektary)
                                result += "hektarów ";
                            if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                result += "złotych ";

                            if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                                result += "euro ";

                            if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                                result += "dolarów ";

                            if (typ == SlownieTypEnum.Metry)
                                result += "metrów ";
                            if (typ == SlownieTypEnum.MetryKwadratowe)
                                result += "metrów kwadratowych ";
                            if (typ == SlownieTypEnum.MetrySzescienne)
                                result += "metrów sześciennych ";

                            if (typ == SlownieTypEnum.Procenty)
                                result += "procent ";
                        }
                    }
                }

                // The four scale groups are followed by their scale word. A group of exactly 1
                // takes grades[i][0] ("tysiąc"), a teen the genitive plural, a last digit of 2–4
                // the plural ("tysiące"), and anything else the genitive plural ("tysięcy"). A
                // genitive-plural unit word comes after it. An all-zero group adds nothing, so
                // 1000000 gets no "tysięcy".
                if (i < 4)
                {
                    if (!(e == 0 && tns == 0 && h == 0))
                    {
                        if (e == 1 && tns == 0 && h == 0)
                        {
                            result += grades[i][0] + " ";

                            if (typ == SlownieTypEnum.Ary)
                                result += "arów ";
                            if (typ == SlownieTypEnum.Hektary)
                                result += "hektarów ";
                            if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                result += "złotych ";

                            if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                                result += "euro ";

                            if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                                result += "dolarów ";

                            if (typ == SlownieTypEnum.Metry)
                                result += "metrów ";
                            if (typ == SlownieTypEnum.MetryKwadratowe)
                                result += "metrów kwadratowych ";
                            if (typ == SlownieTypEnum.MetrySzescienne)
                                result += "metrów sześciennych ";

                            if (typ == SlownieTypEnum.Procenty)
                                result += "procent ";
                        }
                        else if ((e >= 1) && (e <= 9) && (tns == 1))
                        {
                            result += grades[i][2] + " ";

                            if (typ == SlownieTypEnum.Ary)
                                result += "arów ";
                            if (typ == SlownieTypEnum.Hektary)
                                result += "hektarów ";
                            if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                result += "złotych ";

                            if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                                result += "euro ";

                            if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                                result += "dolarów ";

                            if (typ == SlownieTypEnum.Metry)
                                result += "metrów ";
                            if (typ == SlownieTypEnum.MetryKwadratowe)
                                result += "metrów kwadratowych ";
                            if (typ == SlownieTypEnum.MetrySzescienne)
                                result += "metrów sześciennych ";

                            if (typ == SlownieTypEnum.Procenty)
                                result += "procent ";
                        }
                        else if ((e >= 2) && (e <= 4))
                        {
                            result += grades[i][1] + " ";

                            if (typ == SlownieTypEnum.Ary)
                                result += "arów ";
                            if (typ == SlownieTypEnum.Hektary)
                                result += "hektarów ";
                            if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                result += "złotych ";

                            if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                                result += "euro ";

                            if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                                result += "dolarów ";

                            if (typ == SlownieTypEnum.Metry)
                                result += "metrów ";
                            if (typ == SlownieTypEnum.MetryKwadratowe)
                                result += "metrów kwadratowych ";
                            if (typ == SlownieTypEnum.MetrySzescienne)
                                result += "metrów sześciennych ";

                            if (typ == SlownieTypEnum.Procenty)
                                result += "procent ";
                        }
                        else
                        {
                            result += grades[i][2] + " ";

                            if (typ == SlownieTypEnum.Ary)
                                result += "arów ";
                            if (typ == SlownieTypEnum.Hektary)
                                result += "hektarów ";
                            if (typ == SlownieTypEnum.ZloteZGroszami || typ == SlownieTypEnum.Zlote)
                                result += "złotych ";

                            if (typ == SlownieTypEnum.Euro || typ == SlownieTypEnum.EuroZGroszami)
                                result += "euro ";

                            if (typ == SlownieTypEnum.Dolary || typ == SlownieTypEnum.DolaryZGroszami)
                                result += "dolarów ";

                            if (typ == SlownieTypEnum.Metry)
                                result += "metrów ";
                            if (typ == SlownieTypEnum.MetryKwadratowe)
                                result += "metrów kwadratowych ";
                            if (typ == SlownieTypEnum.MetrySzescienne)
                                result += "metrów sześciennych ";

                            if (typ == SlownieTypEnum.Procenty)
                                result += "procent ";
                        }
                    }
                }
            }

            // With no decimal places, the ZGroszami types still name a zero sub-unit: "i zero
            // groszy" for złoty, and "i zero centów" for euro and dollars.
            if (isDecimal == false)
            {
                if (typ == SlownieTypEnum.ZloteZGroszami)
                    result += "i zero groszy";
                if (typ == SlownieTypEnum.EuroZGroszami)
                    result += "i zero centów";
                if (typ == SlownieTypEnum.DolaryZGroszami)
                    result += "i zero centów";
            }

            // Results of type Brak contain no unit words to thin out, so only typed results go
            // through removeBeforeLast.
            if (typ != SlownieTypEnum.Brak)
                result = removeBeforeLast(result, typ);

            result = StringUtils.RemDoubled(result, ' ');

            return result;
        }


        /// <summary>
        /// Rebuilds the string one character at a time. Codes 32–126 and 160 and up are kept. Code
        /// 30 becomes a hyphen, and every other control code (below 32, and 127–159) becomes a
        /// space, e.g. "a\tb" becomes "a b". Code 30 is tested first because the range test would
        /// otherwise turn it into a space.
        /// </summary>
        static public string RemNonIsoChars(string input)
        {
            char[] chararr = input.ToCharArray();

            input = "";

            int tmp = 0;
            for (int i = 0; i < chararr.Length; i++)
            {
                tmp = chararr[i];
                if (tmp == 30)
                {
                    input += "-";
                }
                else if (tmp < 32 || (tmp > 126 && tmp < 160)) // jest to wartość spoza ISO (ANSI)
                {
                    input += " ";
                    continue;
                }
                else
                {
                    input += chararr[i].ToString();
                }
            }
            return input;
        }

        static public string RemNonNumberChars(string input)
        {

            return StringUtils.RemNonNumberChars(input, false);
        }

        // zwraca liczbe o podanym numerze 'pozycja' we wskazanym input (typ string) lub (gdy takiej nie ma) -1 
        // liczby są rozdzielane dowolnymi znakami nie będącymi częścią liczby: 12a234 -> 12,234
        static public int GetNumber(string input, int pozycja)
        {
            // sum counts the digit runs seen so far. When it reaches pozycja, that run is copied
            // digit by digit and converted. A pozycja of 0 or less never matches, so -1 is
            // returned. Convert.ToInt32 throws OverflowException for a run too long for int.
            int sum = 0;
            char[] chararr = input.ToCharArray();
            input = "";

            byte tmp = 0;
            for (int n = 0; n < chararr.Length; n++)
            {
                // The cast to byte keeps only the low 8 bits of the character, and 48–57 are the
                // ASCII codes of '0'–'9'.
                tmp = (byte)chararr[n];
                if (tmp > 47 && tmp < 58)
                {
                    sum++;
                    if (pozycja == sum)
                    {
                        for (; n < chararr.Length; n++)
                        {
                            tmp = (byte)chararr[n];
                            if (tmp > 47 && tmp < 58)
                            {
                                input += chararr[n].ToString();
                                continue;
                            }
                            else
                                return Convert.ToInt32(input);
                        }
                        return Convert.ToInt32(input);
                    }


                    // Skips the rest of a run that is not the wanted one. n-- steps back onto the
                    // run's last digit so the outer n++ lands on the separator. For "12a234" with
                    // pozycja 2, the run "12" is skipped here and "234" is returned.
                    while (n < chararr.Length)
                    {
                        tmp = (byte)chararr[n];

                        if (tmp > 47 && tmp < 58)
                            n++;
                        else
                        {
                            n--;
                            break;
                        }
                    }
                }
            }
            return -1;
        }

        //wyszukuje liczby dziesiętne i rozpoznaje jako jeden ciąg znaków
        public static decimal GetDecimal(string input)
        {
            // Keeps every digit in order and inserts one comma at the first comma that has a digit
            // collected before it, is neither the first nor the last character, and has some digit
            // anywhere after it. Later commas and all other characters are dropped. "1 234,50 zł"
            // thus becomes "1234,50", and "12,3,4" becomes "12,34".
            char[] chararr = input.ToCharArray();

            bool dod = false;

            string output = "";

            for (int i = 0; i < chararr.Length; i++)
            {
                if (char.IsDigit(chararr[i]))
                    output += chararr[i].ToString();

                if (dod == false)
                {
                    if (chararr[i] == ',' && i > 0 && i < chararr.Length - 1)
                    {
                        if (output.Length > 0)
                        {
                            if (char.IsDigit(output[output.Length - 1]))
                            {
                                for (int j = i + 1; j < chararr.Length; j++)
                                {
                                    if (char.IsDigit(chararr[j]))
                                    {
                                        output += ",";
                                        dod = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Convert.ToDecimal parses with the current culture, so the inserted comma is read as
            // a decimal separator only under a culture that uses one. A minus sign is dropped
            // along with the other non-digits, so the result is never negative. Text with no
            // digits returns 0.
            if (output.Length > 0)
                return Convert.ToDecimal(output);
            else
                return 0.0M;
        }
    }
}
