using System;
using System.Xml;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Represents AUTOSAR 4.0.3's CONCRETE-PATTERN-EVENT-TRIGGERING element.
    /// </summary>
    public class ConcretePatternEventTriggering : AutosarIdentifiableObject, IConcretePatternEventTriggering, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {
        /// <summary>
        /// The trace reference collection is created on first read of TraceRefs, so callers never
        /// see null; code inside the class should go through the property for the same reason.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        private VariationPoint _variationPoint;
        /// <summary>
        /// Created on first read of EventRef, so the reference object exists even when nothing was
        /// parsed; writing skips it while its TargetPath is null or empty.
        /// </summary>
        private TimingDescriptionEventObjectRef _eventRef;
        private IMultidimensionalTimeCollection _offsets;
        /// <summary>
        /// Unlike the collections and the event reference, this child is not created on demand and
        /// stays null until assigned, created by AddNewPatternLength or read from XML.
        /// </summary>
        private MultidimensionalTime _patternLength;

        #region Construction and destruction
		
		/// <summary>
		/// Initializes a new instance of type <c>ConcretePatternEventTriggering</c> without a reference to a parent instance (root element).
		/// </summary>
		public ConcretePatternEventTriggering() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of type <c>ConcretePatternEventTriggering</c> with a reference to a parent instance.
		/// </summary>
		/// <param name="parent">Instance of type <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/> (namespace <see cref="torneTec.DomainClasses.Autosar.Foundation">Autosar.Foundation</see>).</param>
		public ConcretePatternEventTriggering(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the element type with an initial short name.
		/// </summary>
		/// <param name="shortName">Instance of type <see cref="System.String"/> (namespace <see cref="System">.NET Base Class Library API's System </see>).</param>
		public ConcretePatternEventTriggering(string shortName) : base(shortName)
		{
		}
        #endregion

        #region Properties
        /// <summary>
        /// This element is a reference to one or several elements that were the cause for the creation/existence of the declaring element.
        /// </summary>
        public ITraceableObjectRefCollection TraceRefs
        {
            get
            {
                // Creating the collection here means the Count checks in the visitor and writer
                // also allocate an empty collection as a side effect.
                if (_traceRefs == null)
                {
                    _traceRefs = new TraceableObjectRefCollection((IAutosarObjectBase) this);
                }
                return _traceRefs as ITraceableObjectRefCollection;
            }
        }

        /// <summary>
        /// Provides the concept of variant handling for single AUTOSAR element definitions. This meta-class represents the ability to describe the variation points at an instance of AUTOSAR level element.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // A null value clears the child; only a non-null value is re-parented to this
                // element.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Timing description event that activates the event-triggering. It may be another event-chain or one instance of a stimulus or response.
        /// This timing description event is the stimulus for this timing event triggering. Therefore, this timing event triggering is also called triggered TimingDescriptionEvent.
        /// </summary>
        public TimingDescriptionEventObjectRef EventRef
        {
            get
            {
                if (_eventRef == null)
                {
                    // The parent is passed so the reference is attached to this element from the
                    // start, without a separate ParentElement assignment.
                    _eventRef = new TimingDescriptionEventObjectRef((IAutosarObjectBase) this);
                }
                return _eventRef as TimingDescriptionEventObjectRef;
            }
        }

        /// <summary>
        /// Multidimensional offsets that determine the patterns.
        /// </summary>
        public IMultidimensionalTimeCollection Offsets
        {
            get
            {
                if (_offsets == null)
                {
                    _offsets = new MultidimensionalTimeCollection((IAutosarObjectBase) this);
                }
                return _offsets as IMultidimensionalTimeCollection;
            }
        }

        /// <summary>
        /// The overall length of the pattern.
        /// </summary>
        public MultidimensionalTime PatternLength
        {
            get
            {
                return _patternLength;
            }
            set
            {
                _patternLength = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Methods

        #region Factory
        /// <summary>
        /// Creates a new instance of class VariationPoint as child of the instance defining the property VariationPoint.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Assigning through the property rather than the field sets ParentElement on the new
            // child, and it replaces any existing variation point.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new instance of <see cref="torneTec.DomainClasses.Autosar.V403.MultidimensionalTime">MultidimensionalTime</see> as child of the instance defining the property PatternLength.
        /// </summary>
        public MultidimensionalTime AddNewPatternLength()
        {
            // Going through the setter re-parents the new time object to this element; an existing
            // pattern length is discarded.
            this.PatternLength = new MultidimensionalTime();
            return this.PatternLength;
        }
        #endregion
        #endregion

        #region Visitor

        /// <summary>
        /// Contains generic code to call method Visit(...) of interface <see cref="Foundation.IVisitor">IVisitor</see> . The type of the parameter is altered according to the type of the calling instance of AutosarObject.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            // The node itself is visited at the caller's level, and its children one level deeper;
            // CurrentLevel must be restored at the end so siblings see the same depth.
            visitor.Visit(this);
            visitor.CurrentLevel++;

            //Visit long name
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
            { this.LongName.AcceptVisitor(visitor); }

            //Visit description
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
            { this.Desc.AcceptVisitor(visitor); }

            //Visit admin data
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
            { this.AdminData.AcceptVisitor(visitor); }

            //Visit introduction
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            { this.Introduction.AcceptVisitor(visitor); }

            //Visit annotations
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            { this.Annotations.AcceptVisitor(visitor); }

            //Visit traceable refs
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TraceRefs.Count > 0))
            { this.TraceRefs.AcceptVisitor(visitor); }
			
            //Visit variation point
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            { this.VariationPoint.AcceptVisitor(visitor); }
			
            //Visit event ref
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.EventRef != null))
            { this.EventRef.AcceptVisitor(visitor); }
			
            //Visit offsets
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Offsets.Count > 0))
            { this.Offsets.AcceptVisitor(visitor); }
			
            //Visit pattern length
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.PatternLength != null))
            { this.PatternLength.AcceptVisitor(visitor); }

            // Must balance the increment above, or every later sibling in the traversal would be
            // judged one level too deep against MaxLevel.
            visitor.CurrentLevel--;
        }
        #endregion

        #region XML Serialization

        /// <summary>
        /// Method to write the current element to an XML stream targeting an AUTOSAR schema file.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Children must be written after the base call so they land inside the start element
            // that the base opens; the caller closes it.
            base.WriteAsXml(xmlWriter);// Call method of base class first because its Write method writes the XML start element.

            //Write TraceRefs to file
            if (this.TraceRefs.Count > 0)
            {
                // The wrapper is written only when the list has entries, so an empty collection
                // produces no TRACE-REFS element rather than an empty one.
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator traceRefsEnumerator = TraceRefs.GetEnumerator();
                while (traceRefsEnumerator.MoveNext())
                {
                    TraceableObjectRef currentTraceRefs = (TraceableObjectRef) traceRefsEnumerator.Current;
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
                    currentTraceRefs.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
			
            //Write variationPoint to file
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			
            //Write eventRef to file
            if ((this.EventRef != null) && (!String.IsNullOrEmpty(this.EventRef.TargetPath)))
            {
                // A reference without a target path is left out entirely instead of writing an
                // empty EVENT-REF.
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.EventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			
            //Write offsets to file
            if (this.Offsets.Count > 0)
            {
                // The items are written in enumeration order, and reading appends them in document
                // order, so a round trip keeps the offset order.
                xmlWriter.WriteStartElement("OFFSETS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator offsetsEnumerator = Offsets.GetEnumerator();
                while (offsetsEnumerator.MoveNext())
                {
                    MultidimensionalTime currentOffsets = (MultidimensionalTime) offsetsEnumerator.Current;
                    xmlWriter.WriteStartElement("MULTIDIMENSIONAL-TIME", XmlFormatHelpers.NamespaceUrl);
                    currentOffsets.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
			
            //Write patternLength to file
            if (this.PatternLength != null)
            {
                xmlWriter.WriteStartElement("PATTERN-LENGTH", XmlFormatHelpers.NamespaceUrl);
                this.PatternLength.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Method to read the values of the current element from an XML stream that is parsing an AUTOSAR schema file.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            //Read attribute values.

            while (xmlReader.MoveToNextAttribute())
            {
                // Attributes are read before MoveToElement because the reader is positioned on the
                // element; unknown attribute names are ignored.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }

            //Undo the effect of the calls of method Read(), made before the method ReadFromXml(...) is called.
            xmlReader.MoveToElement();

            //Determine if and how the next call of method Read() will change the parsing state of the XML stream and check if this is expected.
            //If not then this indicates a problem with the AUTOSAR schema file.
            if (xmlReader.IsEmptyElement)
            { return; }
            // Children are matched in the fixed schema order below; an element that appears out of
            // that order is not consumed and ends at the final EndElement check.
            xmlReader.Read();

            //Read optional element SHORT-NAME
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to text.
                    // An EndElement here means the element was written as open and close tags with
                    // no text, which is accepted as empty content.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // This single Read either steps past the closing tag, for a non-empty element, or
                // past the self-closing tag, so both forms leave the reader on the next sibling.
                xmlReader.Read();//Move to next element.
            }

            //Read optional element LONG-NAME
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                this.LongName = new MultilanguageLongName();
                // The child reader is expected to stop on this element's end tag, so the following
                // Read moves past it to the next sibling.
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();//Move to next element.
            }

            //Read optional element DESC
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();//Move to next element.
            }

            //Read optional element CATEGORY
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to text.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();//Move to next element.
            }

            //Read optional element ADMIN-DATA
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();//Move to next element.
            }

            //Read optional element INTRODUCTION
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();//Move to next element.
            }

            //Read optional element ANNOTATIONS, list of ANNOTATION
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to Element 'ANNOTATION' (list of 'ANNOTATION') or to next group.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {	//At least one list item present.
                        // Each item is added before it is read, so a format error raised while
                        // reading leaves a partly filled item in the list.
                        Annotation newAnnotations = new Annotation((IAutosarObjectBase) this);
                        this.Annotations.Add(newAnnotations);
                        newAnnotations.ReadFromXml(xmlReader);
                        xmlReader.Read();//Move to next list item, to 'EndElement'' for list 'ANNOTATIONS' (closing tag) or to next group.
                    }
                    // After the loop the reader must sit on the list's closing tag; any other node
                    // means an unexpected child inside the list.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'."); }
                }
                // Skips either the self-closing list tag or the closing tag checked above.
                xmlReader.Read();//Move to next group.
            }

            //Read optional element TRACE-REFS, list of TRACE-REF
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to Element 'TRACE-REF' (list of 'TRACE-REF') or to next group.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REF"))
                    {	//At least one list item present.
                        TraceableObjectRef newTraceableObjectRef = new TraceableObjectRef((IAutosarObjectBase) this);
                        this.TraceRefs.Add(newTraceableObjectRef);
                        newTraceableObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();//Move to next list item, to 'EndElement'' for list 'TRACE-REFS' (closing tag) or to next group.
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TRACE-REFS"))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRACE-REFS'."); }
                }
                xmlReader.Read();//Move to next group.
            }

            //Read optional element VARIATION-POINT
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();//Move to Element 'EVENT-REF' or to next group.
            }

            //Read element EVENT-REF
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-REF"))
            {
                // The existing lazily created reference is filled in place rather than replaced,
                // so its parent link is kept.
                this.EventRef.ReadFromXml(xmlReader);
                xmlReader.Read();//Move to next group.
            }

            //Read optional element OFFSETS, list of Element MULTIDIMENSIONAL-TIME
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OFFSETS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to Element 'MULTIDIMENSIONAL-TIME' (list of 'MULTIDIMENSIONAL-TIME') or to 'EndElement' for list.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MULTIDIMENSIONAL-TIME"))
                    {	//At least one list item present.
                        // Items receive their parent through the constructor, while PATTERN-LENGTH
                        // below gets it through the property setter.
                        MultidimensionalTime newMultidimensionalTime = new MultidimensionalTime((IAutosarObjectBase) this);
                        this.Offsets.Add(newMultidimensionalTime);
                        newMultidimensionalTime.ReadFromXml(xmlReader);
                        xmlReader.Read();//Move to next list item.
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "OFFSETS"))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OFFSETS'."); }
                }
                xmlReader.Read();//Move to next group.
            }

            //Read optional element PATTERN-LENGTH
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PATTERN-LENGTH"))
            {
                // A new instance is created and assigned through the setter so it is re-parented
                // before being filled from the reader.
                this.PatternLength = new MultidimensionalTime();
                this.PatternLength.ReadFromXml(xmlReader);
                xmlReader.Read();//Move to next group.
            }

            //Determine if and how the next call of method Read() will change the parsing state of the XML stream and check if this is expected.
            //If not then this indicates a problem with the AUTOSAR schema file.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }
        #endregion
    }
}
