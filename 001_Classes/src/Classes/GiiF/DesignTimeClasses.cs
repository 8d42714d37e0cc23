/*
 * Declares concrete subclasses of GiiF base types whose parameterless constructors only chain to
 * the base constructor. The natural person, legal entity and business-activity variants also
 * assign a new AdresDesign, so their address member holds an object from construction on.
 */
using FENLETEC.Classes.GiiF.Transakcja;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace FENLETEC.Classes.GiiF
{
    public class NumerRachunkuDesign : NumerRachunkuBase
    {
        public NumerRachunkuDesign()
            : base()
        {
        }
    }

    public class AdresDesign : AdresBase
    {
        public AdresDesign()
            : base()
        {
        }
    }

    public class OsobaFizycznaDesign : OsobaFizycznaBase
    {
        public OsobaFizycznaDesign()
            : base()
        {
            AdresZamieszkania = new AdresDesign();
        }
    }

    public class OsobaPrawnaDesign : OsobaPrawnaBase
    {
        public OsobaPrawnaDesign()
            : base()
        {
            AdresPodmiotu = new AdresDesign();
        }
    }

    /// <summary>
    /// Adds nothing of its own; its AdresZamieszkania comes from the OsobaFizycznaDesign
    /// constructor through the base call.
    /// </summary>
    public class OsobaFizycznaUpowaznionaDesign : OsobaFizycznaDesign
    {
        public OsobaFizycznaUpowaznionaDesign()
            : base()
        {
        }
    }

    public class DzialalnoscGospDesign : DzialalnoscGospBase
    {
        public DzialalnoscGospDesign()
            : base()
        {
            Adres = new AdresDesign();
        }
    }
}
