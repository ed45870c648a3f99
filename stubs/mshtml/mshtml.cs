// Stand-in for mshtml (Internet Explorer's COM interfaces, Windows only): declarations of the
// members the program calls. The browser hands in the objects; nothing here can, so nothing
// implements them.
using System.Collections;

namespace mshtml
{
    public enum _ELEMENT_ADJACENCY
    {
        ELEM_ADJ_BeforeBegin = 0,
        ELEM_ADJ_AfterBegin = 1,
        ELEM_ADJ_BeforeEnd = 2,
        ELEM_ADJ_AfterEnd = 3
    }

    /// <summary>
    /// Unlike the mshtml interop interfaces, these carry no COM import attributes, and each
    /// declares only the members listed.
    /// </summary>
    public interface IHTMLDocument2
    {
        string designMode { get; set; }
        string readyState { get; }
        IHTMLSelectionObject selection { get; }
        IHTMLElement body { get; }
        IHTMLElementCollection all { get; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLElement
    {
        string innerHTML { get; set; }
        string innerText { get; set; }
        string outerHTML { get; set; }
        string tagName { get; }
        object all { get; }
        object getAttribute(string strAttributeName, int lFlags);
    }

    public interface IHTMLElementCollection : IEnumerable
    {
        object tags(object tagName);
    }

    public interface IHTMLTxtRange
    {
        string text { get; set; }
        string htmlText { get; }
        void pasteHTML(string html);
        void collapse(bool Start);
        int moveEnd(string Unit, int Count);
        void select();
        void moveToElementText(IHTMLElement element);
    }

    public interface IHTMLCaret
    {
        void MoveMarkupPointerToCaret(IMarkupPointer pIMarkupPointer);
    }

    public interface IDisplayServices
    {
        void GetCaret(out IHTMLCaret ppCaret);
    }

    public interface IMarkupServices
    {
        void CreateMarkupPointer(out IMarkupPointer ppPointer);
    }

    public interface IMarkupPointer
    {
        void MoveAdjacentToElement(IHTMLElement pElement, _ELEMENT_ADJACENCY eAdj);
    }

    public interface IMarkupPointer2 : IMarkupPointer
    {
        void GetMarkupPosition(out int plMP);
    }
}
