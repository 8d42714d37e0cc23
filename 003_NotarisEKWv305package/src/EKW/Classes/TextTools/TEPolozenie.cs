/*
 * Declares bit flags 1, 2 and 4, since leading zeros stay decimal; combined flags are ORed, e.g.
 * PoPrawej|PoLewej is 3.
 */
using System;


namespace EKW.Classes.TextTools
{
    [Flags]
    public enum TEPolozenieEnum
    {
        PoPrawej = 0001,
        PoLewej  = 0002,
        Wewnatrz = 0004,
    }
}
