namespace FENLETEC.Classes.eDeklaracje {
    /// <summary>
    /// Deklaracja SD-2 na tych samych typach e-Deklaracji z 2016 r. co eDeklaracja&lt;T&gt;.
    /// </summary>
    public abstract class eDeklaracja1<T> : eDeklaracja<T> where T : class, new() {
    }
}
