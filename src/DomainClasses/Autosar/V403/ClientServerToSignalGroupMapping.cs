/*
 * Models a client-server-to-signal-group mapping as an object tree and converts it to and from
 * XML. It holds optional child objects, two lazily created collections and two lazily created
 * signal group references. Property setters and the AddNew methods set each assigned child's
 * ParentElement to this object. AcceptVisitor, WriteAsXml and ReadFromXml handle the children in
 * one fixed order, and ReadFromXml only recognises elements that arrive in that order. A visitor's
 * CurrentLevel is raised before the children are visited and lowered afterwards, so MaxLevel
 * limits how deep the walk goes.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;

    /// <summary>
    /// Each backing field holds one child element. Which fields are non-null, or which collections
    /// are non-empty, decides what WriteAsXml emits.
    /// </summary>
    public class ClientServerToSignalGroupMapping : AutosarObject, IClientServerToSignalGroupMapping, ISystemMapping_DataMapping, IDataMapping, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private DocumentationBlock _introduction;
        private torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint;
        private ApplicationErrorMapping _applicationError;
        private ClientIdMapping _clientId;
        /// <summary>
        /// Stays null until CompositeTypeMappings is first read. The getter then creates it with
        /// this object as parent.
        /// </summary>
        private IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection _compositeTypeMappings;
        private EmptySignalMapping _emptySignal;
        private OperationInSystemInstanceRef _mappedOperationIref;
        private IClientServerPrimitiveTypeMappingCollection _primitiveTypeMappings;
        /// <summary>
        /// The request and response references are created on first read of their properties. A
        /// reference object can therefore exist with an empty TargetPath, and WriteAsXml skips such
        /// references.
        /// </summary>
        private SystemSignalGroupObjectRef _requestGroupRef;
        private SystemSignalGroupObjectRef _responseGroupRef;
        private SequenceCounterMapping _sequenceCounter;

        /// <summary>
        /// The parameterless form is used by the AddNew methods and by ReadFromXml only for this
        /// object's children, never for this object. Those callers attach the new child through the
        /// property setter.
        /// </summary>
        public ClientServerToSignalGroupMapping()
        {
        }

        /// <summary>
        /// Passes the parent straight to the AutosarObject base constructor.
        /// </summary>
        public ClientServerToSignalGroupMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DocumentationBlock Introduction
        {
            get
            {
                return this._introduction;
            }
            set
            {
                // Setting null clears the field and leaves the previous child's ParentElement as
                // it was. A non-null value is re-parented to this object. The same pattern applies
                // to every settable child property below.
                this._introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ApplicationErrorMapping ApplicationError
        {
            get
            {
                return this._applicationError;
            }
            set
            {
                this._applicationError = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ClientIdMapping ClientId
        {
            get
            {
                return this._clientId;
            }
            set
            {
                this._clientId = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection CompositeTypeMappings
        {
            get
            {
                // Created on first read so callers can add items without a null check.
                // AcceptVisitor and WriteAsXml read Count, so either call creates an empty
                // collection as a side effect.
                if (this._compositeTypeMappings == null)
                {
                    this._compositeTypeMappings = new ClientServerToSignalGroupMapping_CompositeTypeMappingsCollection(this);
                }
                return this._compositeTypeMappings;
            }
        }

        public EmptySignalMapping EmptySignal
        {
            get
            {
                return this._emptySignal;
            }
            set
            {
                this._emptySignal = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public OperationInSystemInstanceRef MappedOperationIref
        {
            get
            {
                return this._mappedOperationIref;
            }
            set
            {
                this._mappedOperationIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IClientServerPrimitiveTypeMappingCollection PrimitiveTypeMappings
        {
            get
            {
                // Lazily created like CompositeTypeMappings. Reading Count during a visit or a
                // write also creates it.
                if (this._primitiveTypeMappings == null)
                {
                    this._primitiveTypeMappings = new ClientServerPrimitiveTypeMappingCollection(this);
                }
                return this._primitiveTypeMappings;
            }
        }

        public SystemSignalGroupObjectRef RequestGroupRef
        {
            get
            {
                // This getter never returns null. The null checks on RequestGroupRef in
                // AcceptVisitor and WriteAsXml therefore always pass, and WriteAsXml tests
                // TargetPath instead.
                if (this._requestGroupRef == null)
                {
                    this._requestGroupRef = new SystemSignalGroupObjectRef(this);
                }
                return this._requestGroupRef;
            }
        }

        public SystemSignalGroupObjectRef ResponseGroupRef
        {
            get
            {
                // Lazily created exactly like RequestGroupRef, so ResponseGroupRef also never
                // returns null.
                if (this._responseGroupRef == null)
                {
                    this._responseGroupRef = new SystemSignalGroupObjectRef(this);
                }
                return this._responseGroupRef;
            }
        }

        public SequenceCounterMapping SequenceCounter
        {
            get
            {
                return this._sequenceCounter;
            }
            set
            {
                this._sequenceCounter = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public DocumentationBlock AddNewIntroduction()
        {
            // Assigning through the setter replaces any existing introduction and sets the new
            // block's ParentElement to this object. The getter then returns that same instance.
            this.Introduction = new DocumentationBlock();
            return this.Introduction;
        }

        public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point in the same way as AddNewIntroduction. Calling
            // it twice discards the first object.
            this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
            return this.VariationPoint;
        }

        public ApplicationErrorMapping AddNewApplicationError()
        {
            this.ApplicationError = new ApplicationErrorMapping();
            return this.ApplicationError;
        }

        public ClientIdMapping AddNewClientId()
        {
            this.ClientId = new ClientIdMapping();
            return this.ClientId;
        }

        public EmptySignalMapping AddNewEmptySignal()
        {
            this.EmptySignal = new EmptySignalMapping();
            return this.EmptySignal;
        }

        public OperationInSystemInstanceRef AddNewMappedOperationIref()
        {
            // The new reference is attached through the setter, so its ParentElement is this
            // mapping.
            this.MappedOperationIref = new OperationInSystemInstanceRef();
            return this.MappedOperationIref;
        }

        public SequenceCounterMapping AddNewSequenceCounter()
        {
            this.SequenceCounter = new SequenceCounterMapping();
            return this.SequenceCounter;
        }

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            // This node is visited before the level is raised, so it is always reported even when
            // MaxLevel stops the descent. For example, entering with CurrentLevel 0 and MaxLevel 1
            // raises the level to 1. Every later test 1 < 1 then fails, so no child is visited.
            visitor.Visit<ClientServerToSignalGroupMapping>(this);
            visitor.CurrentLevel++;
            // The depth test is repeated for each child, but the level does not change between the
            // tests, so all children are visited or none are.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ApplicationError != null))
            {
                this.ApplicationError.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ClientId != null))
            {
                this.ClientId.AcceptVisitor(visitor);
            }
            // Empty collections are skipped so the visitor only sees collections that hold items.
            // Reading Count instantiates the collection if needed.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.CompositeTypeMappings.Count > 0))
            {
                this.CompositeTypeMappings.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.EmptySignal != null))
            {
                this.EmptySignal.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.MappedOperationIref != null))
            {
                this.MappedOperationIref.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.PrimitiveTypeMappings.Count > 0))
            {
                this.PrimitiveTypeMappings.AcceptVisitor(visitor);
            }
            // Because the getter creates the reference on demand, this branch always runs below
            // MaxLevel, even for a reference with no target.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.RequestGroupRef != null))
            {
                this.RequestGroupRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ResponseGroupRef != null))
            {
                this.ResponseGroupRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SequenceCounter != null))
            {
                this.SequenceCounter.AcceptVisitor(visitor);
            }
            // Restores the level the caller passed in, so sibling nodes visited afterwards are
            // checked at the same depth.
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output is written first. Each present child is then wrapped in its own element,
            // in the same order that ReadFromXml checks for them.
            base.WriteAsXml(xmlWriter);
            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ApplicationError != null)
            {
                xmlWriter.WriteStartElement("APPLICATION-ERROR", XmlFormatHelpers.NamespaceUrl);
                this.ApplicationError.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ClientId != null)
            {
                xmlWriter.WriteStartElement("CLIENT-ID", XmlFormatHelpers.NamespaceUrl);
                this.ClientId.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The wrapper element is written only when there is at least one item. An empty
            // collection therefore produces no COMPOSITE-TYPE-MAPPINGS element at all.
            if (this.CompositeTypeMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("COMPOSITE-TYPE-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                foreach (IClientServerToSignalGroupMapping_CompositeTypeMapping mapping in this.CompositeTypeMappings)
                {
                    // The element name comes from each item's concrete type. An item that
                    // implements the interface but is neither an array nor a record mapping
                    // produces no output.
                    if (mapping is ClientServerArrayTypeMapping)
                    {
                        ClientServerArrayTypeMapping mapping2 = (ClientServerArrayTypeMapping) mapping;
                        xmlWriter.WriteStartElement("CLIENT-SERVER-ARRAY-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                        mapping2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (mapping is ClientServerRecordTypeMapping)
                    {
                        ClientServerRecordTypeMapping mapping3 = (ClientServerRecordTypeMapping) mapping;
                        xmlWriter.WriteStartElement("CLIENT-SERVER-RECORD-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                        mapping3.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (this.EmptySignal != null)
            {
                xmlWriter.WriteStartElement("EMPTY-SIGNAL", XmlFormatHelpers.NamespaceUrl);
                this.EmptySignal.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.MappedOperationIref != null)
            {
                xmlWriter.WriteStartElement("MAPPED-OPERATION-IREF", XmlFormatHelpers.NamespaceUrl);
                this.MappedOperationIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.PrimitiveTypeMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("PRIMITIVE-TYPE-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                // The foreach casts every item to ClientServerPrimitiveTypeMapping, so the
                // collection must hold only that type for writing to succeed.
                foreach (ClientServerPrimitiveTypeMapping mapping4 in this.PrimitiveTypeMappings)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    mapping4.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when it has a non-empty TargetPath. A reference created
            // merely by reading the property therefore produces no REQUEST-GROUP-REF element.
            if ((this.RequestGroupRef != null) && !string.IsNullOrEmpty(this.RequestGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUEST-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                this.RequestGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.ResponseGroupRef != null) && !string.IsNullOrEmpty(this.ResponseGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("RESPONSE-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                this.ResponseGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SequenceCounter != null)
            {
                xmlWriter.WriteStartElement("SEQUENCE-COUNTER", XmlFormatHelpers.NamespaceUrl);
                this.SequenceCounter.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept. Any other attribute is passed over without
            // being read.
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
            // Returns the reader from the last attribute to the element, so IsEmptyElement
            // describes the element itself.
            xmlReader.MoveToElement();
            // For an empty element, the method returns with no children read and the reader still
            // on that element. The caller advances past it.
            if (!xmlReader.IsEmptyElement)
            {
                // Moves to the first child node. Each block below checks the current node once,
                // lets the child read itself, then calls Read to step past the child's end tag.
                xmlReader.Read();
                // The checks run once each and in a fixed order. An element that is out of order
                // or unknown is not consumed, so no later check matches it. It is then reported by
                // the end-element check at the bottom.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
                {
                    this.Introduction = new DocumentationBlock();
                    this.Introduction.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
                {
                    this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ERROR"))
                {
                    this.ApplicationError = new ApplicationErrorMapping();
                    this.ApplicationError.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-ID"))
                {
                    this.ClientId = new ClientIdMapping();
                    this.ClientId.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // An empty COMPOSITE-TYPE-MAPPINGS element skips the loop. The Read after the
                // inner block steps past either the empty element or the closing tag.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-TYPE-MAPPINGS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        // The loop accepts array and record mappings in any mix and order. It
                        // stops at the first node that is neither kind.
                        while ((xmlReader.NodeType == XmlNodeType.Element) && ((xmlReader.LocalName == "CLIENT-SERVER-ARRAY-TYPE-MAPPING") || (xmlReader.LocalName == "CLIENT-SERVER-RECORD-TYPE-MAPPING")))
                        {
                            if (xmlReader.LocalName == "CLIENT-SERVER-ARRAY-TYPE-MAPPING")
                            {
                                // The item is added before it reads itself, so it is already in
                                // the collection while its own content is parsed.
                                ClientServerArrayTypeMapping item = new ClientServerArrayTypeMapping(this);
                                this.CompositeTypeMappings.Add(item);
                                item.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else
                            {
                                ClientServerRecordTypeMapping mapping2 = new ClientServerRecordTypeMapping(this);
                                this.CompositeTypeMappings.Add(mapping2);
                                mapping2.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                        }
                        // After the loop the reader must be on this wrapper's closing tag.
                        // Anything else, such as an unexpected child element, is reported through
                        // HandleXmlFormatError.
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "COMPOSITE-TYPE-MAPPINGS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPOSITE-TYPE-MAPPINGS'.");
                        }
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EMPTY-SIGNAL"))
                {
                    this.EmptySignal = new EmptySignalMapping();
                    this.EmptySignal.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAPPED-OPERATION-IREF"))
                {
                    this.MappedOperationIref = new OperationInSystemInstanceRef();
                    this.MappedOperationIref.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRIMITIVE-TYPE-MAPPINGS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        // Only CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING children are taken. The first
                        // other node ends the loop and must be the wrapper's closing tag.
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING"))
                        {
                            ClientServerPrimitiveTypeMapping item = new ClientServerPrimitiveTypeMapping(this);
                            this.PrimitiveTypeMappings.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PRIMITIVE-TYPE-MAPPINGS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PRIMITIVE-TYPE-MAPPINGS'.");
                        }
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUEST-GROUP-REF"))
                {
                    // Reads into the reference object that the getter creates or returns, instead
                    // of assigning a new one. Any ParentElement already set on it is kept.
                    this.RequestGroupRef.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RESPONSE-GROUP-REF"))
                {
                    this.ResponseGroupRef.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SEQUENCE-COUNTER"))
                {
                    this.SequenceCounter = new SequenceCounterMapping();
                    this.SequenceCounter.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
            }
            else
            {
                return;
            }
            // After the last optional child the reader must be on this element's end tag. Content
            // that is left over or out of order triggers the format error handler.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
