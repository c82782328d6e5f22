/*
 * Models a synchronous server call point with an optional operation instance reference, an
 * optional timeout and an optional variation point, and converts it to and from XML. The timeout
 * uses a value field paired with a set flag, while the two object-valued properties re-parent
 * whatever is assigned to them. AcceptVisitor walks the common children and then these two
 * objects, down to the visitor's depth limit. WriteAsXml appends OPERATION-IREF, TIMEOUT and
 * VARIATION-POINT after the base class's output. ReadFromXml expects them in that order after the
 * common elements.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    #region SynchronousServerCallPoint class

    public class SynchronousServerCallPoint : AutosarIdentifiableObject
                                            , IRunnableEntity_ServerCallPoint, ISynchronousServerCallPoint
    {
        #region Constructors and destructor
        /// <summary>
        /// Default constructor (for deserializing).
        /// </summary>
        public SynchronousServerCallPoint()
        {
        }

        /// <summary>
        /// Constructor initializing with <paramref name="parent" />.
        /// </summary>
        /// <param name="parent">Reference to the parent container.</param>
        public SynchronousServerCallPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor initializing with <paramref name="shortName" />.
        /// </summary>
        /// <param name="shortName">Initial <see cref="AutosarObject.ShortName" />.</param>
        public SynchronousServerCallPoint(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region IRunnableEntity_ServerCallPoint Members

        /// <summary>
        /// Backing field for the operation reference. It is null when absent.
        /// </summary>
        private ROperationInAtomicSwcInstanceRef _operationIref;
        /// <summary>
        /// No documentation available.
        /// </summary>
        /// <remarks><b>UML:</b> aggregation, see <see cref="ROperationInAtomicSwcInstanceRef" />, composite
        /// <para /><b>Lower multiplicity:</b> 0<para />
        /// <b>Upper multiplicity:</b> 1<para />
        /// </remarks>        
        public ROperationInAtomicSwcInstanceRef OperationIref
        {
            get { return this._operationIref; }
            // A non-null value gets this object as its parent. Assigning null only clears the
            // field.
            set
            {
                this._operationIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The timeout value and its set flag are kept apart because a double has no null. Only the
        /// flag decides whether the value is present.
        /// </summary>
        private double _timeout;
        private bool _hasTimeout;
        /// <summary>
        /// No documentation available.
        /// </summary>
        /// <remarks><b>UML:</b> attribute<para />
        /// <b>Lower multiplicity:</b> 0<para />
        /// <b>Upper multiplicity:</b> 1<para />
        /// </remarks>        
        public double Timeout
        {
            get
            {
                // Reading the timeout before it has been assigned throws
                // AutosarPropertyValueNotSetException rather than returning 0.
                if (!this.HasTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property " +
                      "'SynchronousServerCallPoint.Timeout' failed. A value must be assigned first.");
                }

                return this._timeout;
            }
            // Any assignment, including 0, marks the timeout as present, so it will be written to
            // XML.
            set
            {
                this._timeout = value;
                this.HasTimeout = true;
            }
        }
        /// <summary>
        /// Clearing this flag hides the stored timeout from the getter and from WriteAsXml without
        /// erasing it. Setting it to true on a fresh object exposes 0.0.
        /// </summary>
        public bool HasTimeout
        {
            get { return this._hasTimeout; }
            set
            {
                this._hasTimeout = value;
            }
        }

        /// <summary>
        /// Backing field for the optional variation point.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <remarks><b>UML:</b> aggregation, see <see cref="VariationPoint" />, composite
        /// <para /><b>Lower multiplicity:</b> 0<para />
        /// <b>Upper multiplicity:</b> 1<para />
        /// </remarks>        
        public VariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Convenience methods (Add...) for creating child elements
        /// <summary>
        /// Convenience method for adding a new object of type torneTec.DomainClasses.Autosar.V403.ROperationInAtomicSwcInstanceRef to the OperationIref property.
        /// </summary>
        /// <returns>The new object instance.</returns>
        public ROperationInAtomicSwcInstanceRef AddNewOperationIref()
        {
            // Replaces any existing operation reference with a new, empty one. Going through the
            // property setter makes this object its parent.
            this.OperationIref = new ROperationInAtomicSwcInstanceRef();
            return this.OperationIref;
        }
        /// <summary>
        /// Convenience method for adding a new object of type VariationPoint to the VariationPoint property.
        /// </summary>
        /// <returns>The new object instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point with a new, empty one that is parented to this
            // object.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region AcceptVisitor method (Visitor Pattern)

        /// <summary>
        /// Accepts an <see cref="IVisitor" /> (Visitor Pattern).
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Reports this object before raising the depth. The children, and then the operation
            // reference and the variation point, are visited only while the raised level is below
            // MaxLevel. Example: with MaxLevel equal to the current level plus one, no child is
            // visited.
            visitor.Visit(this);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // Reads the backing fields directly, so absent objects are skipped without further
            // checks.
            if (visitor.CurrentLevel < visitor.MaxLevel && this._operationIref != null)
            {
                this._operationIref.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this._variationPoint != null)
            {
                this._variationPoint.AcceptVisitor(visitor);
            }
            // Restores the depth for the caller's next sibling.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Output order matters. Each element is written after the base content in the sequence
        /// ReadFromXml checks, and the nested objects write only their content inside the wrapper
        /// opened here.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.OperationIref != null)
            {
                xmlWriter.WriteStartElement("OPERATION-IREF", XmlFormatHelpers.NamespaceUrl);
                {                            
                this.OperationIref.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }
            // Writes TIMEOUT only while the flag is set, so an unset timeout is left out of the
            // XML.
            if (this.HasTimeout)
            {
                xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.NamespaceUrl);
                {
                    xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Timeout));
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                {                            
                this.VariationPoint.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It keeps the S, T and UUID attributes
        /// and ignores the others, then reads the optional children once each, in a fixed order.
        /// </summary>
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
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            
            // A self-closing element has no children. Returning here leaves the reader on it for
            // the caller's Read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation _ = new Annotation(this);
                        this.Annotations.Add(_);
                        _.ReadFromXml(xmlReader);
                        xmlReader.Read();

                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'."); }
                }
                xmlReader.Read();
                
            }
            // The operation reference is created through the property setter, so it is parented to
            // this object before it reads its own content.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-IREF")
            {
                this.OperationIref = new ROperationInAtomicSwcInstanceRef();
                this.OperationIref.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    // The text is parsed as an XML Schema double, which is culture-independent, so
                    // 0.5 is read with a dot whatever the machine locale. Assigning through the
                    // property also sets the present flag.
                    this.Timeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
                
            }
            // The variation point is the last child this method looks for.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            // Leaves the reader on this element's end tag. Anything else here, such as an unknown
            // or misplaced child, is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }

        #endregion
    }

    #endregion
}
