/*
 * Assigns an alias to a model element: a plain short label, an optional multi-language label and
 * variation point, and two references, one to an identifiable element and one to a flat instance
 * descriptor. The references are created lazily with this object as parent and count as set only
 * when their TargetPath is non-empty, while the label and variation point are re-parented whenever
 * assigned. WriteAsXml and ReadFromXml share one fixed element order, SHORT-LABEL, LABEL,
 * IDENTIFIABLE-REF, FLAT-INSTANCE-REF, VARIATION-POINT, each optional.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Wrapper class for the AUTOSAR model element TALIAS_NAME_ASSIGNMENT.
    /// </summary>
    public partial class AliasNameAssignment : AutosarObject, IAliasNameAssignment
	{
        #region Fields

        /// <summary>
        /// Stays null until assigned; null, not an empty string, is what suppresses the SHORT-LABEL
        /// element.
        /// </summary>
        private string _shortLabel;
        private MultilanguageLongName _label;
        private IdentifiableObjectRef _identifiableRef;
        private FlatInstanceDescriptorObjectRef _flatInstanceRef;
        private VariationPoint _variationPoint;

        #endregion


        #region Constructor

        /// <summary>
        /// The default constructor.
        /// </summary>
        public AliasNameAssignment() : base()
		{
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AliasNameAssignment(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion


        #region IAliasNameAssignment

        /// <summary>
        /// IAliasNameAssignment.ShortLabel
        /// </summary>
        public string ShortLabel
        {
            get { return _shortLabel; }
            // Plain field with no parent link and no has-value flag, unlike the other members.
            set { _shortLabel = value; }
        }

        /// <summary>
        /// IAliasNameAssignment.Label
        /// </summary>
        public MultilanguageLongName Label
        {
            get { return _label; }
            set
            {
                _label = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Adds a new object of class <see cref="MultilanguageLongName"/> to IAliasNameAssignment.Label.
        /// </summary>
        /// <returns>The added <see cref="MultilanguageLongName"/> object.</returns>
        public MultilanguageLongName AddNewLabel()
        {
            // Replaces any existing label; the setter parents the new one.
            Label = new MultilanguageLongName();
            return Label;
        }

        /// <summary>
        /// IAliasNameAssignment.IdentifiableRef
        /// </summary>
        public IdentifiableObjectRef IdentifiableRef
        {
            get
            {
                if (_identifiableRef == null)
                {
                    // Created on first read, so IdentifiableRef is never null to callers and an
                    // unset reference shows as an empty TargetPath.
                    _identifiableRef = new IdentifiableObjectRef(this);
                }

                return _identifiableRef;
            }
        }

        /// <summary>
        /// IAliasNameAssignment.FlatInstanceRef
        /// </summary>
        public FlatInstanceDescriptorObjectRef FlatInstanceRef
        {
            get
            {
                if (_flatInstanceRef == null)
                {
                    // Same lazy creation as IdentifiableRef, parented to this assignment.
                    _flatInstanceRef = new FlatInstanceDescriptorObjectRef(this);
                }

                return _flatInstanceRef;
            }
        }

        /// <summary>
        /// IAliasNameAssignment.VariationPoint
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Adds a new object of class <see cref="VariationPoint"/> to IAliasNameAssignment.VariationPoint.
        /// </summary>
        /// <returns>The added <see cref="VariationPoint"/> object.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion


        #region IAutosarObject

        /// <summary>
        /// <see cref="IAutosarObject.AcceptVisitor(IVisitor)"/>
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<AliasNameAssignment>(this);

            // The level rises before the children are checked; with MaxLevel 1 entered at level 0
            // the level becomes 1, 1 < 1 fails and no child is visited.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Label != null) this.Label.AcceptVisitor(visitor);
            // Both references are always non-null because their getters create them, so they are
            // visited whenever the depth allows, set or not.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.IdentifiableRef != null) this.IdentifiableRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.FlatInstanceRef != null) this.FlatInstanceRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);

            // Restores the level so siblings visited after this object are checked at the depth
            // they were entered with.
            visitor.CurrentLevel -= 1;
        }

        #endregion


        #region XML serialization

        /// <summary>
        /// <see cref="AutosarObject.WriteAsXml(System.Xml.XmlWriter)"/>
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
		{
            // Attributes
            base.WriteAsXml(xmlWriter);

            // Elements
            if (_shortLabel != null)
			{
			    // An empty string still produces an empty SHORT-LABEL element; only null omits it.
			    xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(ShortLabel);
				xmlWriter.WriteEndElement();
            }

            if (Label != null)
            {
			    xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
			    Label.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
            }

            // The null check cannot fail because the getter creates the reference; the TargetPath
            // test is what omits an unset reference.
            if (this.IdentifiableRef != null && !string.IsNullOrEmpty(this.IdentifiableRef.TargetPath))
            {
			    xmlWriter.WriteStartElement("IDENTIFIABLE-REF", XmlFormatHelpers.NamespaceUrl);
			    this.IdentifiableRef.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
            }

            if (this.FlatInstanceRef != null && !string.IsNullOrEmpty(this.FlatInstanceRef.TargetPath))
            {
			    xmlWriter.WriteStartElement("FLAT-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
			    this.FlatInstanceRef.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
			    xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
			    this.VariationPoint.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// <see cref="AutosarObject.ReadFromXml(XmlReader)"/>
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }
            // Back on the element so the empty check refers to this element; an empty element
            // returns with the reader still on it.
            xmlReader.MoveToElement();

            // Elements
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read(); // Move to next child node.

            // Each child is matched only at its position in the fixed order; a missing one is
            // skipped and leaves its member unchanged.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL") // primitive attribute
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to string node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)  // empty string
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ShortLabel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL") // model element
            {
                // The new label is parented through the setter before its content is read.
                Label = new MultilanguageLongName();
                    Label.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENTIFIABLE-REF") // object reference
            {
                // References are read into the existing lazily created objects instead of new
                // ones, so any earlier target is overwritten in place.
                IdentifiableRef.ReadFromXml(xmlReader);
                  xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLAT-INSTANCE-REF") // object reference
            {
                FlatInstanceRef.ReadFromXml(xmlReader);
                  xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") // model element
            {
                // A fresh variation point replaces any existing one and is parented by the setter
                // before it reads itself.
                VariationPoint = new VariationPoint();
                    VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next child node.
            }

            // A child that is unknown or out of order stays unconsumed and is reported here; on
            // success the reader is left on this element's end tag for the caller.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
