/*
 * Abstract visual theme holding one ThemeData style, with colours and a font, for each kind of
 * screen element: form, title, section, label, data label and button, plus a dark and a light
 * colour. The constructor calls the virtual Initialize, which fills every slot with defaults, so a
 * derived theme changes its look by overriding Initialize and replacing the fields it needs.
 * Properties only expose the stored instances. AttributeRecognition lets callers fetch a slot from
 * a ThemeAttribute.ThemeType value instead of naming the property; Dark and Light are reachable
 * only through their properties.
 */
using System;
using System.Drawing;

namespace FENLETEC.Classes.Themes
{
    /// <summary>
    /// Klasa bazowa dla wszystkich tematów
    /// </summary>
    public abstract class ThemeBase
    {
        #region Zmienne
        /// <summary>
        /// Formularz
        /// </summary>
        protected ThemeData form;
        /// <summary>
        /// Tytół
        /// </summary>
        protected ThemeData title;
        /// <summary>
        /// Obszar
        /// </summary>
        protected ThemeData section;
        /// <summary>
        /// Etykieta
        /// </summary>
        protected ThemeData label;
        /// <summary>
        /// Dane
        /// </summary>
        protected ThemeData dataLabel;
        /// <summary>
        /// Przycisk
        /// </summary>
        protected ThemeData button;
        /// <summary>
        /// Kolor ciemny
        /// </summary>
        protected Color dark;
        /// <summary>
        /// Kolor jasny
        /// </summary>
        protected Color light;
        #endregion
        #region Propercie
        /// <summary>
        /// Obsługa form
        /// </summary>
        public ThemeData Form
        {
            get { return form; }
        }
        /// <summary>
        /// Obsługa tytołu
        /// </summary>
        public ThemeData Title
        {
            get { return title; }
        }
        /// <summary>
        /// Obsługa obszaru
        /// </summary>
        public ThemeData Section
        {
            get { return section; }
        }
        /// <summary>
        /// Obsługa etykiety
        /// </summary>
        public ThemeData Label
        {
            get { return label; }
        }
        /// <summary>
        /// Obsługa danych
        /// </summary>
        public ThemeData DataLabel
        {
            get { return dataLabel; }
        }
        /// <summary>
        /// Obsługa przycisku
        /// </summary>
        public ThemeData Button
        {
            get { return button; }
        }
        /// <summary>
        /// Kolor ciemny
        /// </summary>
        public Color Dark
        {
            get { return dark; }
        }
        /// <summary>
        /// Kolor jasny
        /// </summary>
        public Color Light
        {
            get { return light; }
        }
        #endregion
        #region Konstruktory
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ThemeBase()
        {
            // Initialize is virtual, so an override runs here before the derived class's
            // constructor body and must not rely on anything that body sets up.
            Initialize();
        }
        #endregion
        #region Funkcje
        /// <summary>
        /// Inicjalizacja wartości
        /// </summary>
        protected virtual void Initialize()
        {
            // Form, label and button take the ThemeData defaults; title and section get bold
            // Verdana and data labels a white background, each with its own Font object.
            form = new ThemeData();
            title = new ThemeData(SystemColors.Control,
                SystemColors.ControlText,
                new Font("Verdana", 8.25F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(238))));
            section = new ThemeData(SystemColors.Control,
                SystemColors.ControlText,
                new Font("Verdana", 8.25F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte)(238))));
            label = new ThemeData();
            dataLabel = new ThemeData(Color.White,
                  SystemColors.ControlText,
                  new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,
                  GraphicsUnit.Point, ((byte)(0))));
            button = new ThemeData();
            dark = Color.FromArgb(172, 168, 153);
            light = Color.White;
        }
        /// <summary>
        /// Rozpoznawanie atrybutu
        /// </summary>
        /// <param name="type">Dane atrybutu</param>
        /// <returns>Dane atrybutu</returns>
        public ThemeData AttributeRecognition(Attributes.ThemeAttribute.ThemeType type)
        {
            // Each case returns the stored slot object itself, so every caller shares the same
            // ThemeData instance.
            switch (type)
            {
                case Attributes.ThemeAttribute.ThemeType.Form:
                    return form;
                case Attributes.ThemeAttribute.ThemeType.Title:
                    return title;
                case Attributes.ThemeAttribute.ThemeType.Section:
                    return section;
                case Attributes.ThemeAttribute.ThemeType.Button:
                    return button;
                case Attributes.ThemeAttribute.ThemeType.Label:
                    return label;
                case Attributes.ThemeAttribute.ThemeType.DataLabel:
                    return dataLabel;
            }
            // A ThemeType value without a case above reaches this exception, so each new slot
            // needs a case here as well as a field.
            throw new Exception("ThemeBase: Typ atrybutu '" + type.ToString() + "' nie jest zdefiniowany");
        }
        #endregion
    }
}
