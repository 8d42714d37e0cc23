/*
 * Static text helpers for cleaning input: replacing or stripping characters, collapsing or
 * removing runs of a repeated character, keeping only digits, splitting text into phrases,
 * measuring edit distance and cutting out delimited spans. It also encrypts and decrypts strings
 * with AES: a key is derived from a shared secret and a fixed salt, and the Base64 output carries
 * the IV ahead of the ciphertext. EncryptAES and DecryptAES must use the same secret and the same
 * salt to round-trip. TAToken is a small record that formats its kind, text and two positions for
 * display.
 */
using System;
using System.Collections.Generic;
using EKW.Classes;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Security.Cryptography;

namespace EKW.Classes.TextTools
{
    public static class StringUtils
    {
        public static string ReplaceNonIsoChars(string text)
        {
            // Vulgar fractions become "n/m" text and superscript digits become plain digits.
            // U+001F is dropped, U+001E and the en dash become "-", and a vertical tab becomes a
            // space.
            return text.Replace('\u00BD'.ToString(), "1/2").Replace('\u2153'.ToString(), "1/3").Replace('\u2154'.ToString(), "2/3").Replace('\u215B'.ToString(), "1/8").Replace('\u215C'.ToString(), "3/8").Replace('\u215D'.ToString(), "5/8").Replace('\u215E'.ToString(), "7/8").Replace('\u00BC'.ToString(), "1/4").Replace('\u00BE'.ToString(), "3/4").Replace('\u00B2'.ToString(), "2").Replace('\u00B3'.ToString(), "3").Replace('\u00B9'.ToString(), "1").Replace('\u00BA'.ToString(), "0").Replace('\u001F'.ToString(), "").Replace('\u001E'.ToString(), "-").Replace('\u2013'.ToString(), "-").Replace('\u000B'.ToString(), " ");
        }

        /// <summary>
        /// Each character of toReplace is replaced in turn by the whole replaceWitch string, so for
        /// toReplace ".," and replaceWitch " ", "1.2,3" becomes "1 2 3". Because the passes run one
        /// after another, a later character in toReplace can also rewrite text inserted by an
        /// earlier pass.
        /// </summary>
        public static string ReplaceChars(string input, string toReplace, string replaceWitch)
        {
            string chars = toReplace;
            for (int i = 0; i < chars.Length; i++)
            {
                char ch = chars[i];
                input = input.Replace(ch.ToString(), replaceWitch);
            }
            return input;
        }

        /// <summary>
        /// Keeps only the regex matches, joined with nothing between them. For example, "ab12cd3"
        /// with "\d+" gives "123".
        /// </summary>
        public static string RemoveOutsidePattern(string text, string regex)
        {
            StringBuilder builder = new StringBuilder();
            foreach (object match in Regex.Matches(text, regex))
            {
                builder.Append(match.ToString());
            }
            return builder.ToString();
        }

        public static string RemoveUnicodeCharsString(string text)
        {
            // Strips numeric character references such as "&#261;" or "&#x105;", meaning "&#", an
            // optional "x", then 2 to 4 characters other than ';', then ';'.
            return Regex.Replace(text, @"&#x?[^;]{2,4};", string.Empty);
        }

        public static string RemNonNIPChars(string input)
        {
            char[] chars = input.ToCharArray();
            input = "";
            byte code = 0;
            for (int i = 0; i < chars.Length; i++)
            {
                code = (byte)chars[i];
                // The test keeps a character when its code cast to a byte lies between 0x30 and
                // 0x39 (the ASCII digits), and keeps every '-' wherever it appears.
                if ((((code > 0x2f) && (code < 0x3a))) || (chars[i] == '-'))
                {
                    input = input + chars[i].ToString();
                }
            }
            return input;
        }

