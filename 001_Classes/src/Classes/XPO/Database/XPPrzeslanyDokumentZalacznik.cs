/*
 * Stores one attachment of an XPPrzeslanyDokument in the table PrzeslanyDokument_Zalacznik, made
 * up of a back reference to the document, a creation date, a free-text description and one owned
 * XPPlik. The reference forms the single end of an XPO association, so the attachment appears in
 * the document's matching collection. The DDL from SQL_Create declares indexes on both foreign-key
 * columns.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [
    Persistent("PrzeslanyDokument_Zalacznik"),
    DeferredDeletion(false),
    OptimisticLocking(false),
    ]
    public class XPPrzeslanyDokumentZalacznik : XPObject, XpoSqlI
    {	//////////// INSERT PERSISTENT VARIABLES BELOW HERE! - DON'T ERASE THIS TEXT! /////////////
        /// <summary>
        /// fOpis has no initializer, so it stays null until set, which the nullable longtext column
        /// accepts. fDataUtworzenia is likewise not set on construction.
        /// </summary>
        private XPPrzeslanyDokument fPrzeslanyDokument;
        private DateTime fDataUtworzenia;
        private string fOpis;

        public XPPrzeslanyDokumentZalacznik(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Tworzy tabelę w bazie danych
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_0_1();
        }


        /// <summary>
        /// Tworzy tabelę w bazie danych
        /// </summary>
        public static string[] SQL_Create_4_0_1()
        {
            var query = new List<string>();
            // PrzeslanyDokumentId is int(11), the same type as the OID key, while PlikId is
            // bigint(20). The index names match the Indexed attribute and the XPO defaults.
            query.Add($@"CREATE TABLE IF NOT EXISTS `przeslanydokument_zalacznik` (
  `OID` int(11) NOT NULL AUTO_INCREMENT,
  `PrzeslanyDokumentId` int(11) DEFAULT NULL,
  `DataUtworzenia` datetime DEFAULT NULL,
  `Opis` longtext,
  `PlikId` bigint(20) DEFAULT NULL,
  PRIMARY KEY (`OID`),
  KEY `iPrzeslanyDokument_Zalacznik` (`PrzeslanyDokumentId`),
  KEY `iPlikId_PrzeslanyDokument_Zalacznik` (`PlikId`)
) ENGINE=MyISAM
COLLATE='utf8_general_ci'");
            return query.ToArray();
        }

        /// <summary>
        /// The unnamed Association lets XPO match this reference to the collection of this type on
        /// XPPrzeslanyDokument. Unlike Plik, it is not Delayed, so the document is loaded along
        /// with the attachment.
        /// </summary>
        [Indexed(Name="iPrzeslanyDokument_Zalacznik"), Persistent("PrzeslanyDokumentId"), Association]
        public XPPrzeslanyDokument PrzeslanyDokument
        {
            get { return fPrzeslanyDokument; }
            set { SetPropertyValue<XPPrzeslanyDokument>("PrzeslanyDokument", ref fPrzeslanyDokument, value); }
        }

        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue<DateTime>("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>("Opis", ref fOpis, value); }
        }

        /// <summary>
        /// Aggregated makes XPO delete the file together with the attachment. Delayed loading
        /// postpones the fetch until Plik is read.
        /// </summary>
        [Persistent("PlikId"), Aggregated(), Delayed()]
        public XPPlik Plik
        {
            get { return GetDelayedPropertyValue<XPPlik>("Plik"); }
            set { SetDelayedPropertyValue<XPPlik>("Plik", value); }
        }
    }
}
