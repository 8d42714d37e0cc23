/*
 * Defines a storage contract for WniosekStorage records: list all, open by file name, add with or
 * without a given file name, change and remove.
 */
using System.Collections.Generic;

namespace NordeZa
{
    public interface IWnioskiRepository
    {
        List<WniosekStorage> dajWnioski();
        WniosekStorage otworzWniosek(string fileName);
        string dodajWniosek(WniosekStorage wniosek);
        bool dodajWniosek(WniosekStorage wniosek, string fileName);
        void zmienWniosek(WniosekStorage wniosek);
        bool usunWniosek(WniosekStorage wniosek);

    }
}
