// Stand-in for Microsoft.Office.Interop.Word (Word's COM interfaces): declarations of the members
// the program calls. Word itself hands in the objects; nothing here can, so nothing implements them.
namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Application : _Application
    {
        Documents Documents { get; }
        Document ActiveDocument { get; }
        Selection Selection { get; }
    }

    public interface Documents
    {
        Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
    }

    public interface Document
    {
        Window ActiveWindow { get; }
    }

    public interface Window
    {
        Selection Selection { get; }
    }

    public interface Selection
    {
        int WholeStory();
        void Copy();
    }
}
