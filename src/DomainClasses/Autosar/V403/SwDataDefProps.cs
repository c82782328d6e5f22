/*
 * Holds the variant list of a data-definition properties element and moves it between the object
 * model and AUTOSAR XML. The variants collection is created on first access and parented to this
 * object, so visiting, writing and reading all share one list. WriteAsXml emits a
 * SW-DATA-DEF-PROPS-VARIANTS wrapper with one SW-DATA-DEF-PROPS-CONDITIONAL per item, and
 * ReadFromXml parses that same shape back, adding each item before letting it read itself.
 */
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwDataDefProps : AutosarObject, ISwDataDefProps
    {
        #region Private Fields

        private ISwDataDefPropsConditionalCollection _swDataDefPropsVariants;

        #endregion

        #region Public Constructors

        public SwDataDefProps()
            : base()
        {
        }
    
        public SwDataDefProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Public Properties

        public ISwDataDefPropsConditionalCollection SwDataDefPropsVariants
            {
            get
            {
                // Because the collection is created here on first read, the getter never returns
                // null, so callers can test Count directly.
                if (_swDataDefPropsVariants == null)
                {
                    _swDataDefPropsVariants =
                        new SwDataDefPropsConditionalCollection(this);
                }
    
                return _swDataDefPropsVariants;
            }
            }

        #endregion

        #region Overriden methods of AutosarObject

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before children are visited and lowered on exit. Example:
            // entering with CurrentLevel 0 and MaxLevel 1 makes it 1, 1 < 1 fails, and the
            // variants are skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (SwDataDefPropsVariants.Count > 0)
                {
                    SwDataDefPropsVariants.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }
    
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An empty list writes no wrapper element at all.
            if (SwDataDefPropsVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS-VARIANTS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = SwDataDefPropsVariants.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwDataDefPropsConditional referrable = (SwDataDefPropsConditional)enumerator.Current;
                    xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    referrable.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept; MoveToElement afterwards returns the reader to
            // the element node so IsEmptyElement can be tested.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS-VARIANTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS-CONDITIONAL")
                    {
                        // The item is added before it reads itself, and the Read that follows
                        // steps past the item's last node to its next sibling.
                        SwDataDefPropsConditional swDataDefPropsConditional = new SwDataDefPropsConditional(this);
                        SwDataDefPropsVariants.Add(swDataDefPropsConditional);
                        swDataDefPropsConditional.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SW-DATA-DEF-PROPS-VARIANTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-DATA-DEF-PROPS-VARIANTS'.");
                    }
                }

                xmlReader.Read();
            }

            #endregion
            // After the optional children the reader must rest on this element's end tag; any
            // other node, such as an unknown or out-of-order child, goes to HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
