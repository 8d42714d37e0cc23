/*
 * Persists the postal variant of the certified document in its own table,
 * PrzeslanyDokument_PO_Poczta, which also holds the columns inherited from the NonPersistent base.
 * It adds a dispatch number and two owned XPPlik references, one for the dispatch scan and one for
 * the scan of the return receipt. OdbiorImg and NadanieImg expose those files' images without
 * storing anything.
 */
using System.Collections.Generic;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database 
{
    /// <summary>
    /// PO-6.33 – przesłany za pośrednictwem operatora/poczty polskiej - na podstawie zwrotnego potwierdzenia odbioru wysyłki pocztowej
    /// </summary>
    [
    Persistent("PrzeslanyDokument_PO_Poczta"),
    MapInheritance(MapInheritanceType.OwnTable),
    DeferredDeletion(false),
    OptimisticLocking(false),
    ]
    public class XPPrzeslanyDokumentPOPoczta : XPPrzeslanyDokumentPO, XpoSqlI
    {   //////////// INSERT PERSISTENT VARIABLES BELOW HERE! - DON'T ERASE THIS TEXT! /////////////
        /// <summary>
        /// Starts as "" so the property never returns null for a new object, although the column
        /// allows NULL.
        /// </summary>
        private string fNumerNadania = "";

        public XPPrzeslanyDokumentPOPoczta(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Obraz załącznika
        /// </summary>
        [NonPersistent()]
        public System.Drawing.Image OdbiorImg
        {
            // Reading this property triggers the delayed load of SkanOdbior and returns null when
            // no file is attached. Only the null check is made here; the image itself comes from
            // XPPlik.Image.
            get
            {
                if(SkanOdbior!=null)
                    return SkanOdbior.Image;

                return null;
            }
        }

        /// <summary>
        /// Obraz załącznika
        /// </summary>
        [NonPersistent()]
        public System.Drawing.Image NadanieImg
        {
            get
            {
                if (SkanNadanie != null)
                    return SkanNadanie.Image;

                return null;
            }
        }


        /// <summary>
        /// Tworzy tabelę w bazie danych
        /// </summary>
        public static string[] SQL_Create()
        {
            // Returns the SQL_Create_4_0_1 layout.
            return SQL_Create_4_0_1();
        }


        /// <summary>
        /// Tworzy tabelę w bazie danych
        /// </summary>
        public static string[] SQL_Create_4_0_1()
        {
            var query = new List<string>();
            // Every data column allows NULL. The inherited columns use the base property names,
            // and the two file columns match the Persistent names on SkanNadanie and SkanOdbior.
            query.Add($@"CREATE TABLE IF NOT EXISTS `przeslanydokument_po_poczta` (
  `OID` int(11) NOT NULL AUTO_INCREMENT,
  `DataUtworzenia` datetime DEFAULT NULL,
  `DataPoswiadczenia` datetime DEFAULT NULL,
  `Imie` varchar(255) DEFAULT NULL,
  `Nazwisko` varchar(255) DEFAULT NULL,
  `Pesel` varchar(255) DEFAULT NULL,
  `NumerNadania` varchar(255) DEFAULT NULL,
  `SkanNadaniePlikId` bigint(20) DEFAULT NULL,
  `SkanOdbiorPlikId` bigint(20) DEFAULT NULL,
  PRIMARY KEY (`OID`),
  KEY `iSkanNadaniePlikId_PrzeslanyDokument_PO_Poczta` (`SkanNadaniePlikId`),
  KEY `iSkanOdbiorPlikId_PrzeslanyDokument_PO_Poczta` (`SkanOdbiorPlikId`)
) ENGINE=MyISAM
COLLATE='utf8_general_ci'");
            return query.ToArray();
        }

        /// <summary>
        /// Numer nadania
        /// </summary>
        [Size(255)]
        public string NumerNadania
        {
            get { return fNumerNadania; }
            set { SetPropertyValue<string>("NumerNadania", ref fNumerNadania, value); }
        }

        /// <summary>
        /// Załącznik - Skan nadania
        /// </summary>
        [Persistent("SkanNadaniePlikId"), Aggregated(), Delayed()]
        public XPPlik SkanNadanie
        {
            // Aggregated makes XPO delete the scan file along with this record. Delayed defers
            // loading the XPPlik until first access.
            get { return GetDelayedPropertyValue<XPPlik>("SkanNadanie"); }
            set { SetDelayedPropertyValue<XPPlik>("SkanNadanie", value); }
        }

        /// <summary>
        /// Załącznik - skan potwierdzenia odbioru
        /// </summary>
        [Persistent("SkanOdbiorPlikId"), Aggregated(), Delayed()]
        public XPPlik SkanOdbior
        {
            get { return GetDelayedPropertyValue<XPPlik>("SkanOdbior"); }
            set { SetDelayedPropertyValue<XPPlik>("SkanOdbior", value); }
        }
    }
}
