/*
 * Represents a signal definition with an optional variation point, data type policy, properties
 * block, one init value of several possible value-specification types, a validated length, network
 * representation properties and a reference to a system signal. WriteAsXml writes the inherited
 * content first, then these parts in a fixed element order. ReadFromXml reads the inherited
 * identifiable elements and then the same sequence, accepting each element only in that position.
 * Child objects assigned through properties receive this instance as their parent. The system
 * signal reference is created lazily on first access. AcceptVisitor walks inherited documentation
 * parts and all children under the visitor's depth limit.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Built on the identifiable base, so besides S and T its reader also accepts a UUID attribute,
    /// and it reads the inherited SHORT-NAME through ANNOTATIONS elements before its own children.
    /// </summary>
    public class ISignal : AutosarIdentifiableObject, IISignal, IArPackage_Element
	{
		#region Attributes

        private VariationPoint _variationPoint;
        /// <summary>
        /// Paired with _hasDataTypePolicy. The enum value is only meaningful, readable and written
        /// while that flag is true.
        /// </summary>
        private DataTypePolicyEnum _dataTypePolicy;
        private bool _hasDataTypePolicy;
        private ISignalProps _iSignalProps;
        /// <summary>
        /// Holds a single init value whose runtime type decides the element name used when writing.
        /// The typed convenience properties below are views of this one field.
        /// </summary>
        private IISignal_InitValue _initValue;

        /// <summary>
        /// Kept as text, not as a number, and written verbatim. Every assignment through Length
        /// must pass CheckIntegerFacets.
        /// </summary>
        private string _length;
        private SwDataDefProps _networkRepresentationProps;
        /// <summary>
        /// Has no setter; the SystemSignalRef getter fills it on first access with a reference
        /// parented to this signal.
        /// </summary>
        private SystemSignalObjectRef _systemSignalRef;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public ISignal() : base()
		{
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent AUTOSAR object.</param>
        public ISignal(IAutosarObjectBase parent) : base(parent)
		{
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">Short name of the new instance.</param>
        public ISignal(string shortName) : base(shortName)
        {
        }

        #endregion

		#region Properties

        /// <summary>
        /// Required property.
        ///	[ats: atpVariant, prim = 770]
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
                // Only the newly assigned object is given this signal as parent; assigning null
                // clears the field without changing the former child.
                if (value != null)
                    value.ParentElement = this;
            }
        }


        /// <summary>
        /// Optional property, throws an AutosarPropertyValueNotSetException, if not set. 
        ///	[ats: atpSplitable, lev = 0]
        ///	[tags: xml.defaultValue = provides]
        /// </summary>
        public DataTypePolicyEnum DataTypePolicy
		{
			get
			{
                // Throws rather than returning the enum's default member, so callers check
                // HasDataTypePolicy first when the policy may be absent.
                if (false == HasDataTypePolicy) 
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'ISignal.DataTypePolicy' failed. A value must be assigned first.");
                return _dataTypePolicy;
            }
			set
			{
                _dataTypePolicy = value;
                // Any assignment marks the policy as present, so DATA-TYPE-POLICY is written on
                // the next WriteAsXml.
                HasDataTypePolicy = true;
            }
        }
        public bool HasDataTypePolicy
        {
            get
            {
                return _hasDataTypePolicy;
            }
            set
            {
                // Independent of the stored enum: clearing it hides the last policy without
                // resetting it, and setting it true exposes the default member on a fresh
                // instance.
                _hasDataTypePolicy = value;
            }
        }
 

        /// <summary>
        /// Required property.
        ///	[ats: atpSplitable, lev = 0]
        ///	[tags: xml.sequenceOffset = -20]
        /// </summary>
        public ISignalProps ISignalProps
		{
			get
			{
                return _iSignalProps;
            }
			set
			{
                _iSignalProps = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }


        /// <summary>
        /// Required property.
        /// </summary>
        public IISignal_InitValue InitValue
        {
            get
            {
                return _initValue;
            }
            set
            {
                _initValue = value;
                // Every value-specification type stored here becomes a child of this signal,
                // whichever typed convenience property or reader branch assigned it.
                if (value != null)
                    value.ParentElement = this;
            }
        }


        /// <summary>
        /// Convenience property with valid type, you should ensure that the encapsulated object is of the correct type.
        /// </summary>
        public ApplicationValueSpecification ApplicationValueSpecification
        {
            get
            {
                // The as-cast yields null when InitValue holds a different type. For example, with
                // a TextValueSpecification stored, this getter returns null while
                // TextValueSpecification returns the object.
                return InitValue as ApplicationValueSpecification;
            }
            set
            {
                // Assigning null through any of these typed setters clears InitValue, whatever
                // type it currently holds.
                InitValue = value as ApplicationValueSpecification;
            }
        }


        /// <summary>
        /// Convenience property with valid type, you should ensure that the encapsulated object is of the correct type.
        /// </summary>
        public ArrayValueSpecification ArrayValueSpecification
        {
            get
            {
                return InitValue as ArrayValueSpecification;
            }
            set
            {
                InitValue = value as ArrayValueSpecification;
            }
        }


        /// <summary>
        /// Convenience property with valid type, you should ensure that the encapsulated object is of the correct type.
        /// </summary>
        public ConstantReference ConstantReference
        {
            get
            {
                // Like the other typed views, this reads as null unless the stored init value is a
                // ConstantReference.
                return InitValue as ConstantReference;
            }
            set
            {
                InitValue = value as ConstantReference;
            }
        }


        /// <summary>
        /// Convenience property with valid type, you should ensure that the encapsulated object is of the correct type.
        /// </summary>
        public NumericalValueSpecification NumericalValueSpecification
        {
            get
            {
                return InitValue as NumericalValueSpecification;
            }
            set
            {
                InitValue = value as NumericalValueSpecification;
            }
        }


        /// <summary>
        /// Convenience property with valid type, you should ensure that the encapsulated object is of the correct type.
        /// </summary>
        public RecordValueSpecification RecordValueSpecification
        {
            get
            {
                return InitValue as RecordValueSpecification;
            }
            set
            {
                InitValue = value as RecordValueSpecification;
            }
        }


        /// <summary>
        /// Convenience property with valid type, you should ensure that the encapsulated object is of the correct type.
        /// </summary>
        public ReferenceValueSpecification ReferenceValueSpecification
        {
            get
            {
                return InitValue as ReferenceValueSpecification;
            }
            set
            {
                InitValue = value as ReferenceValueSpecification;
            }
        }


        /// <summary>
        /// Convenience property with valid type, you should ensure that the encapsulated object is of the correct type.
        /// </summary>
        public TextValueSpecification TextValueSpecification
        {
            get
            {
                return InitValue as TextValueSpecification;
            }
            set
            {
                InitValue = value as TextValueSpecification;
            }
        }

        /// <summary>
        /// Required property, throws an AutosarArgumentOutOfRangeException if the assigned value is invalid.
        ///	[ats: atpSplitable, lev = 2]
        ///	I-Signal Length can be variant, but it does not make any sense to tag this property with atpVariant tag since all variants have the same Length due to CP ISignalIpduGroup considerations.
        ///	[ats: atpSplitable, lev = 1]
        /// </summary>
        public string Length
		{
			get
			{
                return _length;
            }
			set
			{
                // Validation runs before the field changes, so a rejected value leaves the
                // previous length in place. The exception message includes this element's path.
                if (false == DomainClassHelpers.CheckIntegerFacets(value))
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + this.ElementPath + ".Length is invalid or out of range.");
                _length = value;
            }
        }


        /// <summary>
        /// Required property.
        ///	[ats: atpSplitable, lev = 1]
        /// </summary>
        public SwDataDefProps NetworkRepresentationProps
		{
			get
			{
                return _networkRepresentationProps;
            }
			set
			{
                _networkRepresentationProps = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }


		/// <summary>
		/// Required property, created on first access.
		///	[ats: atpSplitable, lev = 0]
		///	[tags: xml.sequenceOffset = -10; xml.typeElement = reference]
		/// </summary>
        public SystemSignalObjectRef SystemSignalRef
		{
			get
			{
                // Because of this lazy creation the property never returns null; merely reading
                // it, as AcceptVisitor and WriteAsXml do, creates an empty reference.
                if (_systemSignalRef == null)
                    _systemSignalRef = new SystemSignalObjectRef(this);

                return _systemSignalRef;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of type torneTec.DomainClasses.Autosar.V403.VariationPoint and assigns the property VariationPoint with it.
        /// </summary>
        /// <returns>The created instance.</returns>
        public VariationPoint AddNewVariationPoint()
		{
            // Uses the property setter so the new variation point is parented to this signal,
            // replacing any earlier one.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }


        /// <summary>
        /// Creates a new instance of type torneTec.DomainClasses.Autosar.V403.ISignalProps and assigns the property ISignalProps with it.
        /// </summary>
        /// <returns>The created instance.</returns>
        public ISignalProps AddNewISignalProps()
		{
            this.ISignalProps = new ISignalProps();
            return this.ISignalProps;
        }


        /// <summary>
        /// Convenience method.
        /// </summary>
        /// <returns>The created instance.</returns>
        public ApplicationValueSpecification AddNewApplicationValueSpecification()
        {
            // Replaces any init value of any type, because all typed convenience setters write the
            // same InitValue field.
            this.ApplicationValueSpecification = new ApplicationValueSpecification();
            return this.ApplicationValueSpecification;
        }


        /// <summary>
        /// Convenience method.
        /// </summary>
        /// <returns>The created instance.</returns>
        public ArrayValueSpecification AddNewArrayValueSpecification()
        {
            this.ArrayValueSpecification = new ArrayValueSpecification();
            return this.ArrayValueSpecification;
        }


        /// <summary>
        /// Convenience method.
        /// </summary>
        /// <returns>The created instance.</returns>
        public ConstantReference AddNewConstantReference()
        {
            this.ConstantReference = new ConstantReference();
            return this.ConstantReference;
        }


        /// <summary>
        /// Convenience method.
        /// </summary>
        /// <returns>The created instance.</returns>
        public NumericalValueSpecification AddNewNumericalValueSpecification()
        {
            this.NumericalValueSpecification = new NumericalValueSpecification();
            return this.NumericalValueSpecification;
        }


        /// <summary>
        /// Convenience method.
        /// </summary>
        /// <returns>The created instance.</returns>
        public RecordValueSpecification AddNewRecordValueSpecification()
        {
            this.RecordValueSpecification = new RecordValueSpecification();
            return this.RecordValueSpecification;
        }


        /// <summary>
        /// Convenience method.
        /// </summary>
        /// <returns>The created instance.</returns>
        public ReferenceValueSpecification AddNewReferenceValueSpecification()
        {
            this.ReferenceValueSpecification = new ReferenceValueSpecification();
            return this.ReferenceValueSpecification;
        }


        /// <summary>
        /// Convenience method.
        /// </summary>
        /// <returns>The created instance.</returns>
        public TextValueSpecification AddNewTextValueSpecification()
        {
            this.TextValueSpecification = new TextValueSpecification();
            return this.TextValueSpecification;
        }

		/// <summary>
		/// Creates a new instance of type torneTec.DomainClasses.Autosar.V403.SwDataDefProps and assigns the property NetworkRepresentationProps with it.
		/// </summary>
		/// <returns>The created instance.</returns>
        public SwDataDefProps AddNewNetworkRepresentationProps()
		{
            // The setter links the new SwDataDefProps to this signal as parent; a previously
            // assigned instance is replaced.
            NetworkRepresentationProps = new SwDataDefProps();
            return NetworkRepresentationProps;
        }


        #endregion

        #region IAutosarObject Members


        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Raising the level before checking children limits depth. For example, with MaxLevel
            // 1 an object entered at level 0 is visited, the level becomes 1, and none of its
            // children are visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null)) LongName.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null)) Desc.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null)) AdminData.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null)) Introduction.AcceptVisitor(visitor);
            // Annotations are visited only when the collection holds at least one item.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0)) Annotations.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null)) VariationPoint.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ISignalProps != null)) ISignalProps.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (InitValue != null)) InitValue.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (NetworkRepresentationProps != null)) NetworkRepresentationProps.AcceptVisitor(visitor);
            // The getter never yields null, so this reference is visited whenever depth allows,
            // and is created here if it did not exist yet.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (SystemSignalRef != null)) SystemSignalRef.AcceptVisitor(visitor);
            // Restores the entry level so the caller's remaining siblings are checked against the
            // same depth.
            visitor.CurrentLevel--;
        }


        //---------------------
        // XML Format handling
        //---------------------

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Inherited content comes first, matching ReadFromXml, which reads the inherited
            // elements ahead of VARIATION-POINT.
            base.WriteAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (true == HasDataTypePolicy)
            {
                xmlWriter.WriteStartElement("DATA-TYPE-POLICY", XmlFormatHelpers.NamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens, so a member
                // named A_B is written as A-B. The reader performs the reverse replacement.
                xmlWriter.WriteString(this.DataTypePolicy.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (ISignalProps != null)
            {
                xmlWriter.WriteStartElement("I-SIGNAL-PROPS", XmlFormatHelpers.NamespaceUrl);
                ISignalProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (InitValue != null)
            {
                // INIT-VALUE wraps one further element named after the runtime type. A value whose
                // type matches none of the checks below produces an empty INIT-VALUE element.
                xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
                if (InitValue is torneTec.DomainClasses.Autosar.V403.ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is torneTec.DomainClasses.Autosar.V403.ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is torneTec.DomainClasses.Autosar.V403.ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is torneTec.DomainClasses.Autosar.V403.NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is torneTec.DomainClasses.Autosar.V403.CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is torneTec.DomainClasses.Autosar.V403.NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is torneTec.DomainClasses.Autosar.V403.ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is torneTec.DomainClasses.Autosar.V403.NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is torneTec.DomainClasses.Autosar.V403.RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is torneTec.DomainClasses.Autosar.V403.ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is torneTec.DomainClasses.Autosar.V403.TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Closes the INIT-VALUE wrapper opened before the type checks.
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly; null means no length was assigned, and the element is then
            // omitted.
            if (_length != null)
            {
                xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Length);
                xmlWriter.WriteEndElement();
            }
            if (NetworkRepresentationProps != null)
            {
                xmlWriter.WriteStartElement("NETWORK-REPRESENTATION-PROPS", XmlFormatHelpers.NamespaceUrl);
                NetworkRepresentationProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The TargetPath test skips a reference that exists but has no target, such as one
            // created just by reading the property.
            if ((SystemSignalRef != null) && !String.IsNullOrEmpty(SystemSignalRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                SystemSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Read the XML format and fill the object with values. (The object must point to the right start node before.)
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Takes S, T and UUID from the attributes, ignoring all others, before returning to
            // the element node.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Required before IsEmptyElement, which reports false while the reader sits on an
            // attribute.
            xmlReader.MoveToElement();
            // A self-closing element has no children; the reader stays on it so the caller's Read
            // moves past it.
            if (xmlReader.IsEmptyElement) return;
            xmlReader.Read();
            // Each child check below runs once and in sequence, so elements are recognised only in
            // this order. Anything else ends up at the final end-tag check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // For a start/end pair with no text the reader is already on the end tag, and
                    // ReadContentAsString then yields an empty string.
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past a self-closing SHORT-NAME, onto the next
                // sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // A fresh object is created for each occurrence; its reader stops on its own end
                // tag, and the Read below advances past it.
                LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Reads consecutive ANNOTATION elements until a node that is not one of them
                    // appears.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation is created with this signal as parent and added to the
                        // collection before its own content is read.
                        torneTec.DomainClasses.Autosar.V403.Annotation item = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader has to be on the ANNOTATIONS end tag. Any other
                    // element inside ANNOTATIONS is reported through HandleXmlFormatError.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Leaves ANNOTATIONS, whether it was self-closing or had children.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-TYPE-POLICY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Hyphens become underscores to match the enum member names. Enum.Parse throws
                    // ArgumentException for text that names no member, and a successful parse
                    // marks the policy as set through the setter.
                    DataTypePolicy = (DataTypePolicyEnum)Enum.Parse(typeof(DataTypePolicyEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-SIGNAL-PROPS"))
            {
                ISignalProps = new ISignalProps();
                ISignalProps.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INIT-VALUE"))
            {
                // Moves from the INIT-VALUE start tag to its first child, which selects one of the
                // typed branches below.
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
                {
                    // Each branch creates the matching concrete type and lets it read its own
                    // element; the assignment through InitValue parents it to this signal.
                    InitValue = new ApplicationValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
                {
                    InitValue = new ArrayValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSTANT-REFERENCE"))
                {
                    InitValue = new ConstantReference();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
                {
                    InitValue = new NumericalValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    InitValue = new CompositeRuleBasedValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    InitValue = new ApplicationRuleBasedValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    InitValue = new NumericalRuleBasedValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
                {
                    InitValue = new NotAvailableValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
                {
                    InitValue = new RecordValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
                {
                    InitValue = new ReferenceValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
                {
                    InitValue = new TextValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // After the typed branches the reader has to be on the INIT-VALUE end tag;
                // otherwise the state is reported through HandleXmlFormatError.
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "INIT-VALUE"))
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INIT-VALUE'.");
                }
                // Steps past the INIT-VALUE end tag to the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LENGTH"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Assigned through the setter, so text failing CheckIntegerFacets throws
                    // AutosarArgumentOutOfRangeException during reading.
                    Length = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NETWORK-REPRESENTATION-PROPS"))
            {
                NetworkRepresentationProps = new SwDataDefProps();
                NetworkRepresentationProps.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSTEM-SIGNAL-REF"))
            {
                // With no setter available, the reference the getter creates lazily is filled in
                // place rather than replaced by a new object.
                SystemSignalRef.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            // Reading must end on this element's own end tag, so the caller's next Read leaves the
            // signal. An unexpected or out-of-order child is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }


        #endregion
    }
}
