using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace FENLETEC.Classes.DigitalSign
{
    public class StringEncryption
    {
        private readonly RandomNumberGenerator random;
        private readonly byte[] key;
        private readonly RijndaelManaged rm;
        private readonly UTF8Encoding encoder;
        private const string jakisString = "KLUCZ_DO_ZMIANY_";
        /// <summary>
        /// Szyfrowanie prostym algorytmem wykorzystując Rijndael
        /// </summary>
        /// <param name="szyfr">Klucz szyfrowania</param>
        public StringEncryption(string szyfr = jakisString)
        {
            // Only the empty string falls back to the default key. A null key throws when its
            // bytes are taken.
            if (szyfr == "")
                szyfr = jakisString;
            random = RandomNumberGenerator.Create();
            rm = new RijndaelManaged();
            encoder = new UTF8Encoding();
            // The key is the raw UTF-8 bytes of szyfr; the Base64 round trip leaves them
            // unchanged. Its length must be 16, 24 or 32 bytes, or creating the encryptor or
            // decryptor throws.
            key = Convert.FromBase64String(Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(szyfr)));
        }
        /// <summary>
        /// Szyfowanie na postawie klucza i wygenerowanego wektora 16bajtow. 
        /// Wektor i string szyfrowany są zwracane w jednym stringu.
        /// </summary>
        public string Encrypt(string unencrypted)
        {
            // Each call uses a fresh random IV, so the same text encrypts differently every time.
            // With the default CBC mode and PKCS7 padding, 5 bytes of text pad to one 16-byte
            // block: 16 + 16 = 32 bytes, which is 44 Base64 characters.
            var vector = new Byte[16]; //wygenerowanie losowego wektora 16-bajtowego
            random.GetBytes(vector);
            return Convert.ToBase64String(vector.Concat(Encrypt(encoder.GetBytes(unencrypted), vector)).ToArray());
        }
        /// <summary>
        /// Odszyfrowanie stringu na postawie klucza szyfrującego i wektora.
        /// Wektor jest w pierwszych szesnastu bajtach.
        /// </summary>
        public string Decrypt(string encrypted)
        {
            var combined = Convert.FromBase64String(encrypted);
            // Requires the 16 IV bytes plus at least one more. Ciphertext that is not a whole
            // number of blocks, or was made with a different key, throws from the decryptor.
            if (combined.Length < 16 + 1)
                throw new ArgumentException("Nie poprawne dane klucza", "encrypted");
            var vector = combined.Take(16).ToArray();
            var buffer = combined.Skip(16).ToArray();
            return encoder.GetString(Decrypt(buffer, vector));
        }
        /// <summary>
        /// Funkcja szyfrująca
        /// </summary>
        private byte[] Encrypt(Byte[] buffer, Byte[] vector)
        {
            var encryptor = rm.CreateEncryptor(key, vector);
            return Transform(buffer, encryptor);
        }
        /// <summary>
        /// Funkcja odszyfrująca
        /// </summary>
        private byte[] Decrypt(Byte[] buffer, Byte[] vector)
        {
            var decryptor = rm.CreateDecryptor(key, vector);
            return Transform(buffer, decryptor);
        }
        /// <summary>
        /// Przekształcenie bajtów podanym przekształceniem
        /// </summary>
        private byte[] Transform(Byte[] buffer, ICryptoTransform transform)
        {
            var stream = new MemoryStream();
            // Disposing the CryptoStream writes the final padded block. The MemoryStream must be
            // read only after the using block ends.
            using (var cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
            {
                cs.Write(buffer, 0, buffer.Length);
            }
            return stream.ToArray();
        }
    }
}
