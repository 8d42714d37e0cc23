/*
 * Declares the event handler delegates for the controls. Each one pairs a sender with the
 * event-args type of the matching name. The one exception is ZmianaSumyKontrolnejEventHandler,
 * which takes SumaKontrolnaOplatEventArgs.
 */
namespace FENLETEC.Controls.Delegates
{
    public delegate void LinesChangedEventHandler(object sender, LinesChangedEventArgs e);

    public delegate void MouseWhellEventHandler(object sender, MouseWhellEventArgs e);

    public delegate void PagesButtonsEventHandler(object sender, PagesButtonsEventArgs e);

    public delegate void PriceChangedEventHandler(object sender, PriceChangedEventArgs e);

    public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);

    public delegate void RowsChangedEventHandler(object sender, RowsChangedEventArgs e);

    public delegate void ZmianaSumyKontrolnejEventHandler(object sender, SumaKontrolnaOplatEventArgs e);
}
