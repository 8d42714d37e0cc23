/*
 * Display contracts in which every implementer supplies Rodzaj and Opis. Derived interfaces add
 * Tresc, Podmiot, or Lp with SetLp, and IDisplayDzial redeclares Rodzaj with new.
 */
using NordeZa.Typy;
namespace NordeZa.Typy
{
    public interface IDisplay
    {
        string Rodzaj { get; }
        string Opis { get; }
    }
    
    public interface IDisplayTresc : IDisplay
    {
        string Tresc { get; }
    }

    public interface IDisplayPodmiot : IDisplay
    {
        string Podmiot { get; }

    }

    public interface IDisplayLp : IDisplay
    {
        string Lp { get; }
        void SetLp(int lp);

    }

    public interface IDisplayDzial : IDisplay
    {
        new string Rodzaj { get; }
    }
}
