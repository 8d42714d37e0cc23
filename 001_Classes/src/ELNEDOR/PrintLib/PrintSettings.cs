using System.Drawing.Printing;

namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Ustawienia wydruku dokumentu kratownic
    /// </summary>
    public class PrintSettings
    {
        /// <summary>
        /// Marginesy stron
        /// </summary>
        public Rant Margins { get; set; } = new Rant();

        /// <summary>
        /// Strona oprawy; przy Left margines oprawy przechodzi między stronami parzystymi i nieparzystymi
        /// </summary>
        public BindType PageBind { get; set; } = BindType.None;

        /// <summary>
        /// Page numbering starts at 1 unless set otherwise.
        /// </summary>
        public int FirstPageNumber { get; set; } = 1;

        /// <summary>
        /// Czy wydruk zaczyna się od pustej strony (z banerem, gdy Banner)
        /// </summary>
        public bool FirstEmpty { get; set; }

        public bool Banner { get; set; }

        /// <summary>
        /// Empty until a printer is confirmed in PrintSetupForm.
        /// </summary>
        public string PrinterSelected { get; set; } = "";

        /// <summary>
        /// Null until PrintSetupForm is closed with OK and a printer selected.
        /// </summary>
        public PaperSource PaperSource { get; set; }

        public PaperSize PaperSize { get; set; }
    }
}
