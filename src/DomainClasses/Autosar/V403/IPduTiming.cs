/*
 * Models one timing entry: an optional minimum delay plus a transmission mode declaration child
 * and a variation point child. It maps them to and from XML elements. WriteAsXml emits
 * MINIMUM-DELAY, TRANSMISSION-MODE-DECLARATION and VARIATION-POINT in that order. ReadFromXml
 * accepts them only in that same order, reusing the children's own readers and writers. The
 * minimum delay is tracked by a value/flag pair, so "absent" can be told apart from 0. Assigning
 * either child through its property makes this object the child's parent. AcceptVisitor walks the
 * same children under the visitor's depth limit.
 */
using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Derives from AutosarObject rather than an identifiable base, so its reader handles only the
	/// S and T attributes before the child elements, with no short name or UUID.
	/// </summary>
	public class IPduTiming : AutosarObject, IIPduTiming
	{
		#region Attributes

        /// <summary>
        /// Keeps its last assigned value even while _hasMinimumDelay is false; the flag alone
        /// decides whether the getter returns it or throws, and whether WriteAsXml emits it.
        /// </summary>
        private double _minimumDelay;
        private bool _hasMinimumDelay;
        private TransmissionModeDeclaration _transmissionModeDeclaration;
        private VariationPoint _variationPoint;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public IPduTiming() : base()
		{
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent AUTOSAR object.</param>
        public IPduTiming(IAutosarObjectBase parent) : base(parent)
		{
        }

        #endregion

		#region Properties

        /// <summary>
        /// Optional property, throws an AutosarPropertyValueNotSetException, if not set. 
        ///	[ats: atpSplitable, lev = 1]
        ///	 minimumDelay
        ///	[ats: atpSplitable, lev = 0]
        ///	[tags: xml.defaultValue = 0]
        /// </summary>
        public double MinimumDelay
		{
			get
			{
                // Throws instead of returning the default 0, so code that may meet an unset delay
                // tests HasMinimumDelay before reading this property.
                if (false == HasMinimumDelay)
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'IPduTiming.MinimumDelay' failed. A value must be assigned first.");
                return _minimumDelay;
            }
			set
			{
                _minimumDelay = value;
                // Any assignment marks the value as present, including 0, so MINIMUM-DELAY is
                // written on the next WriteAsXml call.
                HasMinimumDelay = true;
            }
        }
        public bool HasMinimumDelay
        {
            get
            {
                return _hasMinimumDelay;
            }
            // Setting false hides the stored delay from the getter and the writer without clearing
            // it. Setting true exposes whatever was stored last, which is 0 on a fresh instance.
            set
            {
                _hasMinimumDelay = value;
            }
        }


        /// <summary>
        /// Required property.
        ///	[ats: atpSplitable, lev = 0]
        ///	[tags: xml.sequenceOffset = -30]
        /// </summary>
        public TransmissionModeDeclaration TransmissionModeDeclaration
		{
			get
			{
                return _transmissionModeDeclaration;
            }
			set
			{
                // Only the newly assigned object gets this instance as its parent. Assigning null
                // just clears the field and leaves the previously held child untouched.
                _transmissionModeDeclaration = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }


        /// <summary>
        /// Required property.
        /// [ats: atpVariant, prim = 770]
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
                    value.ParentElement = this;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of type torneTec.DomainClasses.Autosar.V403.TransmissionModeDeclaration and assigns the property TransmissionModeDeclaration with it.
        /// </summary>
        /// <returns>The created instance.</returns>
        public TransmissionModeDeclaration AddNewTransmissionModeDeclaration()
		{
            // Goes through the property setter so the new instance receives its parent link; any
            // declaration held before is replaced.
            TransmissionModeDeclaration = new TransmissionModeDeclaration();
            return TransmissionModeDeclaration;
        }


        /// <summary>
        /// Creates a new instance of type torneTec.DomainClasses.Autosar.V403.VariationPoint and assigns the property VariationPoint with it.
        /// </summary>
        /// <returns>The created instance.</returns>
        public VariationPoint AddNewVariationPoint()
		{
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }


        #endregion

        #region IAutosarObject Members


        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before the children are checked, so they are visited only while
            // one level deeper is still below MaxLevel. For example, entering with CurrentLevel 2
            // and MaxLevel 3 raises it to 3, and neither child is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (TransmissionModeDeclaration != null)) TransmissionModeDeclaration.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null)) VariationPoint.AcceptVisitor(visitor);
            // Restores the level this object was entered at, so sibling objects visited afterwards
            // are judged against the same depth.
            visitor.CurrentLevel--;
        }


        //---------------------
        // XML Format handling
        //---------------------

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The inherited content is written first, matching ReadFromXml, which handles the
            // inherited attributes before any child element.
            base.WriteAsXml(xmlWriter);
            if (true == HasMinimumDelay)
            {
                // The delay is only written when flagged as set; Float64ToString turns the double
                // into the element's text.
                xmlWriter.WriteStartElement("MINIMUM-DELAY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinimumDelay));
                xmlWriter.WriteEndElement();
            }
            if (TransmissionModeDeclaration != null)
            {
                xmlWriter.WriteStartElement("TRANSMISSION-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                // This method writes the wrapper start and end tags, so the child's WriteAsXml
                // supplies only the element's contents.
                TransmissionModeDeclaration.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Read the XML format and fill the object with values. (The object must point to the right start node before.)
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Walks all attributes of the start element; only S and T are taken, and any other
            // attribute is skipped.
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
            // Returns from the last attribute to the element itself; IsEmptyElement is only true
            // on an element node, so the empty check below depends on this step.
            xmlReader.MoveToElement();
            // For a self-closing element nothing more is read, and the reader stays on that
            // element for the caller's following Read.
            if (xmlReader.IsEmptyElement) return;
            // Moves to the first child node. The checks below each run once, in a fixed order, so
            // children must appear in this order to be recognised.
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MINIMUM-DELAY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // ReadContentAsDouble parses the text with XML number rules and stops on the
                    // end tag; the Read that follows steps past it.
                    MinimumDelay = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSMISSION-MODE-DECLARATION"))
            {
                TransmissionModeDeclaration = new TransmissionModeDeclaration();
                // The child reader leaves the reader on the child's end tag (or on its
                // self-closing tag), and the following Read moves on to the next sibling.
                TransmissionModeDeclaration.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            // Anything here other than this element's end tag, such as an unknown or out-of-order
            // child, is passed to HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }


        #endregion
    }
}
