namespace FENLETEC.Classes.TextTools
{
}
