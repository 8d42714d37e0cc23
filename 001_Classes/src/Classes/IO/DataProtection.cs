/*
 * Encrypts objects for the current Windows user by serializing them to UTF-8 XML and passing that
 * to DPAPI, and reverses the chain to restore them.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.Xml;


namespace FENLETEC.Classes.IO
{
    public class DataProtection
    {
        
        public DataProtection()
        {
        }
        public static byte[] Protect<T>(T data) where T : class
        {
            try
            {
                // No extra entropy is passed, and CurrentUser scope ties decryption to the same
                // Windows user.
                var encrypted =
                    ProtectedData.Protect(
                        Encoding.UTF8.GetBytes(XmlUtils.Serialize(data)),
                        null, DataProtectionScope.CurrentUser);
                return encrypted;
            }
            catch (Exception ex)
            {
                // Any failure is logged and turned into an empty array instead of an exception.
                Logger.Log(Logger.Level.Error, "Bład zapisywania danych DataProtection");
            }
            return new byte[0];
        }
        public static T Unprotect<T>(byte[] protectedData) where T : class
        {
            try
            {

                string Str_data = Encoding.UTF8.GetString(ProtectedData.Unprotect(protectedData,
                null, DataProtectionScope.CurrentUser));
                return XmlUtils.Deserialize<T>(Str_data);
            }
            catch(Exception ex)
            {
                Logger.Log(Logger.Level.Error, "Bład odczytywania danych DataProtection");
            }
            // Reached after any decryption or deserialization failure, and returns null because T
            // is a reference type.
            return default(T);
        }
    }
}
