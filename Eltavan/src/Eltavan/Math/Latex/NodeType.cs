/*
 * Describes one kind of math delimiter pair and reads or writes it as XML: an mn element with b, e
 * and m children holding Begin, End and Between.
 */
namespace Eltavan.Math.Latex
{
    using System.Xml.Linq;

    internal class NodeType
    {
        internal string Begin { get; set; }

        internal string End { get; set; }

        internal string Between { get; set; }

        private readonly string xNode = "mn";
        private readonly string xBegin = "b";
        private readonly string xEnd = "e";
        private readonly string xBetween = "m";

        internal NodeType()
        {
        }

        internal NodeType(XElement x)
            : this()
        {
            SetXml(x);
        }

        internal XElement GetXml()
        {
            var r = new XElement(xNode,
                                    new XElement(xBegin, Begin),
                                    new XElement(xEnd, End),
                                    new XElement(xBetween, Between));

            return r;
        }

        private void SetXml(XElement x)
        {
            // The b, e and m children must all exist, or reading Value on the missing one throws a
            // NullReferenceException.
            Begin = x.Element(xBegin).Value;
            End = x.Element(xEnd).Value;
            Between = x.Element(xBetween).Value;
        }
    }
}
