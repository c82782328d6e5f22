/*
 * Combines a reference to an argument with a list of array element mappings, and converts both to
 * and from XML. Its element mappings may themselves hold another ClientServerArrayTypeMapping, so
 * reading, writing and visiting recurse through nested levels. Both members are created on first
 * access, so emptiness is judged by TargetPath for the reference and by Count for the collection,
 * never by null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ClientServerArrayTypeMapping :
        AutosarObject,
        IClientServerArrayTypeMapping, IClientServerArrayElementMapping_ComplexTypeMapping, IClientServerRecordElementMapping_ComplexTypeMapping, IClientServerToSignalGroupMapping_CompositeTypeMapping
    {
        #region private field members

        private ArgumentDataPrototypeObjectRef _argumentRef;
        
        private IClientServerArrayElementMappingCollection _arrayElementMappings;
        
        #endregion

        #region constructors
        
        public ClientServerArrayTypeMapping()
            : base()
        {
        }

        public ClientServerArrayTypeMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion

        #region public methods
        
        #endregion

        #region public properties
        
        /// <summary>
        /// The reference is created on first read with this mapping as its parent, so callers
        /// always get an object to fill or inspect.
        /// </summary>
        public ArgumentDataPrototypeObjectRef ArgumentRef
        {
            get
            {
                if (_argumentRef == null)
                {
                    _argumentRef = new ArgumentDataPrototypeObjectRef(this);
                }

                return _argumentRef;
            }
        }
        
        /// <summary>
        /// The collection is created with this mapping as its parent on first access. Reading Count
        /// in AcceptVisitor or WriteAsXml is enough to create it.
        /// </summary>
        public IClientServerArrayElementMappingCollection ArrayElementMappings
        {
            get
            {
                if (_arrayElementMappings == null)
                {
                    _arrayElementMappings = new ClientServerArrayElementMappingCollection(this);
                }

                return _arrayElementMappings;
            }
        }
        

        #endregion

        #region public overrides
        
        /// <summary>
        /// Uses the same depth guard as the element mappings: children are visited only while
        /// CurrentLevel is below MaxLevel, which bounds recursion through nested array mappings.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ArgumentRef != null)
                {
                    ArgumentRef.AcceptVisitor(visitor);
                }

                // An empty collection is not handed to the visitor at all.
                if (ArrayElementMappings.Count > 0)
                {
                    ArrayElementMappings.AcceptVisitor(visitor);
                }
                }

            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base call comes first so that anything it emits on this element precedes the
            // child elements.
            base.WriteAsXml(xmlWriter);
    
            // write object reference 'ARGUMENT_REF'
            if (ArgumentRef != null
                && !String.IsNullOrEmpty(ArgumentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ARGUMENT-REF", XmlFormatHelpers.NamespaceUrl);
                ArgumentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // write child element 'ARRAY_ELEMENT_MAPPINGS'
            if (ArrayElementMappings.Count > 0)
            {
                // Each item is wrapped in its own CLIENT-SERVER-ARRAY-ELEMENT-MAPPING tag, and
                // item.WriteAsXml writes only the content inside it. The wrapper is left out
                // entirely when Count is 0.
                xmlWriter.WriteStartElement("ARRAY-ELEMENT-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                foreach (ClientServerArrayElementMapping item in ArrayElementMappings)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-ARRAY-ELEMENT-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read all XML attributes
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }

            // move back from attribute to element
            xmlReader.MoveToElement();

            // skip current element if empty
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }

            // read first child node of current element
            xmlReader.Read();

            // read object reference 'ARGUMENT_REF'
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "ARGUMENT-REF")
            {
                // Fills the lazily created reference in place.
                ArgumentRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // read child element 'ARRAY_ELEMENT_MAPPINGS'
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "ARRAY-ELEMENT-MAPPINGS")
            {
                // For a self-closing ARRAY-ELEMENT-MAPPINGS, the loop and end-tag check are
                // skipped. The Read below then steps past the tag and leaves the collection
                // unchanged.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element
                        && xmlReader.LocalName == "CLIENT-SERVER-ARRAY-ELEMENT-MAPPING")
                    {
                        // Each item is created with this mapping as its parent and added before
                        // its content is read. Its ReadFromXml ends on the item's end tag, so the
                        // Read after it reaches the next item or the wrapper's end tag.
                        ClientServerArrayElementMapping item = new ClientServerArrayElementMapping(this);
                        ArrayElementMappings.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // The loop stops at the first node that is not an item element, so any other
                    // child inside the wrapper is caught here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement
                        || xmlReader.LocalName != "ARRAY-ELEMENT-MAPPINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ARRAY-ELEMENT-MAPPINGS'.");
                    }
                }
                // Steps past the wrapper's end tag, or past the self-closing tag.
                xmlReader.Read();
            }

            // check end element
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // Anything other than this object's end tag here means an unknown or out-of-order
                // child.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        
        #endregion
    }
}
