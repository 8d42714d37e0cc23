/*
 * Declares 21 members, implicitly numbered 0 to 20 in order, so inserting one in the middle
 * renumbers every later member.
 */
namespace EKW.Classes.TextTools
{
    public enum TERodzajEnum
    {
        Znak,
        LiczbaNaturalna,
        LiczbaRzeczywista,
        LiczbaProcent,
        LiczbaUlamek,
        LiczbaKwota,
        LiczbaMiara,
        LiczbaObszar,
        LiczbaObjetosc,
        Data,
        Godzina,
        SlowoMale,
        SlowPierwszaDuza,
        SlowoDuze,
        SlowoMieszane,
        Skrot,
        Email,
        Url,
        KoniecLini,
        Tabulacja,
        Sentencja,
    }
}
