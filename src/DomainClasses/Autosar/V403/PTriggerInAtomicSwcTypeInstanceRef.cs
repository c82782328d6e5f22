/*
 * Holds two references, a context P-port reference and a target trigger reference, and moves them
 * between the object tree and XML. Each getter creates its reference on first access, so the
 * visitor and the writer always find both non-null. The writer emits a reference only when its
 * TargetPath is non-empty. The reader accepts the two child elements only in the order the writer
 * emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Constructs an object of type V403.PTriggerInAtomicSwcTypeInstanceRef
    /// </summary>
    public class PTriggerInAtomicSwcTypeInstanceRef : AutosarObject, IPTriggerInAtomicSwcTypeInstanceRef
    {
        #region Constructors (2) 

        /// <summary>
        /// Constructor
        /// </summary>
        public PTriggerInAtomicSwcTypeInstanceRef()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PTriggerInAtomicSwcTypeInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Stays null until ContextPPortRef is first read; there is no setter, so the instance
        /// created then is the one kept.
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
                    _contextPPortRef = new PPortPrototypeObjectRef(this);
                }
                return _contextPPortRef;
            }
        }

        TriggerObjectRef _targetTriggerRef;

        /// <summary>
        /// Provides access to the TARGET-TRIGGER-REF child element.
        /// </summary>
        public TriggerObjectRef TargetTriggerRef
        {
            get
            {
                if (_targetTriggerRef == null)
                {
                    _targetTriggerRef = new TriggerObjectRef(this);
                }
                return _targetTriggerRef;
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
            // The level is raised before the children and lowered after them, so both children are
            // checked against the same depth; with CurrentLevel 0 and MaxLevel 1, this node is
            // visited, the level becomes 1, 1 < 1 fails so no reference is visited, and the level
            // returns to 0.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ContextPPortRef != null)) { ContextPPortRef.AcceptVisitor(visitor); }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (TargetTriggerRef != null)) { TargetTriggerRef.AcceptVisitor(visitor); }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of an object as XML child node to the specified XmlWriter.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // A reference with a null or empty TargetPath writes nothing, so a reference that was
            // never filled in produces no element.
            if ((ContextPPortRef != null) && (!string.IsNullOrEmpty(ContextPPortRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("CONTEXT-P-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                ContextPPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((TargetTriggerRef != null) && (!string.IsNullOrEmpty(TargetTriggerRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("TARGET-TRIGGER-REF", XmlFormatHelpers.NamespaceUrl);
                TargetTriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of an object as XML child node from the specified XmlReader.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Only attributes named S and T are stored; any other attribute is skipped without
            // error.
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
            // A self-closing element has no children, so the method returns with the reader still
            // on it and the caller's next Read moves past it.
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();
            // Both children are optional but must come in this order; if TARGET-TRIGGER-REF
            // precedes CONTEXT-P-PORT-REF, the first test fails, the target is read, the reader
            // then stops on CONTEXT-P-PORT-REF and the end-element check reports it.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-P-PORT-REF")
            {
                ContextPPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-TRIGGER-REF")
            {
                TargetTriggerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }

        #endregion Regions 
    }
}
