// Stand-in for Chilkat's Charset (commercial, licensed component): the members the program calls.
// UnlockComponent always refuses, so the component stays locked, and a locked component fails
// as Chilkat's does: no result, and the reason in LastErrorText.
namespace Chilkat
{
    public class Charset
    {
        private const string LockedText = "The component is locked: UnlockComponent has not succeeded.";

        public string FromCharset { get; set; }

        public string ToCharset { get; set; }

        public string LastErrorText { get; private set; }

        public bool UnlockComponent(string unlockCode)
        {
            LastErrorText = "UnlockComponent: the unlock code is not valid.";
            return false;
        }

        public string GetHtmlCharset(byte[] htmlData)
        {
            LastErrorText = LockedText;
            return null;
        }

        public byte[] ConvertHtml(byte[] htmlIn)
        {
            LastErrorText = LockedText;
            return null;
        }
    }
}
