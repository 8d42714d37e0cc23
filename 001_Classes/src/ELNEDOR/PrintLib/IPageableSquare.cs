using System.Drawing;

namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// GetPage needs only the Graphics object. GetPages also takes the PrintSquare whose content is
    /// redistributed.
    /// </summary>
    public interface IPageableSquare
    {

        /// <summary>
        /// Funkcja zwraca stronę zmieszczoną do wskazanego prostokąta.
        /// </summary>
        /// <param name="g">Obiekt rysunku</param>
        /// <returns></returns>
        PrintSquare GetPage(Graphics g);
        
        /// <summary>
        /// Metoda przemieszana treść w wierszach tak aby nie wychodziła poza kratkę i zwraca tablicę przemieszczonych wierszy
        /// </summary>
        /// <returns>Tablica wierszy po przemieszczeniu</returns>
        PrintSquare[] GetPages(PrintSquare printSquare,Graphics g);
    }
}
