using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
/// <para>Reference to primitive data type XML node.</para>
/// </summary>
    public interface IApplicationCompositeDataTypeSubElementRef : IAutosarObject, ISubElementMapping_FirstElement, ISubElementMapping_SecondElement, ISubElementRef
    {
        /// <summary>
        /// Assigning a non-null value makes this object its parent, so the same instance should not
        /// be shared between two owners.
        /// </summary>
        VariationPoint VariationPoint
        {
            get;
            set;
        }
        /// <summary>
/// <para>Reference to an application composite element within an Element Data Prototype. I.e. by this SW-ELEMENT-IREF only elements of AUTOSAR complex data types can be referenced.</para>
/// </summary>
        ApplicationCompositeElementInPortInterfaceInstanceRef ApplicationCompositeElementIref
        {
            get;
            set;
        }
    }

    /// <summary>
/// <para>Reference to primitive data type XML node.</para>
/// </summary>
    public class ApplicationCompositeDataTypeSubElementRef : AutosarObject, IApplicationCompositeDataTypeSubElementRef
    {
        #region private properties

        /// <summary>
        /// Both children are optional and stay null until assigned, read from XML or created by an
        /// AddNew method.
        /// </summary>
        private VariationPoint _variationPoint;
        private ApplicationCompositeElementInPortInterfaceInstanceRef _applicationCompositeElementIref;

        #endregion

        /// <summary>
        /// The setter re-parents a non-null value to this object. Assigning null detaches the child
        /// without touching its old parent link.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
/// <para>Reference to an application composite element within an Element Data Prototype. I.e. by this SW-ELEMENT-IREF only elements of AUTOSAR complex data types can be referenced.</para>
/// </summary>
        public ApplicationCompositeElementInPortInterfaceInstanceRef ApplicationCompositeElementIref
        {
            get
            {
                return _applicationCompositeElementIref;
            }
            set
            {
                _applicationCompositeElementIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #region constructors
        /// <summary>
        /// This constructor leaves the parent unset; the other one attaches this object to the
        /// given parent at creation.
        /// </summary>
        public ApplicationCompositeDataTypeSubElementRef() : base()
        {
        }

        public ApplicationCompositeDataTypeSubElementRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region methods

        /// <summary>
/// Adds a new variation point.
/// </summary>
        public VariationPoint  AddNewVariationPoint()
        {
        	// Going through the property rather than the field makes the new variation point get
        	// this object as its parent. Any existing one is replaced, not merged.
        	VariationPoint = new VariationPoint();
        	return VariationPoint;
        }

        /// <summary>
/// Adds a new element.
/// </summary>
        public ApplicationCompositeElementInPortInterfaceInstanceRef AddNewApplicationCompositeElementIref()
        {
            // This replaces any existing instance reference; the old one keeps its stale parent
            // link.
            ApplicationCompositeElementIref = new ApplicationCompositeElementInPortInterfaceInstanceRef();
            return ApplicationCompositeElementIref;
        }

        #endregion

        /// <summary>
/// For each attached subobject <i>SomeSubObject</i> calls <c>visitor.Visit</c> with <i>obj</i> = <i>SomeSubObject</i> if current nesting level of visitor is lower than maximum nesting level of visitor.
/// </summary>
/// <param name="visitor">Visitor call-back delegate.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This object is visited before its children, and the level is raised only for the
            // children. The decrement at the end must stay paired with this increment, or sibling
            // traversal depth drifts.
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // Children are visited only while the raised level is still below MaxLevel. With
            // MaxLevel 1, only this object is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ApplicationCompositeElementIref != null)
            {
                ApplicationCompositeElementIref.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        /// <summary>
/// Writes the current object to the file represented by <i>xmlWriter</i>.
/// </summary>
/// <param name="xmlWriter">Current XmlWriter object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the shared attributes first. Child elements must follow, because
            // XmlWriter rejects attributes after element content.
            base.WriteAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                // The element order here must match the order ReadFromXml expects. The reader
                // accepts each optional child only in this sequence.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ApplicationCompositeElementIref != null)
            {
                xmlWriter.WriteStartElement("APPLICATION-COMPOSITE-ELEMENT-IREF", XmlFormatHelpers.NamespaceUrl);
                this.ApplicationCompositeElementIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
/// Populates the current object with the data from the <i>xmlReader</i>.
/// </summary>
/// <param name="xmlReader">Current XmlReader object.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // handle attributes
            
            while (xmlReader.MoveToNextAttribute())
            {
                // S and T are the only attributes read here; any other attribute is silently
                // skipped.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // Return from the attribute axis to the element, so IsEmptyElement and Read act on the
            // element itself.
            xmlReader.MoveToElement();
            // For a self-closing element the reader is left on that element, and both children
            // keep their previous values.
            if (xmlReader.IsEmptyElement)
            {
                // no more data to read for this node
                return;
            }
            else
            {
                // Step into the content, so the checks below see the first child or the end tag.
                xmlReader.Read();
            }
            
            // optional element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Each child is created fresh before reading, so a second read replaces rather
                // than merges.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // The child's reader stops on its own end tag. This Read moves past it to the next
                // sibling.
                xmlReader.Read();
            }
            // optional element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-COMPOSITE-ELEMENT-IREF")
            {
                this.ApplicationCompositeElementIref = new ApplicationCompositeElementInPortInterfaceInstanceRef();
                this.ApplicationCompositeElementIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // After both optional children only this element's end tag may follow. Unknown or
            // out-of-order children are reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
