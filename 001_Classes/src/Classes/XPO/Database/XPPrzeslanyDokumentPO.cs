/*
 * Abstract-style XPO base for a document certified as delivered, holding a creation date, a
 * certification date, and the certifier's first names, surname and PESEL. Because it is
 * NonPersistent, it has no table of its own, and its properties become columns in each persistent
 * subclass's own table. AfterConstruction fills both dates with the current moment and seeds the
 * text fields.
 */
using System;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// PO-6.33 – przesłany za pośrednictwem operatora/poczty polskiej
    /// </summary>
    [
    NonPersistent,
    DeferredDeletion(false),
    OptimisticLocking(false),
    ]
    public class XPPrzeslanyDokumentPO : XPObject, XpoSqlI
    {   //////////// INSERT PERSISTENT VARIABLES BELOW HERE! - DON'T ERASE THIS TEXT! /////////////
        /// <summary>
        /// Without Persistent attributes, these fields map to columns named after their properties,
        /// DataUtworzenia and DataPoswiadczenia.
        /// </summary>
        private DateTime fDataUtworzenia;
        private DateTime fDataPoswiadczenia;

        private string fImie = "";
        private string fNazwisko = "";
        private string fPesel = "";

        public XPPrzeslanyDokumentPO(Session session)
            : base(session)
        {
        }

        #region XPO
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            // The fields are assigned directly, bypassing SetPropertyValue, so no change
            // notifications fire. Unlike XPDepozyty, the time of day is kept here.
            fDataUtworzenia = DateTime.Now;
            fDataPoswiadczenia = DateTime.Now;

            Imie = "";
            Nazwisko = "";
            // Pesel gets a fixed non-empty default through its setter, so a record saved without
            // setting it stores that value rather than an empty string.
            Pesel = "0123456789";
        }
        #endregion

        /// <summary>
        /// Data generowania
        /// </summary>
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue<DateTime>("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        /// <summary>
        /// Data i godzina poświadczenia
        /// </summary>
        public DateTime DataPoswiadczenia
        {
            get { return fDataPoswiadczenia; }
            set { SetPropertyValue<DateTime>("DataPoswiadczenia", ref fDataPoswiadczenia, value); }
        }

        /// <summary>
        /// Imiona poświadczającego
        /// </summary>
        [Size(255)]
        public string Imie
        {
            get { return fImie; }
            set { SetPropertyValue<string>("Imie", ref fImie, value); }
        }

        /// <summary>
        /// Nazwisko poświadczającego
        /// </summary>
        [Size(255)]
        public string Nazwisko
        {
            get { return fNazwisko; }
            set { SetPropertyValue<string>("Nazwisko", ref fNazwisko, value); }
        }

        /// <summary>
        /// PESEL poświadczającego
        /// </summary>
        [Size(255)]
        public string Pesel
        {
            get { return fPesel; }
            set { SetPropertyValue<string>("Pesel", ref fPesel, value); }
        }
    }
}
