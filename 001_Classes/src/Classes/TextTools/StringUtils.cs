/*
 * Static string helpers, most of them extension methods, for cleaning and normalising text:
 * replacing special symbols, stripping characters outside allowed sets, collapsing or deleting
 * runs of a character, cutting delimited spans and splitting search phrases. Each helper stands
 * alone and returns a new string; several return "" for null or empty input, while others fail on
 * null. It also computes Levenshtein edit distance and formats byte sizes. It also provides a
 * paired AES encrypt and decrypt, whose output carries its own IV and whose key is derived from a
 * shared secret and the class-wide salt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace FENLETEC.Classes.TextTools
{
    public static class StringUtils
    {
        /// <summary>
        /// Each Replace runs on the result of the previous one. Fractions become text such as
        /// "1/2", superscripts and "º" become plain digits, \x1f is deleted, and \x1e and the en
        /// dash become "-". Null or empty input gives "" rather than null.
        /// </summary>
        public static string ReplaceNonIsoChars(this string text)
        {
            // '\v' - ctrl+k ';' - zamiana na spacje

            if (!string.IsNullOrEmpty(text))
                return text.Replace("½", "1/2").Replace("⅓", "1/3").Replace("⅔", "2/3").Replace("⅛", "1/8").Replace("⅜", "3/8").
                            Replace("⅝", "5/8").Replace("⅞", "7/8").Replace("¼", "1/4").Replace("¾", "3/4").Replace("²", "2").
                            Replace("³", "3").Replace("¹", "1").Replace("º", "0").Replace("\x1f", "").Replace("\x1e", "-").
                    Replace("–", "-").Replace("\v", " ");
            return "";
        }
        public static string Size2String(long size)
        {
            string[] jednostki = { "B", "KB", "MB", "GB" };
            double rozmiar = size;
            int i = 0;
            // Divides by 1024 until the value is under 1024 or GB is reached, so no unit above GB
            // is used: 1500 becomes 1.46484375 and prints as "1.46 KB", while 5 TB stays as "5120
            // GB".
            while (rozmiar >= 1024 && i < jednostki.Length - 1)
            {
                rozmiar /= 1024;
                i++;
            }
            // Plain bytes print with no decimals and larger units with up to two, using the
            // current culture's decimal separator; negative sizes never enter the loop and print
            // as bytes.
            return rozmiar.ToString(i == 0 ? "0" : "0.##") + " " + jednostki[i];
        }
        public static string RemoweWhiteChars(this string input)
        {
            // \w covers Unicode letters, digits and underscore, so only those plus '.', '\'', '@'
            // and '-' survive: "a b,c@d" becomes "abc@d".
            return Regex.Replace(input, @"[^\w\.\'@-]", "");
        }
        public static string RemoweComtrolChars(string input)
        {
            // Only U+000E–U+001F and DEL are removed; tab, line feed, carriage return and the
            // other codes below U+000E are kept.
            return Regex.Replace(input, @"[\u000E-\u001F\u007F]", string.Empty);
        }
        public static string ReplaceChars(string input, string toReplace, string replaceWitch)
        {
            if (!string.IsNullOrEmpty(input))
            {
                // Characters are replaced one after another on the running result, so text from
                // replaceWitch that holds a later character of toReplace is replaced again;
                // ("a-b_c", "-_", " ") gives "a b c".
                foreach (char z in toReplace)
                    input = input.Replace(z.ToString(), replaceWitch);
                return input;
            }
            return "";
        }
        public static string RemoveOutsidePattern(this string text, string regex)
        {
            var sb = new StringBuilder();
            // Keeps only the concatenated text of every match, in order: with @"\d" the input
            // "ab12cd3" becomes "123", and no match gives "".
            foreach (var regexChar in Regex.Matches(text, regex))
                sb.Append(regexChar.ToString());

            return sb.ToString();
        }
        public static string RemoveUnicodeCharsString(string text)
        {
            // Deletes character references made of "&#", an optional x, two to four non-semicolon
            // characters and ";", such as "&#160;" or "&#x2013;"; other text is untouched.
            return Regex.Replace(text, @"&#x?[^;]{2,4};", string.Empty);
        }
        public static string RemNonNIPChars(this string input)
        {
            char[] znaki = input.ToCharArray();
            input = "";
            byte bajt = 0;
            for (int i = 0; i < znaki.Length; i++)
            {
                // The char is cast to byte and kept when that value is 48–57, the codes of
                // '0'–'9'; hyphens are kept too, so "PL 123-45" becomes "123-45".
                bajt = (byte)znaki[i];
                if ((bajt > 47 && bajt < 58) || znaki[i] == '-')
                    input += znaki[i].ToString();
            }
            return input;
        }
        public static string RemDoubled(this string sinput, char znak)
        {
            for (int i = 0; i < sinput.Length; i++)
            {
                if (sinput[i] == znak)
                {
                    // After a hit, i moves past it and the following copies are removed in place,
                    // so "a---b" becomes "a-b"; the for-loop's own i++ then skips a character
                    // already known not to be znak.
                    i++;
                    while (i < sinput.Length && sinput[i] == znak)
                        sinput = sinput.Remove(i, 1);
                }
            }
            return sinput;
        }
        public static string RemDoubled(this string sinput, char znak, int min)
        {
            // Unlike the overload above, this one drops whole runs of at least min copies and
            // keeps shorter runs; a min below 1 returns the input as is.
            if (min < 1) return sinput;

            string output = "";
            int count = 0;
            for (int i = 0; i < sinput.Length; i++)
            {
                if (sinput[i] == znak)
                {
                    // Counts the run and leaves i on its last character so the loop increment
                    // lands on the next one; for "a--b-c" with '-' and min 2, the pair is dropped
                    // and the single '-' kept, giving "ab-c".
                    while (i < sinput.Length && sinput[i] == znak)
                    {
                        i++;
                        count++;
                    }
                    if (count > 0)
                        i--;
                    if (count < min)
                    {
                        for (int j = 0; j < count; j++)
                            output += znak.ToString();
                    }
                }
                else
                {
                    // Resetting count on every other character stops one run's length from adding
                    // to the next.
                    count = 0;
                    output += sinput[i].ToString();
                }
            }
            return output;
        }
        public static string RemDoubled(this string sinput, char[] znaki, int min)
        {
            if (znaki.Length > 0 && min > 0)
            {
                // Each character is processed on the output of the previous pass; an empty array
                // or min below 1 returns the input unchanged.
                for (int i = 0; i < znaki.Length; i++)
                    sinput = RemDoubled(sinput, znaki[i], min);
            }
            return sinput;
        }
        public static string RemNonNumberChars(this string input, bool allowSign = false)
        {
            char[] znaki = input.ToCharArray();
            input = "";
            byte bajt = 0;
            if (allowSign)
            {
                for (int i = 0; i < znaki.Length; i++)
                {
                    bajt = (byte)znaki[i];
                    // A '-' is kept only while nothing has been kept yet, so "-12-3" gives "-123"
                    // and "a--5" gives "-5"; digits pass the same byte-cast test as below.
                    if ((bajt > 47 && bajt < 58) || (input.Length == 0 && znaki[i] == '-'))
                        input += znaki[i].ToString();
                }
            }
            else
            {
                for (int i = 0; i < znaki.Length; i++)
                {
                    bajt = (byte)znaki[i];
                    if (bajt > 47 && bajt < 58)
                        input += znaki[i].ToString();
                }
            }
            return input;
        }
        public static bool HasAnyString(string input, string[] serch)
        {
            // Stops at the first search string found; an empty search array gives false, and an
            // empty string in it matches any input.
            foreach (string s in serch)
                if (input.IndexOf(s) >= 0)
                    return true;

            return false;
        }
        public static bool IsDigitsOnly(this string str)
        {
            // Only '0'–'9' count as digits; an empty string returns true, since there is nothing
            // to reject.
            foreach (char c in str)
                if (c < '0' || c > '9')
                    return false;

            return true;
        }
        /// <summary>
        /// Sprawdzenie czy ciąg znakó zawiera znaki z ciągu available
        /// </summary>
        /// <param name="input">Ciąg wejściowy</param>
        /// <param name="available">Lista dostępnych znaków</param>
        /// <param name="checkCase">Czy sprawdzać wielkość lister</param>
        /// <returns>niedozwolone znaki usunięte</returns>
        public static string RemCharsNotAvaiable(string input, string available, bool checkCase = false)
        {
            string output = "";
            // Without checkCase, both the allowed set and each input character are uppercased for
            // the lookup, but the original character is copied: "aBc" with "ab" gives "aB".
            if (!checkCase)
                available = available.ToUpper();

            foreach (char c in input)
                if (available.IndexOf(checkCase ? c : char.ToUpper(c)) >= 0)
                    output += c.ToString();

            return output;
        }
        public static int LevenshteinLen(string a, string b) // Odległość Levenshteina
        {
            // If one side is null or empty, the distance is the length of the other string, and 0
            // when both are empty.
            if (string.IsNullOrEmpty(a))
            {
                if (!string.IsNullOrEmpty(b))
                    return b.Length;
                return 0;
            }

            if (string.IsNullOrEmpty(b))
            {
                if (!string.IsNullOrEmpty(a))
                    return a.Length;
                return 0;
            }

            int cost;
            // Cell [i, j] holds the distance between the first i characters of a and the first j
            // of b; row 0 and column 0 are seeded with their index, the cost of building a prefix
            // from nothing.
            int[,] distance = new int[a.Length + 1, b.Length + 1];
            int min1, min2, min3;


            for (int i = 0; i <= distance.GetUpperBound(0); i++)
                distance[i, 0] = i;
            for (int i = 0; i <= distance.GetUpperBound(1); i++)
                distance[0, i] = i;

            for (int i = 1; i <= distance.GetUpperBound(0); i++)
            {
                for (int j = 1; j <= distance.GetUpperBound(1); j++)
                {
                    // Substitution costs 0 for equal characters and 1 otherwise; the comparison is
                    // exact, so case differences count.
                    cost = Convert.ToInt32(!(a[i - 1] == b[j - 1]));

                    min1 = distance[i - 1, j] + 1;
                    min2 = distance[i, j - 1] + 1;
                    min3 = distance[i - 1, j - 1] + cost;
                    // Takes the cheapest of deletion, insertion or substitution: "kot" against
                    // "kit" ends at 1, and "abc" against "ab" at 1.
                    distance[i, j] = Math.Min(Math.Min(min1, min2), min3);
                }
            }
            return distance[distance.GetUpperBound(0), distance.GetUpperBound(1)];
        } 
        public static string RemBetweenString(string s, string from, string to, bool remDromTo = true)
        {
            string results = s;

            int pFrom = 0;
            int posFrom = s.IndexOf(from, pFrom);

            int posTo = s.IndexOf(to, pFrom);

            // Removes each span from a "from" marker up to and including the next "to":
            // "a[x]b[y]c" with "[" and "]" becomes "abc". The loop stops when either marker is
            // missing or a "to" comes before the next "from".
            while (posFrom >= 0 && posTo > 0 && posTo > posFrom)
            {
                results = results.Remove(posFrom, (posTo) - (posFrom) + to.Length);

                // Searching resumes at the removal point, because the text after it has shifted
                // left.
                pFrom = posFrom;

                posFrom = results.IndexOf(from, pFrom);
                posTo = results.IndexOf(to, pFrom);
            }

            return results;
        }

        /// <summary>
        /// Default passphrase for both AES methods; text encrypted with it decrypts only with the
        /// same value.
        /// </summary>
        private const string _constPass = "PLACEHOLDER_PASSWORD";

        public static string EncryptAES(this string plainText, string sharedSecret = _constPass)
        {
            if (string.IsNullOrEmpty(plainText))
                return "";
            // Empty plaintext returns "" without encrypting, while an empty secret throws.
            if (string.IsNullOrEmpty(sharedSecret))
                throw new ArgumentNullException("sharedSecret");

            string outStr = null;                       // Encrypted string to return
            RijndaelManaged aesAlg = null;              // RijndaelManaged object used to encrypt the data.

            try
            {
                // generate the key from the shared secret and the salt
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, _salt);

                // Create a RijndaelManaged object
                aesAlg = new RijndaelManaged();
                // PBKDF2 over the secret and the static salt gives the same key for the same
                // secret, so DecryptAES can rebuild it; KeySize / 8 turns bits into bytes.
                aesAlg.Key = key.GetBytes(aesAlg.KeySize / 8);

                // Create an encryptor to perform the stream transform.
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                // Create the streams used for encryption.
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    // prepend the IV
                    msEncrypt.Write(BitConverter.GetBytes(aesAlg.IV.Length), 0, sizeof(int));
                    msEncrypt.Write(aesAlg.IV, 0, aesAlg.IV.Length);
                    // The output holds a 4-byte IV length in machine byte order, then the IV, then
                    // the ciphertext; DecryptAES reads the first two parts back through
                    // ReadByteArray.
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        // The StreamWriter writes UTF-8 by default; closing it and the
                        // CryptoStream flushes the final padded block.
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            //Write all data to the stream.
                            swEncrypt.Write(plainText);
                        }
                    }
                    // ToArray runs only after the inner streams are closed, so the ciphertext is
                    // complete; MemoryStream.ToArray still works on a closed stream.
                    outStr = Convert.ToBase64String(msEncrypt.ToArray());
                }
            }
            finally
            {
                // Clear the RijndaelManaged object.
                if (null != aesAlg)
                    aesAlg.Clear();
            }

            return outStr;
        }
        public static string DecryptAES(this string cipherText, string sharedSecret = _constPass)
        {
            if (string.IsNullOrEmpty(cipherText))
                return "";
            // Unlike EncryptAES, an empty secret gives "" here instead of throwing.
            if (string.IsNullOrEmpty(sharedSecret))
                return "";

            RijndaelManaged aesAlg = null;              // RijndaelManaged object used to decrypt the data.
            string plaintext = null;                    // Declare the string used to hold the decrypted text.

            // Invalid Base64 makes Convert.FromBase64String throw a FormatException before any
            // decryption starts.
            try
            {
                // generate the key from the shared secret and the salt
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, _salt);

                // Create the streams used for decryption.                
                using (MemoryStream msDecrypt = new MemoryStream(Convert.FromBase64String(cipherText)))
                {
                    // Create a RijndaelManaged object
                    // with the specified key and IV.
                    aesAlg = new RijndaelManaged();
                    // Rebuilds the same key as EncryptAES from the secret and salt.
                    aesAlg.Key = key.GetBytes(aesAlg.KeySize / 8);
                    // Get the initialization vector from the encrypted stream
                    aesAlg.IV = ReadByteArray(msDecrypt);
                    // Create a decrytor to perform the stream transform.
                    ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);
                    // ReadByteArray has already consumed the length prefix and IV, so the
                    // CryptoStream reads only the ciphertext.
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            // Read the decrypted bytes from the decrypting stream
                            // and place them in a string.
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }
            finally
            {
                // Clear the RijndaelManaged object.
                if (null != aesAlg)
                    aesAlg.Clear();
            }

            return plaintext;
        }
        private static byte[] ReadByteArray(Stream s)
        {
            // Reads a 4-byte length in machine byte order, then exactly that many bytes; a short
            // read of either part throws SystemException.
            byte[] rawLength = new byte[sizeof(int)];
            if (s.Read(rawLength, 0, rawLength.Length) != rawLength.Length)
            {
                throw new SystemException("Stream did not contain properly formatted byte array");
            }

            byte[] buffer = new byte[BitConverter.ToInt32(rawLength, 0)];
            if (s.Read(buffer, 0, buffer.Length) != buffer.Length)
            {
                throw new SystemException("Did not read byte array properly");
            }

            return buffer;
        }
        /// <summary>
        /// Salt shared by both AES methods; changing it makes earlier ciphertexts undecryptable
        /// even with the right secret.
        /// </summary>
        private static byte[] _salt = Encoding.Unicode.GetBytes("PLACEHOLDER_SALT_VALUE");
        public static List<string> SearchPhrases(object from, int minStrLen = 3)
        {
            List<string> toReturn = new List<string>();
            if (from != null)
            {
                var str = from.ToString();
                // Null input gives an empty list, and so does a whole string shorter than
                // minStrLen, before any split.
                if (str.Length < minStrLen)
                    return toReturn;
                // Splits on spaces only and keeps trimmed words of at least minStrLen characters:
                // "ab cde fghi" with 3 gives "cde" and "fghi".
                string[] findStr = str.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in findStr)
                {
                    var res = item.Trim();
                    if (res.Length >= minStrLen)
                        toReturn.Add(res);
                }
            }
            return toReturn;
        }
        public static string RemoveAccent(string s)
        {
            // Encodes with the encoding registered as "Cyrillic", then decodes the bytes as ASCII,
            // where any byte above 127 turns into '?'.
            var bytes = Encoding.GetEncoding("Cyrillic").GetBytes(s);
            return Encoding.ASCII.GetString(bytes);
        }
        public static string RemoveAccentLower(string s)
        {
            var bytes = Encoding.GetEncoding("Cyrillic").GetBytes(s);
            // Same conversion as RemoveAccent, then lowercased with the current culture.
            return Encoding.ASCII.GetString(bytes).ToLower();
        }
        public static string After(this string from, string after)
        {
            string toRet = "";
            // A null or empty source or a null marker gives ""; an empty marker returns the whole
            // source.
            if (string.IsNullOrEmpty(from) || after == null)
                return "";
            if (after == "")
                return from;
            // Only the first occurrence counts: "a=b=c".After("=") gives "b=c", and a missing
            // marker gives "".
            int index = from.IndexOf(after);
            if (index > -1)
                toRet = from.Substring(index + after.Length);
            return toRet;
        }
    }
}
