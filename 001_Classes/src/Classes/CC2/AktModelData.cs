/*
 * Converts a deserialized notarial act (JSON data contract whose fields are wrapped in ValueModel)
 * into a repertory entry for the database. The conversion copies title and content, chooses a
 * service provider from the XPO session, and builds client and fee lists through the conversion
 * methods of OsobaModel and OplataModel.
 */
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FENLETEC.Classes.CC2
{
    [DataContract]
    public class AktModelData : JsonDataBase<AktModelData>
    {
        [DataMember]
        public string msNot24 { get; set; }
        [DataMember]
        public ValueModel<Text> numerRepertoriumModel { get; set; }
        [DataMember]
        public ValueModel<Date> data { get; set; }
        [DataMember]
        public ValueModel<Text> rodzajUmowy { get; set; }
        [DataMember]
        public ValueModel<Text> opis { get; set; }
        [DataMember]
        public NotariuszModel notariuszModel { get; set; }
        [DataMember]
        public List<OsobaModel> osobaModels { get; set; }
        [DataMember]
        public List<OplataModel> oplatyModels { get; set; }
        [DataMember]
        public string faktura { get; set; }
        [DataMember]
        public string uwagi { get; set; }

        [DataMember]
        public List<TextAnnotation> annotations { get; set; } = new List<TextAnnotation>();

        /// <summary>
        /// Builds a new entry each call. Missing act type or description becomes an empty string,
        /// and the provider is picked by a three-step fallback: notary name, configured default id,
        /// first provider.
        /// </summary>
        public BasicData.CzynnoscRepertoriumZWypisami ToCzynnoscRepertoriumZWypisami()
        {
            var nRejestr = new BasicData.CzynnoscRepertoriumZWypisami
            {
                Dane =
                {
                    Tytul = this.rodzajUmowy?.value?.value??"",
                    Tresc = this.opis?.value?.value??""
                }
            };
            // Loads every provider from the session into memory, so the searches below run over a
            // list rather than as database queries.
            var listUslugodawcy = new DevExpress.Xpo.XPCollection<XPO.Database.XPUslugodawca>(XPO.XPDB.NotarisXDB.Session).ToList();
            XPO.Database.XPUslugodawca znaleziony = null;

            // Name matching is tried only when both surname and first name are non-empty. Both
            // sides are upper-cased and trimmed of spaces, commas and dots at the ends, so
            // "Kowalski," matches "KOWALSKI".
            if (notariuszModel?.nazwisko?.value?.value?.Length>0 && notariuszModel?.imiePierwsze?.value?.value?.Length > 0)
                znaleziony = listUslugodawcy.Find(x => x.Imie.ToUpper().Trim(" ,. ".ToCharArray()) == notariuszModel.imiePierwsze.value.value.ToUpper().Trim(" ,. ".ToCharArray()) && x.Nazwisko.ToUpper().Trim(" ,. ".ToCharArray()) == notariuszModel.nazwisko.value.value.ToUpper().Trim(" ,. ".ToCharArray()));

            // The configured default is consulted only when no name matched and its id is
            // positive; an id of zero or less skips this step.
            if (znaleziony == null && Configuration.RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy > 0)
                znaleziony = listUslugodawcy.Find(x => x.Id_uslugodawcy == Configuration.RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy);
            // First throws InvalidOperationException when the session holds no providers.
            if (znaleziony == null)
                znaleziony = listUslugodawcy.First();

            nRejestr.Dane.IdUslugodawcy = znaleziony?.Id_uslugodawcy ?? 0;
            nRejestr.Klienci = new BasicData.ListaKlientowArchiwum();
            // A null person list yields an empty client list rather than a null one; the same
            // holds for fees below.
            nRejestr.Klienci.AddRange(this.osobaModels?.Select(x => x.ToKlientArchiwum()).ToList() ?? new List<KlientArchiwum>());
            nRejestr.Oplaty = new BasicData.ListaOplat();
            nRejestr.Oplaty.AddRange(this.oplatyModels?.Select(x => x.ToOplata()).ToList() ?? new List<Oplata>());

            // Act kinds are not taken from the model; the list is always left empty.
            nRejestr.Rodzaje = new BasicData.ListaRodzajow();

            return nRejestr;
        }
    }
}
