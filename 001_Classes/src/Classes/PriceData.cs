/*
 * Holds one row of fee and tax amounts tied to an item value, and moves it to and from the Oplata
 * table. Save turns the fields into the text of a single INSERT statement inside a Queries object
 * and links the row to a caller-supplied czynnosc id. Create rebuilds an instance from a DataRow,
 * reading the same column names that Save writes. Numbers pass through Convertions helpers in both
 * directions, so the text Save writes must be text that Create can read back.
 */
using System;
using System.Data;
using FENLETEC.DB;
using FENLETEC.DataBase;

namespace FENLETEC.Classes
{
    public sealed class PriceData
    {
        /// <summary>
        /// Backing fields for the properties below; the only state of an instance, with no checks
        /// on range or sign.
        /// </summary>
        private long id;
        private double wartosc;
        private int grupa;
        private double spadek;
        private double stawka;
        private double cywilny;
        private double skarbowa;
        private double sadowa;
        private double druk;
        private double wpisRS;
        private double wpisCrewan;
        private double wynagrodzenie;
        private double podatek;
        private double wplaty;

        public long IdOplaty { get { return id; } set { id = value; } }
        public double WartoscPrzedmiotu { get { return wartosc; } set { wartosc = value; } }
        public int GrupaPodatkowa { get { return grupa; } set { grupa = value; } }
        public double PodatekOdSpadkowIDarowizn { get { return spadek; } set { spadek = value; } }
        public double StawkaPodatku { get { return stawka; } set { stawka = value; } }
        public double PodatekOdCzynnosciCywilnoPrawnych { get { return cywilny; } set { cywilny = value; } }
        public double OplataSkarbowa { get { return skarbowa; } set { skarbowa = value; } }
        public double OplataSadowa { get { return sadowa; } set { sadowa = value; } }
        public double OplataZaDrukKsiegiWieczystej { get { return druk; } set { druk = value; } }
        public double OplataZaWpisDoRejestruSpadkowego { get { return wpisRS; } set { wpisRS = value; } }
        public double OplataZaWpisDoCrewan { get { return wpisCrewan; } set { wpisCrewan = value; } }
        public double WynagrodzenieNotariusza { get { return wynagrodzenie; } set { wynagrodzenie = value; } }
        public double PodatekVat { get { return podatek; } set { podatek = value; } }
        public double WplatyNaRachunkiDysponentow { get { return wplaty; } set { wplaty = value; } }

        /// <summary>
        /// Leaves every amount, the id and the group at zero.
        /// </summary>
        public PriceData()
        {
            id = 0;
            wartosc = 0.0;
            grupa = 0;
            spadek = 0.0;
            stawka = 0.0;
            cywilny = 0.0;
            skarbowa = 0.0;
            sadowa = 0.0;
            druk = 0.0;
            wpisRS = 0.0;
            wpisCrewan = 0.0;
            wynagrodzenie = 0.0;
            podatek = 0.0;
            wplaty = 0.0;
        }

        /// <summary>
        /// Parameters follow the column order Create reads in, so Create depends on this order.
        /// </summary>
        public PriceData(long id, double wartosc, int grupa, double spadek, double stawka, double cywilny, double skarbowa, double sadowa, double druk, double wpisRS, double wpisCrewan, double wynagrodzenie, double podatek, double wplaty)
        {
            this.id = id;
            this.wartosc = wartosc;
            this.grupa = grupa;
            this.spadek = spadek;
            this.stawka = stawka;
            this.cywilny = cywilny;
            this.skarbowa = skarbowa;
            this.sadowa = sadowa;
            this.druk = druk;
            this.wpisRS = wpisRS;
            this.wpisCrewan = wpisCrewan;
            this.wynagrodzenie = wynagrodzenie;
            this.podatek = podatek;
            this.wplaty = wplaty;
        }

        /// <summary>
        /// Copies field by field; passing null throws NullReferenceException when price.id is read.
        /// </summary>
        public PriceData(PriceData price)
        {
            this.id = price.id;
            this.wartosc = price.wartosc;
            this.grupa = price.grupa;
            this.spadek = price.spadek;
            this.stawka = price.stawka;
            this.cywilny = price.cywilny;
            this.skarbowa = price.skarbowa;
            this.sadowa = price.sadowa;
            this.druk = price.druk;
            this.wpisRS = price.wpisRS;
            this.wpisCrewan = price.wpisCrewan;
            this.wynagrodzenie = price.wynagrodzenie;
            this.podatek = price.podatek;
            this.wplaty = price.wplaty;
        }

