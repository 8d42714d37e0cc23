/*
 * Maps the database view viewfinansefaktury as a read-side XPO object, with one row per invoice
 * comparing what the invoice charges against what has been paid on it. SQL_Create returns the
 * statements that build the view, and they must run in array order. The outer view is dropped
 * first, then its two helper views. The two helper views are then recreated, and finally the outer
 * view that joins them. Each property name matches a column alias of the final SELECT, which is
 * how XPO fills the properties when the view is read.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace FENLETEC.Classes.XPO.Database.Views
{
    /// <summary>
    /// Widok finansowy do "Finanse notariusza" zakładka "Porównanie ...."
    /// </summary>
    [Persistent("viewfinansefaktury"), OptimisticLocking(false), DeferredDeletion(false)]
    public class XPVFinanseFaktura:XPObject, XpoSqlI
    {
        private string fNumer;
        private DateTime fData0;
        private DateTime fData1;
        private string fNotariuszNazwa;
        private string fKlientNazwa;
        private FakturaFormaZaplaty fFormaPlatnosci;
        private decimal fSumaPlatnosci;
        private decimal fSumaOplat;
        private decimal fPozostalo;

        public XPVFinanseFaktura(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Delegates to the newest script, so callers get the current view definition without
        /// knowing its version suffix.
        /// </summary>
        public static String[] SQL_Create()
        {
            return SQL_Create_4_1_2();
        }

        public static String[] SQL_Create_4_1_2()
        {
            // The final view reads from the two helper views, so they must exist before its CREATE
            // runs, and it must be dropped before them. Worked example: fees totalling 50.00 plus
            // one linked activity with net 100.00 at 23 percent give 50.00 + 100.00 + ROUND(23.00,
            // 2) = 173.00 as SumaOplat. Payments of 100.00 then give SumaPlatnosci 100.00 and
            // Pozostalo 73.00. IFNULL and IF turn an invoice with no activities or no payments
            // into a zero sum rather than NULL.
            return new String[] { "DROP VIEW IF EXISTS `viewfinansefaktury`",
                                  "DROP VIEW IF EXISTS `viewfinansefakturyoplaty`",
                                  "DROP VIEW IF EXISTS `viewfinansefakturyplatnosci`",
                                "CREATE OR REPLACE VIEW `viewfinansefakturyoplaty` AS SELECT f.id_faktury AS Oid, f.id_uslugodawcy, f.id_klienta, f.numer_faktury AS Numer, f.data_faktury, f.forma_zaplaty AS FormaPlatnosci, (f.oplata_pcc + f.oplata_sadowa + f.oplata_sd + f.oplata_skarbowa + f.oplata_za_ksiege + f.oplata_za_wpis_rs + IFNULL(SUM(ROUND(pcf.wynagrodzenie_netto, 2) + ROUND((pcf.wynagrodzenie_netto * pcf.procent_podatku/100),2)), 0)) AS SumaOplat FROM faktura AS f LEFT JOIN powiazanie_czynnosc_faktura AS pcf ON f.id_faktury = pcf.id_faktury GROUP BY f.id_faktury ORDER BY f.data_faktury DESC ;",
                                "CREATE OR REPLACE VIEW `viewfinansefakturyplatnosci` AS SELECT f.id_faktury AS Oid, f.id_uslugodawcy, f.id_klienta, f.numer_faktury AS Numer, f.data_faktury, f.forma_zaplaty AS FormaPlatnosci, SUM(IF(p.Kwota IS NULL, 0, p.Kwota))  AS SumaPlatnosci FROM faktura AS f LEFT JOIN platnosc AS p ON f.id_faktury = p.FakturaID GROUP BY f.id_faktury ORDER BY f.data_faktury DESC ;",
                                "CREATE OR REPLACE VIEW `viewfinansefaktury` AS SELECT p.Oid, p.Numer,p.data_faktury AS Data0, o.data_faktury AS Data1, p.FormaPlatnosci, p.SumaPlatnosci, o.SumaOplat, ROUND(o.SumaOplat - p.SumaPlatnosci,2) AS Pozostalo, TRIM(CONCAT(u.imie, ' ' , u.nazwisko, ' ', u.nazwa)) AS NotariuszNazwa, TRIM(CONCAT(ka.imie, ' ' , ka.nazwisko, ' ' , ka.nazwa)) AS KlientNazwa FROM viewfinansefakturyplatnosci AS p LEFT JOIN viewfinansefakturyoplaty AS o USING(Oid) LEFT JOIN uslugodawca AS u ON p.id_uslugodawcy = u.id_uslugodawcy LEFT JOIN klient_archiwum AS ka ON p.id_klienta = ka.id_klienta ORDER BY Data0 DESC ;" };
        }

        [Size(50)]
        public string Numer
        {
            set { base.SetPropertyValue<string>("Numer", ref fNumer, value); }
            get { return fNumer; }
        }

        public DateTime Data0
        {
            set { base.SetPropertyValue<DateTime>("Data0", ref fData0, value); }
            get { return fData0; }
        }

        /// <summary>
        /// Filled from the charges view, while Data0 comes from the payments view. Both views group
        /// every faktura row by its id, so for a given Oid they hold the same data_faktury.
        /// </summary>
        public DateTime Data1
        {
            set { base.SetPropertyValue<DateTime>("Data1", ref fData1, value); }
            get { return fData1; }
        }


        [Size(100)]
        public string NotariuszNazwa
        {
            set { base.SetPropertyValue<string>("NotariuszNazwa", ref fNotariuszNazwa, value); }
            get { return fNotariuszNazwa; }
        }

        [Size(100)]
        public string KlientNazwa
        {
            set { base.SetPropertyValue<string>("KlientNazwa", ref fKlientNazwa, value); }
            get { return fKlientNazwa; }
        }

        /// <summary>
        /// The view column holds the payment form as text, and the converter maps it to and from
        /// the FakturaFormaZaplaty enum.
        /// </summary>
        [Size(20), ValueConverter(typeof(StringToEnumValueConverter<FakturaFormaZaplaty>))]
        [Classes.Extensions.Disp(Name = "Forma płatności", Group = "", Description = "Forma płatnośi", Editable = true)]
        public FakturaFormaZaplaty FormaPlatnosci
        {
            set { base.SetPropertyValue<FakturaFormaZaplaty>("FormaPlatnosci", ref fFormaPlatnosci, value); }
            get { return fFormaPlatnosci; }
        }

        public decimal SumaPlatnosci
        {
            set { base.SetPropertyValue<decimal>("SumaPlatnosci", ref fSumaPlatnosci, value); }
            get { return fSumaPlatnosci; }
        }

        public decimal SumaOplat
        {
            set { base.SetPropertyValue<decimal>("SumaOplat", ref fSumaOplat, value); }
            get { return fSumaOplat; }
        }

        /// <summary>
        /// Rounded to two places in SQL. The value is positive when charges exceed payments and
        /// negative when more has been paid than charged.
        /// </summary>
        public decimal Pozostalo
        {
            set { base.SetPropertyValue<decimal>("Pozostalo", ref fPozostalo, value); }
            get { return fPozostalo; }
        }

    }
}
