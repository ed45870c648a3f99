/*
 * Wraps MathML text as an escaped source listing inside a span of the Eltavan math class, and
 * decodes XML entities back to plain text.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace Eltavan.Math.Mathml
{
    public static class MathmlTools
    {
        public static readonly string EltavanMathClass = "ELTAVANMath";

        public static readonly string PClass = string.Format("<span class=\"{0}\">", EltavanMathClass);

        public static string ToSourceView(string t)
        {
            string s = t;

            // Split breaks on either '\r' or '\n', so "<m>x</m>" (one piece) is reindented by
            // parsing, but "a\r\nb" (three pieces) stays as written, as does unparsable text.
            if (t.Split("\r\n".ToArray()).Count() < 3)
            {
                try
                {
                    s = XElement.Parse(t).ToString();
                }
                catch { s = t; }
            }
            else
            {
                s = t;
            }

            var x = new Chilkat.CkString();
            x.setString(s);
            x.encodeXMLSpecial();

            // The closing span matches the one opened by PClass.
            return string.Format("{0}\r\n<pre xml:space=\"preserve\">\r\n{1}\r\n</pre>\r\n</span>", PClass, x.getString());
        }

        public static string ToNormalView(string t)
        {
            var x = new Chilkat.CkString();
            x.setString(t);
            x.decodeXMLSpecial();
            return x.getString();
        }
    }
}
