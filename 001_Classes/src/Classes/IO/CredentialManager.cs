/*
 * Saves, loads and deletes generic Windows credentials through advapi32 calls, each keyed by a
 * target string. Save writes a native record with CredWrite. Load reads it with CredRead, copies
 * it into a NetworkCredential and frees the native buffer. Delete removes it with CredDelete.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace FENLETEC.Classes.IO
{
    public class CredentialManager
    {
        [DllImport("advapi32.dll", EntryPoint = "CredWrite", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool CredWrite([In] ref NativeCredential userCredential, [In] UInt32 flags);
        [DllImport("advapi32.dll", EntryPoint = "CredRead", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool CredRead(string target, CredentialType type, int reservedFlag, out IntPtr credentialPtr);
        [DllImport("advapi32.dll", EntryPoint = "CredDelete", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool CredDelete([In] string target, [In] CredentialType type, [In] UInt32 flags);
        [DllImport("advapi32.dll", EntryPoint = "CredFree", SetLastError = true)]
        static extern bool CredFree([In] IntPtr cred);

        public static bool Save(string target, string userName, string password)
        {
            // Each value is encoded to UTF-8, converted to UTF-16 bytes and decoded back into a
            // string before it is stored.
            userName = System.Text.Encoding.Unicode.GetString(Encoding.Convert(
                Encoding.UTF8,
                Encoding.Unicode,
                Encoding.UTF8.GetBytes(userName)));
            password = System.Text.Encoding.Unicode.GetString(Encoding.Convert(
                Encoding.UTF8,
                Encoding.Unicode,
                Encoding.UTF8.GetBytes(password)));

            // The blob size counts bytes of UTF-16 text, so a password "abc" gives 6; Persist is
            // set to local machine and no attributes are attached.
            var cred = new NativeCredential()
            {
                TargetName = target,
                UserName = userName,
                CredentialBlob = password,
                CredentialBlobSize = (uint)Encoding.Unicode.GetByteCount(password),
                AttributeCount = 0,
                Attributes = IntPtr.Zero,
                Comment = null,
                TargetAlias = null,
                Type = CredentialType.Generic,
                Persist = (uint)CredentialPersistence.LocalMachine
            };

            if (!CredWrite(ref cred, 0))
            {
                return false;
            }

            return true;
        }


        public static NetworkCredential Load(string target)
        {
            // A failed read, including a missing target, yields an empty NetworkCredential rather
            // than null or an exception.
            if (!(CredRead(target, CredentialType.Generic, 0, out IntPtr credentialPtr)))
            {
                return new NetworkCredential();
            }
        
            var nCred = (NativeCredential)Marshal.PtrToStructure(credentialPtr, typeof(NativeCredential));
            String password = nCred.CredentialBlob;
            if (nCred.CredentialBlob != null)
            {
                // Only the first CredentialBlobSize bytes are decoded, so a blob size of 6 gives
                // three characters; a null blob becomes an empty password.
                password = Encoding.Unicode.GetString(Encoding.Unicode.GetBytes(nCred.CredentialBlob),
                    0, Convert.ToInt32(nCred.CredentialBlobSize));
            }
            else
            {
                password = "";
            }
            var cred = new NetworkCredential(nCred.UserName, password);
            // The native buffer is released only after the user name and password have been copied
            // out of it.
            CredFree(credentialPtr);

            return cred;
        }

        public static bool Delete(string target)
        {
            return CredDelete(target, CredentialType.Generic, 0);
        }
    }
}
