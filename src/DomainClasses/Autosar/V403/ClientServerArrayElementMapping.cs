/*
 * Holds an optional nested type mapping, an IndexedArrayElement and a system signal reference, and
 * converts them to and from XML. The nested mapping lives in one interface-typed field. The
 * ClientServerArrayTypeMapping and ClientServerRecordTypeMapping properties view that field
 * through casts, so at most one of the two kinds is stored at a time. ClientServerArrayTypeMapping
 * in turn holds a collection of these mappings, so the objects form a tree of any depth, and
 * AcceptVisitor bounds that depth with the visitor's MaxLevel. WriteAsXml and ReadFromXml share
 * one fixed child order: COMPLEX-TYPE-MAPPING, INDEXED-ARRAY-ELEMENT, SYSTEM-SIGNAL-REF.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ClientServerArrayElementMapping :
        AutosarObject,
        IClientServerArrayElementMapping
    {
        #region private field members

        private IClientServerArrayElementMapping_ComplexTypeMapping _complexTypeMapping;
        
        private IndexedArrayElement _indexedArrayElement;
        
        private SystemSignalObjectRef _systemSignalRef;
        
        #endregion

        #region constructors
        
        public ClientServerArrayElementMapping()
            : base()
        {
        }

        public ClientServerArrayElementMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion

        #region public methods

        /// <summary>
        /// Replaces whatever complex mapping is stored, including a record mapping, with a new
        /// empty array mapping linked to this object.
        /// </summary>
        public ClientServerArrayTypeMapping AddNewClientServerArrayTypeMapping()
        {
            this.ClientServerArrayTypeMapping = new ClientServerArrayTypeMapping();

            return this.ClientServerArrayTypeMapping;
            }

        /// <summary>
        /// Example: after calling AddNewClientServerArrayTypeMapping and then this method,
        /// ClientServerArrayTypeMapping returns null, because the shared field now holds the record
        /// mapping.
        /// </summary>
        public ClientServerRecordTypeMapping AddNewClientServerRecordTypeMapping()
        {
            this.ClientServerRecordTypeMapping = new ClientServerRecordTypeMapping();

            return this.ClientServerRecordTypeMapping;
            }

        /// <summary>
        /// Discards any current indexed element and returns a new one linked to this object through
        /// the setter.
        /// </summary>
        public IndexedArrayElement AddNewIndexedArrayElement()
        {
            this.IndexedArrayElement = new IndexedArrayElement();

            return this.IndexedArrayElement;
            }
        
        #endregion

        #region public properties
        
        /// <summary>
        /// This field is the single storage for both nested mapping kinds, and the two typed
        /// properties below go through it. The setter links any non-null value back to this object.
        /// </summary>
        public IClientServerArrayElementMapping_ComplexTypeMapping ComplexTypeMapping
        {
            get
            {
                return this._complexTypeMapping;
            }
            set
            {
                this._complexTypeMapping = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }                
            }
        }
        
        /// <summary>
        /// Returns null when nothing is stored or when the stored mapping is of another type, since
        /// the as cast yields null on a mismatch. Setting this property, even to null, replaces
        /// whatever is stored, including a record mapping.
        /// </summary>
        public ClientServerArrayTypeMapping ClientServerArrayTypeMapping
        {
            get
            {
                return this.ComplexTypeMapping as ClientServerArrayTypeMapping;
            }
            set
            {
                this.ComplexTypeMapping = value;
            }
        }

        /// <summary>
        /// Mirrors ClientServerArrayTypeMapping for the record kind. Assigning null here also
        /// clears a stored array mapping.
        /// </summary>
        public ClientServerRecordTypeMapping ClientServerRecordTypeMapping
        {
            get
            {
                return this.ComplexTypeMapping as ClientServerRecordTypeMapping;
            }
            set
            {
                this.ComplexTypeMapping = value;
            }
        }
        
        public IndexedArrayElement IndexedArrayElement
        {
            get
            {
                return this._indexedArrayElement;
            }
            set
            {
                this._indexedArrayElement = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }                
            }
        }
        

        /// <summary>
        /// The reference is created on first access with this object as its parent, so it is never
        /// null. WriteAsXml relies on its TargetPath to decide whether to write it.
        /// </summary>
        public SystemSignalObjectRef SystemSignalRef
        {
            get
            {
                if (_systemSignalRef == null)
                {
                    _systemSignalRef = new SystemSignalObjectRef(this);
                }

                return _systemSignalRef;
            }
        }

        #endregion

        #region public overrides
        
        /// <summary>
        /// Children are visited only while CurrentLevel stays below MaxLevel. This includes a
        /// nested array mapping and, through it, that mapping's own element mappings, so the limit
        /// stops descent through deeply nested mappings. The level is lowered again before
        /// returning so that siblings see the caller's depth.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ComplexTypeMapping != null)
                {
                    ComplexTypeMapping.AcceptVisitor(visitor);
                }

                if (IndexedArrayElement != null)
                {
                    IndexedArrayElement.AcceptVisitor(visitor);
                }
        
                if (SystemSignalRef != null)
                {
                    SystemSignalRef.AcceptVisitor(visitor);
                }
                }

            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base call comes first so that anything it emits on this element precedes the
            // child elements written below.
            base.WriteAsXml(xmlWriter);

            // write child element 'COMPLEX_TYPE_MAPPING'
            if (ComplexTypeMapping != null)
            {
                // COMPLEX-TYPE-MAPPING is a wrapper whose single child element names the concrete
                // type, because the interface-typed field alone does not tell the reader which
                // class to build. A stored object of any other type leaves the wrapper with no
                // child.
                xmlWriter.WriteStartElement("COMPLEX-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);

                // write polymorphic element 'CLIENT-SERVER-ARRAY-TYPE-MAPPING'
                if (ComplexTypeMapping is ClientServerArrayTypeMapping)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-ARRAY-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    ComplexTypeMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                // write polymorphic element 'CLIENT-SERVER-RECORD-TYPE-MAPPING'
                if (ComplexTypeMapping is ClientServerRecordTypeMapping)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-RECORD-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    ComplexTypeMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                // no more polymorphic types available

                xmlWriter.WriteEndElement();
            }

            // write child element 'INDEXED_ARRAY_ELEMENT'
            if (IndexedArrayElement != null)
            {
                xmlWriter.WriteStartElement("INDEXED-ARRAY-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                IndexedArrayElement.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            // write object reference 'SYSTEM_SIGNAL_REF'
            if (SystemSignalRef != null
                && !String.IsNullOrEmpty(SystemSignalRef.TargetPath))
            {
                // The reference is written only when it carries a non-empty TargetPath, since the
                // lazy getter makes the null test always pass.
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                SystemSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            }

        /// <summary>
        /// Follows the same reader convention as the other objects: it starts on this element's
        /// start tag and ends on its end tag, or on the start tag when the element is empty. Only
        /// the S and T attributes are taken.
        /// </summary>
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

            // read child element 'COMPLEX_TYPE_MAPPING'
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "COMPLEX-TYPE-MAPPING")
            {
                // Moves from the wrapper's start tag to its first child, where the element name
                // decides which class is constructed.
                xmlReader.Read();

                // read polymorphic element 'CLIENT-SERVER-ARRAY-TYPE-MAPPING'
                if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "CLIENT-SERVER-ARRAY-TYPE-MAPPING")
                {
                    // The object is assigned before its content is read, so it is already linked
                    // to this mapping while reading. Reading leaves the reader on its end tag, and
                    // the Read then moves to the next node inside the wrapper.
                    ComplexTypeMapping = new ClientServerArrayTypeMapping();
                    ComplexTypeMapping.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                // read polymorphic element 'CLIENT-SERVER-RECORD-TYPE-MAPPING'
                if (xmlReader.NodeType == XmlNodeType.Element
                    && xmlReader.LocalName == "CLIENT-SERVER-RECORD-TYPE-MAPPING")
                {
                    // This check is independent of the one above, so if both kinds appear in
                    // sequence, the record mapping read second replaces the array mapping.
                    ComplexTypeMapping = new ClientServerRecordTypeMapping();
                    ComplexTypeMapping.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                // no more polymorphic types available

                if (xmlReader.NodeType != XmlNodeType.EndElement
                    || xmlReader.LocalName != "COMPLEX-TYPE-MAPPING")
                {
                    // After the polymorphic child, the reader must sit on the wrapper's own end
                    // tag. An unrecognized type name inside the wrapper also ends up here.
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPLEX-TYPE-MAPPING'.");
                }
                // Steps past the wrapper's end tag to the next child of this object.
                xmlReader.Read();
            }

            // read child element 'INDEXED_ARRAY_ELEMENT'
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "INDEXED-ARRAY-ELEMENT")
            {
                IndexedArrayElement = new IndexedArrayElement();
                IndexedArrayElement.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // read object reference 'SYSTEM_SIGNAL_REF'
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
            {
                // Fills the lazily created reference in place instead of replacing it.
                SystemSignalRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // check end element
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // Any unknown or out-of-order child reaches this point, because each child above
                // is checked once in a fixed order.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        
        #endregion
    }

    /// <summary>
    /// A list of element mappings whose own Add, AddNew and Insert link each item to this
    /// collection as its ParentElement.
    /// </summary>
    public class ClientServerArrayElementMappingCollection :
        AutosarObjectCollection<ClientServerArrayElementMapping>,
        IClientServerArrayElementMappingCollection
    {
        public ClientServerArrayElementMappingCollection()
        {
        }

        public ClientServerArrayElementMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region public methods

        /// <summary>
        /// Hides the base Add, so the parent link is set only when the call goes through this
        /// class's type. The item must not be null.
        /// </summary>
        public new void Add(ClientServerArrayElementMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an unparented mapping, adds it, and links it to this collection before returning
        /// it.
        /// </summary>
        public ClientServerArrayElementMapping AddNew()
        {
            ClientServerArrayElementMapping newItem = new ClientServerArrayElementMapping();
            base.Add(newItem);
            newItem.ParentElement = this;

            return newItem;
        }

        /// <summary>
        /// Inserts at the given position using the base class's index rules, then links the item to
        /// this collection.
        /// </summary>
        public new void Insert(int index, ClientServerArrayElementMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