        /// <summary>
        /// Collapses each run of znak to a single occurrence, so "a,,,b" with ',' becomes "a,b".
        /// </summary>
        public static string RemDoubled(string sinput, char znak)
        {
            for (int i = 0; i < sinput.Length; i++)
            {
                if (sinput[i] == znak)
                {
                    // The first znak of a run stays. Later copies are removed at the same index,
                    // and the string shrinks under i, which is why i is not advanced inside the
                    // while loop.
                    i++;
                    while ((i < sinput.Length) && (sinput[i] == znak))
                    {
                        sinput = sinput.Remove(i, 1);
                    }
                }
            }
            return sinput;
        }

        /// <summary>
        /// Drops entire runs of znak whose length is at least min, and keeps shorter runs as they
        /// are. With '.' and min 2, "a..b" gives "ab". With min 3, the same input stays "a..b". A
        /// min below 1 returns the input unchanged.
        /// </summary>
        public static string RemDoubled(string sinput, char znak, int min)
        {
            if (min < 1)
            {
                return sinput;
            }
            string result = "";
            int total = 0;
            for (int i = 0; i < sinput.Length; i++)
            {
                if (sinput[i] == znak)
                {
                    while ((i < sinput.Length) && (sinput[i] == znak))
                    {
                        i++;
                        total++;
                    }
                    if (total > 0)
                    {
                        // The while loop stops one past the run, so stepping back lets the outer
                        // loop's i++ land on the character after the run.
                        i--;
                    }
                    if (total < min)
                    {
                        for (int j = 0; j < total; j++)
                        {
                            result = result + znak.ToString();
                        }
                    }
                }
                else
                {
                    // The run counter is reset only here, on a non-znak character. Runs are always
                    // separated by such characters, so each run is counted from zero.
                    total = 0;
                    result = result + sinput[i].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Applies the single-character overload once per character, in array order. An empty array
        /// or a min below 1 leaves the input unchanged.
        /// </summary>
        public static string RemDoubled(string sinput, char[] znaki, int min)
        {
            if ((znaki.Length != 0) && (min > 0))
            {
                for (int i = 0; i < znaki.Length; i++)
                {
                    sinput = RemDoubled(sinput, znaki[i], min);
                }
            }
            return sinput;
        }

        public static string RemNonNumberChars(string input, bool allowSign = false)
        {
            char[] chars = input.ToCharArray();
            input = "";
            byte code = 0;
            if (allowSign)
            {
                for (int i = 0; i < chars.Length; i++)
                {
                    code = (byte)chars[i];
                    // With allowSign, '-' is kept only while the result is still empty, so only a
                    // leading sign survives. For example, "-12-3" gives "-123", and "a-5" gives
                    // "-5" because 'a' adds nothing.
                    if ((((code > 0x2f) && (code < 0x3a))) || ((input.Length == 0) && (chars[i] == '-')))
                    {
                        input = input + chars[i].ToString();
                    }
                }
            }
            else
            {
                for (int i = 0; i < chars.Length; i++)
                {
                    code = (byte)chars[i];
                    if ((code > 0x2f) && (code < 0x3a))
                    {
                        input = input + chars[i].ToString();
                    }
                }
            }
            return input;
        }

        /// <summary>
        /// Returns true on the first phrase found anywhere in input. An empty phrase in serch
        /// always matches, because IndexOf("") returns 0.
        /// </summary>
        public static bool HasAnyString(string input, string[] serch)
        {
            foreach (string phrase in serch)
            {
                if (input.IndexOf(phrase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only ASCII '0' to '9' count as digits. An empty string returns true because the loop
        /// never runs.
        /// </summary>
        public static bool IsDigitsOnly(string str)
        {
            string text = str;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if ((ch < '0') || (ch > '9'))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps characters that appear in available. When checkCase is false, both sides are
        /// upper-cased before the lookup, so 'a' passes when available holds "A".
        /// </summary>
        public static string RemCharsNotAvaiable(string input, string available, bool checkCase)
        {
            string result = "";
            if (!checkCase)
            {
                available = available.ToUpper();
            }
            string text = input;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (available.IndexOf(checkCase ? ch : char.ToUpper(ch)) >= 0)
                {
                    result = result + ch.ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Edit distance, counting inserts, deletes and substitutions at cost 1 each. A null or
        /// empty side returns the other side's length. For example, "kitten" to "sitting" gives 3.
        /// </summary>
        public static int LevenshteinLen(string a, string b)
        {
            if (string.IsNullOrEmpty(a))
            {
                if (!string.IsNullOrEmpty(b))
                {
                    return b.Length;
                }
                return 0;
            }
            if (string.IsNullOrEmpty(b))
            {
                if (!string.IsNullOrEmpty(a))
                {
                    return a.Length;
                }
                return 0;
            }
            int cost;
            // d[i, j] is the distance between the first i characters of a and the first j
            // characters of b. Row 0 and column 0 hold the cost of building a prefix from nothing.
            int[,] d = new int[a.Length + 1, b.Length + 1];
            for (int i = 0; i <= d.GetUpperBound(0); i++)
            {
                d[i, 0] = i;
            }
            for (int j = 0; j <= d.GetUpperBound(1); j++)
            {
                d[0, j] = j;
            }
            for (int i = 1; i <= d.GetUpperBound(0); i++)
            {
                for (int j = 1; j <= d.GetUpperBound(1); j++)
                {
                    cost = Convert.ToInt32(!(a[i - 1] == b[j - 1]));
                    int min1 = d[i - 1, j] + 1;
                    int min2 = d[i, j - 1] + 1;
                    int min3 = d[i - 1, j - 1] + cost;
                    d[i, j] = Math.Min(Math.Min(min1, min2), min3);
                }
            }
            return d[d.GetUpperBound(0), d.GetUpperBound(1)];
        }

        /// <summary>
        /// Removes each span running from `from` through the end of `to`. For example, "a[x]b[y]c"
        /// with "[" and "]" becomes "ab[y]c", then "abc". The loop stops once the next `to` found
        /// from start does not lie after the next `from`.
        /// </summary>
        public static string RemBetweenString(string s, string from, string to, bool remDromTo = true)
        {
            string str = s;
            int start = 0;
            int i0 = s.IndexOf(from, start);
            int i1 = s.IndexOf(to, start);
            while ((i0 >= 0) && ((i1 > 0) && (i1 > i0)))
            {
                str = str.Remove(i0, i1 - i0 + to.Length);
                // The search restarts at the removal point, because the text after it has shifted
                // left.
                start = i0;
                i0 = str.IndexOf(from, start);
                i1 = str.IndexOf(to, start);
            }
            return str;
        }

        /// <summary>
        /// UTF-16 bytes of a fixed string, used as the key-derivation salt by both AES methods.
        /// Changing it makes earlier ciphertexts undecryptable.
        /// </summary>
        private static byte[] _salt = Encoding.Unicode.GetBytes("SALT_PLACEHOLDER_VALUE");
        /// <summary>
        /// The default shared secret for EncryptAES and DecryptAES when the caller passes none.
        /// </summary>
        private const string _constPass = "SHARED_SECRET_PLACEHOLDER";

        /// <summary>
        /// Output layout before Base64 is a 4-byte IV length in BitConverter byte order, then the
        /// IV, then the ciphertext of the UTF-8 text. An empty plaintext returns "" and is never
        /// encrypted. An empty secret throws.
        /// </summary>
        public static string EncryptAES(string plainText, string sharedSecret = _constPass)
        {
            if (string.IsNullOrEmpty(plainText))
            {
                return "";
            }
            if (string.IsNullOrEmpty(sharedSecret))
            {
                throw new ArgumentNullException("sharedSecret");
            }
            string outStr = null;
            RijndaelManaged rijndaelManaged = null;
            try
            {
                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(sharedSecret, _salt);

                rijndaelManaged = new RijndaelManaged();
                // The key is derived by PBKDF2 from the secret and the salt, sized to
                // RijndaelManaged's key size in bytes. The IV is the instance's own generated one,
                // which is why it is written into the output.
                rijndaelManaged.Key = rfc2898DeriveBytes.GetBytes(rijndaelManaged.KeySize / 8);
                ICryptoTransform cryptoTransform = rijndaelManaged.CreateEncryptor(rijndaelManaged.Key, rijndaelManaged.IV);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    memoryStream.Write(BitConverter.GetBytes(rijndaelManaged.IV.Length), 0, 4);
                    memoryStream.Write(rijndaelManaged.IV, 0, rijndaelManaged.IV.Length);
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }
                    }
                    // ToArray is read only after the writer and the CryptoStream are disposed,
                    // because disposal flushes the final padded block.
                    outStr = Convert.ToBase64String(memoryStream.ToArray());
                }
            }
            finally
            {
                if (rijndaelManaged != null)
                {
                    rijndaelManaged.Clear();
                }
            }
            return outStr;
        }

        /// <summary>
        /// Reverses EncryptAES and returns "" for an empty cipherText or an empty secret. Invalid
        /// Base64 makes Convert.FromBase64String throw.
        /// </summary>
        public static string DecryptAES(string cipherText, string sharedSecret = _constPass)
        {
            if (string.IsNullOrEmpty(cipherText))
            {
                return "";
            }
            if (string.IsNullOrEmpty(sharedSecret))
            {
                return "";
            }
            RijndaelManaged rijndaelManaged = null;
            string outStr = null;
            try
            {
                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(sharedSecret, _salt);

                using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(cipherText)))
                {
                    rijndaelManaged = new RijndaelManaged();
                    rijndaelManaged.Key = rfc2898DeriveBytes.GetBytes(rijndaelManaged.KeySize / 8);
                    // Consumes the length prefix and the IV, which leaves the stream positioned at
                    // the start of the ciphertext for the CryptoStream.
                    rijndaelManaged.IV = ReadByteArray(memoryStream);
                    ICryptoTransform cryptoTransform = rijndaelManaged.CreateDecryptor(rijndaelManaged.Key, rijndaelManaged.IV);
                    using (CryptoStream cryptoStreamR = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStreamR))
                        {
                            outStr = streamReader.ReadToEnd();
                        }
                    }
                }
            }
            finally
            {
                if (rijndaelManaged != null)
                {
                    rijndaelManaged.Clear();
                }
            }
            return outStr;
        }

        /// <summary>
        /// Reads a 4-byte length, then exactly that many bytes, and throws SystemException if
        /// either read comes up short.
        /// </summary>
        private static byte[] ReadByteArray(Stream s)
        {
            byte[] rawLength = new byte[4];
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
        /// Splits the value's text on spaces and keeps trimmed pieces of at least minStrLen
        /// characters. For example, "ul. Długa 5" with 3 gives "ul." and "Długa". A null value, or
        /// text shorter than minStrLen, gives an empty list.
        /// </summary>
        public static List<string> SearchPhrases(object from, int minStrLen = 3)
        {
            string text;
            List<string> phrases = new List<string>();
            if (from != null)
            {
                text = from.ToString();
                if (text.Length < minStrLen)
                {
                    return phrases;
                }
            }
            else
            {
                return phrases;
            }
            foreach (string part in text.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                string phrase = part.Trim();
                if (phrase.Length >= minStrLen)
                {
                    phrases.Add(phrase);
                }
            }
            return phrases;
        }

        public static string RemoveAccent(string s)
        {
            // Text is encoded with the code page named "Cyrillic" and then decoded as ASCII, where
            // any byte above 0x7F decodes to '?'.
            byte[] bytes = Encoding.GetEncoding("Cyrillic").GetBytes(s);
            return Encoding.ASCII.GetString(bytes);
        }

    }

    public class TAToken
    {
        public int Start = 0;
        public int End = 0;
        public TERodzajEnum Rodzaj;
        public string Text = "";

        public TAToken()
        {
        }

        /// <summary>
        /// The format is Rodzaj;"Text";{Start;End}. For example, Start 0, End 3 and Text "abc" give
        /// X;"abc";{0;3}, where X is the Rodzaj value.
        /// </summary>
        public override string ToString()
        {
            return (((((this.Rodzaj.ToString() + ";\"") + this.Text.ToString()) + "\";{") + this.Start.ToString()) + ";" + this.End.ToString()) + "}";
        }

    }
}
