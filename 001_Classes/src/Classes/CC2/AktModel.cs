/*
 * Converts an act model, whose fields wrap their values in nested value objects, into a
 * repertorium activity with clients, fees and a service provider taken from the database. Missing
 * values fall back to defaults instead of failing: the date becomes the current time, text becomes
 * empty, and absent client or fee lists become empty lists. The provider is picked by matching the
 * notary's names, then by a configured default id, then as the first stored provider.
 */
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FENLETEC.Classes.CC2
{
    [DataContract()]
    public class AktModel
    {
        [DataMember()] public string MsNot24 { get; set; }
        [DataMember()] public ValueModel<Text> numerRepertoriumModel { get; set; }
        [DataMember()] public ValueModel<Date> data { get; set; }
        [DataMember()] public ValueModel<Text> rodzajUmowy { get; set; }
        [DataMember()] public ValueModel<Text> opis { get; set; }
        [DataMember()] public NotariuszModel notariuszModel { get; set; }
        [DataMember()] public List<OsobaModel> osobaModels { get; set; }
        [DataMember()] public List<OplataModel> oplatyModels { get; set; }
        [DataMember()] public string faktura { get; set; }
        [DataMember()] public string uwagi { get; set; }

        public CzynnoscRepertoriumZWypisami ToCzynnoscRepertoriumZWypisami()
        {
            CzynnoscRepertoriumZWypisami czynnoscRepertoriumZWypisami = new CzynnoscRepertoriumZWypisami
            {
                Dane = { Data = data?.value?.value ?? System.DateTime.Now, NumerAktu = -5 }
            };
            czynnoscRepertoriumZWypisami.Dane.Tytul = rodzajUmowy?.value?.value ?? "";
            czynnoscRepertoriumZWypisami.Dane.Tresc = opis?.value?.value ?? "";
            // Loads every provider from the session into memory, so the lookups below run as
            // in-memory searches.
            List<XPUslugodawca> swiadczUslugiList = new DevExpress.Xpo.XPCollection<XPUslugodawca>(XPDB.NotarisXDB.Session).ToList();
            XPUslugodawca uslugodawca = null;
            // Name matching runs only when both names are non-empty. Both sides are upper-cased
            // and trimmed of spaces, commas and periods, so "abc." matches "ABC".
            if (notariuszModel?.nazwisko?.value?.value?.Length > 0 && notariuszModel?.imiePierwsze?.value?.value?.Length > 0)
                uslugodawca = swiadczUslugiList.Find(x =>
                    x.Imie.ToUpper().Trim(" ,. ".ToCharArray()) == notariuszModel.imiePierwsze.value.value.ToUpper().Trim(" ,. ".ToCharArray()) &&
                    x.Nazwisko.ToUpper().Trim(" ,. ".ToCharArray()) == notariuszModel.nazwisko.value.value.ToUpper().Trim(" ,. ".ToCharArray())
                );
            // A configured id of zero or less means no default is set.
            if (uslugodawca == null && Configuration.RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy > 0 )
                uslugodawca = swiadczUslugiList.Find(x => x.Id_uslugodawcy == Configuration.RepertoriumConfiguration2.Repertorium.IdDomyslnegoUslugodawcy);
            // When no provider exists at all, First throws InvalidOperationException.
            if (uslugodawca == null) uslugodawca = swiadczUslugiList.First();

            czynnoscRepertoriumZWypisami.Dane.IdUslugodawcy = uslugodawca?.Id_uslugodawcy ?? 0;

            // The client, fee and kind lists are always created, so callers get empty lists rather
            // than null; the kind list is never filled here.
            czynnoscRepertoriumZWypisami.Klienci = new ListaKlientowArchiwum();
            if (osobaModels != null)
                czynnoscRepertoriumZWypisami.Klienci.AddRange(osobaModels.Select(x => x.ToKlientArchiwum()).ToList());

            czynnoscRepertoriumZWypisami.Oplaty = new ListaOplat();
            if (oplatyModels != null)
                czynnoscRepertoriumZWypisami.Oplaty.AddRange(oplatyModels.Select(x => x.ToOplata()).ToList());

            czynnoscRepertoriumZWypisami.Rodzaje = new ListaRodzajow();

            return czynnoscRepertoriumZWypisami;
        }
    }
}
