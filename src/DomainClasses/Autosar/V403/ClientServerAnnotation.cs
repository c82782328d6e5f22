/*
 * Holds an optional multilanguage label, an origin string, a documentation text and a reference to
 * a client-server operation, and converts all of them to and from XML. WriteAsXml emits the
 * children in the order LABEL, ANNOTATION-ORIGIN, ANNOTATION-TEXT, OPERATION-REF. ReadFromXml
 * accepts each of them as optional but only in that same order, so the two methods must be changed
 * together. Child objects assigned through the properties get this annotation as their
 * ParentElement. The collection class instead sets each annotation it adds to point at the
 * collection itself.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ClientServerAnnotation :
        AutosarObject,
        IClientServerAnnotation
    {
        #region private field members

        private MultilanguageLongName _label;
        
        private string _annotationOrigin;
        
        private DocumentationBlock _annotationText;
        
        private ClientServerOperationObjectRef _operationRef;
        
        #endregion

        #region constructors
        
        public ClientServerAnnotation()
            : base()
        {
        }

        public ClientServerAnnotation(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion

        #region public methods

        /// <summary>
        /// Replaces any existing label with a new empty one. Going through the Label setter links
        /// the new object back to this annotation before it is returned for the caller to fill.
        /// </summary>
        public MultilanguageLongName AddNewLabel()
        {
            this.Label = new MultilanguageLongName();

            return this.Label;
        }

        /// <summary>
        /// Follows the same pattern as AddNewLabel: it discards the current text and returns a
        /// fresh block that is already linked to this annotation.
        /// </summary>
        public DocumentationBlock AddNewAnnotationText()
        {
            this.AnnotationText = new DocumentationBlock();

            return this.AnnotationText;
        }
        
        #endregion

        #region public properties
        
        public MultilanguageLongName Label
        {
            get
            {
                return this._label;
            }
            // A null value clears the label without touching any parent link. A non-null value
            // gets this annotation as its ParentElement, so navigation upward from the child
            // reaches here.
            set
            {
                this._label = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }                
            }
        }
        
        public string AnnotationOrigin
        {
            get
            {
                return this._annotationOrigin;
            }
            set
            {
                this._annotationOrigin = value;
            }
        }
        
        public DocumentationBlock AnnotationText
        {
            get
            {
                return this._annotationText;
            }
            set
            {
                this._annotationText = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }                
            }
        }
        

        /// <summary>
        /// The reference is created on first read with this annotation as its parent, so the getter
        /// never returns null. Whether it is written out is decided by its TargetPath, not by null.
        /// </summary>
        public ClientServerOperationObjectRef OperationRef
        {
            get
            {
                if (_operationRef == null)
                {
                    _operationRef = new ClientServerOperationObjectRef(this);
                }

                return _operationRef;
            }
        }

        #endregion

        #region public overrides
        
        /// <summary>
        /// Visits this node before its children, then raises CurrentLevel so that children are
        /// visited only while the depth stays below MaxLevel. Example: with MaxLevel 1 and
        /// CurrentLevel 0 on entry, the level becomes 1, the test fails, and no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Label != null)
                {
                    Label.AcceptVisitor(visitor);
                }

                if (AnnotationText != null)
                {
                    AnnotationText.AcceptVisitor(visitor);
                }
        
                if (OperationRef != null)
                {
                    OperationRef.AcceptVisitor(visitor);
                }
                }

            // Restoring the level lets the caller's following siblings be visited at the same
            // depth this node saw.
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base call comes first so that anything it emits on this element precedes the
            // child elements. XmlWriter rejects attributes once element content has been written.
            base.WriteAsXml(xmlWriter);

            // write child element 'LABEL'
            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
                Label.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // write child element 'ANNOTATION_ORIGIN'
            if (_annotationOrigin != null)
            {
                xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(AnnotationOrigin);
                xmlWriter.WriteEndElement();
            }

            // write child element 'ANNOTATION_TEXT'
            if (AnnotationText != null)
            {
                xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.NamespaceUrl);
                AnnotationText.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
    
            // write object reference 'OPERATION_REF'
            if (OperationRef != null
                && !String.IsNullOrEmpty(OperationRef.TargetPath))
            {
                // OperationRef is never null, so the TargetPath test is what decides: a reference
                // with a null or empty path produces no OPERATION-REF element at all.
                xmlWriter.WriteStartElement("OPERATION-REF", XmlFormatHelpers.NamespaceUrl);
                OperationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            }

        /// <summary>
        /// Expects the reader on this object's start tag. It leaves the reader on the matching end
        /// tag, or on the start tag itself when the element is empty, and the caller then calls
        /// Read once to step past it. Only the S and T attributes are kept; any other attribute is
        /// ignored.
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
                // An empty element has no children and no end tag, so the reader stays on the
                // start tag and every child keeps its current value.
                return;
            }

            // read first child node of current element
            xmlReader.Read();

            // read child element 'LABEL'
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "LABEL")
            {
                // Each child reader ends on that child's closing node, so the Read after it moves
                // to the next sibling, which the following checks test in turn.
                Label = new MultilanguageLongName();
                Label.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // read child element 'ANNOTATION_ORIGIN'
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "ANNOTATION-ORIGIN")
            {
                // When the element has a start and end tag but no text, the reader lands on
                // EndElement, and ReadContentAsString returns an empty string without moving, so
                // AnnotationOrigin becomes empty. A self-closing element skips this block and
                // leaves the value as it was.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text
                        && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    AnnotationOrigin = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the self-closing tag when the element was empty.
                xmlReader.Read();
            }

            // read child element 'ANNOTATION_TEXT'
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "ANNOTATION-TEXT")
            {
                AnnotationText = new DocumentationBlock();
                AnnotationText.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // read object reference 'OPERATION_REF'
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "OPERATION-REF")
            {
                // The lazy getter has already created the reference object, so it is filled in
                // place rather than replaced.
                OperationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // check end element
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // Every child check above runs once and in a fixed order. Reaching this point on
                // anything but an end tag therefore means an unknown or out-of-order child.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        
        #endregion
    }

    /// <summary>
    /// A list of annotations whose own Add, AddNew and Insert set each item's ParentElement to this
    /// collection, not to the object that owns the collection.
    /// </summary>
    public class ClientServerAnnotationCollection :
        AutosarObjectCollection<ClientServerAnnotation>,
        IClientServerAnnotationCollection
    {
        public ClientServerAnnotationCollection()
        {
        }

        public ClientServerAnnotationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region public methods

        /// <summary>
        /// Declared with new, so it runs only when called through a
        /// ClientServerAnnotationCollection reference. A call made through the base class or the
        /// interface does not reach this parent assignment. The item must not be null, because it
        /// is dereferenced after being added.
        /// </summary>
        public new void Add(ClientServerAnnotation item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an annotation with no parent and adds it. It then links the annotation to this
        /// collection and returns it for the caller to fill.
        /// </summary>
        public ClientServerAnnotation AddNew()
        {
            ClientServerAnnotation newItem = new ClientServerAnnotation();
            base.Add(newItem);
            newItem.ParentElement = this;

            return newItem;
        }

        /// <summary>
        /// Inserts using the base class's index rules, then links the item to this collection. Like
        /// Add, this hides the base method rather than overriding it.
        /// </summary>
        public new void Insert(int index, ClientServerAnnotation item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
