/*
 * Maps one row of the powiazanie_czynnosc_faktura table through XPO: an invoice line tied to an
 * XPFaktura and, optionally, to an XPCzynnosc. Stored fields hold the net amount, quantity, tax
 * rate reference, tax percent, title, group, ordinal, stored VAT amount and unit net price. Vat,
 * Brutto and IdString are not stored; they are recomputed from Wynagrodzenie_netto and
 * Procent_podatku on each read. Setting StawkaPodatku also rewrites Procent_podatku, and IloscEdit
 * rescales the net amount when the quantity changes. The static SQL_* methods return MySQL scripts
 * that either create the table in the 4_1_5 layout or bring an older table forward step by step.
 */
using FENLETEC.Classes.Extensions;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("powiazanie_czynnosc_faktura")]
    public class XPFakturaWiersz : XPLiteObject, XpoSqlI
    {
        public XPFakturaWiersz(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// BeginEdit, EndEdit and CancelEdit are overridden with empty bodies, so the base class's
        /// edit handling never runs for this row and CancelEdit undoes nothing.
        /// </summary>
        protected override void BeginEdit()
        {
        }

        protected override void EndEdit()
        {
        }

        protected override void CancelEdit()
        {
        }

        /// <summary>
        /// Copies the content of another line into this one. The owning Faktura and the key Oid are
        /// not copied, so the copy keeps its own invoice and identity. A null source leaves this
        /// object unchanged.
        /// </summary>
        public void Init(XPFakturaWiersz w)
        {
            if (w == null)
                return;

            // Reading w.Czynnosc loads the source's delayed reference if it was not fetched yet;
            // the setter then records it on this row.
            this.Czynnosc =  w.Czynnosc;
            // These fields are assigned directly rather than through SetPropertyValue, so no
            // change notification is raised for them.
            this.fGrupa = w.fGrupa;
            this.fLp = w.fLp;
            this.fWynagrodzenie_netto = w.fWynagrodzenie_netto;
            this.fIlosc = w.Ilosc;
            this.NettoJednostkowo = w.NettoJednostkowo;
            
            fWynagrodzenie_netto = w.fWynagrodzenie_netto;
            // The rate is copied as a field, so the StawkaPodatku setter does not run here. For
            // that reason fProcent_podatku is copied from the source just below instead of being
            // taken from the rate's Stawka.
            fStawkaPodatku = w.fStawkaPodatku;
            fTytul_oplaty = w.fTytul_oplaty;
            fKwotaVAT = w.fKwotaVAT;
            fProcent_podatku = w.fProcent_podatku;
            fWynagrodzenie_netto = w.fWynagrodzenie_netto;

        }
        
        /// <summary>
        /// Display text made of the title followed by the gross amount, computed as net * (100 +
        /// percent) / 100 and left as an unrounded double. For example, net 100 at 23 percent gives
        /// "Title 123". A row whose Oid is below 1 shows the placeholder instead.
        /// </summary>
        [NonPersistent]
        public string IdString
        {
            get
            {
                if (Oid < 1) return "<Brak rekordu>";
                return Tytul_oplaty + " " + ((Wynagrodzenie_netto*(100.0+Procent_podatku)/100.0).ToString());
            }
        }

        /// <summary>
        /// Quantity as a decimal for editing. Setting it keeps the unit price and scales the net
        /// amount. With Ilosc 2 and net 100, setting 3 gives 3 * (100 / 2) = 150. When the current
        /// quantity is 0, the whole net is treated as the unit price, so going from 0 to 3 with net
        /// 100 gives 300. Negative input is clamped to 0, which also sets the net to 0.
        /// </summary>
        [NonPersistent]
        public decimal IloscEdit { 
            get => (decimal)Ilosc;
            set
            {
                if (value < 0) value = 0;
                // The net is recomputed before Ilosc changes because the unit price must come from
                // the old quantity.
                Wynagrodzenie_netto = (double)value * (Ilosc > 0 ? fWynagrodzenie_netto / fIlosc : fWynagrodzenie_netto);
                Ilosc = (double)value;
            }
        }

        /// <summary>
        /// VAT computed from the current net and percent, then rounded through Finance.Round with
        /// DinancialRounding.TwoDIgitNormal; for example, 100 at 23 gives 23.00. It neither reads
        /// nor updates the stored KwotaVAT.
        /// </summary>
        [NonPersistent]
        public decimal Vat { 
            get => (decimal)Finance.Round(this.Wynagrodzenie_netto * this.Procent_podatku / 100.0, DinancialRounding.TwoDIgitNormal);
        }

        /// <summary>
        /// Gross is Vat plus net, so net 100 at 23 percent gives 123.00.
        /// </summary>
        [NonPersistent]
        public decimal Brutto { 
            get => this.Vat + (decimal)this.Wynagrodzenie_netto;
        }
        /// <summary>
        /// Fresh creation uses the newest layout, 4_1_5, so a new database needs none of the
        /// SQL_UpdateTo_* steps.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_5();
        }

        /// <summary>
        /// In this layout id_czynnosci is nullable, NettoJednostkowo is present, and id_powiazania
        /// carries both the primary key and a unique index.
        /// </summary>
        public static string[] SQL_Create_4_1_5()
        {
            return new string[]{
                "CREATE TABLE `powiazanie_czynnosc_faktura` (" +
                "\r\n   `id_powiazania` BIGINT(20) NOT NULL AUTO_INCREMENT," +
                "\r\n   `id_czynnosci` BIGINT(20) NULL DEFAULT NULL," +
                "\r\n   `id_faktury` BIGINT(20) NOT NULL DEFAULT '0'," +
                "\r\n   `wynagrodzenie_netto` DOUBLE NULL DEFAULT NULL," +
                "\r\n   `ilosc` DOUBLE NULL DEFAULT NULL," +
                "\r\n   `id_stawki` INT(11) NOT NULL DEFAULT '0'," +
                "\r\n   `procent_podatku` DOUBLE NULL DEFAULT NULL," +
                "\r\n   `tytul_oplaty` TEXT NOT NULL COLLATE 'utf8_general_ci'," +
                "\r\n   `Grupa` SMALLINT(6) NOT NULL DEFAULT '0'," +
                "\r\n   `Lp` SMALLINT(6) NOT NULL DEFAULT '0'," +
                "\r\n   `KwotaVAT` DECIMAL(20,2) NOT NULL DEFAULT '0.00'," +
                "\r\n   `NettoJednostkowo` DECIMAL(20,2) NOT NULL DEFAULT '0.00'," +
                "\r\n   PRIMARY KEY (`id_powiazania`) USING BTREE," +
                "\r\n   UNIQUE INDEX `id_powiazania` (`id_powiazania`) USING BTREE," +
                "\r\n   INDEX `id_czynnosci` (`id_czynnosci`) USING BTREE," +
                "\r\n   INDEX `id_faktury` (`id_faktury`) USING BTREE," +
                "\r\n   INDEX `id_stawki` (`id_stawki`) USING BTREE\r\n)\r\nCOLLATE='utf8_general_ci'" +
               "\r\nENGINE=MyISAM"
            };
        }

        /// <summary>
        /// Earlier layout, without NettoJednostkowo and with id_czynnosci NOT NULL defaulting to 0.
        /// </summary>
        public static string[] SQL_Create_4_1_3()
        {
            return new string[] {
                    "CREATE TABLE `powiazanie_czynnosc_faktura` (" +
                    " `id_powiazania` BIGINT(20) NOT NULL AUTO_INCREMENT," +
                    " `id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0'," +
                    " `id_faktury` BIGINT(20) NOT NULL DEFAULT '0'," +
                    " `wynagrodzenie_netto` DOUBLE NULL DEFAULT NULL," +
                    " `ilosc` DOUBLE NULL DEFAULT NULL," +
                    " `id_stawki` INT(11) NOT NULL DEFAULT '0'," +
                    " `procent_podatku` DOUBLE NULL DEFAULT NULL," +
                    " `tytul_oplaty` TEXT NOT NULL COLLATE 'utf8_general_ci'," +
                    " `Grupa` SMALLINT(6) NOT NULL DEFAULT '0'," +
                    " `Lp` SMALLINT(6) NOT NULL DEFAULT '0'," +
                    " `KwotaVAT` DECIMAL(20,2) NOT NULL DEFAULT '0.00'," +
                    " PRIMARY KEY (`id_powiazania`) USING BTREE," +
                    " INDEX `id_czynnosci` (`id_czynnosci`) USING BTREE," +
                    " INDEX `id_faktury` (`id_faktury`) USING BTREE," +
                    " INDEX `id_stawki` (`id_stawki`) USING BTREE" +
                    " )" +
                    " COLLATE='utf8_general_ci'" +
                    " ENGINE=MyISAM"
                };
        }


        /// <summary>
        /// Drops the standalone key named id_powiazania, adds a primary key on that column, and
        /// adds lookup indexes on the activity, invoice and rate columns.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_5()
        {
            return new string[]{
                "ALTER IGNORE TABLE `powiazanie_czynnosc_faktura` DROP KEY `id_powiazania`",
                "ALTER IGNORE TABLE `powiazanie_czynnosc_faktura` ADD PRIMARY KEY (`id_powiazania`) USING BTREE",
                "ALTER IGNORE TABLE `powiazanie_czynnosc_faktura` ADD INDEX `id_czynnosci` (`id_czynnosci`) USING BTREE",
                "ALTER IGNORE TABLE `powiazanie_czynnosc_faktura` ADD INDEX `id_faktury` (`id_faktury`) USING BTREE",
                "ALTER IGNORE TABLE `powiazanie_czynnosc_faktura` ADD INDEX `id_stawki` (`id_stawki`) USING BTREE"
            };
        }

        /// <summary>
        /// Adds the unit-price column AFTER KwotaVAT, so it can only run once SQL_UpdateTo_4_1_3
        /// has created KwotaVAT. It then back-fills the column as net / quantity rounded to 2
        /// places, or the whole net when the quantity is 0; for example, 100 over 3 gives 33.33.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_4()
        {
            return new string[]{
                "ALTER IGNORE TABLE `powiazanie_czynnosc_faktura` ADD COLUMN `NettoJednostkowo` DECIMAL(20,2) NOT NULL DEFAULT '0.00' AFTER `KwotaVAT`",
                "UPDATE `powiazanie_czynnosc_faktura` SET NettoJednostkowo = ROUND(IF(ilosc=0, wynagrodzenie_netto, wynagrodzenie_netto/ilosc),2)"

            };
        }


        /// <summary>
        /// Adds Grupa and Lp and makes id_czynnosci nullable. The UPDATE turning 0 into NULL has to
        /// follow the CHANGE COLUMN, because the NOT NULL column could not hold NULL. It then adds
        /// KwotaVAT and fills it as net * percent / 100 rounded to 2 places, only for rows with a
        /// positive net and no stored VAT; for example, 200 at 23 gives 46.00.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_3()
        {
            return new string[]{
                "ALTER IGNORE TABLE `powiazanie_czynnosc_faktura` ADD COLUMN `Grupa` SMALLINT(6) NOT NULL DEFAULT '0' AFTER `tytul_oplaty`",
                "ALTER IGNORE TABLE `powiazanie_czynnosc_faktura` ADD COLUMN `Lp` SMALLINT(6) NOT NULL DEFAULT '0' AFTER `Grupa`",
                "ALTER IGNORE TABLE `powiazanie_czynnosc_faktura` CHANGE COLUMN `id_czynnosci` `id_czynnosci` BIGINT(20) NULL DEFAULT NULL AFTER `id_powiazania`",
                "UPDATE `powiazanie_czynnosc_faktura` SET id_czynnosci = NULL where id_czynnosci = 0",
                "ALTER IGNORE TABLE `powiazanie_czynnosc_faktura` ADD COLUMN `KwotaVAT` DECIMAL(20,2) NOT NULL DEFAULT '0.00' AFTER `Lp`",
                "UPDATE `powiazanie_czynnosc_faktura` SET KwotaVAT = ROUND((wynagrodzenie_netto*procent_podatku)/100,2) WHERE (KwotaVAT IS NULL OR KwotaVAT = 0) AND wynagrodzenie_netto IS NOT NULL AND wynagrodzenie_netto > 0"
            };
        }

        private long fOid;
        [Key(true), Persistent("id_powiazania")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue<long>(nameof(Oid), ref fOid, value); }
        }

        private XPFaktura fFaktura;
        [Association()]
        [Persistent("id_faktury")]
        public XPFaktura Faktura
        {
            get { return fFaktura; }
            set { SetPropertyValue<XPFaktura>(nameof(Faktura), ref fFaktura, value); }
        }

        /// <summary>
        /// Delayed reference: the activity is fetched from id_czynnosci only when this getter is
        /// first used, not when the row is loaded.
        /// </summary>
        [Persistent("id_czynnosci"), Delayed()]
        [Indexed(Name = "iid_czynnosci_faktura_wiersz")]
        public XPCzynnosc Czynnosc
        {
            get { return GetDelayedPropertyValue<XPCzynnosc>(nameof(Czynnosc)); }
            set { SetDelayedPropertyValue<XPCzynnosc>(nameof(Czynnosc), value); }
        }

        private double fIlosc;
        [Persistent("ilosc")]
        public double Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue<double>(nameof(Ilosc), ref fIlosc, value); }
        }

        private decimal fNettoJednostkowo;
        /// <summary>
        /// Unit net price, stored independently of Wynagrodzenie_netto and Ilosc; IloscEdit does
        /// not update it.
        /// </summary>
        [DbType("DECIMAL(20,2)"), Disp(Name = "Netto ednostkowo", Description = "Kwota netto jednostkowa.")]
        public decimal NettoJednostkowo
        {
            get { return fNettoJednostkowo; }
            set { SetPropertyValue<decimal>(nameof(NettoJednostkowo), ref fNettoJednostkowo, value); }
        }

        private double fWynagrodzenie_netto;
        [Persistent("wynagrodzenie_netto")]
        public double Wynagrodzenie_netto
        {
            get { return fWynagrodzenie_netto; }
            set { SetPropertyValue<double>(nameof(Wynagrodzenie_netto), ref fWynagrodzenie_netto, value); }
        }

        private XPPodatekStawki fStawkaPodatku;
        [Persistent("id_stawki")]
        [Indexed(Name = "iid_stawki_faktur_wiersz")]
        public XPPodatekStawki StawkaPodatku
        {
            get { return fStawkaPodatku; }
            set { SetPropertyValue<XPPodatekStawki>(nameof(StawkaPodatku), ref fStawkaPodatku, value); 
                // Runs after the new rate is stored. The rate's Stawka, or 0 when the rate is
                // cleared, overwrites any percent set earlier by hand.
                if (fStawkaPodatku != null)
                    this.Procent_podatku = fStawkaPodatku.Stawka;
                else
                    this.Procent_podatku = 0;
            }
        }

        private double fProcent_podatku;
        [Persistent("procent_podatku")]
        public double Procent_podatku
        {
            get => fProcent_podatku;
            set => SetPropertyValue<double>(nameof(Procent_podatku), ref fProcent_podatku, value);
        }

        /// <summary>
        /// Initialised to an empty string to match the NOT NULL tytul_oplaty column.
        /// </summary>
        private string fTytul_oplaty = "";
        [Size(SizeAttribute.Unlimited), Persistent("tytul_oplaty")]
        public string Tytul_oplaty
        {
            get { return fTytul_oplaty; }
            set { SetPropertyValue<string>(nameof(Tytul_oplaty), ref fTytul_oplaty, value); }
        }

        private int fGrupa;
        [DbType("SMALLINT")]
        public int Grupa
        {
            get { return fGrupa; }
            set { SetPropertyValue<int>(nameof(Grupa), ref fGrupa, value); }
        }

        private int fLp;
        [DbType("SMALLINT")]
        public int Lp
        {
            get { return fLp; }
            set { SetPropertyValue<int>(nameof(Lp), ref fLp, value); }
        }

        /// <summary>
        /// Stored VAT amount, separate from the computed Vat property; in the SQL shown it is only
        /// filled by the SQL_UpdateTo_4_1_3 back-fill.
        /// </summary>
        private decimal fKwotaVAT;
        [DbType("DECIMAL(20,2)"), Disp(Name = "Podatek VAT", Description = "Kwota podatku VAT.")]
        public decimal KwotaVAT
        {
            get { return fKwotaVAT; }
            set { SetPropertyValue<decimal>(nameof(KwotaVAT), ref fKwotaVAT, value); }
        }
    }
}
