/*
 * Main runs Start first, and only after a successful connection does it list or open a screen.
 * Exit codes are 1 for no connection, 2 for an unknown screen name, and 0 after listing or after
 * the window closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.XPO;

namespace Notaris.Example
{
    /// <summary>
    /// Uruchamia biblioteki programu Notaris tak jak program: konfiguracja, połączenie z bazą,
    /// aktualizacja bazy do bieżącej wersji, a potem jeden ekran FENLETEC.Controls lub NotarisEKW w oknie.
    /// Bez nazwy ekranu wypisuje ekrany, które można otworzyć.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (!Start())
            {
                // The message is built from the configuration Start has loaded, so it shows where
                // the connection was tried.
                Console.Error.WriteLine("Brak połączenia z bazą " + RepertoriumConfiguration.Baza + " na " + RepertoriumConfiguration.IP + ":" + RepertoriumConfiguration.Port);
                return 1;
            }

            List<Type> ekrany = Ekrany();
            if (args.Length == 0)
            {
                ekrany.ForEach(t => Console.WriteLine(t.FullName));
                return 0;
            }

            // Matches the full or the short type name. If two screens share a short name, the
            // first one in FullName order wins, because Ekrany sorts by FullName.
            Type typ = ekrany.FirstOrDefault(t => t.FullName == args[0] || t.Name == args[0]);
            if (typ == null)
            {
                Console.Error.WriteLine("Nie ma ekranu " + args[0]);
                return 2;
            }

            // Ekrany admits only types with a public parameterless constructor, so this call
            // always has one to use.
            Control ekran = (Control)Activator.CreateInstance(typ);
            // A Form is shown as it is. Any other control is placed in a new 1024x768 window
            // titled with the type name and docked to fill it.
            Form okno = ekran as Form ?? new Form { Text = typ.Name, Width = 1024, Height = 768 };
            if (okno != ekran)
            {
                ekran.Dock = DockStyle.Fill;
                okno.Controls.Add(ekran);
            }
            Application.Run(okno);
            return 0;
        }

        /// <summary>Konfiguracja, połączenie z bazą i aktualizacja bazy, gdy jest w starszej wersji.</summary>
        public static bool Start()
        {
            RepertoriumConfiguration.Load();
            XPODBo baza = XPDB.NotarisXDB;
            // A null database object and a failed Connect both count as no connection.
            if (baza == null || !baza.Connect())
                return false;

            // Runs on every start, before the version check.
            baza.CreateTableAll();
            // Updates only when the stored version is older than the program's; an equal or newer
            // version is left alone.
            if (AKTVersion.VersionToInt(Informacja.CurrentDBVersion()) < AKTVersion.ActualVersionAsInt)
                DBTools.UpdateDataBaseToCurrent(RepertoriumConfiguration.IP, RepertoriumConfiguration.Baza, RepertoriumConfiguration.User, RepertoriumConfiguration.Haslo, RepertoriumConfiguration.Port, null);
            return true;
        }

        /// <summary>Ekrany (UserControl, Form) bibliotek FENLETEC.Controls i NotarisEKW.</summary>
        public static List<Type> Ekrany()
        {
            // Both assemblies are loaded by name, so a missing one makes Assembly.Load throw.
            // GetTypes throws ReflectionTypeLoadException when a type's dependency cannot be
            // loaded.
            return new[] { "FENLETEC.Controls", "NotarisEKW" }
                .SelectMany(a => System.Reflection.Assembly.Load(a).GetTypes())
                .Where(t => t.IsPublic && !t.IsAbstract && !t.ContainsGenericParameters && (typeof(UserControl).IsAssignableFrom(t) || typeof(Form).IsAssignableFrom(t)) && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.FullName)
                .ToList();
        }
    }
}
