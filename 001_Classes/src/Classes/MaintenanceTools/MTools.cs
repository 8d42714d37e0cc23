/*
 * Removes registry data whose values contain any of a fixed list of name fragments.
 * ClearEdytorWordRegistryEntriesSearchAll walks all of HKEY_CLASSES_ROOT and deletes the matching
 * values themselves. ClearEdytorWordRegistryEntries inspects the direct subkeys of three paths
 * under both HKEY_CLASSES_ROOT and HKEY_LOCAL_MACHINE, and deletes a whole subkey tree when any
 * value inside it matches. Keys are opened writable; a key that cannot be opened is skipped, and
 * each method returns how many deletions succeeded.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Security.AccessControl;

namespace FENLETEC.Classes.MaintenanceTools
{
    public static class MTools
    {

        /// <summary>
        /// Deletes individual values rather than keys. It recurses through the entire root and
        /// returns the number of values removed.
        /// </summary>
        public static int ClearEdytorWordRegistryEntriesSearchAll()
        {
            string[] values = new[] { "FENLETEC-Edytor-Word", "FENLETEC.EdytorWord", "FENLETEC.Edytor", "EdytorWord", "edytorPlus" };

            var k = Registry.ClassesRoot;

           return  DeleteKey(Registry.ClassesRoot, values);

        }
        /// <summary>
        /// usuwa wpisy w rejestrze
        /// </summary>
        /// <returns>liczba usuniętych rejestrów</returns>
        public static int ClearEdytorWordRegistryEntries()
        {
            int ret = 0;
            List<RegItem> rejestr = new List<RegItem>();
            RegistryKey reg = Registry.ClassesRoot;

            RegistryKey k = Registry.ClassesRoot;


            string[] values = new[] { "FENLETEC-Edytor-Word", "FENLETEC.EdytorWord", "FENLETEC.Edytor", "EdytorWord", "edytorPlus" };
            // Each path is tried under HKEY_CLASSES_ROOT and then under HKEY_LOCAL_MACHINE.
            List<string> klucze = new List<string>() { "CLSID", "SOFTWARE\\Classes\\CLSID", "SOFTWARE\\Classes" };

            foreach (var k1 in klucze)
            {
                // reg has to be reset on every pass because the second half of the loop switches
                // it to LocalMachine.
                reg = Registry.ClassesRoot;
                try { k = reg.OpenSubKey(k1, true); }
                catch { k = null; }
                if (k != null)
                {
                    string[] ss = k.GetSubKeyNames();

                    for (int i = 0; i < ss.Length; i++)
                    {
                        RegistryKey kk;
                        try { kk = k.OpenSubKey(ss[i], true); }
                        catch { continue; }

                        // A single matching value anywhere in the subtree marks the whole direct
                        // subkey for removal. Its root-relative path is obtained by stripping the
                        // hive prefix from kk.Name, so "HKEY_CLASSES_ROOT\CLSID\{x}" becomes
                        // "CLSID\{x}".
                        if (SerchKey(kk, values))
                        {
                            try
                            {
                                reg.DeleteSubKeyTree(kk.Name.Replace("HKEY_CLASSES_ROOT\\", ""));
                                // The count rises only after a successful delete; failures are
                                // ignored.
                                ret += 1;
                            }
                            catch { }
                        }

                    }
                }

                reg = Registry.LocalMachine;
                try { k = reg.OpenSubKey(k1, true); }
                catch { k = null; }
                if (k != null)
                {
                    string[] ss = k.GetSubKeyNames();

                    for (int i = 0; i < ss.Length; i++)
                    {
                        RegistryKey kk;
                        try { kk = k.OpenSubKey(ss[i], true); }
                        catch { continue; }

                        if (SerchKey(kk, values))
                        {
                            try
                            {
                                reg.DeleteSubKeyTree(kk.Name.Replace("HKEY_LOCAL_MACHINE\\", ""));
                                ret += 1;
                            }
                            catch { }
                        }

                    }
                }
            }
            return ret;
        }
        private static int DeleteKey(RegistryKey klucz, string[] values)
        {
            int ret = 0;

            string[] vns = klucz.GetValueNames();
            for (int itemIdx = 0; itemIdx < vns.Length; itemIdx++)
            {
                // Matching is a case-sensitive substring test, so a value containing "EdytorWord"
                // matches that fragment. Empty values never match.
                string val = klucz.GetValue(vns[itemIdx]).ToString();
                for (int idxValues = 0; idxValues < values.Length; idxValues++)
                {
                    if (val.Length > 0 && val.IndexOf(values[idxValues]) > -1)
                    {
                        klucz.DeleteValue(vns[itemIdx]);
                      ret++;
                        // The loop stops after a deletion, so a value that matches several
                        // fragments is deleted and counted once.
                        break;
                    }
                }
            }
            vns = klucz.GetSubKeyNames();
            RegistryKey k;
            for (int i = 0; i < vns.Length; i++)
            {
                try { k = klucz.OpenSubKey(vns[i], true); }
                catch { continue; }
                // Counts from every subkey that can be opened are summed into the total.
                ret += DeleteKey(k, values);
            }

            return ret;
        }
        /// <summary>
        /// A read-only depth-first search that stops at the first value containing any fragment.
        /// </summary>
        private static bool SerchKey(RegistryKey klucz, string[] values)
        {
            string[] vns = klucz.GetValueNames();
            for (int itemIdx = 0; itemIdx < vns.Length; itemIdx++)
            {
                string val = klucz.GetValue(vns[itemIdx]).ToString();
                for (int idxValues = 0; idxValues < values.Length; idxValues++)
                {
                    if (val.Length > 0 && val.IndexOf(values[idxValues]) > -1)
                    {
                        return true;
                    }
                }
            }
            vns = klucz.GetSubKeyNames();
            RegistryKey k;
            for (int i = 0; i < vns.Length; i++)
            {
                k = klucz.OpenSubKey(vns[i]);
                if (SerchKey(k, values)) { return true; }
            }

            return false;
        }
    }

    /// <summary>
    /// Pairs an entry with a description. ToString returns the description for display.
    /// </summary>
    class RegItem
    {
        public string Wpis;
        public string Opis;

        public RegItem(string wpis, string opis)
        {
            this.Wpis = wpis;
            this.Opis = opis;
        }
        public override string ToString()
        {
            return Opis;
        }
    }

}
