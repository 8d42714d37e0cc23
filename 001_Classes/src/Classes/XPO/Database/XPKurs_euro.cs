/*
 * Holds one row of the kurs_euro table: three integer table numbers, a date, and one double per
 * three-letter currency code, including EUR and USD. From copies a KursNPB into the row. It parses
 * the table numbers and fills every three-letter double property by reflection, so the property
 * names also serve as the codes passed to k.Kurs. FindByDate loads the row for one exact day, and
 * FindCurrValue reads one currency from that row. FindCurrValueNotEmpty falls back to the latest
 * earlier day whose rate for that currency is positive. The lookups return 0 when nothing is
 * found, and they take a session from XPDB.NotarisXDB.Sesion when the caller passes none.
 */
using System;
using DevExpress.Xpo;
using FENLETEC.Classes;
using FENLETEC.Classes.Reflection;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.NPB;
using DevExpress.Data.Filtering;
using System.Reflection;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// DeferredDeletion(false) makes a delete remove the row from kurs_euro outright instead of
    /// marking it. OptimisticLocking(false) drops the lock-field check, so two sessions saving the
    /// same row are not detected as a conflict. The key is the integer Oid that XPObject supplies.
    /// </summary>
    [Persistent("kurs_euro")]
    [DeferredDeletion(false), OptimisticLocking(false)]
    public class XPKurs_euro : XPObject, XpoSqlI
    {
        /// <summary>
        /// From sets Nr_tabeliA, Nr_tabeliB and Nr_tabeliC from the matching TabelaANr, TabelaBNr
        /// or TabelaCNr of a KursNPB. Each holds 0 when that identifier was null.
        /// </summary>
        private int fNr_tabeliA;
        [Persistent("nr_tabeli")]
        public int Nr_tabeliA
        {
            get { return fNr_tabeliA; }
            set { SetPropertyValue<int>("Nr_tabeliA", ref fNr_tabeliA, value); }
        }
        /// <summary>
        /// Stored in nr_tabelib and parsed from TabelaBNr in the same way as Nr_tabeliA, so only
        /// the first three characters of the identifier contribute.
        /// </summary>
        private int fNr_tabeliB;
        [Persistent("nr_tabelib")]
        public int Nr_tabeliB
        {
            get { return fNr_tabeliB; }
            set { SetPropertyValue<int>("Nr_tabeliB", ref fNr_tabeliB, value); }
        }
        /// <summary>
        /// Stored in nr_tabelic and filled from TabelaCNr. Like the other two table numbers it is
        /// an int, so From's reflection loop, which only touches doubles, leaves it alone.
        /// </summary>
        private int fNr_tabeliC;
        [Persistent("nr_tabelic")]
        public int Nr_tabeliC
        {
            get { return fNr_tabeliC; }
            set { SetPropertyValue<int>("Nr_tabeliC", ref fNr_tabeliC, value); }
        }
        /// <summary>
        /// Date of the rates. FindByDate matches it against a single day, while
        /// FindCurrValueNotEmpty compares it with &lt;= and sorts on it. If several rows share a
        /// day, FindObject in FindByDate returns only one of them.
        /// </summary>
        private DateTime fData;
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>("Data", ref fData, value); }
        }
        /// <summary>
        /// Backs the EUR property but is stored in the wartosc column. Because EUR is a double with
        /// a three-letter name, From fills it like any other currency, and FindCurrValue(date,
        /// "EUR") reads it.
        /// </summary>
        private double fWartosc;
        [Persistent("wartosc")]
        public double EUR
        {
            get { return fWartosc; }
            set { SetPropertyValue<double>("Wartosc", ref fWartosc, value); }
        }
        /// <summary>
        /// USD and EUR are the only currency properties given explicit column names. The lower-case
        /// usd column is what a filter on USD in FindCurrValueNotEmpty resolves to.
        /// </summary>
        private double fUSD;
        [Persistent("usd")]
        public double USD
        {
            get { return fUSD; }
            set { SetPropertyValue<double>("USD", ref fUSD, value); }
        }
        /// <summary>
        /// From THB on, the currency properties carry no Persistent attribute, so XPO maps each one
        /// to a column named after the property, e.g. THB to THB. Renaming a property therefore
        /// also renames its expected column and the code that From asks KursNPB for.
        /// </summary>
        private double fTHB;
        public double THB
        {
            get { return fTHB; }
            set { SetPropertyValue<double>("THB", ref fTHB, value); }
        }      private double fAUD;
        public double AUD
        {
            get { return fAUD; }
            set { SetPropertyValue<double>("AUD", ref fAUD, value); }
        }      private double fHKD;
        public double HKD
        {
            get { return fHKD; }
            set { SetPropertyValue<double>("HKD", ref fHKD, value); }
        }      private double fCAD;
        public double CAD
        {
            get { return fCAD; }
            set { SetPropertyValue<double>("CAD", ref fCAD, value); }
        }
        private double fNZD;
        public double NZD
        {
            get { return fNZD; }
            set { SetPropertyValue<double>("NZD", ref fNZD, value); }
        }
        private double fSGD;
        public double SGD
        {
            get { return fSGD; }
            set { SetPropertyValue<double>("SGD", ref fSGD, value); }
        }
        private double fHUF;
        public double HUF
        {
            get { return fHUF; }
            set { SetPropertyValue<double>("HUF", ref fHUF, value); }
        }
        private double fCHF;
        public double CHF
        {
            get { return fCHF; }
            set { SetPropertyValue<double>("CHF", ref fCHF, value); }
        }
        private double fGBP;
        public double GBP
        {
            get { return fGBP; }
            set { SetPropertyValue<double>("GBP", ref fGBP, value); }
        }
        private double fUAH;
        public double UAH
        {
            get { return fUAH; }
            set { SetPropertyValue<double>("UAH", ref fUAH, value); }
        }
        private double fJPY;
        public double JPY
        {
            get { return fJPY; }
            set { SetPropertyValue<double>("JPY", ref fJPY, value); }
        }
        private double fCZK;
        public double CZK
        {
            get { return fCZK; }
            set { SetPropertyValue<double>("CZK", ref fCZK, value); }
        }
        private double fDKK;
        public double DKK
        {
            get { return fDKK; }
            set { SetPropertyValue<double>("DKK", ref fDKK, value); }
        }
        private double fISK;
        public double ISK
        {
            get { return fISK; }
            set { SetPropertyValue<double>("ISK", ref fISK, value); }
        }
        private double fNOK;
        public double NOK
        {
            get { return fNOK; }
            set { SetPropertyValue<double>("NOK", ref fNOK, value); }
        }
        private double fSEK;
        public double SEK
        {
            get { return fSEK; }
            set { SetPropertyValue<double>("SEK", ref fSEK, value); }
        }
        /// <summary>
        /// Every property in this run must stay a double whose name is exactly three characters
        /// long. A property of another type or name length is skipped by From, and FindCurrValue
        /// returns 0 for any code whose length is not three.
        /// </summary>
        private double fHRK;

        public double HRK
        {
            get { return fHRK; }
            set { SetPropertyValue<double>("HRK", ref fHRK, value); }
        }
        private double fRON;

        public double RON
        {
            get { return fRON; }
            set { SetPropertyValue<double>("RON", ref fRON, value); }
        }
        private double fBGN;

        public double BGN
        {
            get { return fBGN; }
            set { SetPropertyValue<double>("BGN", ref fBGN, value); }
        }
        private double fTRY;

        public double TRY
        {
            get { return fTRY; }
            set { SetPropertyValue<double>("TRY", ref fTRY, value); }
        }
        private double fILS;

        public double ILS
        {
            get { return fILS; }
            set { SetPropertyValue<double>("ILS", ref fILS, value); }
        }
        private double fCLP;

        public double CLP
        {
            get { return fCLP; }
            set { SetPropertyValue<double>("CLP", ref fCLP, value); }
        }
        private double fPHP;

        public double PHP
        {
            get { return fPHP; }
            set { SetPropertyValue<double>("PHP", ref fPHP, value); }
        }
        private double fMXN;

        public double MXN
        {
            get { return fMXN; }
            set { SetPropertyValue<double>("MXN", ref fMXN, value); }
        }
        private double fZAR;
        public double ZAR
        {
            get { return fZAR; }
            set { SetPropertyValue<double>("ZAR", ref fZAR, value); }
        }
        private double fBRL;

        public double BRL
        {
            get { return fBRL; }
            set { SetPropertyValue<double>("BRL", ref fBRL, value); }
        }

        private double fMYR;

        public double MYR
        {
            get { return fMYR; }
            set { SetPropertyValue<double>("MYR", ref fMYR, value); }
        }

        private double fRUB;
        public double RUB
        {
            get { return fRUB; }
            set { SetPropertyValue<double>("RUB", ref fRUB, value); }
        }
        private double fIDR;
        public double IDR
        {
            get { return fIDR; }
            set { SetPropertyValue<double>("IDR", ref fIDR, value); }
        }

        private double fINR;
        public double INR
        {
            get { return fINR; }
            set { SetPropertyValue<double>("INR", ref fINR, value); }
        }
        private double fKRW;

        public double KRW
        {
            get { return fKRW; }
            set { SetPropertyValue<double>("KRW", ref fKRW, value); }
        }
        private double fCNY;
        public double CNY
        {
            get { return fCNY; }
            set { SetPropertyValue<double>("CNY", ref fCNY, value); }
        }
        /// <summary>
        /// XDR follows the same rule as the national currencies. It is a double with a three-letter
        /// name, so From fills it from k.Kurs("XDR") and the lookups accept "XDR" or "xdr".
        /// </summary>
        private double fXDR;

        public double XDR
        {
            get { return fXDR; }
            set { SetPropertyValue<double>("XDR", ref fXDR, value); }
        }
        private double fAFN;
        public double AFN
        {
            get { return fAFN; }
            set { SetPropertyValue<double>("AFN", ref fAFN, value); }
        }
        private double fMGA;

        public double MGA
        {
            get { return fMGA; }
            set { SetPropertyValue<double>("MGA", ref fMGA, value); }
        }

        private double fPAB;
        public double PAB
        {
            get { return fPAB; }
            set { SetPropertyValue<double>("PAB", ref fPAB, value); }
        }
        private double fVES;
        public double VES
        {
            get { return fVES; }
            set { SetPropertyValue<double>("VES", ref fVES, value); }
        }
        private double fBOB;
        public double BOB
        {
            get { return fBOB; }
            set { SetPropertyValue<double>("BOB", ref fBOB, value); }
        }
        private double fCRC;
        public double CRC
        {
            get { return fCRC; }
            set { SetPropertyValue<double>("CRC", ref fCRC, value); }
        }
        private double fSVC;
        public double SVC
        {
            get { return fSVC; }
            set { SetPropertyValue<double>("SVC", ref fSVC, value); }
        }
        private double fNIO;
        public double NIO
        {
            get { return fNIO; }
            set { SetPropertyValue<double>("NIO", ref fNIO, value); }
        }
        private double fGMD;
        public double GMD
        {
            get { return fGMD; }
            set { SetPropertyValue<double>("GMD", ref fGMD, value); }
        }
        private double fMKD;
        public double MKD
        {
            get { return fMKD; }
            set { SetPropertyValue<double>("MKD", ref fMKD, value); }
        }
        private double fDZD;
        public double DZD
        {
            get { return fDZD; }
            set { SetPropertyValue<double>("DZD", ref fDZD, value); }
        }
        private double fBHD;
        public double BHD
        {
            get { return fBHD; }
            set { SetPropertyValue<double>("BHD", ref fBHD, value); }
        }
        private double fIQD;
        public double IQD
        {
            get { return fIQD; }
            set { SetPropertyValue<double>("IQD", ref fIQD, value); }
        }
        private double fJOD;
        public double JOD
        {
            get { return fJOD; }
            set { SetPropertyValue<double>("JOD", ref fJOD, value); }
        }
        private double fKWD;
        public double KWD
        {
            get { return fKWD; }
            set { SetPropertyValue<double>("KWD", ref fKWD, value); }
        }
        private double fLYD;
        public double LYD
        {
            get { return fLYD; }
            set { SetPropertyValue<double>("LYD", ref fLYD, value); }
        }
        private double fRSD;
        public double RSD
        {
            get { return fRSD; }
            set { SetPropertyValue<double>("RSD", ref fRSD, value); }
        }
        private double fTND;
        public double TND
        {
            get { return fTND; }
            set { SetPropertyValue<double>("TND", ref fTND, value); }
        }
        private double fMAD;
        public double MAD
        {
            get { return fMAD; }
            set { SetPropertyValue<double>("MAD", ref fMAD, value); }
        }
        private double fAED;
        public double AED
        {
            get { return fAED; }
            set { SetPropertyValue<double>("AED", ref fAED, value); }
        }
        private double fSTN;
        public double STN
        {
            get { return fSTN; }
            set { SetPropertyValue<double>("STN", ref fSTN, value); }
        }
        private double fBSD;
        public double BSD
        {
            get { return fBSD; }
            set { SetPropertyValue<double>("BSD", ref fBSD, value); }
        }
        private double fBBD;
        public double BBD
        {
            get { return fBBD; }
            set { SetPropertyValue<double>("BBD", ref fBBD, value); }
        }
        private double fBZD;
        public double BZD
        {
            get { return fBZD; }
            set { SetPropertyValue<double>("BZD", ref fBZD, value); }
        }
        private double fBND;
        public double BND
        {
            get { return fBND; }
            set { SetPropertyValue<double>("BND", ref fBND, value); }
        }
        private double fFJD;
        public double FJD
        {
            get { return fFJD; }
            set { SetPropertyValue<double>("FJD", ref fFJD, value); }
        }
        private double fGYD;
        public double GYD
        {
            get { return fGYD; }
            set { SetPropertyValue<double>("GYD", ref fGYD, value); }
        }
        private double fJMD;
        public double JMD
        {
            get { return fJMD; }
            set { SetPropertyValue<double>("JMD", ref fJMD, value); }
        }
        private double fLRD;
        public double LRD
        {
            get { return fLRD; }
            set { SetPropertyValue<double>("LRD", ref fLRD, value); }
        }
        private double fNAD;
        public double NAD
        {
            get { return fNAD; }
            set { SetPropertyValue<double>("NAD", ref fNAD, value); }
        }
        private double fSRD;
        public double SRD
        {
            get { return fSRD; }
            set { SetPropertyValue<double>("SRD", ref fSRD, value); }
        }
        private double fTTD;
        public double TTD
        {
            get { return fTTD; }
            set { SetPropertyValue<double>("TTD", ref fTTD, value); }
        }
        private double fXCD;
        public double XCD
        {
            get { return fXCD; }
            set { SetPropertyValue<double>("XCD", ref fXCD, value); }
        }
        private double fSBD;
        public double SBD
        {
            get { return fSBD; }
            set { SetPropertyValue<double>("SBD", ref fSBD, value); }
        }
        /// <summary>
        /// A value of 0 here is treated by FindCurrValueNotEmpty as no rate, because its filter
        /// keeps only rows where this column is greater than 0. FindCurrValue, by contrast, returns
        /// the stored 0 as it is.
        /// </summary>
        private double fVND;
        public double VND
        {
            get { return fVND; }
            set { SetPropertyValue<double>("VND", ref fVND, value); }
        }
        private double fAMD;
        public double AMD
        {
            get { return fAMD; }
            set { SetPropertyValue<double>("AMD", ref fAMD, value); }
        }
        private double fCVE;
        public double CVE
        {
            get { return fCVE; }
            set { SetPropertyValue<double>("CVE", ref fCVE, value); }
        }
        private double fAWG;
        public double AWG
        {
            get { return fAWG; }
            set { SetPropertyValue<double>("AWG", ref fAWG, value); }
        }
        private double fBIF;
        public double BIF
        {
            get { return fBIF; }
            set { SetPropertyValue<double>("BIF", ref fBIF, value); }
        }
        private double fXOF;
        public double XOF
        {
            get { return fXOF; }
            set { SetPropertyValue<double>("XOF", ref fXOF, value); }
        }
        private double fXAF;
        public double XAF
        {
            get { return fXAF; }
            set { SetPropertyValue<double>("XAF", ref fXAF, value); }
        }
        private double fXPF;
        public double XPF
        {
            get { return fXPF; }
            set { SetPropertyValue<double>("XPF", ref fXPF, value); }
        }
        private double fDJF;
        public double DJF
        {
            get { return fDJF; }
            set { SetPropertyValue<double>("DJF", ref fDJF, value); }
        }
        private double fGNF;
        public double GNF
        {
            get { return fGNF; }
            set { SetPropertyValue<double>("GNF", ref fGNF, value); }
        }
        private double fKMF;
        public double KMF
        {
            get { return fKMF; }
            set { SetPropertyValue<double>("KMF", ref fKMF, value); }
        }
        private double fCDF;
        public double CDF
        {
            get { return fCDF; }
            set { SetPropertyValue<double>("CDF", ref fCDF, value); }
        }
        private double fRWF;
        public double RWF
        {
            get { return fRWF; }
            set { SetPropertyValue<double>("RWF", ref fRWF, value); }
        }
        private double fEGP;
        public double EGP
        {
            get { return fEGP; }
            set { SetPropertyValue<double>("EGP", ref fEGP, value); }
        }
        private double fGIP;
        public double GIP
        {
            get { return fGIP; }
            set { SetPropertyValue<double>("GIP", ref fGIP, value); }
        }
        private double fLBP;
        public double LBP
        {
            get { return fLBP; }
            set { SetPropertyValue<double>("LBP", ref fLBP, value); }
        }
        private double fSSP;
        public double SSP
        {
            get { return fSSP; }
            set { SetPropertyValue<double>("SSP", ref fSSP, value); }
        }
        private double fSDG;
        public double SDG
        {
            get { return fSDG; }
            set { SetPropertyValue<double>("SDG", ref fSDG, value); }
        }
        private double fSYP;
        public double SYP
        {
            get { return fSYP; }
            set { SetPropertyValue<double>("SYP", ref fSYP, value); }
        }
        private double fGHS;
        public double GHS
        {
            get { return fGHS; }
            set { SetPropertyValue<double>("GHS", ref fGHS, value); }
        }
        private double fHTG;
        public double HTG
        {
            get { return fHTG; }
            set { SetPropertyValue<double>("HTG", ref fHTG, value); }
        }
        private double fPYG;
        public double PYG
        {
            get { return fPYG; }
            set { SetPropertyValue<double>("PYG", ref fPYG, value); }
        }
        private double fANG;
        public double ANG
        {
            get { return fANG; }
            set { SetPropertyValue<double>("ANG", ref fANG, value); }
        }
        private double fPGK;
        public double PGK
        {
            get { return fPGK; }
            set { SetPropertyValue<double>("PGK", ref fPGK, value); }
        }
        private double fLAK;
        public double LAK
        {
            get { return fLAK; }
            set { SetPropertyValue<double>("LAK", ref fLAK, value); }
        }
        private double fMWK;
        public double MWK
        {
            get { return fMWK; }
            set { SetPropertyValue<double>("MWK", ref fMWK, value); }
        }
        private double fZMW;
        public double ZMW
        {
            get { return fZMW; }
            set { SetPropertyValue<double>("ZMW", ref fZMW, value); }
        }
        private double fAOA;
        public double AOA
        {
            get { return fAOA; }
            set { SetPropertyValue<double>("AOA", ref fAOA, value); }
        }
        private double fMMK;
        public double MMK
        {
            get { return fMMK; }
            set { SetPropertyValue<double>("MMK", ref fMMK, value); }
        }
        private double fGEL;
        public double GEL
        {
            get { return fGEL; }
            set { SetPropertyValue<double>("GEL", ref fGEL, value); }
        }
        private double fMDL;
        public double MDL
        {
            get { return fMDL; }
            set { SetPropertyValue<double>("MDL", ref fMDL, value); }
        }
        private double fALL;
        public double ALL
        {
            get { return fALL; }
            set { SetPropertyValue<double>("ALL", ref fALL, value); }
        }
        private double fHNL;
        public double HNL
        {
            get { return fHNL; }
            set { SetPropertyValue<double>("HNL", ref fHNL, value); }
        }
        private double fSLL;
        public double SLL
        {
            get { return fSLL; }
            set { SetPropertyValue<double>("SLL", ref fSLL, value); }
        }
        private double fSZL;
        public double SZL
        {
            get { return fSZL; }
            set { SetPropertyValue<double>("SZL", ref fSZL, value); }
        }
        private double fLSL;
        public double LSL
        {
            get { return fLSL; }
            set { SetPropertyValue<double>("LSL", ref fLSL, value); }
        }
        private double fAZN;
        public double AZN
        {
            get { return fAZN; }
            set { SetPropertyValue<double>("AZN", ref fAZN, value); }
        }
        private double fMZN;
        public double MZN
        {
            get { return fMZN; }
            set { SetPropertyValue<double>("MZN", ref fMZN, value); }
        }
        private double fNGN;
        public double NGN
        {
            get { return fNGN; }
            set { SetPropertyValue<double>("NGN", ref fNGN, value); }
        }
        private double fERN;
        public double ERN
        {
            get { return fERN; }
            set { SetPropertyValue<double>("ERN", ref fERN, value); }
        }
        private double fTWD;
        public double TWD
        {
            get { return fTWD; }
            set { SetPropertyValue<double>("TWD", ref fTWD, value); }
        }
        private double fTMT;
        public double TMT
        {
            get { return fTMT; }
            set { SetPropertyValue<double>("TMT", ref fTMT, value); }
        }
        private double fMRU;
        public double MRU
        {
            get { return fMRU; }
            set { SetPropertyValue<double>("MRU", ref fMRU, value); }
        }
        private double fTOP;
        public double TOP
        {
            get { return fTOP; }
            set { SetPropertyValue<double>("TOP", ref fTOP, value); }
        }
        private double fMOP;
        public double MOP
        {
            get { return fMOP; }
            set { SetPropertyValue<double>("MOP", ref fMOP, value); }
        }
        private double fARS;
        public double ARS
        {
            get { return fARS; }
            set { SetPropertyValue<double>("ARS", ref fARS, value); }
        }
        private double fDOP;
        public double DOP
        {
            get { return fDOP; }
            set { SetPropertyValue<double>("DOP", ref fDOP, value); }
        }
        private double fCOP;
        public double COP
        {
            get { return fCOP; }
            set { SetPropertyValue<double>("COP", ref fCOP, value); }
        }
        private double fCUP;
        public double CUP
        {
            get { return fCUP; }
            set { SetPropertyValue<double>("CUP", ref fCUP, value); }
        }
        private double fUYU;
        public double UYU
        {
            get { return fUYU; }
            set { SetPropertyValue<double>("UYU", ref fUYU, value); }
        }
        private double fBWP;
        public double BWP
        {
            get { return fBWP; }
            set { SetPropertyValue<double>("BWP", ref fBWP, value); }
        }
        private double fGTQ;
        public double GTQ
        {
            get { return fGTQ; }
            set { SetPropertyValue<double>("GTQ", ref fGTQ, value); }
        }
        private double fIRR;
        public double IRR
        {
            get { return fIRR; }
            set { SetPropertyValue<double>("IRR", ref fIRR, value); }
        }
        private double fYER;
        public double YER
        {
            get { return fYER; }
            set { SetPropertyValue<double>("YER", ref fYER, value); }
        }
        private double fQAR;
        public double QAR
        {
            get { return fQAR; }
            set { SetPropertyValue<double>("QAR", ref fQAR, value); }
        }
        private double fOMR;
        public double OMR
        {
            get { return fOMR; }
            set { SetPropertyValue<double>("OMR", ref fOMR, value); }
        }
        private double fSAR;
        public double SAR
        {
            get { return fSAR; }
            set { SetPropertyValue<double>("SAR", ref fSAR, value); }
        }
        private double fKHR;
        public double KHR
        {
            get { return fKHR; }
            set { SetPropertyValue<double>("KHR", ref fKHR, value); }
        }
        private double fBYN;
        public double BYN
        {
            get { return fBYN; }
            set { SetPropertyValue<double>("BYN", ref fBYN, value); }
        }
        private double fLKR;
        public double LKR
        {
            get { return fLKR; }
            set { SetPropertyValue<double>("LKR", ref fLKR, value); }
        }
        private double fMVR;
        public double MVR
        {
            get { return fMVR; }
            set { SetPropertyValue<double>("MVR", ref fMVR, value); }
        }
        private double fMUR;
        public double MUR
        {
            get { return fMUR; }
            set { SetPropertyValue<double>("MUR", ref fMUR, value); }
        }
        private double fNPR;
        public double NPR
        {
            get { return fNPR; }
            set { SetPropertyValue<double>("NPR", ref fNPR, value); }
        }
        private double fPKR;
        public double PKR
        {
            get { return fPKR; }
            set { SetPropertyValue<double>("PKR", ref fPKR, value); }
        }
        private double fSCR;
        public double SCR
        {
            get { return fSCR; }
            set { SetPropertyValue<double>("SCR", ref fSCR, value); }
        }
        private double fPEN;
        public double PEN
        {
            get { return fPEN; }
            set { SetPropertyValue<double>("PEN", ref fPEN, value); }
        }
        private double fKGS;
        public double KGS
        {
            get { return fKGS; }
            set { SetPropertyValue<double>("KGS", ref fKGS, value); }
        }
        private double fTJS;
        public double TJS
        {
            get { return fTJS; }
            set { SetPropertyValue<double>("TJS", ref fTJS, value); }
        }
        private double fUZS;
        public double UZS
        {
            get { return fUZS; }
            set { SetPropertyValue<double>("UZS", ref fUZS, value); }
        }
        private double fKES;
        public double KES
        {
            get { return fKES; }
            set { SetPropertyValue<double>("KES", ref fKES, value); }
        }
        private double fSOS;
        public double SOS
        {
            get { return fSOS; }
            set { SetPropertyValue<double>("SOS", ref fSOS, value); }
        }
        private double fTZS;
        public double TZS
        {
            get { return fTZS; }
            set { SetPropertyValue<double>("TZS", ref fTZS, value); }
        }
        private double fUGX;
        public double UGX
        {
            get { return fUGX; }
            set { SetPropertyValue<double>("UGX", ref fUGX, value); }
        }
        private double fBDT;
        public double BDT
        {
            get { return fBDT; }
            set { SetPropertyValue<double>("BDT", ref fBDT, value); }
        }
        private double fWST;
        public double WST
        {
            get { return fWST; }
            set { SetPropertyValue<double>("WST", ref fWST, value); }
        }
        private double fKZT;
        public double KZT
        {
            get { return fKZT; }
            set { SetPropertyValue<double>("KZT", ref fKZT, value); }
        }
        private double fMNT;
        public double MNT
        { 
            get { return fMNT; }
            set { SetPropertyValue<double>("MNT", ref fMNT, value); }
        }
        private double fVUV;
        public double VUV
        {
            get { return fVUV; }
            set { SetPropertyValue<double>("VUV", ref fVUV, value); }
        }
        /// <summary>
        /// BAM is the last currency property. A new currency is added by declaring another double
        /// named by its three-letter code. From and both lookups then handle it with no further
        /// change, as long as KursNPB.Kurs answers for that code and the table has a column of that
        /// name.
        /// </summary>
        private double fBAM;
        public double BAM
        {
            get { return fBAM; }
            set { SetPropertyValue<double>("BAM", ref fBAM, value); }
        }
        /// <summary>
        /// XPO needs this session constructor both to load existing rows and to create new objects
        /// bound to a session.
        /// </summary>
        public XPKurs_euro(Session session) : base(session) { }
        /// <summary>
        /// AfterConstruction runs only for newly created objects, not for rows loaded from the
        /// database, and adds nothing beyond the base initialization.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Copies a KursNPB into this object. The three table numbers are parsed and Data is
        /// copied. Then each public double property whose name is three characters long is set from
        /// k.Kurs with that name, which covers EUR, USD and the other currency properties declared
        /// above. The object is changed in memory only; saving it is left to the caller.
        /// </summary>
        public void From(KursNPB k)
        {
            // Takes at most the first three characters, so "123/A/NBP" gives "123", while "7"
            // stays "7" instead of making Substring throw on a too-short string. The text then
            // goes through StringUtils.RemNonNumberChars and ToInt. A null TabelaANr yields 0
            // without any parsing.
            Nr_tabeliA  = (k.TabelaANr != null  ? StringUtils.RemNonNumberChars(k.TabelaANr.Substring(0, (k.TabelaANr.Length > 3 ? 3 : k.TabelaANr.Length)), false).ToInt(true) : 0);
            // Same three-character cap, parsing and null-to-0 rule, applied to the B table
            // identifier.
            Nr_tabeliB  = (k.TabelaBNr != null  ? StringUtils.RemNonNumberChars(k.TabelaBNr.Substring(0, (k.TabelaBNr.Length > 3 ? 3 : k.TabelaBNr.Length)), false).ToInt(true) : 0);
            Nr_tabeliC  = (k.TabelaCNr != null  ? StringUtils.RemNonNumberChars(k.TabelaCNr.Substring(0, (k.TabelaCNr.Length > 3 ? 3 : k.TabelaCNr.Length)), false).ToInt(true) : 0);
            // Data is copied as given, including any time of day, while FindByDate later matches
            // on the date formatted as yyyy-MM-dd.
            Data = k.Data;
            // Reflection lists the public properties of XPKurs_euro, inherited ones included. Only
            // their type and name length decide which are filled, so the property names must equal
            // the codes that KursNPB.Kurs accepts.
            PropertyInfo[] properties = typeof(XPKurs_euro).GetProperties();
            foreach (PropertyInfo p in properties)
            {
                if (p.PropertyType == typeof(double))
                {
                    if(p.Name?.Length == 3) { SetMemberValue(p.Name, Convert.ToDouble(k.Kurs(p.Name))); }
                }
            }
        }
        /// <summary>
        /// Funkcja znajduje rekord w tabeli kurs_euro, o pasującej dacie
        /// </summary>
        /// <param name="data">data dla jakiej szukany jest kurs</param>
        public static XPKurs_euro FindByDate(DateTime data, Session session = null)
        {
            // With no session passed, one is taken from XPDB.NotarisXDB.Sesion with the class name
            // and false. A passed session is used as is, so the caller decides which session the
            // row is loaded into.
            if(session is null) { session = XPDB.NotarisXDB.Sesion("XPKurs_euro", false); }
            // The criterion is built as text, Data == 'yyyy-MM-dd' for the requested day. The time
            // part of data is dropped, so any time on the same day produces the same filter.
            CriteriaOperator filtr = CriteriaOperator.Parse("Data == '" + data.ToString("yyyy-MM-dd") + "'");
            // FindObject returns one matching row, or null when no row has that date. The null
            // flows out to callers such as FindCurrValue.
            XPKurs_euro k = session.FindObject<XPKurs_euro>(filtr);
            return k;

        }

        /// <summary>
        /// Funkcja znajduje kurs danej waluty dla danej daty
        /// </summary>
        /// <param name="data">dla jakiej daty szukany jest kurs</param>
        /// <param name="currCode">Kod waluty - string [3]</param>
        public static double FindCurrValue(DateTime data, string currCode, Session session = null)
        {
            // Reuses FindByDate, so the session default and the exact-day match apply here too.
            // Unlike FindCurrValueNotEmpty, there is no fallback to an earlier day.
            XPKurs_euro k = FindByDate(data, session);
            // When no row exists, the check stops before touching currCode. Otherwise currCode
            // must be non-null and exactly three characters long, and any other length returns 0.
            if (k != null && currCode.Length == 3)
            {
                // The code is upper-cased before the property lookup, so "usd" reads the USD
                // property. A stored 0 comes back unchanged and cannot be told apart from the
                // not-found result.
                return MemberUtils.GetPropertyValue<double>(k, currCode.ToUpper(), false);
            }
            return 0;
        }
        /// <summary>
        /// Returns the rate of currCode from the latest row dated on or before data whose rate for
        /// that currency is greater than 0, so a day without a usable rate falls back to the
        /// nearest earlier one. For example, with rows on day 8 (USD 4.0) and day 10 (USD 0),
        /// asking for day 11 gives 4.0 from day 8.
        /// </summary>
        public static double FindCurrValueNotEmpty(DateTime data, string currCode, Session session = null)
        {
            // Same session default as FindByDate.
            if (session is null) { session = XPDB.NotarisXDB.Sesion("XPKurs_euro", false); }
            // The code is checked against the class's properties first, which also keeps an
            // unknown code out of the criterion text built next. An unknown code returns 0 without
            // querying. currCode must not be null here, since ToUpper is called on it directly.
            if (!typeof(XPKurs_euro).PropertyExist(currCode.ToUpper())) return 0;
            // For a code such as usd the filter reads Data <= 'yyyy-MM-dd' AND USD > '0'. It
            // excludes rows after the requested day and rows whose rate for that currency is 0 or
            // negative.
            CriteriaOperator filtr = CriteriaOperator.Parse("Data <= '" + data.ToString("yyyy-MM-dd") + "' AND " + currCode.ToUpper() + " > '0'");
            // Sorting on Data descending puts the newest qualifying row first. The collection
            // loads its objects when Count is read.
            XPCollection<XPKurs_euro> kursy = new XPCollection<XPKurs_euro>(session, filtr, new SortProperty("Data", DevExpress.Xpo.DB.SortingDirection.Descending));
            // An empty result gives null, which leads to the 0 return below.
            XPKurs_euro k = kursy.Count > 0 ? kursy[0] : null;
            // The length check matters only after a row was found. A property name that exists but
            // is not three characters long still returns 0.
            if (k != null && currCode.Length == 3)
            {
                // Reads the rate from the found row through the same upper-cased property name
                // that the filter used, so the value is the positive one that matched.
                return MemberUtils.GetPropertyValue<double>(k, currCode.ToUpper(), false);
            }
            // Because the filter admits only positive rates, a found row carries a value above 0.
            // A 0 from this method therefore signals that nothing qualified, unlike the ambiguous
            // 0 from FindCurrValue.
            return 0;
        }
    }
}
