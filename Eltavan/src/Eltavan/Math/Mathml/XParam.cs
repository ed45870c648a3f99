/*
 * Models one named parameter: an XItem name, candidate XItem values with one default, and an
 * optional chosen value. It serializes as <p> with <in> and <iv> wrappers around item elements and
 * a <pv> list whose items carry a d attribute marking the default; loading rebuilds that state
 * through Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Eltavan.Math.Mathml
{
    /// <summary>
    /// paraméter
    /// </summary>
    public class XParam
    {
        private XItem _value
        {
            get;
            set;
        }

        public XItem Name { get; set; }

        readonly string xName = "p";

        readonly string xItemName = "in";

        readonly string xItemValue = "iv";

        readonly string xValues = "pv";

        readonly string xDValue = "d";

        public string Key { get { return Name.Key; } }

        public XItem Default { get; private set; }

        public XItem Value
        {
            // An empty or missing value key means no explicit choice, so the default is reported instead.
            get { return !string.IsNullOrEmpty(_value.Key) ? _value : Default; }
            set { _value = value; }
        }

        private List<XItem> PotentialValues = new List<XItem>();

        public XParam()
        {
            this.Name = new XItem();
            this.Value = new XItem();
        }

        public override string ToString()
        {
            return this.Name.ToString();
        }

        public XParam(XElement x)
            : this()
        {
            // The chained this() must run first, since SetXElement writes into the Name and _value
            // items it creates.
            SetXElement(x);
        }

        public XParam(string n, string k)
            : this()
        {
            Name.DisplayName = n;
            Name.Key = k;
        }

        public XElement Xml
        {
            get { return this.GetXElement(); }
            set { this.SetXElement(value); }
        }


        private XElement GetXElement()
        {
            var e = new XElement(xName,
               new XElement(xItemName, Name.Xml),
               new XElement(xItemValue, Value.Xml)
               );

            var values = new XElement(xValues);

            foreach (var i in PotentialValues)
            {
                var v = i.Xml;
                // Default is compared by reference, and the bool is written as true or false,
                // which bool.Parse reads back on load.
                var d = new XAttribute(xDValue, Default == i);
                v.Add(d);
                values.Add(v);
            }

            e.Add(values);

            return e;
        }

        private void SetXElement(XElement x)
        {
            try
            {
                this.Name.Xml = x.Element(xItemName).Element("i");
                // Written into _value directly: read through Value, the empty new item would be
                // passed over for Default, which is still null here.
                this._value.Xml = x.Element(xItemValue).Element("i");

                foreach (var i in x.Element(xValues).Elements())
                {
                    var a = new XItem(i);
                    // A missing d attribute ends in the same rethrown Exception; items added
                    // before the failure stay in the list.
                    Add(a, bool.Parse(i.Attribute(xDValue).Value));
                }
            }
            catch
            {
                throw new Exception("Hibás XML struktúra");
            }
        }

        /// <summary>
        /// Lehetséges értékeket is ad
        /// </summary>
        public void Add(XItem i, bool dv = false)
        {
            this.PotentialValues.Add(i);

            // The first item becomes default unless a later one is flagged: Add(a), Add(b, true),
            // Add(c) leaves b as default; with several flagged, the last wins.
            if (dv || Default == null) { Default = i; }
        }

        public List<XItem> GetValues()
        {
            return PotentialValues;
        }

        public string[] GetParamNames()
        {
            return PotentialValues.Select(e => e.DisplayName).ToArray();
        }


        public string Param
        {
            get
            {
                // Produces "key=valuekey", e.g. "size=2", using the default's key when no value
                // key is set; with no value key and no candidates, Default is null and this
                // throws.
                return string.Format("{0}={1}", Name.Key, string.IsNullOrEmpty(_value.Key) ? Default.Key : _value.Key);
            }
        }
    }

}
