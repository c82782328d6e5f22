using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PPortInCompositionInstanceRef : AutosarObject, IPPortInCompositionInstanceRef, IDelegationSwConnector_InnerPortIref
    {
        private SwComponentPrototypeObjectRef _contextComponentRef;
        private PPortPrototypeObjectRef _targetPPortRef;

        public PPortInCompositionInstanceRef()
        {
        }
        
        public PPortInCompositionInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        ///Component prototype that owns the port instance.
        /// </summary>
        public SwComponentPrototypeObjectRef ContextComponentRef
        {
            get
            {
                // Created on first access, so the getter never returns null and the null checks on
                // it below always pass.
                if (_contextComponentRef == null)
                {
                    _contextComponentRef = new SwComponentPrototypeObjectRef(this);
                }
                return (SwComponentPrototypeObjectRef)_contextComponentRef;
            }
        }
        
        /// <summary>
        ///In the case of delegation through a type p-port to p-port the target p-port is defined through this reference. Within NODE-LOCAL-ELEMENT of DELEGATION-SW-CONNECTOR this reference is undefined.
        /// </summary>
        public PPortPrototypeObjectRef TargetPPortRef
        {
            get
            {
                if (_targetPPortRef == null)
                {
                    _targetPPortRef = new PPortPrototypeObjectRef(this);
                }
                return (PPortPrototypeObjectRef)_targetPPortRef;
            }
        }
 
        /// <summary>
        /// Accepting the visitor pattern for this metaClass.
        /// </summary>
        /// <param name="visitor">The visitor that should be accepted.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {            
            // let visitor visit this node
            visitor.Visit(this);
            // forward the visitor if the max level is not reched
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Each child is visited only while the depth raised above stays below MaxLevel;
                // CurrentLevel is lowered again afterwards so sibling nodes see the same depth.
                if (this.ContextComponentRef != null)
                {
                    this.ContextComponentRef.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.TargetPPortRef != null)
                {
                    this.TargetPPortRef.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // all base class elements of the XML root-elements are written.
            base.WriteAsXml(xmlWriter);

            // StartElement for the aggregated element
            if (this.ContextComponentRef != null && !String.IsNullOrEmpty(this.ContextComponentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.ContextComponentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // StartElement for the aggregated element
            if (this.TargetPPortRef != null && !String.IsNullOrEmpty(this.TargetPPortRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-P-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetPPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read all attributes of the AUTOSAR element
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S and T attributes are kept; any other attribute is skipped.
                if (xmlReader.LocalName == "S") this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T") this.T = xmlReader.ReadContentAsString();
            }

            // if this is an empty element, we'll finish here
            xmlReader.MoveToElement();
            // A self-closing element has no children, so both references keep their lazily created
            // empty defaults.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // jump forward to the next element
            xmlReader.Read();

            // deserialize the content of this element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
            {
                this.ContextComponentRef.ReadFromXml(xmlReader);
                // Advances past the child so the reader is on the next sibling or on the end tag.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-P-PORT-REF")
            {
                this.TargetPPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // After the optional children the reader must sit on this element's end tag; any other
            // node, such as an unknown or out-of-order child, is passed to the format error
            // handler.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

    }
}
