// Stand-in for DevExpress.XtraEditors.DXErrorProvider, written from the project's calls, not taken from the
// vendor: objects that report validation errors of their properties to the editors bound to them.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class ErrorInfo
    {
        public string ErrorText { get; set; } = "";
    }

    public interface IDXDataErrorInfo
    {
        void GetPropertyError(string propertyName, ErrorInfo info);
        void GetError(ErrorInfo info);
    }
}
