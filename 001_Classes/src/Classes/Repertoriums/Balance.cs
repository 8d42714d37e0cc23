/*
 * Loads one day's fee totals from Oplata rows joined to their Czynnosc records and holds them as
 * four doubles. Create sends a single aggregate query for the given date, counting only operations
 * whose status is DZISIEJSZY or ARCHIWUM, and copies the four sums into a new Balance. The
 * constructors only set the fields directly.
 */
using System;
using System.Data;
using FENLETEC.DB;
using FENLETEC.DataBase;
using FENLETEC.Classes.Central;

namespace FENLETEC.Classes
{
    public sealed class Balance
    {
        private double kwota;
        private double razem;

        public double KwotaBrutto
        {
            get { return kwota; }
            set { kwota = value; }
        }

        public double Razem
        {
            get { return razem; }
            set { razem = value; }
        }

        public double RazemRS { get; set; }
        public double RazemCrewan { get; set; }

        public Balance()
        {
            kwota = 0;
            razem = 0;
            RazemRS = 0;
            RazemCrewan = 0;
        }

        public Balance(double kwota, double razem, double razemRS, double razemCrewan)
        {
            this.kwota = kwota;
            this.razem = razem;
            RazemRS = razemRS;
            RazemCrewan = razemCrewan;
        }

        /// <summary>
        /// Any failure in the query or in a conversion is caught and the object is still returned:
        /// fields assigned before the failure keep their values and the rest stay 0. razem repeats
        /// the two columns that make up kwota and adds five more, so wynagrodzenie_notariusza 100,
        /// podatek_vat 23 and oplata_skarbowa 10 give kwota 123 and razem 133.
        /// </summary>
        public static Balance Create(DateTime day)
        {
            Balance bilans = new Balance();

            try
            {
                DataTable dt = BD.SExQueryDT("SELECT SUM(wynagrodzenie_notariusza + podatek_vat) AS kwota, " +
                    "SUM(podatek_od_spadkow_i_darowizn + podatek_od_czynnosci_cywilnoprawnych + oplata_skarbowa + oplata_sadowa + " +
                    "oplata_za_druk_ksiegi_wieczystej + wynagrodzenie_notariusza + podatek_vat) AS razem, " +
                    "SUM(oplata_za_wpis_rs) AS razemrs, SUM(oplata_za_wpis_crewan) AS razemcrewan " +
                    "FROM Oplata INNER JOIN Czynnosc ON Oplata.id_czynnosci=Czynnosc.id_czynnosci WHERE Czynnosc.data='" +
                    Convertions.DateRToM(day, Convertions.DateMode.yyyyMMdd) +
                    "' AND (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM')");
                // An aggregate with no GROUP BY yields a single row, so only row 0 is read.
                if (dt.Rows.Count > 0)
                {
                    bilans.KwotaBrutto = Convertions.DoubleMToR(dt.Rows[0]["kwota"].ToString());
                    bilans.Razem = Convertions.DoubleMToR(dt.Rows[0]["razem"].ToString());
                    bilans.RazemRS = Convertions.DoubleMToR(dt.Rows[0]["razemrs"].ToString());
                    bilans.RazemCrewan = Convertions.DoubleMToR(dt.Rows[0]["razemcrewan"].ToString());
                }
            }
            catch { }

            return bilans;
        }
    }
}
