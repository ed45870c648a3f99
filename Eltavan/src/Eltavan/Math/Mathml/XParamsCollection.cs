/*
 * Loads XParam parameters from a <params> element, by default brlconfig.xml in the application's
 * startup folder, and serves their value keys by parameter key, as a dictionary, or by a value's
 * display name. The indexer changes values, and Xml rebuilds the element from the list in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using ITools;

namespace Eltavan.Math.Mathml
{
    public class XParamsCollection
    {
        readonly string xCName = "params";

        public XElement Xml
        {
            get { return GetXElement(); }
            set { SetXElement(value); }
        }

        private List<XParam> Params = new List<XParam>();

        public XParamsCollection()
           : this(XElement.Load(string.Format(@"{0}\brlconfig.xml", Application.StartupPath)))
        {
        }

        public XParamsCollection(XElement x)
        {
            SetXElement(x);
        }

        private XElement GetXElement()
        {

            var e = new XElement(xCName);

            foreach (var i in Params)
            {
                e.Add(i.Xml);
            }

            return e;
        }

        private void SetXElement(XElement x)
        {
            // Every child element, whatever its name, is parsed as a parameter; a malformed one
            // stops loading with the Exception from XParam.
            foreach (var i in x.Elements())
            {
                Add(new XParam(i));
            }
        }

        public void Add(XParam p)
        {
            Params.Add(p);
        }

        public XParam GetParam(string key)
        {
            Log.Write(string.Format("Getparam({0})", key));
            // Takes the first parameter with a matching key; with none, indexing the empty array
            // throws IndexOutOfRangeException.
            return Params.Where(e => e.Key == key).ToArray()[0];
        }

        public string GetValueKeyByDisplayName(string pname, string name)
        {
            Log.Write(string.Format("Keresett: {0} {1}", name, pname));

            string Key = "nincs";
            try
            {
                // The first four characters of pname are dropped before lookup; any exception,
                // such as a shorter pname or an unknown key, returns whatever Key holds then: the
                // initial placeholder, or the default's key once found.
                XParam param = GetParam(pname.Substring(4));

                if (param == null)
                {
                    return "null";
                }

                Key = param.Default.Key;

                foreach (var t in param.GetValues())
                {
                    Log.Write(string.Format("{0} {1}", t.DisplayName, name));

                    if (t.DisplayName == name)
                    {
                        Key = t.Key;
                        break;
                    }
                }
            }
            catch
            {
                return Key;
            }

            return Key;
        }

        public List<XParam> GetParams()
        {
            return this.Params;
        }

        public string this[string k]
        {
            get { return GetParam(k).Value.Key; }
            // A new value item, so that the default entry of the value list, which Value reports
            // while no value is chosen, is never written through.
            set { GetParam(k).Value = new XItem { Key = value }; }
        }

        public Dictionary<string, string> ToDictionary()
        {
            var pcoll = new Dictionary<string, string>();

            foreach (var p in Params)
            {
                // Dictionary.Add throws ArgumentException if two parameters share a key.
                pcoll.Add(p.Key, p.Value.Key);
            }

            return pcoll;
        }
    }
}
