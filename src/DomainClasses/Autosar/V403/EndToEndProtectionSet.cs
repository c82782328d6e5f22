/*
 * Holds a set of end-to-end protection entries together with an optional variation point, and
 * reads and writes them as XML and passes them to a visitor. The base class supplies the identity
 * and documentation parts: short name, long name, description, category, admin data, introduction
 * and annotations. ReadFromXml reads those parts first, in a fixed order, then the variation
 * point, then the protections, and WriteAsXml follows the same order after the base writes its
 * part. The protections collection is created on first access, so the code that uses it never
 * checks it for null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// AUTOSAR object eEndToEndProtectionSet
    /// </summary>
    public class EndToEndProtectionSet
            : AutosarIdentifiableObject, IEndToEndProtectionSet, IArPackage_Element
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EndToEndProtectionSet() : base() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent AUTOSAR object</param>
        public EndToEndProtectionSet(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Constructor with shortName.
        /// </summary>
        /// <param name="shortName">ShortName of referrable object.</param>
        public EndToEndProtectionSet(string shortName) : base(shortName) { }

        /// <summary>
        /// Null means the set has no variation point, and WriteAsXml then writes no VARIATION-POINT
        /// element.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets element VariationPoint of aggregation VARIATION-POINT.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            set
            {
                this._variationPoint = value;
                // Assigning a variation point makes this set its parent, even if it was built
                // elsewhere; assigning null only clears the field.
                if (null != value) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Stays null until EndToEndProtections is first read; the getter then creates the
        /// collection with this set as its parent.
        /// </summary>
        private IEndToEndProtectionCollection _endToEndProtections;

        /// <summary>
        /// Gets element collection EndToEndProtection of aggregation END-TO-END-PROTECTION.
        /// Collection is initialized empty upon first access.
        /// </summary>
        public IEndToEndProtectionCollection EndToEndProtections
        {
            get
            {
                // Creating the collection here lets WriteAsXml and AcceptVisitor read Count
                // directly, so even a plain write or visit leaves an empty collection behind.
                if (null == this._endToEndProtections)
                    this._endToEndProtections = new EndToEndProtectionCollection(this);
                return this._endToEndProtections;
            }
        }

        /// <summary>
        /// Gets the element with the specified shortName. In case of a composite
        /// shortName the lookup is done recursively.
        /// </summary>
        /// <param name="shortName">
        /// ShortName of the object to lookup.
        /// </param>
        /// <returns>
        /// Referrable object with the desired shortName.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The lookup is handed entirely to the protections collection, so only end-to-end
                // protection entries can be found by short name here.
                return (IAutosarReferrableObject) this.EndToEndProtections[shortName];
            }
        }

        /// <summary>
        /// Add new element VariationPoint of aggregation VARIATION-POINT.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Any existing variation point is replaced; the property setter has already made the
            // new one a child of this set when it is returned.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Invoke visit operation for this object on the
        /// specified visitor
        /// </summary>
        /// <param name="visitor">
        /// The visitor to invoke the operation on
        /// </param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised after this set is visited, so children are compared with
            // MaxLevel one level deeper. For example, with CurrentLevel 0 on entry and MaxLevel 1,
            // CurrentLevel becomes 1, no test 1 < 1 passes, and only the set itself is visited.
            visitor.CurrentLevel++;
            // Call visitor for aggregation objects
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
                this.LongName.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
                this.Desc.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
                this.Introduction.AcceptVisitor(visitor);
            // Collections are tested by Count rather than null, so an empty collection is never
            // passed to the visitor.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
                this.Annotations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.EndToEndProtections.Count > 0)
                this.EndToEndProtections.AcceptVisitor(visitor);
            // Restoring the level lets siblings visited after this set start at the same depth it
            // had.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Serializes the AUTOSAR object to XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer to use.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the identity and documentation elements first, because ReadFromXml
            // expects them before VARIATION-POINT.
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no END-TO-END-PROTECTIONS wrapper at all, and reading
            // such output back leaves the collection empty.
            if (this.EndToEndProtections.Count > 0)
            {
                xmlWriter.WriteStartElement("END-TO-END-PROTECTIONS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.EndToEndProtections.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires every stored entry to be an EndToEndProtection instance;
                    // any other implementation of the interface would throw here.
                    EndToEndProtection subItem = (EndToEndProtection) enumerator.Current;
                    xmlWriter.WriteStartElement("END-TO-END-PROTECTION", XmlFormatHelpers.NamespaceUrl);
                    subItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads a AUTOSAR object from XML.
        /// </summary>
        /// <param name="xmlReader">XML reader to use.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Process all attributes (the call below advances the reader to
            // to the next attribute) and invoke the correct accessor properties.
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are kept; any other attribute is skipped
                // without error.
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    this.Uuid = xmlReader.ReadContentAsString();
            }
            // Moving back to the element is needed before IsEmptyElement, which would otherwise
            // refer to the last attribute read.
            xmlReader.MoveToElement();

            // If instance is an empty element, we already done
            if (xmlReader.IsEmptyElement) { return; }

            // Read to next node
            xmlReader.Read();

            // Each child is optional but must appear in this order. A child that is out of order
            // matches no test, so reading falls through to the final end-element check, which
            // reports a format error.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // For <SHORT-NAME></SHORT-NAME> the reader sits on the end tag, and
                    // ReadContentAsString gives an empty string without moving. With text present,
                    // the reader ends on the end tag. Either way, the Read that follows steps past
                    // the end tag.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Each complex child is read into a new object. The child stops on its own end
                // tag, as this class's ReadFromXml does, and the Read that follows moves to the
                // next sibling.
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
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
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
                // An empty <ANNOTATIONS/> skips the loop, and the Read that follows moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is created with this set as its parent and added before
                        // its content is read.
                        Annotation subItem = new Annotation(this);
                        this.Annotations.Add(subItem);
                        subItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop, anything but the closing ANNOTATIONS tag, such as a
                    // differently named child, is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-PROTECTIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-PROTECTION")
                    {
                        // Each protection entry is created with this set as its parent and added
                        // in document order, so writing it back keeps the same order.
                        EndToEndProtection subItem = new EndToEndProtection(this);
                        this.EndToEndProtections.Add(subItem);
                        subItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // A child inside the wrapper that is not END-TO-END-PROTECTION stops the loop,
                    // and this check then reports it.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "END-TO-END-PROTECTIONS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'END-TO-END-PROTECTIONS'.");
                }
                xmlReader.Read();
            }

            // Reading must end on this element's own end tag, and the caller's Read moves past it.
            // Any unknown or out-of-order child is caught here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
