using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Object model of a PDU mapping default value: a single list of default value elements, read,
    /// written and visited in that order.
    /// </summary>
    public class PduMappingDefaultValue : AutosarObject, IPduMappingDefaultValue
    {
        private IDefaultValueElementCollection _defaultValueElements;


        public PduMappingDefaultValue()
        {
        }
       
        /// <param name="parent"></param>
        public PduMappingDefaultValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }
               
        public IDefaultValueElementCollection DefaultValueElements
        {
            get
            {
                if (_defaultValueElements == null)
                {
                    // The collection is created on first access with this object as owner, so
                    // callers never receive null.
                    _defaultValueElements = new DefaultValueElementCollection(this);
                }
                return _defaultValueElements;
            }
		}
	

        
		/// <summary>
		/// Overriden method to enable the Visitor-Pattern for this object.
		/// </summary>
		/// <param name="visitor">The visitor, which visits this element.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this node, then its elements one level deeper, and restores the level so
            // sibling visits see the original depth.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.DefaultValueElements.Count > 0) DefaultValueElements.AcceptVisitor(visitor);
            visitor.CurrentLevel--;
        }
        
		/// <summary>
		/// Overriden method to save this instance of the object model as XML element into a XmlWriter.
		/// </summary>
		/// <param name="xmlWriter">A System.Xml.XmlWriter, where this instance of the object model will be written to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // An empty collection writes nothing, so the element is written with no children and
            // reads back the same way.
            if (this.DefaultValueElements.Count > 0)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator iEnumerator;

                iEnumerator = this.DefaultValueElements.GetEnumerator();
                while (iEnumerator.MoveNext())
                {
                    DefaultValueElement defaultValueElement = (DefaultValueElement)iEnumerator.Current;
                    xmlWriter.WriteStartElement("DEFAULT-VALUE-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                    defaultValueElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
		/// <summary>
		/// Overriden method to create the object model form an XML representation from within an System.Xml.XmlReader.
		/// </summary>
		/// <param name="xmlReader">A System.Xml.XmlReader, where the object model is read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S and T attributes are kept; other attributes are ignored without
                // error.
                if (xmlReader.LocalName == "S") S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T") T = xmlReader.ReadContentAsString();
            }
            // Return from the attributes to the element node before checking for an empty tag or
            // reading children.
            xmlReader.MoveToElement(); //Moves the reader back to the element node.

            // An empty tag has no end tag; the reader stays on it and the caller's next Read moves
            // past it.
            if (xmlReader.IsEmptyElement) return; // this is true in case of an empty element tag
            xmlReader.Read(); // Skip the startNode of this element
            // read elements

		    if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-VALUE-ELEMENTS")))
            {
                if(xmlReader.IsEmptyElement == false)
                {
                xmlReader.Read(); // Skip start-tag
                while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFAULT-VALUE-ELEMENT"))
                {
                    DefaultValueElement defaultValueElement = new DefaultValueElement(this);
                    this.DefaultValueElements.Add(defaultValueElement);
                    defaultValueElement.ReadFromXml(xmlReader);
                     // Each element's ReadFromXml stops on its own end tag, so one Read moves to
                     // the next sibling or the wrapper's end tag.
                     xmlReader.Read();
                }
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "DEFAULT-VALUE-ELEMENTS"))
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'" + "DEFAULT-VALUE-ELEMENTS" + "\'.");
                 // Skip XmlNodeType.EndElement 
                }
                 // Steps past the wrapper's end tag, or past the self-closing wrapper when it was
                 // empty.
                 xmlReader.Read();
            }

		    // DEFAULT-VALUE-ELEMENTS is the only child understood; any other child lands here and
		    // is reported as a format error.
		    if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
       }
    }
}
