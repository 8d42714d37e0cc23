/*
 * Declares a one-member enum whose only value, zero, carries a display-name attribute.
 */
namespace FENLETEC.Controls.Dex.Base
{
    #region EmtyCoboBoxEnum

    public enum EmtyCoboBoxEnum
    {
        [Classes.Extensions.Disp(Name = "brak")]
        Empty = 0,
    }

    #endregion
}
