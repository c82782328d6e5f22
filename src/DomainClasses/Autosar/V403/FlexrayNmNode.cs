/*
 * Models a FlexRay network-management node as an identifiable AUTOSAR element and converts it to
 * and from XML. It holds references to a communication controller, an NM ECU and the received and
 * transmitted NM PDUs, plus string-typed node id, passive-mode flag and instance id, an optional
 * variation point, and the inherited naming and documentation members. WriteAsXml emits child
 * elements in a fixed order, and ReadFromXml expects them in that same order. AcceptVisitor walks
 * the same members depth-first, bounded by the visitor's level counter. The reference members are
 * created on first read, so their getters never return null.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayNmNode : AutosarIdentifiableObject, IFlexrayNmNode, INmCluster_NmNode
    {
        /// <summary>
        /// Reference fields stay null until their getter first runs; each getter then creates an
        /// empty object whose parent is this node.
        /// </summary>
        private CommunicationControllerObjectRef _controllerRef;
        private NmEcuObjectRef _nmIfEcuRef;
        /// <summary>
        /// The scalar values are kept as the strings that were read or assigned, so WriteAsXml
        /// emits exactly that text; the setters check the text but do not convert it.
        /// </summary>
        private string _nmNodeId;
        private string _nmPassiveModeEnabled;
        private INmPduObjectRefCollection _rxNmPduRefs;
        private INmPduObjectRefCollection _txNmPduRefs;
        private VariationPoint _variationPoint;
        private string _nmInstanceId;

        public FlexrayNmNode() : base() {}

        /// <summary>
        /// Passing the parent to the base constructor links this node into the owning model tree.
        /// </summary>
        public FlexrayNmNode(IAutosarObjectBase parent) : base(parent) {}
        public FlexrayNmNode(string shortName) : base(shortName) {}

        public CommunicationControllerObjectRef ControllerRef
        {
            get
            {
                // Reading the property is enough to create the ref, so callers, AcceptVisitor and
                // WriteAsXml all get the same object from then on.
                if(this._controllerRef == null)
                {
                    this._controllerRef = new CommunicationControllerObjectRef(this);
                }
                return this._controllerRef;
            }
        }

        public NmEcuObjectRef NmIfEcuRef
        {
            get
            {
                if(this._nmIfEcuRef == null)
                {
                    this._nmIfEcuRef = new NmEcuObjectRef(this);
                }
                return this._nmIfEcuRef;
            }
        }

        public string NmNodeId
        {
            get
            {
                return this._nmNodeId;
            }
            set
            {
                // Throws before the field changes, so a rejected value leaves the previous one in
                // place; ReadFromXml goes through this setter, so an out-of-range NM-NODE-ID in a
                // file surfaces as this exception.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmNodeId is invalid or out of range.");
                }
                else
                {
                    this._nmNodeId = value;
                }
            }
        }

        public string NmPassiveModeEnabled
        {
            get
            {
                return this._nmPassiveModeEnabled;
            }
            set
            {
                // Only text that passes the boolean facet check is stored; the string itself is
                // kept rather than a parsed bool.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmPassiveModeEnabled is invalid or out of range.");
                }
                else
                {
                    this._nmPassiveModeEnabled = value;
                }
            }
        }

        public INmPduObjectRefCollection RxNmPduRefs
        {
            get
            {
                // Created lazily, so reading Count here (as AcceptVisitor and WriteAsXml do)
                // allocates an empty collection even when nothing has been added.
                if(this._rxNmPduRefs == null)
                {
                    this._rxNmPduRefs = new NmPduObjectRefCollection(this);
                }
                return this._rxNmPduRefs;
            }
        }

        public INmPduObjectRefCollection TxNmPduRefs
        {
            get
            {
                if(this._txNmPduRefs == null)
                {
                    this._txNmPduRefs = new NmPduObjectRefCollection(this);
                }
                return this._txNmPduRefs;
            }
        }

        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The assigned object is re-parented to this node; assigning null clears the
                // variation point without touching the old object.
                this._variationPoint = value;
                if(value != null) { value.ParentElement = this; }
            }
        }

        public string NmInstanceId
        {
            get
            {
                return this._nmInstanceId;
            }
            set
            {
                // Uses the positive-integer facet check, unlike NmNodeId, which uses the plain
                // integer check.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmInstanceId is invalid or out of range.");
                }
                else
                {
                    this._nmInstanceId = value;
                }
            }
        }


        /// <summary>
        /// Replaces any existing variation point with a new one that the setter parents to this
        /// node, and returns it for the caller to fill in.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node itself is visited before the level is raised, so a visitor whose MaxLevel
            // is already reached still sees this node.
            visitor.Visit(this);
            // Children are tested against the raised level: with CurrentLevel 0 and MaxLevel 1 the
            // node is visited, the level becomes 1, and 1 < 1 fails, so no child is visited.
            visitor.CurrentLevel++; 
    
            if(visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) { this.LongName.AcceptVisitor(visitor); }
      
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) { this.Desc.AcceptVisitor(visitor); }
      
            if(visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) { this.AdminData.AcceptVisitor(visitor); }
      
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) { this.Introduction.AcceptVisitor(visitor); }
      
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) { this.Annotations.AcceptVisitor(visitor); }
      
            // Reading ControllerRef creates it if needed, so whenever the level allows, the
            // controller ref is always visited, even if it points nowhere.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.ControllerRef != null) { this.ControllerRef.AcceptVisitor(visitor); }
      
            if(visitor.CurrentLevel < visitor.MaxLevel && this.NmIfEcuRef != null) { this.NmIfEcuRef.AcceptVisitor(visitor); }
      
            // PDU ref collections are visited as a whole and only when they contain entries;
            // ShortName, Category and the string values are not visited.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.RxNmPduRefs.Count > 0) { this.RxNmPduRefs.AcceptVisitor(visitor); }
      
            if(visitor.CurrentLevel < visitor.MaxLevel && this.TxNmPduRefs.Count > 0) { this.TxNmPduRefs.AcceptVisitor(visitor); }
      
            if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) { this.VariationPoint.AcceptVisitor(visitor); }
      
            // Restores the level so that sibling elements visited after this one start from the
            // same depth.
            visitor.CurrentLevel--; 
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited identifiable content first; the elements below
            // must follow it in the order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);

            // A ref is written only when it has a target path, so an empty ref created just by
            // reading the property produces no element.
            if(ControllerRef != null && !string.IsNullOrEmpty(ControllerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
                ControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if(NmIfEcuRef != null && !string.IsNullOrEmpty(NmIfEcuRef.TargetPath))
            {
                xmlWriter.WriteStartElement("NM-IF-ECU-REF", XmlFormatHelpers.NamespaceUrl);
                NmIfEcuRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Scalars are tested through their backing fields: null means never set, and the
            // element is omitted.
            if(_nmNodeId != null)
            {
                xmlWriter.WriteStartElement("NM-NODE-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmNodeId);
                xmlWriter.WriteEndElement();
            }

            if(_nmPassiveModeEnabled != null)
            {
                xmlWriter.WriteStartElement("NM-PASSIVE-MODE-ENABLED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmPassiveModeEnabled);
                xmlWriter.WriteEndElement();
            }

            // A wrapper element is written only for a non-empty collection, with one RX-NM-PDU-REF
            // child per entry in collection order.
            if(RxNmPduRefs.Count > 0)
            {
               xmlWriter.WriteStartElement("RX-NM-PDU-REFS", XmlFormatHelpers.NamespaceUrl);
               foreach(NmPduObjectRef currentArTypedObjectRef in RxNmPduRefs)
               {
                   xmlWriter.WriteStartElement("RX-NM-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                   currentArTypedObjectRef.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
            }

            if(TxNmPduRefs.Count > 0)
            {
               xmlWriter.WriteStartElement("TX-NM-PDU-REFS", XmlFormatHelpers.NamespaceUrl);
               foreach(NmPduObjectRef currentArTypedObjectRef in TxNmPduRefs)
               {
                   xmlWriter.WriteStartElement("TX-NM-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                   currentArTypedObjectRef.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
            }

            if(VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // NM-INSTANCE-ID comes after VARIATION-POINT here, matching the last optional element
            // ReadFromXml looks for.
            if(_nmInstanceId != null)
            {
                xmlWriter.WriteStartElement("NM-INSTANCE-ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NmInstanceId);
                xmlWriter.WriteEndElement();
            }

        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read the attributes
            while (xmlReader.MoveToNextAttribute()) 
            {
                // Only the S, T and UUID attributes are taken; any other attribute on the element
                // is passed over without effect.
                if(xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns the reader from the attributes to the element so IsEmptyElement and Read
            // work on the element itself.
            xmlReader.MoveToElement();

            // here we can exit if the element contains no valid child elements
            if(xmlReader.IsEmptyElement) { return; }

            // Moves to the first child node; every block below checks the current node and, when
            // it matches, consumes it and leaves the reader on the next sibling.
            xmlReader.Read();

            // Children are matched strictly in sequence, and each is optional; an element that is
            // out of order is not picked up by a later block and reaches the final end-tag check.
            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "SHORT-NAME") 
            {
                // For a self-closing SHORT-NAME nothing is assigned and the single Read below
                // steps past it.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An end tag is tolerated here so that an open-and-close element with no text
                    // does not raise a format error.
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the closing tag (or the self-closing element) to the next sibling.
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "LONG-NAME") 
            {
                // A new object replaces any previous long name; after its ReadFromXml the reader
                // is expected on the child's closing tag, as this method leaves it, so one Read
                // moves on.
                this.LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "DESC") 
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "CATEGORY") 
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "ADMIN-DATA") 
            {
                this.AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "INTRODUCTION") 
            {
                this.Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "ANNOTATIONS") 
            {
                //  here we can exit if the element contains no valid child elements
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(   xmlReader.NodeType == XmlNodeType.Element
                          && xmlReader.LocalName == "ANNOTATION") 
                    {
                        // Each annotation is added to the collection before its content is read,
                        // so it is already present if reading it reports a format error.
                        Annotation currentElement = new Annotation(this);
                        Annotations.Add(currentElement);
                        currentElement.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not an ANNOTATION; anything other
                    // than the ANNOTATIONS closing tag at that point is a format error.
                    if(   xmlReader.NodeType != XmlNodeType.EndElement
                       || xmlReader.LocalName != "ANNOTATIONS") 
                    {         
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "CONTROLLER-REF") 
            {
                // Reads into the existing, lazily created ref instead of replacing it, so the ref
                // keeps this node as its parent.
                ControllerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "NM-IF-ECU-REF") 
            {
                NmIfEcuRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "NM-NODE-ID") 
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property runs the integer facet check on the file's
                    // text.
                    this.NmNodeId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "NM-PASSIVE-MODE-ENABLED") 
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The value goes through the boolean facet check, so text that fails it makes
                    // reading throw.
                    this.NmPassiveModeEnabled = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "RX-NM-PDU-REFS") 
            {
                //  here we can exit if the element contains no valid child elements
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(   xmlReader.NodeType == XmlNodeType.Element
                          && xmlReader.LocalName == "RX-NM-PDU-REF") 
                    {
                        // Each ref is created with this node as parent, appended, and then read in
                        // place, keeping the file's order.
                        NmPduObjectRef currentElement = new NmPduObjectRef(this);
                        RxNmPduRefs.Add(currentElement);
                        currentElement.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Any other element inside the wrapper stops the loop and triggers a format
                    // error here instead of being skipped.
                    if(   xmlReader.NodeType != XmlNodeType.EndElement
                       || xmlReader.LocalName != "RX-NM-PDU-REFS") 
                    {         
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RX-NM-PDU-REFS'.");
                    }
                }
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "TX-NM-PDU-REFS") 
            {
                //  here we can exit if the element contains no valid child elements
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(   xmlReader.NodeType == XmlNodeType.Element
                          && xmlReader.LocalName == "TX-NM-PDU-REF") 
                    {
                        // Handled exactly like the received refs, but entries go to TxNmPduRefs
                        // and must be named TX-NM-PDU-REF.
                        NmPduObjectRef currentElement = new NmPduObjectRef(this);
                        TxNmPduRefs.Add(currentElement);
                        currentElement.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(   xmlReader.NodeType != XmlNodeType.EndElement
                       || xmlReader.LocalName != "TX-NM-PDU-REFS") 
                    {         
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TX-NM-PDU-REFS'.");
                    }
                }
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "VARIATION-POINT") 
            {
                // Assigning through the setter makes this node the parent of the newly read
                // variation point.
                this.VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if(   xmlReader.NodeType == XmlNodeType.Element
               && xmlReader.LocalName == "NM-INSTANCE-ID") 
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the positive-integer facet check, so a value that fails it
                    // stops the read with an exception.
                    this.NmInstanceId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // After all optional children the reader must stand on this element's closing tag;
            // unread or misordered content ends up here and is reported, and the reader is left on
            // that closing tag for the caller's next Read.
            if(xmlReader.NodeType != XmlNodeType.EndElement) 
            {         
    	        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

    }
}
