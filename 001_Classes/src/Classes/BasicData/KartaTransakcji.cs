/*
 * Groups everything that makes up one transaction card: the card row, its repertory action, three
 * ListaKlientowArchiwum lists distinguished by role code (0 Podmioty, 1 PodmiotyWImieniu, 2
 * Beneficjenci) and an OsobaGIIF. Save and Delete mostly return the statements gathered from these
 * parts for the caller to run, and Create loads all of them for one card id. KodRodzaju and
 * KodyRodzaju2 provide a fixed list of type codes with descriptions, looked up by ID.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.BasicData
{
    public sealed class KartaTransakcji
    {
        FENLETEC.Classes.DataBase.KartaTransakcji dane;
        CzynnoscRepertorium czynnosc;
        /// <summary>
        /// The three lists share one type. Only the role code passed to GIIFSave and GIIFCreate
        /// tells them apart, so those codes must stay the same in Save and Create.
        /// </summary>
        ListaKlientowArchiwum podmioty;
        ListaKlientowArchiwum podmiotyWImieniu;
        ListaKlientowArchiwum beneficjenci;
        FENLETEC.Classes.DataBase.OsobaGIIF osoba;

        public Classes.DataBase.KartaTransakcji Dane
        {
            get { return dane; }
            set { dane = value; }
        }
        public CzynnoscRepertorium Czynnosc
        {
            get { return czynnosc; }
            set { czynnosc = value; }
        }
        public ListaKlientowArchiwum Podmioty
        {
            get { return podmioty; }
            set { podmioty = value; }
        }
        public ListaKlientowArchiwum PodmiotyWImieniu
        {
            get { return podmiotyWImieniu; }
            set { podmiotyWImieniu = value; }
        }
        public ListaKlientowArchiwum Beneficjenci
        {
            get { return beneficjenci; }
            set { beneficjenci = value; }
        }
        public FENLETEC.Classes.DataBase.OsobaGIIF Osoba
        {
            get { return osoba; }
            set { osoba = value; }
        }

        /// <summary>
        /// Every part starts as a new empty object, so Save, Delete and Create can use any part
        /// without null checks.
        /// </summary>
        public KartaTransakcji()
            : this(new FENLETEC.Classes.DataBase.KartaTransakcji(),new CzynnoscRepertorium(),new ListaKlientowArchiwum(),new ListaKlientowArchiwum(),new ListaKlientowArchiwum(),new FENLETEC.Classes.DataBase.OsobaGIIF())
        { }
        /// <summary>
        /// Podstawowa procedura tworzenia
        /// </summary>
        public KartaTransakcji(FENLETEC.Classes.DataBase.KartaTransakcji dane, CzynnoscRepertorium czynnosc, ListaKlientowArchiwum podmioty, ListaKlientowArchiwum podmiotyWImieniu, ListaKlientowArchiwum beneficjenci, FENLETEC.Classes.DataBase.OsobaGIIF osoba)
        {
            this.dane = dane;
            this.czynnosc = czynnosc;
            this.podmioty = podmioty;
            this.podmiotyWImieniu = podmiotyWImieniu;
            this.beneficjenci = beneficjenci;
            this.osoba = osoba;
        }
       
        /// <summary>
        /// First checks whether the card id exists in Karta_transakcji and resets IdKarty to 0 when
        /// it does not, so a stale id is treated as a new card. Card statements come first, then
        /// the three role lists, all keyed by dane.IdKarty.
        /// </summary>
        public Queries Save(OstatnieId last)
        {
            try
            {
                Queries q = new Queries();

                System.Data.DataTable dt = DB.BD.SExQueryDT("SELECT id_karty FROM Karta_transakcji WHERE id_karty='" + dane.IdKarty.ToString() + "'");
                if (dt.Rows.Count > 0)
                {
                    dane.IdKarty = Convert.ToInt64( dt.Rows[0]["id_karty"].ToString());
                }
                else
                {
                    this.dane.IdKarty = 0;
                }

                // A new card (id 0) with Status 0 takes the plain save path. Any other card loads
                // the DaneKartyNotariusza for its registration date and service provider, passes
                // it to the card's save, and saves it directly here instead of through the
                // returned Queries.
                if (this.dane.IdKarty == 0 && this.dane.Status == 0)
                {
                    q.AddRange(dane.Save(last,true));
                }
                else
                {
                    DaneKartyNotariusza dkn = new DaneKartyNotariusza();
                    // Needs czynnosc.Uslugodawca to be set, which the default constructor alone
                    // may not provide.
                    dkn.Load(this.dane.DataRejestracjiTransakcji, this.czynnosc.Uslugodawca.IdUslugodawcy);
                    q.AddRange(dane.Save(last, dkn));
                    dkn.Save();
                }
                q.AddRange(this.podmioty.GIIFSave(last,dane.IdKarty,0));
                q.AddRange(this.podmiotyWImieniu.GIIFSave(last, dane.IdKarty, 1));
                q.AddRange(this.beneficjenci.GIIFSave(last, dane.IdKarty, 2));                
                this.dane.IdOsoby = osoba.IdOsoby;
                return q;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The card's own delete statements come first. Each role list adds statements only when it
        /// holds entries, and all of them are keyed by the same IdKarty.
        /// </summary>
        public Queries Delete()
        {
            Queries q = new Queries();
            try
            {
                q.AddRange(this.dane.Delete());
                if (this.podmioty.Count != 0)
                {
                    q.AddRange(this.podmioty.GIIFDelete(this.dane.IdKarty));
                }
                if (this.podmiotyWImieniu.Count != 0)
                {
                    q.AddRange(this.podmiotyWImieniu.GIIFDelete(this.dane.IdKarty));
                }
                if (this.beneficjenci.Count != 0)
                {
                    q.AddRange(this.beneficjenci.GIIFDelete(this.dane.IdKarty));
                }
                return q;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// The action and the person are loaded only when their ids are non-zero, and otherwise
        /// keep the empty defaults from the constructor. The three role lists are always loaded.
        /// </summary>
        public static KartaTransakcji Create(long id)
        {
            try
            {
                KartaTransakcji kt = new KartaTransakcji();
                kt.Dane = FENLETEC.Classes.DataBase.KartaTransakcji.Create(id);
                if (kt.Dane.IdCzynnosci != 0)
                {
                    kt.Czynnosc = CzynnoscRepertorium.Create(kt.Dane.IdCzynnosci);
                }
                if (kt.Dane.IdOsoby != 0)
                {
                    kt.Osoba = OsobaGIIF.Create(kt.Dane.IdOsoby);
                }
                kt.Podmioty = ListaKlientowArchiwum.GIIFCreate(kt.dane.IdKarty, 0);
                kt.PodmiotyWImieniu = ListaKlientowArchiwum.GIIFCreate(kt.dane.IdKarty, 1);
                kt.Beneficjenci = ListaKlientowArchiwum.GIIFCreate(kt.dane.IdKarty, 2);
                return kt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    public class KodRodzaju
    {
        public int ID { get; set; }
        public string Kod { get; set; }
        public string Opis { get; set; }

        public KodRodzaju(int id, string kod, string opis)
        {
            ID = id;
            Kod = kod;
            Opis = opis;
        }

        /// <summary>
        /// Returning Opis makes lists bound to these objects show the description rather than the
        /// code.
        /// </summary>
        public override string ToString()
        {
            return Opis;
        }
    }
    /// <summary>
    /// IDs 0 to 14 match the list positions, and ID 0 "Brak" stands for no selection. Kod values
    /// repeat ("78" for IDs 10 and 11, "79" for 12 and 13), so lookups must go by ID and not by
    /// code.
    /// </summary>
    public class KodyRodzaju2 : List<KodRodzaju>
    {
        public KodyRodzaju2()
            : base()
        {
            Add(new KodRodzaju(0, "", "Brak"));
            Add(new KodRodzaju(1, "70", "70. Umowa darowizny nieruchomości."));
            Add(new KodRodzaju(2, "71", "71. Umowa zamiany nieruchomości."));
            Add(new KodRodzaju(3, "72", "72. Umowa działu spadku."));
            Add(new KodRodzaju(4, "73", "73. Umowa zniesienia współwłasności."));
            Add(new KodRodzaju(5, "74", "74. Umowa o dożywocie."));
            Add(new KodRodzaju(6, "75", "75. Umowa renty w zamian za przeniesienie własności nieruchomości."));
            Add(new KodRodzaju(7, "76", "76. Umowa o podział majątku wspólnego."));
            Add(new KodRodzaju(8, "77", "77. Depozyt środków pieniężnych złożonych wyłącznie w gotówce."));
            Add(new KodRodzaju(9, "00", "00. Umowa wymagająca formy aktu notarialnego pod rygorem nieważności z uwagi na przedmiot, których skutkiem jest przeniesienie spółdzielczego własnościowego prawa do lokalu, prawa użytkowania wieczystego, ekspektatywy odrębnej własności lokalu."));
            Add(new KodRodzaju(10, "78", "78. Umowa dokumentująca wniesienie wkładu niepieniężnego po założeniu spółki jeżeli wartość wkładów do spółki osobowej albo wartość kapitału zakładowego, przekracza kwotę o równowartości 15 tys. euro."));
            Add(new KodRodzaju(11, "78", "78. Umowa dokumentująca wniesienie lub podwyższenia wkładów do spółki osobowej albo wniesienie (podwyższenie) kapitału zakładowego – jeżeli wartość wkładów powiększających majątek spółki osobowej albo wartość o którą podwyższony jest kapitał zakładowy, przekracza kwotę o równowartości 15 tys. euro."));
            Add(new KodRodzaju(12, "79", "79. Umowa przekształcenia lub łączenia spółek – jeżeli wartość wkładów do spółki osobowej powstałej w wyniku przekształcenia albo wartość kapitału zakładowego spółki kapitałowej powstałej w wyniku przekształcenia, przekracza kwotę 15 tys. euro."));
            Add(new KodRodzaju(13, "79", "79. Zbycie przedsiębiorstwa (poświadczenia podpisu)."));
            Add(new KodRodzaju(14, "80", "80. Zbycie udziałów w spółce jeżeli cena przekracza kwotę o równowartości 15 tys. euro (poświadczenia podpisu)."));
        }
        /// <summary>
        /// Linear scan by ID, so Get(12) returns the entry with code "79". An unknown ID such as 99
        /// returns a new "Brak" object, which is equal in value to the first entry but is not the
        /// same instance.
        /// </summary>
        public KodRodzaju Get(int id)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].ID == id)
                {
                    return this[i];
                }
            }
            return new KodRodzaju(0, "", "Brak");
        }


    }
}
