/*
 * Service processing status whose numbers coincide with HTTP status codes such as 200, 403, 404,
 * 409, 413, 410 and 503, plus Empty 0 and Ready 900; no member carries a DB attribute.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    [Disp(Name = "Status", Description = "Status przetwarzania danych w serwisie")]
    public enum GiifDocServiceStatus
    {
        [Disp(Name = "<Pusty>", Description = "")]
        Empty = 0,
        [Disp(Name = "Przesłany", Description = "Plik został przyjęty przez serwer.")]
        OK = 200,
        [Disp(Name = "Zły certyfikat", Description = "Przedstawiony certyfikat komunikacyjny nie umożliwia dostępu do Instytucji")]
        UserCertErr = 403,
        [Disp(Name = "Nie wysłano pliku", Description = "Instytucja Obowiązana nie przekazała pliku o tym identyfikatorze.")]
        OnServisIdNofileErr = 404,
        FileExistErr = 409,
        ToLorgeErr = 413,
        [Disp(Name = "Przetwarzanie pliku", Description = "Plik oczekuje na przetworzenie.")]
        FileProcessing = 503,
        /// <summary>
        /// Numeric order does not follow processing order: FileProcessingErr is 410 while the
        /// earlier FileProcessing is 503, so compare by member, not by numeric ranking.
        /// </summary>
        [Disp(Name = "Błędy pliku", Description = "Plik zawiera błędy uniemożliwiające przetworzenie.")]
        FileProcessingErr = 410,
        [Disp(Name = "Gotowy", Description = "Plik został przetworzony i UPO jest gotowe do pobrania.")]
        Ready = 900
    }
}
