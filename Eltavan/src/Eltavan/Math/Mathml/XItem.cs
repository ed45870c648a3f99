/*
 * Holds a display name and key pair and converts it to and from an <i> element whose <n> and <k>
 * children carry them; reading Xml builds a new element each time.
 */
using System;
using System.Xml.Linq;

namespace Eltavan.Math.Mathml
{
    public class XItem
    {

        public string DisplayName { get; set; }

        public string Key { get; set; }

        readonly string xName = "n";

        readonly string xKey = "k";

        readonly string xItem = "i";

        public XItem()
        {

        }

        public XItem(XElement x)
            : this()
        {
            this.Xml = x;
        }

        public XElement Xml
        {
            get { return getXelement(); }
            set { SetXElement(value); }
        }

        private XElement getXelement()
        {
            return new XElement(
                this.xItem,
                new XElement(this.xName, this.DisplayName),
                new XElement(this.xKey, this.Key)
                );
        }

        private void SetXElement(XElement x)
        {
            try
            {
                this.DisplayName = x.Element(xName).Value;
                this.Key = x.Element(xKey).Value;
            }
            catch
            {
                // A missing <n> or <k> child makes Element return null and Value throw; any such
                // failure is rethrown as a plain Exception, and DisplayName may already have been
                // set.
                throw new Exception("Hibás XML struktúra");
            }
        }

        public override string ToString()
        {
            return this.DisplayName;
        }
    }
}
