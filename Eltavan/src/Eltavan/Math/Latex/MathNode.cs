/*
 * One math span found in the text: its content, inner start and end indexes, delimiter type and
 * label block.
 */
namespace Eltavan.Math.Latex
{
    internal class MathNode
    {
        internal string Text { get; set; }

        internal int Start { get; set; }

        internal int End { get; set; }

        internal NodeType Type { get; set; }

        internal string Tag { get; set; }
    }
}
