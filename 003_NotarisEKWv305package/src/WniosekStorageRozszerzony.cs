/*
 * Wraps a stored application for listing and caches its name, repertory number, status text and
 * last change time, all read from the notary application inside it. The constructor, the
 * WniosekStorage setter and ustawTrescWniosku all refresh these values through
 * ustawWartosciNaPodstawieWniosku. ustawTrescWniosku also replaces the content inside the wrapped
 * application itself.
 */
using System;
using NordeZa;
using NordeZa.WnioskiStorage;

namespace NordeZa
{
    public class WniosekStorageRozszerzony
    {
        private int id;
        private string nazwaWniosku, numerRepA;
        private DateTime dataUtworzenia, dataOstatniejZmiany;
        private WniosekStorage wniosekStorage;

        public string FileName { get; set; }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
         
        public string NazwaWniosku
        {
            get { return nazwaWniosku; }
        }
         
        public string Status { get; set; }
         
        public string NumerRepA
        {
            get { return numerRepA; }
        }
         
        public DateTime DataUtworzenia
        {
            get { return dataUtworzenia; }
            set { dataUtworzenia = value; }
        }
         
        public DateTime DataOstatniejZmiany
        {
            get { return dataOstatniejZmiany; }
            set { dataOstatniejZmiany = value; }
        }

        public WniosekStorage WniosekStorage
        {
            get { return wniosekStorage; }

            set { wniosekStorage = value;
                ustawWartosciNaPodstawieWniosku();
            }
        }

        public void ustawTrescWniosku(WniosekPostepowaniaWieczystoksiegowegoTyp trescWniosku)
        {
            wniosekStorage.Wniosek.trescWniosku = trescWniosku;

            ustawWartosciNaPodstawieWniosku();

        }


        public WniosekStorageRozszerzony(WniosekStorage wns, int numer)
        {
            this.wniosekStorage = wns;
            this.id = numer;

            ustawWartosciNaPodstawieWniosku();
          

        }

        /// <summary>
        /// Does nothing while trescWniosku is null, leaving earlier values in place. Otherwise its
        /// Item must be a WniosekNotariusza, because the cast throws for any other type. Status
        /// becomes "Wysłany" only for stored status 1; any other value leaves Status as it was,
        /// which is null on a fresh object.
        /// </summary>
        private void ustawWartosciNaPodstawieWniosku()
        {
            if (this.WniosekStorage.Wniosek.trescWniosku != null )
            {
                WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza wnpwN = (WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)this.WniosekStorage.Wniosek.trescWniosku.Item;

                this.nazwaWniosku = wnpwN.naglowekWniosku.nazwaWniosku;
                this.numerRepA = wnpwN.naglowekWniosku.daneAktuNotarialnego.numerRepertorium;

                if (this.WniosekStorage.Status == 1)
                {
                    Status = "Wysłany";
                }

                // The last change time is the storage's save time. DataUtworzenia is not derived
                // here and changes only through its setter.
                this.dataOstatniejZmiany = wniosekStorage.dataZapisu;
            }
        }

    }

}
