namespace FENLETEC.Classes.eDeklaracje
{
    /// <summary>
    /// Interface deklaracji PCC-SD/OS/2 (2022) dla notariuszy związanych z zawodem 'Czynności notarialne'.
    /// </summary>
    public interface IeDeklaracjaPCC2 : IeDeklaracjaSD2
    {
        /// <summary>
        /// This is the only member added to IeDeklaracjaSD2. Like the other amounts in that
        /// interface, it is a string, not a number.
        /// </summary>
        string KwotaPodatkuSpolekKapitalowych { get; set; }
    }
}