        /// <summary>
        /// Each double uses the "F" format of the current culture, so with two default decimals
        /// 1234.5 prints as 1234.50, with that culture's decimal separator. Each label begins with
        /// a newline, giving one field per line.
        /// </summary>
        public override string ToString()
        {
            return "Id opłaty: " + this.id.ToString() + "\nWartość przedmiotu: " + this.wartosc.ToString("F") + "\nGrupa podatkowa: " + this.grupa.ToString() + "\nPodatek od spadków i darowizn: " + this.spadek.ToString("F") + "\nStawka podatku: " + this.stawka.ToString("F") + "\nPodatek od czynności cywilnoprawnych: " + this.cywilny.ToString("F") + "\nOpłata skarbowa: " + this.skarbowa.ToString("F") + "\nOpłata sądowa: " + this.sadowa.ToString("F") + "\nOpłata za druk księgi wieczystej: " + this.druk.ToString("F") + "\nWynagrodzenie notariusza: " + this.wynagrodzenie.ToString("F") + "\nPodatek VAT: " + this.podatek.ToString("F") + "\nWpłaty na rachunki dysponentów: " + this.wplaty.ToString("F");
        }

        /// <summary>
        /// Only builds the statement text and returns it in a new Queries object; nothing is run
        /// here. czynnosc fills the id_czynnosci column, which has no field of its own.
        /// </summary>
        public Queries Save(long czynnosc)
        {
            Queries queries = new Queries();
			// Each value sits inside single quotes, including id and grupa. The doubles are first
			// turned into text with the current culture, so under a culture with a comma separator
			// 12.5 becomes "12,5" before it goes to ToStringMySql. The column list and the VALUES
			// list must stay in the same order.
			queries.Add("INSERT INTO Oplata (id_oplaty, id_czynnosci, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow) VALUES('" + this.id.ToString() + "','" + czynnosc.ToString() + "','" + Convertions.ToStringMySql(this.wartosc.ToString()) + "','" + this.grupa.ToString() + "','" + Convertions.ToStringMySql(this.spadek.ToString()) + "','" + Convertions.ToStringMySql(this.stawka.ToString()) + "','" + Convertions.ToStringMySql(this.cywilny.ToString()) + "','" + Convertions.ToStringMySql(this.skarbowa.ToString()) + "','" + Convertions.ToStringMySql(this.sadowa.ToString()) + "','" + Convertions.ToStringMySql(this.druk.ToString()) + "','" + Convertions.ToStringMySql(this.wpisRS.ToString()) + "','" + Convertions.ToStringMySql(this.wpisCrewan.ToString()) + "','" + Convertions.ToStringMySql(this.wynagrodzenie.ToString()) + "','" + Convertions.ToStringMySql(this.podatek.ToString()) + "','" + Convertions.ToStringMySql(this.wplaty.ToString()) + "')");
            return queries;
        }

        /// <summary>
        /// Every column is read as text first. A null column becomes DBNull, whose text is empty,
        /// so Convert.ToInt64 or Convert.ToInt32 then throws FormatException. A column name missing
        /// from the row throws ArgumentException.
        /// </summary>
        public static PriceData Create(DataRow reader)
        {
            // Arguments follow the parameter order of the fourteen-value constructor: id, value,
            // group, then the amounts in the same order Save writes their columns.
            return new PriceData(Convert.ToInt64(reader["id_oplaty"].ToString()), Convertions.DoubleMToR(reader["wartosc_przedmiotu"].ToString()), Convert.ToInt32(reader["grupa_podatkowa"].ToString()), Convertions.DoubleMToR(reader["podatek_od_spadkow_i_darowizn"].ToString()), Convertions.DoubleMToR(reader["stawka_podatku"].ToString()), Convertions.DoubleMToR(reader["podatek_od_czynnosci_cywilnoprawnych"].ToString()), Convertions.DoubleMToR(reader["oplata_skarbowa"].ToString()), Convertions.DoubleMToR(reader["oplata_sadowa"].ToString()), Convertions.DoubleMToR(reader["oplata_za_druk_ksiegi_wieczystej"].ToString()), Convertions.DoubleMToR(reader["oplata_za_wpis_rs"].ToString()), Convertions.DoubleMToR(reader["oplata_za_wpis_crewan"].ToString()), Convertions.DoubleMToR(reader["wynagrodzenie_notariusza"].ToString()), Convertions.DoubleMToR(reader["podatek_vat"].ToString()), Convertions.DoubleMToR(reader["wplaty_na_rachunki_dysponentow"].ToString()));
        }
    }
}
