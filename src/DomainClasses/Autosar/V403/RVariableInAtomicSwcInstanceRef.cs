/*
 * Holds an instance reference made of a context R-port reference and a target data element
 * reference, and moves it between the object model and XML. Both references are created on first
 * access and parented to this object. WriteAsXml emits each one as a child element only when its
 * target path is set. ReadFromXml expects the same children in the same order and fills the
 * existing references in place. AcceptVisitor walks the two references beneath this object within
 * the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial class RVariableInAtomicSwcInstanceRef : AutosarObject, IRVariableInAtomicSwcInstanceRef
    {
        private RPortPrototypeObjectRef _contextRPortRef;
        private VariableDataPrototypeObjectRef _targetDataElementRef;

        public RVariableInAtomicSwcInstanceRef()
            : base()
        {
        }

        public RVariableInAtomicSwcInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public RPortPrototypeObjectRef ContextRPortRef
        {
            get
            {
                // Created on first access with this object as parent, so the property never yields
                // null; ReadFromXml relies on that to read into the instance directly.
                if (this._contextRPortRef == null)
                {
                    this._contextRPortRef = new RPortPrototypeObjectRef(this);
                }

                return this._contextRPortRef;
            }
        }

        public VariableDataPrototypeObjectRef TargetDataElementRef
        {
            get
            {
                if (this._targetDataElementRef == null)
                {
                    this._targetDataElementRef = new VariableDataPrototypeObjectRef(this);
                }

                return this._targetDataElementRef;
            }
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before the children are visited and lowered at the end, and
            // children are visited only while it stays below MaxLevel, so with MaxLevel 1 only
            // this object is visited. Reading the properties here creates both references if they
            // did not exist yet.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ContextRPortRef != null))
            {
                this.ContextRPortRef.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TargetDataElementRef != null))
            {
                this.TargetDataElementRef.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // A reference whose TargetPath is null or empty counts as unset and is skipped, so no
            // empty CONTEXT-R-PORT-REF element is written.
            if ((this.ContextRPortRef != null) && !string.IsNullOrEmpty(this.ContextRPortRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-R-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                this.ContextRPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((this.TargetDataElementRef != null) && !string.IsNullOrEmpty(this.TargetDataElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetDataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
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

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // Children are matched in a fixed order: a TARGET-DATA-ELEMENT-REF placed before a
            // CONTEXT-R-PORT-REF is read first, which leaves the reader on the second element, and
            // the end check below then fails.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-R-PORT-REF")
            {
                this.ContextRPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-ELEMENT-REF")
            {
                this.TargetDataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
