using torneTec.DomainClasses.Autosar.Foundation;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Provides a reference to an operation instance that is owned by an InternalBehavior or an AtomicSwComponentType. Such an operation has
    /// either the context of a provided ClientServerInterface, or an invocation of a required ClientServerInterface. Therefore the context is
    /// defined by a PPortPrototype.
    /// </summary>
    public class POperationInAtomicSwcInstanceRef : AutosarObject, IPOperationInAtomicSwcInstanceRef
    {
        /// <summary>
        /// Both references are created lazily on first access, so the getters never return null.
        /// </summary>
        private PPortPrototypeObjectRef _contextPPortRef;
        private ClientServerOperationObjectRef _targetProvidedOperationRef;

        /// <summary>
        /// Initializes a new instance of the <see cref="POperationInAtomicSwcInstanceRef"/> class.
        /// </summary>
        public POperationInAtomicSwcInstanceRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="POperationInAtomicSwcInstanceRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public POperationInAtomicSwcInstanceRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets the reference to the provided port that forms the context.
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

        /// <summary>
        /// Gets the reference to the target operation.
        /// </summary>
        public ClientServerOperationObjectRef TargetProvidedOperationRef
        {
            get
            {
                if (_targetProvidedOperationRef == null)
                {
                    _targetProvidedOperationRef = new ClientServerOperationObjectRef(this);
                }
                return _targetProvidedOperationRef;
            }
        }

        /// <summary>
        /// Accepts the visitor and passes it on to the child elements.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<POperationInAtomicSwcInstanceRef>(this);
            visitor.CurrentLevel += 1;
            // The getters never return null, so the null tests always pass and these children are
            // visited whenever the depth limit allows.
            if (visitor.CurrentLevel < visitor.MaxLevel && ContextPPortRef != null)
            {
                ContextPPortRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && TargetProvidedOperationRef != null)
            {
                TargetProvidedOperationRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // A reference with no target path is left out of the output, because the getter alone
            // would always show it as present.
            if (ContextPPortRef != null && !string.IsNullOrEmpty(ContextPPortRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-P-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                ContextPPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (TargetProvidedOperationRef != null && !string.IsNullOrEmpty(TargetProvidedOperationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-PROVIDED-OPERATION-REF", XmlFormatHelpers.NamespaceUrl);
                TargetProvidedOperationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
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
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            // The element is read straight into the reference the getter creates lazily, with no
            // wrapper element in between.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-P-PORT-REF")
            {
                ContextPPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-PROVIDED-OPERATION-REF")
            {
                TargetProvidedOperationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Any element that is unknown or out of order after the two references makes this
            // check fail.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
