// Stand-in for Chilkat's CkString (commercial library, not available here): only the members
// that the project calls, doing the XML escaping and unescaping for real.
namespace Chilkat
{
    public class CkString
    {
        private string value = "";

        public void setString(string s)
        {
            value = s ?? "";
        }

        public string getString()
        {
            return value;
        }

        /// <summary>Replaces &amp; &lt; &gt; &quot; and &apos; with their XML entities.</summary>
        public void encodeXMLSpecial()
        {
            value = value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        /// <summary>Turns the five XML entities back into their characters.</summary>
        public void decodeXMLSpecial()
        {
            value = value.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }
    }
}
