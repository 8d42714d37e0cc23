/*
 * A text token with start and end positions, its text and its kind; ToString renders it as
 * kind;"text";{start;end}.
 */
namespace FENLETEC.Classes.TextTools
{
    public class TAToken
    {
        public int Start = 0;
        public int End = 0;
        public string Text = "";
        public TERodzajEnum Rodzaj;
        public TAToken() { }
        public override string ToString()
        {
            return Rodzaj.ToString() + ";\"" + Text.ToString() + "\";{" + Start.ToString() + ";" + End.ToString() + "}";
        }
    }
}
