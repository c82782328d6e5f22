/*
 * Holds one annotation record and moves it to and from XML. Its parts are a label, an origin
 * string, a documentation block, a validated Computed string, a data element reference and two
 * optional enum kinds. WriteAsXml emits the present children in a fixed order, and ReadFromXml
 * accepts them only in that same order, each at most once, so the two methods must change
 * together. Child objects assigned through the setters get this object as ParentElement. The
 * reference and the enum kinds each have their own notion of "unset", which decides whether they
 * are written.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    //PRQA S 573 EOF // ignore false classification of unused types
    //PRQA S 715 EOF // ignore size of file
    //PRQA S 1200 EOF // Not an AUTOSAR coding profile check

    public class SenderAnnotation : AutosarObject, IPortPrototype_SenderReceiverAnnotation
    {
        /// <summary>
        /// Optional child; the setter makes this object the parent of any non-null value, and null
        /// removes the child from both WriteAsXml and AcceptVisitor.
        /// </summary>
        private MultilanguageLongName _label;
        public MultilanguageLongName Label
        {
            get { return _label; }
            set
            {
                _label = value;
                if (value != null)
                { value.ParentElement = this; }
            }
        }

        /// <summary>
        /// Plain string with no validation; null means absent and suppresses ANNOTATION-ORIGIN on
        /// write, while an empty string is still written as an empty element.
        /// </summary>
        private string _annotationOrigin;
        public string AnnotationOrigin
        {
            get { return _annotationOrigin; }
            set { _annotationOrigin = value; }
        }

        private DocumentationBlock _annotationText;
        public DocumentationBlock AnnotationText
        {
            get { return _annotationText; }
            set
            {
                _annotationText = value;
                if (value != null)
                { value.ParentElement = this; }
            }
        }

        /// <summary>
        /// Every assigned value, including the text ReadFromXml finds in COMPUTED, must pass
        /// CheckBooleanFacets; otherwise the setter throws AutosarArgumentOutOfRangeException and
        /// the stored value stays as it was. A null field means absent for WriteAsXml.
        /// </summary>
        private string _computed;
        public string Computed
        {
            get
            {
                return _computed;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SenderAnnotation.Computed is invalid or out of range.");
                }

                _computed = value;
            }
        }

        /// <summary>
        /// Created on the first read of DataElementRef with this object as parent, so the getter
        /// never returns null. WriteAsXml therefore tests TargetPath instead and omits the
        /// reference while TargetPath is null or empty.
        /// </summary>
        private VariableDataPrototypeObjectRef _dataElementRef;
        public VariableDataPrototypeObjectRef DataElementRef
        {
            get
            {
                if (_dataElementRef == null)
                {
                    _dataElementRef = new VariableDataPrototypeObjectRef(this);
                }

                return _dataElementRef;
            }
        }

        /// <summary>
        /// The enum field is meaningful only while _hasLimitKind is true: the getter throws
        /// AutosarPropertyValueNotSetException until a value has been set, and the setter raises
        /// the flag.
        /// </summary>
        private DataLimitKindEnum _limitKind;
        private bool _hasLimitKind = false;
        public DataLimitKindEnum LimitKind
        {
            get
            {
                if (!this.HasLimitKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SenderAnnotation.LimitKind' failed. A value must be assigned first.");
                }

                return _limitKind;
            }
            set
            {
                _limitKind = value;
                this.HasLimitKind = true;
            }
        }

        /// <summary>
        /// Clearing this drops LIMIT-KIND from XML output and makes the getter throw again; setting
        /// it true without assigning a value exposes the enum's zero default.
        /// </summary>
        public bool HasLimitKind
        {
            get { return _hasLimitKind; }
            set
            {
                _hasLimitKind = value;
            }
        }

        /// <summary>
        /// Same presence pattern as LimitKind: the flag gates both the getter and the
        /// PROCESSING-KIND element, and assigning a value raises it.
        /// </summary>
        private ProcessingKindEnum _processingKind;
        private bool _hasProcessingKind = false;
        public ProcessingKindEnum ProcessingKind
        {
            get
            {
                if (!this.HasProcessingKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SenderAnnotation.ProcessingKind' failed. A value must be assigned first.");
                }

                return _processingKind;
            }
            set
            {
                _processingKind = value;
                this.HasProcessingKind = true;
            }
        }

        public bool HasProcessingKind
        {
            get { return _hasProcessingKind; }
            set
            {
                _hasProcessingKind = value;
            }
        }

        /// <summary>
        /// Replaces any existing Label with a fresh empty one, parented through the setter, and
        /// returns it to be filled in.
        /// </summary>
        public MultilanguageLongName AddNewLabel()
        {
            Label = new MultilanguageLongName();
            return Label;
        }

        public DocumentationBlock AddNewAnnotationText()
        {
            AnnotationText = new DocumentationBlock();
            return AnnotationText;
        }

        public SenderAnnotation()
            : base()
        {
        }

        public SenderAnnotation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Visits this object, then descends to the children only while CurrentLevel stays below
        /// MaxLevel. For example, with MaxLevel 1 and level 0 on entry, the level becomes 1 after
        /// this visit, 1 &lt; 1 fails, and no child is visited. The decrement at the end restores
        /// the caller's level.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && Label != null)
            {
                ((AutosarObject)Label).AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && AnnotationText != null)
            {
                ((AutosarObject)AnnotationText).AcceptVisitor(visitor);
            }

            // Reading DataElementRef creates the reference if needed, so this check always passes
            // and the reference is visited even when it has no target.
            if (visitor.CurrentLevel < visitor.MaxLevel && DataElementRef != null)
            {
                DataElementRef.AcceptVisitor(visitor);
            }


            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Base content goes first, then the children in the one order ReadFromXml accepts. Each
        /// child is written only when its own presence rule holds: a non-null object or string, a
        /// non-empty TargetPath, or a raised Has flag.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
                ((AutosarObject)Label).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (_annotationOrigin != null)
            {
                xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.AnnotationOrigin);
                xmlWriter.WriteEndElement();
            }

            if (AnnotationText != null)
            {
                xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.NamespaceUrl);
                ((AutosarObject)AnnotationText).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (_computed != null)
            {
                xmlWriter.WriteStartElement("COMPUTED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Computed);
                xmlWriter.WriteEndElement();
            }

            if (DataElementRef != null && ! string.IsNullOrEmpty(DataElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                DataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HasLimitKind)
            {
                xmlWriter.WriteStartElement("LIMIT-KIND", XmlFormatHelpers.NamespaceUrl);
                // Enum members are written by name via ToString and parsed back by name with
                // Enum.Parse in ReadFromXml, so renaming a member changes the XML format.
                xmlWriter.WriteString(LimitKind.ToString());
                xmlWriter.WriteEndElement();
            }

            if (HasProcessingKind)
            {
                xmlWriter.WriteStartElement("PROCESSING-KIND", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ProcessingKind.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. When the content is well formed, it
        /// finishes on the closing EndElement, or on the start tag itself for a self-closing
        /// element, and the caller then calls Read to move on. The attribute loop keeps only S and
        /// T.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // attribute(s)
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

            // Move the reader back to the element node.
            xmlReader.MoveToElement();

            // if this is an empty element, we're done.
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children to parse, so every property keeps its
                // current value.
                return;
            }

            // next node
            xmlReader.Read();

            // Label [0..1]
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
            {
                // The nested reader is expected to stop on the child's end tag, so the following
                // Read moves to the next sibling.
                Label = new MultilanguageLongName();
                Label.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // AnnotationOrigin [0..1]
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
            {
                // For example, with <ANNOTATION-ORIGIN>abc</ANNOTATION-ORIGIN>, Read reaches the
                // text node, ReadContentAsString returns "abc" and stops on the end tag, and the
                // outer Read moves past it. A self-closing element skips this block and leaves the
                // property unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    AnnotationOrigin = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // AnnotationText [0..1]
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT")
            {
                AnnotationText = new DocumentationBlock();
                AnnotationText.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // Computed [0..1]
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPUTED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Assigning through the property runs the CheckBooleanFacets validation on the
                    // document text.
                    Computed = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // DataElementRef [0..1]
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
                // Reads into the lazily created reference rather than a new object, so the
                // reference keeps this object as its parent.
                this.DataElementRef.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIMIT-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Enum.Parse matches names case-sensitively and throws ArgumentException for
                    // text that names no member; assigning through the setter also raises
                    // HasLimitKind.
                    this.LimitKind = (DataLimitKindEnum)Enum.Parse(typeof(DataLimitKindEnum), xmlReader.ReadContentAsString());
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESSING-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.ProcessingKind = (ProcessingKindEnum)Enum.Parse(typeof(ProcessingKindEnum), xmlReader.ReadContentAsString());
                }

                xmlReader.Read();
            }

            // A child that is not recognised in its expected position ends up here, because the
            // reader is not on an EndElement; this includes a known child that is out of order or
            // repeated.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
