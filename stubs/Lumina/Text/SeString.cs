// Stand-in for Lumina's game string: plain text only.
namespace Lumina.Text
{
    public class SeString
    {
        private readonly string text;

        public SeString(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return text;
        }

        public static implicit operator string(SeString seString)
        {
            return seString.text;
        }
    }
}
