using System.Drawing.Printing;
using System.Drawing;

namespace FENLETEC.Classes {
    /// <summary>
    /// Kolumna nagłówka
    /// </summary>
    public abstract class HeaderColumn {
        /// <summary>Istotne dane kolumny</summary>
        protected HeaderColumnData data;

        /// <summary>Istotne dane kolumny</summary>
        public HeaderColumnData Data {
            // The data object is shared by reference; ReScale and ReSize replace its sizes in
            // place.
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Pobierz dane kolumny kontentów
        /// </summary>
        public abstract void GetContentsData(PaperKind kind, ref int index, ref ContentsData data);

        /// <summary>
        /// Drukuj kolumnę w docelowej wielikoścą
        /// </summary>
        /// <returns>Wielkość kolumn</returns>
        public abstract PrintData Print(Graphics g, int x, int y, bool odd, PaperKind kind);

        /// <summary>
        /// Przelicz szerokości kolumn
        /// </summary>
        /// <param name="kind">Dla jakiego rozmiaru papieru</param>
        /// <param name="coeff">Współczynnik zmiany szerokości kolumn</param>
        /// <returns>Szerokość kolumny po przeliczeniu</returns>
        public abstract int ReScale(PaperKind kind, double coeff);
    }

    /// <summary>
    /// Dane kolumny
    /// </summary>
    public class HeaderColumnData {
        /// <summary>Wielkość na ekranie</summary>
        private Size screen;
        /// <summary>Wielkość wydruku w A3</summary>
        private Size a3;
        /// <summary>Wielkość wydruku w A4</summary>
        private Size a4;
        /// <summary>Tekst do wydrukowania</summary>
        private string text;
        /// <summary>Numer kolumny</summary>
        private int number;
        /// <summary>Czy wydrukować kolumnę</summary>
        private bool visible;
        /// <summary>Czy wydrukować stronę nieparzystą</summary>
        private bool odd;

        /// <summary>
        /// Zwraca wielkość nagłówka na ekran
        /// </summary>
        public Size ScreenSize {
            // Each PaperKind branch reads one size: A3, A4, and every other kind uses ScreenSize.
            // ReScale changes only widths; heights are kept.
            get { return screen; }
            set { screen = value; }
        }
        /// <summary>
        /// Zwraca wielkość nagłówka na arkuszu A4
        /// </summary>
        public Size A4PrintSize {
            get { return a4; }
            set { a4 = value; }
        }
        /// <summary>
        /// Zwraca wielkość nagłówka na arkuszu A3
        /// </summary>
        public Size A3PrintSize {
            get { return a3; }
            set { a3 = value; }
        }
        /// <summary>
        /// Tekst do wydrukowania
        /// </summary>
        public string Text {
            get { return text; }
            set { text = value; }
        }
        /// <summary>
        /// Numer kolumny do wydruku od 1
        /// </summary>
        public int Number {
            // 0 means no content, per the constructor below; this class does not enforce it.
            get { return number; }
            set { number = value; }
        }
        /// <summary>
        /// Widoczność kolumny dla obu stron
        /// </summary>
        public bool Visible {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>
        /// Widoczność kolumny na stronie nieparzystej
        /// </summary>
        public bool Odd {
            // MultiHeaderColumn.Print compares this for equality with the page flag. So true
            // prints only on odd pages, false only on even pages, never on both.
            get { return odd; }
            set { odd = value; }
        }

        /// <summary>
        /// Inicjalizuj dane puste
        /// </summary>
        public HeaderColumnData() {
            // Defaults: zero sizes, empty text, number 0, visible and odd true.
            screen = new Size(0, 0);
            a3 = new Size(0, 0);
            a4 = new Size(0, 0);
            text = "";
            number = 0;
            visible = true;
            odd = true;
        }

        /// <summary>
        /// Inicjalizuj dane puste
        /// </summary>
        /// <param name="screen">wielkość na monitorze</param>
        /// <param name="a3">wielkość dla A3</param>
        /// <param name="a4">wielkość dla A4</param>
        /// <param name="text">Tekst do wydrukowania</param>
        /// <param name="odd">Widoczność strony</param>
        /// <param name="visible">Widoczność kolumny</param>
        public HeaderColumnData(Size screen, Size a3, Size a4, string text, bool odd, bool visible) {
            // number is fixed at 0 here; use the seven-argument constructor for a numbered column.
            // The parameters take odd before visible.
            this.screen = screen;
            this.a3 = a3;
            this.a4 = a4;
            this.text = text;
            this.number = 0;
            this.visible = visible;
            this.odd = odd;
        }

        /// <summary>
        /// Inicjalizuj dane puste
        /// </summary>
        /// <param name="screen">Wielkość na monitorze</param>
        /// <param name="a3">Wielkość dla A3</param>
        /// <param name="a4">Wielkość dla A4</param>
        /// <param name="text">Tekst do wydrukowania</param>
        /// <param name="number">Numer kolumny do wydruku. {jeżeli 0 brak zawartości}</param>
        /// <param name="odd">Widoczność strony</param>
        /// <param name="visible">Widoczność kolumny</param>
        public HeaderColumnData(Size screen, Size a3, Size a4, string text, int number, bool odd, bool visible) {
            // Same as above, but with an explicit column number.
            this.screen = screen;
            this.a3 = a3;
            this.a4 = a4;
            this.text = text;
            this.number = number;
            this.visible = visible;
            this.odd = odd;
        }
    }
}
