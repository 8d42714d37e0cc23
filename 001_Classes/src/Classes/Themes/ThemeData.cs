using System.Drawing;

namespace FENLETEC.Classes.Themes
{
    /// <summary>
    /// Obsługa danych
    /// </summary>
    public sealed class ThemeData
    {
        #region Zmienne
        /// <summary>
        /// Kolor tła
        /// </summary>
        private Color backColor;
        /// <summary>
        /// Kolor tekstu
        /// </summary>
        private Color foreColor;
        /// <summary>
        /// Czcionka
        /// </summary>
        private Font font;       
        #endregion
        #region Propercie
        /// <summary>
        /// Kolor tła
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
        }
        /// <summary>
        /// Kolor tekstu
        /// </summary>
        public Color ForeColor
        {
            get { return foreColor; }
        }
        /// <summary>
        /// Czcionka
        /// </summary>
        public Font Font
        {
            get { return font; }
        }        
        #endregion
        #region Konstruktory
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ThemeData():
            this(SystemColors.Control,SystemColors.ControlText,new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, 
                GraphicsUnit.Point, ((byte)(0))))
        {

        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="backColor">Kolor tła</param>
        /// <param name="foreColor">Kolor tekstu</param>
        /// <param name="font">Czcionka</param>
        public ThemeData(Color backColor, Color foreColor, Font font)
        {
            // Fields are set only here and exposed only through getters, so a ThemeData never
            // changes after construction.
            this.backColor = backColor;
            this.foreColor = foreColor;
            // The Font is stored by reference, so disposing the passed instance elsewhere also
            // affects this ThemeData.
            this.font = font;

        }
        #endregion
    }
}
