// Stand-in for Chilkat's Charset (commercial, licensed component): the members the program calls.
// UnlockComponent always refuses, so the component stays locked, and a locked component fails
// as Chilkat's does: no result.
namespace Chilkat
{
    public class Charset
    {
        public string FromCharset { get; set; }

        public string ToCharset { get; set; }

        public bool UnlockComponent(string unlockCode)
        {
            return false;
        }

        public string GetHtmlCharset(byte[] htmlData)
        {
            return null;
        }

        public byte[] ConvertHtml(byte[] htmlIn)
        {
            return null;
        }
    }
}
