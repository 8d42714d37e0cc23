/*
 * Delegate signature for progress events, taking a sender and a ProgressEventArgs.
 */
namespace XDesigner.RTF
{
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs args);
}
