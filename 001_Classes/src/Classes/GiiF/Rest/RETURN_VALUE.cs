namespace FENLETEC.Classes.GiiF.Rest
{
    /// <summary>
    /// OK is 0 and INVALID_XML is the only positive code. Every other failure is negative, so a
    /// caller that only tests for a result below zero will treat INVALID_XML as success.
    /// </summary>
    public enum RETURN_VALUE : int
    {
        // wszystko OK
        OK = 0,

        // niepoprawny plik wejsciowy XML
        INVALID_XML = 1,

        // plik nie znaleziony
        FILE_NOT_FOUND = -1,

        // nie mozna wybrac certyfikatu do podpisu
        CANNOT_SELECT_CERT = -2,

        // blad podczas podpisywania
        SIGNATURE_ERROR = -3,

        // blad zapisu/odczytu
        READ_WRITE_ERROR = -4,

        // niepowodzenie podczas Rquest
        REQUEST_FAILURE = -5,

        // odpowiedz nie jest typu HTTP 200 (OK) lub title okna <> AktApp
        BAD_HTTP_RESPONSE = -6,

        // nieokreslony blad
        UNSPECIFIED_ERROR = -7,

        // blad tworzenia pliku CSR
        CREATE_CSR_ERROR = -8,

        // blad tworzenia pliku prv pem
        CREATE_PRV_PEM_ERROR = -9,

        // nie mozna uruchomic procesu zewnetrznego
        CANNOT_START_PROCESS = -10,

        // brak katalogu
        DIRECTORY_NOT_FOUND = -11,

        // nie mozna wygenerowac pliku xml z certyfikatem
        CREATE_CERT_XML_ERROR = -12,

        // nieprawidlowy SHA certyfikatu podmiotu
        BAD_CERT_SHA256 = -13,

        // bledny certyfikat ze strony serwera MTO
        BAD_CERT_RECEIVED = -14,
        INVALID_CERT_FORMAT = -15,

        // nie ma ID pliku UPO zwroconego w odpowiedzi serwera
        NO_FILE_ID_UPO = -16,

        NO_NIP = -17,
        BAD_URL_FORMAT = -18,
        NO_ORGANIZATION_NAME = -19,

        // instytucja nieaktywna w GIIF
        ORGANIZATION_NOT_ACTIVE = -20,
    }
}
