using System;

namespace FENLETEC.Controls.Dex.Helpers
{
    /// <summary>
    /// Flags enum, so values combine bitwise; Default means no option is set.
    /// </summary>
    [Flags]
    public enum GridCfg
    {
        /// <summary>
        /// Brak
        /// </summary>
        Default = 0,
        /// <summary>
        /// Tylko do odczytu
        /// </summary>
        ReadOnly = 1,
        
    }
}
