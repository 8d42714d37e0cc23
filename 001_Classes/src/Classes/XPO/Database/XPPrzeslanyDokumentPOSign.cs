using System.Collections.Generic;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database 
{
    /// <summary>
    /// PO-6.33 – przesłany za pośrednictwem operatora/poczty polskiej - na podstawie dokumentu z podpisem
    /// </summary>
    [
    Persistent("PrzeslanyDokument_PO_Sign"),
    MapInheritance(MapInheritanceType.OwnTable),
    DeferredDeletion(false),
    OptimisticLocking(false),
    ]
    public class XPPrzeslanyDokumentPOSign : XPPrzeslanyDokumentPO, XpoSqlI
    {   //////////// INSERT PERSISTENT VARIABLES BELOW HERE! - DON'T ERASE THIS TEXT! /////////////
        public XPPrzeslanyDokumentPOSign(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Obraz załącznika
        /// </summary>
        [NonPersistent()]
        public System.Drawing.Image PodpisImg
        {
            get
            {
                // Reading Podpis triggers the delayed load. If no signed document is attached the
                // result is null.
                if (Podpis != null)
                    return Podpis.Image;

                return null;
            }
        }

        /// <summary>
        /// Tworzy tabelę w bazie danych
        /// </summary>
        public static string[] SQL_Create()
        {
            // New databases always get the 4.0.1 layout.
            return SQL_Create_4_0_1();
        }


        /// <summary>
        /// Tworzy tabelę w bazie danych
        /// </summary>
        public static string[] SQL_Create_4_0_1()
        {
            var query = new List<string>();
            // Holds the base class columns as well, since the base has no table. Every column
            // except OID accepts NULL.
            query.Add($@"CREATE TABLE IF NOT EXISTS `przeslanydokument_po_sign` (
  `OID` int(11) NOT NULL AUTO_INCREMENT,
  `DataUtworzenia` datetime DEFAULT NULL,
  `DataPoswiadczenia` datetime DEFAULT NULL,
  `Imie` varchar(255) DEFAULT NULL,
  `Nazwisko` varchar(255) DEFAULT NULL,
  `Pesel` varchar(255) DEFAULT NULL,
  `PodpisPlikId` bigint(20) DEFAULT NULL,
  PRIMARY KEY (`OID`),
  KEY `iPodpisPlikId_PrzeslanyDokument_PO_Sign` (`PodpisPlikId`)
) ENGINE=MyISAM
COLLATE='utf8_general_ci'");
            return query.ToArray();
        }

        /// <summary>
        /// Załącznik - oryginał potwierdzenia odbioru
        /// </summary>
        [Persistent("PodpisPlikId"), Aggregated(),Delayed()]
        public XPPlik Podpis
        {
            // Aggregated: the file record is saved and deleted together with this object. Delayed:
            // it is loaded on first read.
            get { return GetDelayedPropertyValue<XPPlik>("Podpis"); }
            set { SetDelayedPropertyValue<XPPlik>("Podpis", value); }
        }
    }
}
