using System;
using System.Management;
using System.Security.Cryptography;

namespace FENLETEC.Classes.TextTools
{
    /// <summary>
    /// Określa, czy wyszukiwana fraza ma się znajdować w porównanym zdaniu.
    /// </summary>
    public enum TEDefinicjaEnum : int
    {
        /// <summary>
        /// Zawiera.
        /// </summary>
        Zawiera,
        /// <summary>
        /// Nie zawiera.
        /// </summary>
        NieZawiera
    }

    /// <summary>
    /// Określa, które ziarna lub wyszukane wyrazy znajdują się w porównanym zdaniu.
    /// </summary>
    [Flags]
    public enum TEPolozenieEnum : int
    {
        /// <summary>
        /// Znajduje się po prawej.
        /// </summary>
        PoPrawej = 0x1,
        /// <summary>
        /// Znajduje się po lewej.
        /// </summary>
        PoLewej = 0x2,
        /// <summary>
        /// Znajduje się w środku fraz.
        /// </summary>
        Wewnatrz = 0x4
    }

    /// <summary>
    /// Members have no explicit numbers, so each takes its position from 0: Znak = 0,
    /// LiczbaNaturalna = 1, Data = 9, Godzina = 10, up to Sentencja = 20. Inserting or reordering a
    /// member renumbers every member after it. This matters wherever the value is kept or compared
    /// as an int. The enum is not marked [Flags] the way TEPolozenieEnum is. OR-ing LiczbaNaturalna
    /// (1) with LiczbaRzeczywista (2) gives 3, which is LiczbaProcent, so members must not be
    /// combined as bits.
    /// </summary>
    public enum TERodzajEnum : int
    {
        /// <summary>
        /// Pojedyńczy znak. Można testować ciąg znaków. Na jeden znak przypada jedna pozycja w tablicy znaków.
        /// </summary>
        Znak,
        /// <summary>
        /// Obsługuje liczby naturalne oddzielone znakiem białym. Np: 2378, 1234, 5092, W tym wypadku w tablicy znaków będą 3 pozycje. 
        /// </summary>
        LiczbaNaturalna,
        /// <summary>
        /// Liczby rzeczywiste. Dostępne znaki to ( . lub ,). W tym wypadku występują 3 elementy w tablicy znaków.
        /// </summary>
        LiczbaRzeczywista,
        /// <summary>
        /// Liczby rzeczywiste. Dostępne znaki to ( . lub ,) i % (ilość znaków procentu nie ma znaczeniam). W tym wypadku występują 3 elementy w tablicy znaków.
        /// </summary>
        LiczbaProcent,
        /// <summary>
        /// Liczby rzeczywiste. Dostępne znaki to ( . lub ,) i / (ilość znaków procentu nie ma znaczeniam). W tym wypadku występują 3 elementy w tablicy znaków.
        /// </summary>
        LiczbaUlamek,
        /// <summary>
        /// Liczby rzeczywiste. Dostępne znaki to ( . lub ,) i zł lub zŁ lub ZŁ lub Zł (ilość znaków procentu nie ma znaczeniam). 
        /// W tym wypadku występują 3 elementy w tablicy znaków.
        /// </summary>
        LiczbaKwota,
        /// <summary>
        /// Liczby rzeczywiste. Dostępne znaki to ( . lub ,) i mm lub cm lub m (ilość znaków procentu nie ma znaczeniam). 
        /// W tym wypadku występują 3 elementy w tablicy znaków.
        /// </summary>
        LiczbaMiara,
        /// <summary>
        /// Liczby rzeczywiste. Dostępne znaki to ( . lub ,) i mm2 lub cm2 lub m2 (ilość znaków procentu nie ma znaczeniam). 
        /// W tym wypadku występują 3 elementy w tablicy znaków.
        /// </summary>
        LiczbaObszar,
        /// <summary>
        /// Liczby rzeczywiste. Dostępne znaki to ( . lub ,) i m3 (ilość znaków procentu nie ma znaczeniam). 
        /// W tym wypadku występują 3 elementy w tablicy znaków.
        /// </summary>
        LiczbaObjetosc,
        /// <summary>
        /// Występuje elementy dat: 99-99-9999, 99-99-99, 99.99.9999 lub 99.99.99, z zastrzeżeniem, że kolejność elementów: 99.99.xx, której nie 
        /// kompiluje na kod *.99.*
        /// W tym poście są występują 4 elementy w tablicy znaków.
        /// </summary>
        Data,
        /// <summary>
        /// W tym wypadku występują 3 elementy w tablicy znaków dotyczących godzin: 00:00:000, gdzie równość pomiędzy: ((19:00 = 19:0 = 19) i 00:00:000).
        /// </summary>
        Godzina,
        /// <summary>
        /// W tym wypadku dostępne są litery małe od 'a' do 'z' z polskimi znakami.
        /// </summary>
        SlowoMale,
        /// <summary>
        /// W tym wypadku dostępne są litery małe i duże od 'a' do 'z' z polskimi znakami, przy czym pierwsza litera wielka. 
        /// </summary>
        SlowPierwszaDuza,
        /// <summary>
        /// W tym wypadku dostępne są litery duże 'A' do 'Z' z polskimi znakami.
        /// </summary>
        SlowoDuze,
        /// <summary>
        /// W tym wypadku dostępne są większe i mniejsze litery: 'A', 'a' do 'Z', 'z' z polskimi znakami.
        /// </summary>
        SlowoMieszane,
        /// <summary>
        /// Skrót: X,XXX.X lub XX.X lub X.X, Skróty rozdziela znak ",". W tym wypadku w tablicy będą 3 pozycje, na każdy skrót.
        /// </summary>
        Skrot,
        /// <summary>
        /// Adres e-mail.
        /// </summary>
        Email,
        /// <summary>
        /// Adres strony internetowej (http lub https).
        /// </summary>
        Url,
        /// <summary>
        /// Koniec linii. Przydatna do obsługi enterów. 
        /// </summary>
        KoniecLini,
        /// <summary>
        /// Tabualtor.
        /// </summary>
        Tabulacja,
        /// <summary>
        /// Sentencja. Czyli stała część zdania.
        /// </summary>
        Sentencja,
    }
}
