namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Members take implicit consecutive values from 0. Inserting one shifts all later values,
    /// which matters wherever they are stored as numbers.
    /// </summary>
    public enum SquareType
    {
        /// <summary>
        /// Obiekt zostanie zamieszczony na pojedyńczej kratownicy, nie będzie próby dopasowania kratownicy do zawartości, tylko odwrócona procedura
        /// </summary>
        OnePage,

        /// <summary>
        /// Obiekt zostanie zamieszczony na dwóch kratownicach, w której jedna kratownica  to BackGround, druga a anterForeGround
        /// </summary>
        PagesAB,
        
        /// <summary>
        /// Obiekt zostanie podzielony na wiele kratownic
        /// </summary>
        Multipage,
        
        /// <summary>
        /// Obiekt zostanie narysowany w kratownicy, która nie będzie wypełniona danymi. 
        /// Np: po jej zadeklarowaniu kratownica nie będzie mogła się powiększyć, na zawartość znajdujących się w niej elementów.
        /// (jak jest zadeklarowane miejsce, to w nim ma być informacja, nie powiększając kratownicy, ale przemieszczając dane w taki sposób aby się zmieściły).
        /// </summary>
        Const,

        /// <summary>
        /// Rozmiar kratownicy poszerza się od lewej do prawej, zgodnie z informacją w niej zawartą.
        /// Kratownica zostaje poszerzona od lewej do prawej ale nie powinna wychodzić poza granice strony.
        /// Przymusowe elementy Data and Height
        /// </summary>
        AutoSizeX,

        /// <summary>
        /// Rozmiar kratownicy poszerza się od góry, zgodnie z informacją w niej zawartą.
        /// Kratownica zostaje poszerzona od lewej do prawej i do dołu, ale nie powinna wychodzić poza granice strony.
        /// Przymusowe elementy Data and Height
        /// </summary>
        AutoSizeY,

        /// <summary>
        /// Element jest traktowany jako tabela. wiersze w niej zawarte są traktowane jako kolumny, natomiast elementy jako wiersze.
        /// Każdy element jest traktowany jako wiersz, więc nie powinien mieć rozmiaru wiekszego niż strona pozwala.
        /// </summary>
        TableData,

        /// <summary>
        /// Wiersz jest traktowany jako wiersz, musi być oprawiony w tabelę.
        /// </summary>
        RowData,

        /// <summary>
        /// Grupa has the same value as TableData, so the two cannot be told apart at runtime. A
        /// switch cannot list both, and ToString may return either name.
        /// </summary>
        EndOfPage,

        /// <summary>
        /// Grupa wierszy dzielona między strony (IPageableSquare) - inna nazwa tabeli TableData
        /// </summary>
        Grupa = TableData
    }
}
