/*
 * Finds delimited math spans in a text. The constructor stores the text and loads the delimiter
 * types from latextypes.xml in the current directory. Each type is then scanned separately, so
 * Nodes holds each type's spans in turn rather than sorted by position. Every span records where
 * its content starts and ends, its content with label commands removed, and any label as a
 * separate equation block.
 */
namespace Eltavan.Math.Latex
{
    using System.Collections.Generic;
    using System.Xml.Linq;
    using ITools;

    internal class NodeCollection
    {
        internal string Text { get; set; }

        /// <summary>
        /// Filled by AddNode, grouped by type in the order the types appear in the XML file.
        /// </summary>
        internal List<MathNode> Nodes = new List<MathNode>();

        internal List<NodeType> Types = new List<NodeType>();

        internal NodeCollection(string t)
        {
            Text = t;
            Build();
        }

        private void Save()
        {
            var v = new Dictionary<string, string>();
            v.Add("$", "$");
            v.Add(@"\begin{equation}", @"\end{equation}");
            foreach (var vv in v)
            {
                var t = new NodeType();
                t.Begin = vv.Key;
                t.End = vv.Value;
                Types.Add(t);
            }

            SaveXml();
        }

        private void SaveXml()
        {
            var x = new XElement("types");
            foreach (var t in Types)
            {
                x.Add(t.GetXml());
            }

            x.Save("latextypes.xml");
        }

        private void Build()
        {
            Types.Clear();
            // Each child element of the root becomes one NodeType; if the file is missing,
            // XElement.Load throws.
            foreach (var x in XElement.Load("latextypes.xml").Elements())
            {
                NodeType n = new NodeType(x);
                Types.Add(n);
            }

            foreach (var t in Types)
            {
                AddNode(t);
            }
        }

        private void AddNode(NodeType nt)
        {
            var b = false;
            var pp = 0;
            Log.Write(string.Format("nt: {0}, {1}", nt.Begin, nt.End));
            while (!b)
            {
                Log.Write(string.Format("Pos: {0}", pp));
                // Searching from pp onward keeps each match after the previous span's end
                // delimiter.
                var sp = Text.Substring(pp).IndexOf(nt.Begin);
                if (sp != -1)
                {
                    // Start is the index just after the begin delimiter, and End is the index of
                    // the end delimiter. For example, in "a $x$ b" with $, Start is 3, End is 4,
                    // and the next search starts at 5.
                    sp += pp + nt.Begin.Length;
                    var ep = Text.Substring(sp).IndexOf(nt.End);
                    if (ep != -1)
                    {
                        ep += sp;
                        var n = new MathNode();
                        n.Tag = "";
                        n.Start = sp;
                        n.End = ep;
                        n.Type = nt;
                        Log.Write(string.Format("Start: {0}, end: {1}", n.Start, n.End));
                        var mt = Text.Substring(n.Start, n.End - n.Start);
                        // Label commands are taken out of the content and kept in Tag instead, so
                        // the converter does not receive them.
                        n.Text = UnLabel(mt.Trim());
                        n.Tag = EquationTag(mt).Trim();
                        Log.Write(string.Format("Add {0} {1} {2}", n.Start, n.End, n.Text));
                        Nodes.Add(n);
                        pp = n.End + nt.End.Length;
                    }
                    else
                    {
                        // A begin delimiter with no end delimiter after it stops the search for
                        // this type.
                        b = true;
                    }

                    if (pp >= Text.Length)
                    {
                        b = true;
                    }
                }
                else
                {
                    b = true;
                }
            }
        }

        private string UnLabel(string t)
        {
            Log.Write(string.Format("Unlabelbe: {0}", t));
            string r;
            try
            {
                // The greedy pattern removes everything from \label{ to the last closing brace on
                // the same line, because the dot does not match a newline.
                r = System.Text.RegularExpressions.Regex.Replace(t, @"\\label\{.*\}", "");
            }
            catch
            {
                // If the replacement fails for any reason, the text is returned as it was.
                r = t;
            }

            Log.Write(string.Format("Unlabeled: {0}", r));
            return r;
        }

        private string EquationTag(string t)
        {
            var r = "";
            var rr = System.Text.RegularExpressions.Regex.Match(t, @"\\label\{.*\}").Value;
            if (!string.IsNullOrEmpty(rr))
            {
                // Only the first label is used, wrapped in an equation environment; text without a
                // label gives an empty string.
                r = string.Format("\r\n\\begin{{equation}}\r\n{0}\r\n\\end{{equation}}\r\n", rr);
            }

            Log.Write(string.Format("Tagged: {0}", r));
            return r;
        }
    }
}
