/*
 * Gray scheme that overrides nothing, keeping ThemeBase's styling unchanged.
 */
namespace FENLETEC.Classes.Themes
{
    public sealed class GrayTheme : ThemeBase
    {
        public GrayTheme() : base()
        { }
    }
}
