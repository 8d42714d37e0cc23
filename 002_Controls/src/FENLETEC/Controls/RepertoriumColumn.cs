/*
 * Declares two column kinds, parent and leaf, with parent as the zero default.
 */
namespace FENLETEC.Controls {
    using System.Windows.Forms;
    
    
    public enum RepertoriumColumnType { parent, leaf }
}
