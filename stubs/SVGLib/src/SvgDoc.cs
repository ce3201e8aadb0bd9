// Stand-in for SVGLib (not served by any registry): only the members this program calls.
using System.Xml;

namespace SVGLib
{
    /// <summary>
    /// An SVG document read from a file.
    /// </summary>
    public class SvgDoc
    {
        private SvgElement myRoot;

        /// <summary>
        /// False when the file is no XML or its root element is not "svg".
        /// </summary>
        public bool LoadFromFile(string aFile)
        {
            myRoot = null;
            var aDocument = new XmlDocument { XmlResolver = null };
            var aSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            try
            {
                using (var aReader = XmlReader.Create(aFile, aSettings))
                {
                    aDocument.Load(aReader);
                }
            }
            catch (XmlException)
            {
                return false;
            }
            if (aDocument.DocumentElement == null || aDocument.DocumentElement.LocalName != "svg")
            {
                return false;
            }
            myRoot = new SvgElement(aDocument.DocumentElement);
            return true;
        }

        public SvgElement GetSvgRoot()
        {
            return myRoot;
        }
    }

    /// <summary>
    /// One element of the document.
    /// </summary>
    public class SvgElement
    {
        public SvgElement(XmlElement aNode)
        {
            Node = aNode;
        }

        public XmlElement Node { get; }
    }
}
