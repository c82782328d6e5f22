/*
 * Holds a context P-port reference and a target data element reference, both created lazily by
 * their getters, and converts them to and from XML. WriteAsXml and ReadFromXml handle the two
 * children in the same fixed order, and AcceptVisitor passes both to the visitor while its depth
 * limit allows.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Constructs an object of type V403.PVariableInAtomicSwcInstanceRef
    /// </summary>
    public class PVariableInAtomicSwcInstanceRef : AutosarObject, IPVariableInAtomicSwcInstanceRef
    {
        #region Constructors (2) 

        /// <summary>
        /// Constructor
        /// </summary>
        public PVariableInAtomicSwcInstanceRef()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PVariableInAtomicSwcInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Backing field for ContextPPortRef; null until the getter first runs, after which the
        /// same instance is returned each time.
        /// </summary>
        PPortPrototypeObjectRef _contextPPortRef;

        /// <summary>
        /// Provides access to the CONTEXT-P-PORT-REF child element.
        /// </summary>
        public PPortPrototypeObjectRef ContextPPortRef
        {
            get
            {
                if (_contextPPortRef == null)
                {
                    // The reference is created with this object as its parent, so it is attached
                    // from the start.
                    _contextPPortRef = new PPortPrototypeObjectRef(this);
                }
                return _contextPPortRef;
            }
        }

        /// <summary>
        /// Created lazily like _contextPPortRef and, having no setter, never replaced from outside.
        /// </summary>
        VariableDataPrototypeObjectRef _targetDataElementRef;

        /// <summary>
        /// Provides access to the TARGET-DATA-ELEMENT-REF child element.
        /// </summary>
        public VariableDataPrototypeObjectRef TargetDataElementRef
        {
            get
            {
                if (_targetDataElementRef == null)
                {
                    _targetDataElementRef = new VariableDataPrototypeObjectRef(this);
                }
                return _targetDataElementRef;
            }
        }

        #endregion Properties 

        #region Methods (3) 

        // Public Methods (3) 

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // The null test always passes because the getter creates the reference, so only the
            // depth test decides; reading the property here also creates a reference that did not
            // exist yet.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ContextPPortRef != null)) { ContextPPortRef.AcceptVisitor(visitor); }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (TargetDataElementRef != null)) { TargetDataElementRef.AcceptVisitor(visitor); }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of an object as XML child node to the specified XmlWriter.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // A reference is written only when its TargetPath is non-empty, so a reference created
            // just by reading the property adds no element.
            if ((ContextPPortRef != null) && (!string.IsNullOrEmpty(ContextPPortRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("CONTEXT-P-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                ContextPPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((TargetDataElementRef != null) && (!string.IsNullOrEmpty(TargetDataElementRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("TARGET-DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                TargetDataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of an object as XML child node from the specified XmlReader.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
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
            // return to element node
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-P-PORT-REF")
            {
                ContextPPortRef.ReadFromXml(xmlReader);
                // Relies on the child's ReadFromXml leaving the reader on that child's last node,
                // as this method does, so this Read lands on the next sibling or the end tag.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-ELEMENT-REF")
            {
                TargetDataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // An unknown child, or one out of order, stops the sequence above and is passed to the
            // format-error handler here instead of being skipped.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }

        #endregion Regions 
    }
}
