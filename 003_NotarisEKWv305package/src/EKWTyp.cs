/*
 * Declares void delegate types for callbacks that pass a tab or form number, a record id, a
 * storage object, an edited item, or nothing. It also declares an enumeration of request kinds
 * with fixed numbers and an interface that pairs a value with a name and a description.
 */
using NordeZa.WnioskiStorage;
using System.Xml.Serialization;

namespace NordeZa
{
    public delegate void AddWniosek();
    public delegate void Anuluj();
    public delegate void AnulujEdycje();
    public delegate void AnulujEdycjeUczestnika(UczestnikPostepowaniaNotariuszTyp wnioskodawcaPostepowania);
    public delegate void AnulujEdycjeWnioskodawcy(WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawcaPostepowania);
    public delegate void EditWniosek(int idWniosku);
    public delegate void NextTab(int numerTAB);
    public delegate void UsunWniosek(int idWniosku);
    public delegate void WybranoLokal(WnioskiStorage.DaneLokalu wybranaOsoba);
    public delegate void WybranoOsobe(WnioskiStorage.DaneOsobowe wybranaOsoba);
    public delegate void ZakonczEdycjeBudynekiZamknij(PolozenieBudynkuDoWpisuTypDzialka0 _dzialka);
    public delegate void ZakonczEdycjeDzialkiiZamknij(PolozenieDzialkiTyp _dzialka);
    public delegate void ZakonczEdycjeIZamknij(object _edytowanyObiekt);
    public delegate void ZakonczEdycjeUrzadzeniaiZamknij(PolozenieUrzadzeniaTypDzialka0 _dzialka);
    public delegate void ZakonczEdycjeZadaniaiZamknij(int numerFormularza);
    public delegate void ZapiszUczestnikaIZamknij(UczestnikPostepowaniaNotariuszTyp wnioskodawcaPostepowania);
    public delegate void ZapiszWniosek(WniosekStorage wniosek);
    public delegate void ZapiszWniosekIZamknij(WniosekStorage wniosek);
    public delegate void ZapiszWnioskodawceIZamknij(WnioskodawcaPostepowaniaPozwoleniaTyp wnioskodawcaPostepowania);
}

namespace NordeZa.Typy
{
    /// <summary>
    /// Explicit numbers keep stored values stable if members are reordered; Unknown is 0, so an
    /// unset field of this type holds it.
    /// </summary>
    public enum EKWRodzajWnioskuTyp
    {
        Unknown = 0,
        KomisjiRep = 1,
        Komornika = 2,
        NaczelnikaUS = 3,
        Notariusza = 4
    }

    /// <summary>
    /// Pairs an untyped value with a settable name and description; NameS can only be read.
    /// </summary>
    public interface IValueDesc
    {
        object ValueO { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string NameS { get; }
    }
}
