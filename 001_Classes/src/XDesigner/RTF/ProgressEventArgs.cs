using System;

namespace XDesigner.RTF
{
    /// <summary>Dane zdarzenia postępu (ProgressEventHandler)</summary>
    public class ProgressEventArgs : EventArgs
    {
    }
}
