/*
 * File status from Empty 0 to Err 5, where each member carries a Disp name and description and a
 * DB Value that is a single letter for all members except Empty.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    [Disp(Name = "Status", Description = "Status pliku wysłanego w serwisie")]
    public enum GiifDocStatus
    {
        [Disp(Name = "<Pusty>", Description = ""), DB(Value = "")]
        Empty = 0,
        [Disp(Name = "Zarejestroweny.", Description = "Plik zarejestrowany"), DB(Value = "Z")]
        FileRegistered = 1,
        [Disp(Name = "Nie zweryfikowany", Description = "Plik Oczekuje na zweryfikowanie, deszyfrowanie poprawne."), DB(Value = "O")]
        WaitingToVerify = 2,
        [Disp(Name = "Podpis poprawny", Description = "Podpis poprawny, plik oczekuje na zweryfikowanie."), DB(Value = "P")]
        SignOk = 3,
        /// <summary>
        /// OK is 4 and Err is 5, so both final outcomes sort after the intermediate states
        /// FileRegistered, WaitingToVerify and SignOk.
        /// </summary>
        [Disp(Name = "Poprawny", Description = "Walidacja przebiegła poprawnie."), DB(Value = "R")]
        OK = 4,
        [Disp(Name = "Nie poprawny", Description = "Plik nie jest poprawny."), DB(Value = "X")]
        Err = 5
    }
}
