namespace FENLETEC.Classes.CC2
{
    /// <summary>
    /// Dokument czynnosci rozpoznany przez usluge AI (CC2)
    /// </summary>
    public class DocumentAiData
    {
        public bool Lite { get; set; }
        public ActivityListElementData Data { get; set; }
    }
}
