using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// <para>Reference to an operation via a required port. E.g. the SWC owning the R-PORT has to be instantiated once per ECU. In this instantiation context the operation is referenced.</para>
    ///<para />
    ///<para>(more ...)</para>
    ///<para>
    ///<pre>Element: ROperationInAtomicSwcInstanceRef
    /// 
    ///Type: atpMixedString</pre>
    ///<para>Shall be aggregated in a context where the atomic SWC containing the R-PORT is instatiated. This supports the referencing of a required operaiton in this atomic SWC instance.</para></para>
    /// </summary>
    public class ROperationInAtomicSwcInstanceRef : AutosarObject, IROperationInAtomicSwcInstanceRef
    {
        /// <summary>
        ///<para>Persisted singular reference "CONTEXT-R-PORT-REF".</para></summary>
        private RPortPrototypeObjectRef _contextRPortRef;

        /// <summary>
        ///<para>Persisted singular reference "TARGET-REQUIRED-OPERATION-REF".</para></summary>
        private ClientServerOperationObjectRef _targetRequiredOperationRef;

        /// <summary>
        /// <para>Creates a new instance of ROperationInAtomicSwcInstanceRef.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        public ROperationInAtomicSwcInstanceRef ()
        {
        }

        /// <summary>
        /// <para>Creates a new instance of ROperationInAtomicSwcInstanceRef.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="parent">Containing parent element</param>
        public ROperationInAtomicSwcInstanceRef (IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// <para>Persisted singular reference "CONTEXT-R-PORT-REF" with access to target and reference properties.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<value>Allowed values are described in
        ///        <see cref="RPortPrototypeObjectRef"/>.</value>
        public RPortPrototypeObjectRef ContextRPortRef
        {
            // The reference is created lazily with this object as parent, so the getter never
            // returns null.
            get 
            {
                if ((this._contextRPortRef == null))
                {
                    this._contextRPortRef = new RPortPrototypeObjectRef(this);
                }
                // Because the getter never returns null, the null checks in AcceptVisitor and
                // WriteAsXml are always true; emptiness is judged by TargetPath instead.
                return this._contextRPortRef;
            }
        }

        /// <summary>
        /// <para>Persisted singular reference "TARGET-REQUIRED-OPERATION-REF" with access to target and reference properties.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<value>Allowed values are described in
        ///        <see cref="ClientServerOperationObjectRef"/>.</value>
        public ClientServerOperationObjectRef TargetRequiredOperationRef
        {
            get 
            {
                if ((this._targetRequiredOperationRef == null))
                {
                    this._targetRequiredOperationRef = new ClientServerOperationObjectRef(this);
                }
                return this._targetRequiredOperationRef;
            }
        }

        /// <summary>
        /// <para>Visitor pattern for the structural traversal of the Autosar model.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="visitor">The object calling back for structural traversal</param>
        public override void AcceptVisitor (IVisitor visitor)
        {
            visitor.Visit(((ROperationInAtomicSwcInstanceRef)(this)));
            // The level is raised before children are visited and lowered afterwards; each child
            // is visited only while the raised level stays below MaxLevel.
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.ContextRPortRef != null)))
            {
                // ContextRPortRef is visited before TargetRequiredOperationRef, matching the order
                // of the XML children.
                this.ContextRPortRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.TargetRequiredOperationRef != null)))
            {
                this.TargetRequiredOperationRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// <para>Serialize the object as XML.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="xmlWriter">targetXML.writer</param>
        public override void WriteAsXml (XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // A reference with no TargetPath is left out entirely; otherwise every write would
            // emit an empty element from the lazy getter.
            if (((this.ContextRPortRef != null) 
                        && !(string.IsNullOrEmpty(this.ContextRPortRef.TargetPath))))
            {
                // Child order must match the schema sequence: CONTEXT-R-PORT-REF first, then
                // TARGET-REQUIRED-OPERATION-REF, because ReadFromXml checks them in that order
                // only.
                xmlWriter.WriteStartElement("CONTEXT-R-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                this.ContextRPortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((this.TargetRequiredOperationRef != null) 
                        && !(string.IsNullOrEmpty(this.TargetRequiredOperationRef.TargetPath))))
            {
                xmlWriter.WriteStartElement("TARGET-REQUIRED-OPERATION-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetRequiredOperationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// <para>Load the object from XML.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="xmlReader">sourceXML.reader</param>
        ///<exception cref="AutosarXMLFormatException">
        ///    The XML does not match the schema.
        /// </exception>
        public override void ReadFromXml (XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Each optional child is tried once in fixed order; a child out of order is not
            // consumed and triggers the EndElement error below.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONTEXT-R-PORT-REF")))
            {
                // The child reader leaves the reader on the child's end tag or empty element; the
                // Read that follows moves past it.
                this.ContextRPortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TARGET-REQUIRED-OPERATION-REF")))
            {
                this.TargetRequiredOperationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                // Any unknown or repeated child ends up here, because only one occurrence of each
                // known child is accepted.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
