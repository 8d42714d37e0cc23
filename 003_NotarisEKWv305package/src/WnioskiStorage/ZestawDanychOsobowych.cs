/*
 * Holds entered personal and institutional data as an array of flat DaneOsobowe records. Each
 * record carries both person fields (names, parents' names, PESEL, NIP) and institution fields
 * (name, seat, REGON, KRS), plus an address and another identifier's kind and value.
 */
namespace NordeZa.WnioskiStorage
{
    public class ZestawDanychOsobowych
    {
        public DaneOsobowe[] Daneosobowe { get; set; }
        /// <summary>
        /// Starts from an empty array so loops need no null check. The other constructor keeps the
        /// given array as is, null included.
        /// </summary>
        public ZestawDanychOsobowych()
        {
            Daneosobowe = new DaneOsobowe[0];

        }

        public ZestawDanychOsobowych(DaneOsobowe[] _dane)
        {
            Daneosobowe = _dane;
        }

        
    }

    public class DaneOsobowe
    {
        public string Typ { get; set; }
        public string Rodzaj { get; set; }
        public string Imie1 { get; set; }
        public string Imie2 { get; set; }
        public string Nazwisko1 { get; set; }
        public string Nazwisko2 { get; set; }
        public string Nip { get; set; }
        public string Pesel { get; set; }
        public string ImieOjca { get; set; }
        public string ImieMatki { get; set; }
        public string Ulica { get; set; }
        public string Miasto { get; set; }
        public string Kod { get; set; }
        public string Kraj { get; set; }
        public string Poczta { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Nazwa { get; set; }
        public string Siedziba { get; set; }
        public string Regon { get; set; }
        public string Krs { get; set; }
        public string InnyIdRodzaj { get; set; }
        public string InnyIdId { get; set; }
    }

}
