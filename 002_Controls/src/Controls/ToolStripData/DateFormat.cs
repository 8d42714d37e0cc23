/*
 * Enumerates the date parts Year, Month and Day as zero, one and two.
 */
namespace FENLETEC.Controls.ToolStripData
{
    public enum DateFormat
    {
        Year = 0,
        Month = 1,
        Day = 2
    }
}
