using System.ComponentModel;
using System.Windows.Forms.Design;

namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Edycja marginesów (Rant) w oknie właściwości projektanta
    /// </summary>
    public class RantConverter : ExpandableObjectConverter
    {
    }

    /// <summary>
    /// Edycja obszaru AutoYPS w oknie właściwości projektanta
    /// </summary>
    public class AutoYPSConverter : ExpandableObjectConverter
    {
    }

    /// <summary>
    /// Edycja tabeli TableDataPS w oknie właściwości projektanta
    /// </summary>
    public class TableDataPSConverter : ExpandableObjectConverter
    {
    }

    /// <summary>
    /// Projektant kontrolki podglądu kratownic
    /// </summary>
    public class PrintSquareControlDesigner : ControlDesigner
    {
    }
}
