/*
 * Models one floating-point configuration parameter definition as a node in an object tree. It
 * holds optional child objects for a condition, the multiplicities, configuration class data, a
 * derivation, a default value and min/max limits, plus several string attributes and a list of
 * implementation configuration classes that is built on demand. Each association setter makes this
 * object the parent of the value it stores, so objects created by the AddNew methods or by
 * ReadFromXml are linked back to it. AcceptVisitor walks the children with a depth limit set by
 * the visitor's level counters. WriteAsXml emits the children as namespaced XML elements in a
 * fixed order, and ReadFromXml consumes them in that same order from a reader positioned on this
 * object's start tag. The two orders must stay in step, because the reader accepts each element
 * only at its expected position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System.Collections;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

	/// <summary>
	/// Float parameter definition.<br/>
    /// Defines range and default value.
	/// </summary>
	public class EcucFloatParamDef : 
		AutosarIdentifiableObject,
		IEcucFloatParamDef, IEcucParamConfContainerDef_Parameter
	{
		#region Class constructors

		/// <summary>
		/// Leaves every association null and the implementation configuration class collection
		/// unbuilt until it is first requested.
		/// </summary>
		public EcucFloatParamDef()
		{
		}

		/// <summary>
		/// Hands the owner to the base class at creation time, the same way ReadFromXml passes this
		/// object as parent to the Annotation and EcucImplementationConfigurationClass items it
		/// creates.
		/// </summary>
		public EcucFloatParamDef(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Starts the object with a short name. ReadFromXml overwrites it only when the XML carries
		/// a non-empty SHORT-NAME element.
		/// </summary>
		public EcucFloatParamDef(string shortName) : base(shortName)
		{
		}

		#endregion

		#region Public properties
		
		/// <summary>
	    /// Gets or sets the value of association 'EcucCond'.
		/// </summary>
		/// <remarks>
		/// <para>Cardinality: 0..1</para>
		/// </remarks>
	    public EcucConditionSpecification EcucCond 
	    { 
			get
			{ 
				return _ecucCond; 
			} 
			set
			{
                // Stores the value first and then claims it as a child. Assigning null simply
                // clears the association.
                _ecucCond = value;
                // ParentElement is overwritten with this object whatever it held before, so a
                // value moved here from another owner now points at this one.
                if (value != null)
                {
					value.ParentElement = this; 
                }
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of association 'LowerMultiplicity'.
		/// </summary>
	    public PositiveIntegerValueVariationPoint LowerMultiplicity 
	    { 
			get
			{ 
				return _lowerMultiplicity; 
			} 
			set
			{
                _lowerMultiplicity = value;
                if (value != null)
                {
					value.ParentElement = this; 
                }
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of association 'UpperMultiplicity'.
		/// </summary>
	    public PositiveIntegerValueVariationPoint UpperMultiplicity 
	    { 
			get
			{ 
				return _upperMultiplicity; 
			} 
			set
			{
                _upperMultiplicity = value;
                if (value != null)
                {
					value.ParentElement = this; 
                }
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of association 'UpperMultiplicityInfinite'.
		/// </summary>
	    public BooleanValueVariationPoint UpperMultiplicityInfinite 
	    { 
			get
			{ 
				return _upperMultiplicityInfinite; 
			} 
			set
			{
                // Kept independently of UpperMultiplicity. Both may be set at the same time, and
                // both are then visited and written.
                _upperMultiplicityInfinite = value;
                if (value != null)
                {
					value.ParentElement = this; 
                }
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of association 'ConfigurationClassAffection'.
		/// </summary>
		/// <remarks>
		/// <para>Cardinality: 0..1</para>
		/// </remarks>
	    public EcucConfigurationClassAffection ConfigurationClassAffection 
	    { 
			get
			{ 
				return _configurationClassAffection; 
			} 
			set
			{
                _configurationClassAffection = value;
                if (value != null)
                {
					value.ParentElement = this; 
                }
			}
	    }
		
		    /// <summary>
	    /// Gets the value of collection 'ImplementationConfigClasses'.
        /// </summary>
		/// <remarks>
		/// <para>Class: EcucImplementationConfigurationClass</para>
		/// <para>Cardinality: 0..*</para>
		/// </remarks>
	    public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
	    { 
	        get
	        {
                // The collection is built on the first read of this property, with this object as
                // owner, so the field stays null until then. AcceptVisitor and WriteAsXml read
                // Count through this getter and therefore create an empty collection as a side
                // effect.
                if (_implementationConfigClasses == null)
                {
                    // create collection on demand
                    _implementationConfigClasses = 
                        new EcucImplementationConfigurationClassCollection(this);
                }

	            // Later calls return the same instance, so items added through it persist on this
	            // object.
	            return _implementationConfigClasses;
	        }
	    }
		
		/// <summary>
	    /// Gets or sets the value of attribute 'Origin'.
		/// </summary>
	    public string Origin 
	    { 
			get
			{ 
				return _origin; 
			} 
			set
			{
                // Origin is stored without any check, unlike RequiresIndex, SymbolicNameValue and
                // WithAuto below.
                _origin = value;
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of attribute 'RequiresIndex'.
		/// </summary>
	    public string RequiresIndex 
	    { 
			get
			{ 
				return _requiresIndex; 
			} 
			set
			{
                // The check runs before the assignment, so a rejected value leaves the previous
                // one in place. The exception message names the property through this object's
                // ElementPath. ReadFromXml assigns through this setter, so invalid text in the XML
                // throws here.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + this.ElementPath + ".RequiresIndex is invalid or out of range.");
                }

                _requiresIndex = value;
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of association 'Derivation'.
		/// </summary>
		/// <remarks>
		/// <para>Cardinality: 0..1</para>
		/// </remarks>
	    public EcucDerivationSpecification Derivation 
	    { 
			get
			{ 
				return _derivation; 
			} 
			set
			{
                _derivation = value;
                if (value != null)
                {
					value.ParentElement = this; 
                }
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of attribute 'SymbolicNameValue'.
		/// </summary>
	    public string SymbolicNameValue 
	    { 
			get
			{ 
				return _symbolicNameValue; 
			} 
			set
			{
                // Same check-then-assign order as RequiresIndex. The value must pass the
                // boolean-facet check even though it is held as a string.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + this.ElementPath + ".SymbolicNameValue is invalid or out of range.");
                }

                _symbolicNameValue = value;
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of attribute 'WithAuto'.
		/// </summary>
	    public string WithAuto 
	    { 
			get
			{ 
				return _withAuto; 
			} 
			set
			{
                // Same validation as the two attributes above. A failing value, including one read
                // from WITH-AUTO text, throws before the field changes.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + this.ElementPath + ".WithAuto is invalid or out of range.");
                }

                _withAuto = value;
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of association 'DefaultValue'.<br/>
		/// This is the default value of the parameter. 
		/// </summary>
		/// <remarks>
		/// <para>Cardinality: 0..1</para>
		/// </remarks>
	    public FloatValueVariationPoint DefaultValue 
	    { 
			get
			{ 
				return _defaultValue; 
			} 
			set
			{
                // No comparison with Min or Max is made when storing the default. The three float
                // points are independent objects, each parented to this one.
                _defaultValue = value;
                if (value != null)
                {
					value.ParentElement = this; 
                }
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of association 'Max'.<br/>
		/// Upper limit for the value of a parameter. 
		/// </summary>
		/// <remarks>
		/// <para>Cardinality: 0..1</para>
		/// </remarks>
	    public FloatValueVariationPoint Max 
	    { 
			get
			{ 
				return _max; 
			} 
			set
			{
                _max = value;
                if (value != null)
                {
					value.ParentElement = this; 
                }
			}
	    }
		
		/// <summary>
	    /// Gets or sets the value of association 'Min'.<br/>
		/// Lower limit for the value of a parameter. 
		/// </summary>
		/// <remarks>
		/// <para>Cardinality: 0..1</para>
		/// </remarks>
	    public FloatValueVariationPoint Min 
	    { 
			get
			{ 
				return _min; 
			} 
			set
			{
                _min = value;
                if (value != null)
                {
					value.ParentElement = this; 
                }
			}
	    }
		#endregion

		#region Public methods

 		/// <summary>
        /// Adds an initialized instance of 'EcucCond' to this object.
 		/// </summary>
	    public EcucConditionSpecification AddNewEcucCond()
	    {
			// Goes through the property setter so the new object is parented to this one. Any
			// EcucCond already held is replaced rather than merged, and the instance just created
			// is read back and returned.
			this.EcucCond = new EcucConditionSpecification();
            return this.EcucCond;
	    }

 		/// <summary>
        /// Adds an initialized instance of 'LowerMultiplicity' to this object.
 		/// </summary>
	    public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
	    {
			// As with every AddNew method, calling this twice leaves only the second instance
			// attached.
			this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
            return this.LowerMultiplicity;
	    }

 		/// <summary>
        /// Adds an initialized instance of 'UpperMultiplicity' to this object.
 		/// </summary>
	    public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
	    {
			this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
            return this.UpperMultiplicity;
	    }

 		/// <summary>
        /// Adds an initialized instance of 'UpperMultiplicityInfinite' to this object.
 		/// </summary>
	    public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
	    {
			this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
            return this.UpperMultiplicityInfinite;
	    }

 		/// <summary>
        /// Adds an initialized instance of 'ConfigurationClassAffection' to this object.
 		/// </summary>
	    public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
	    {
			this.ConfigurationClassAffection = new EcucConfigurationClassAffection();
            return this.ConfigurationClassAffection;
	    }

 		/// <summary>
        /// Adds an initialized instance of 'Derivation' to this object.
 		/// </summary>
	    public EcucDerivationSpecification AddNewDerivation()
	    {
			this.Derivation = new EcucDerivationSpecification();
            return this.Derivation;
	    }

 		/// <summary>
        /// Adds an initialized instance of 'DefaultValue' to this object.
 		/// </summary>
	    public FloatValueVariationPoint AddNewDefaultValue()
	    {
			// Calling this after ReadFromXml discards the DEFAULT-VALUE that was read. The new
			// point starts in the state its parameterless constructor gives.
			this.DefaultValue = new FloatValueVariationPoint();
            return this.DefaultValue;
	    }

 		/// <summary>
        /// Adds an initialized instance of 'Max' to this object.
 		/// </summary>
	    public FloatValueVariationPoint AddNewMax()
	    {
			this.Max = new FloatValueVariationPoint();
            return this.Max;
	    }

 		/// <summary>
        /// Adds an initialized instance of 'Min' to this object.
 		/// </summary>
	    public FloatValueVariationPoint AddNewMin()
	    {
			this.Min = new FloatValueVariationPoint();
            return this.Min;
	    }
		#endregion

		#region Public overrides

        /// <summary>
		/// Accepts the specified visitor. 
		/// </summary>
		/// <param name="visitor">Specified visitor that will visit this instance of <tt>EcucFloatParamDef</tt>.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this object before any of its children, at the level it arrived
            // with.
            visitor.Visit(this);

            // Visit the sub-elements of the current object
            visitor.CurrentLevel++;
            // The level is raised once for all children, and each child is visited only while the
            // level stays below MaxLevel. For example, entering with CurrentLevel 0 and MaxLevel 1
            // gives level 1 here, so no child is visited, while MaxLevel 2 lets every non-null
            // child be visited at level 1. LongName, Desc, AdminData, Introduction and Annotations
            // are visited before this class's own children.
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
            // Annotations is passed to the visitor as one collection object, and only when it
            // holds items.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.EcucCond != null)
            {
                this.EcucCond.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LowerMultiplicity != null)
            {
                this.LowerMultiplicity.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.UpperMultiplicity != null)
            {
                this.UpperMultiplicity.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.UpperMultiplicityInfinite != null)
            {
                this.UpperMultiplicityInfinite.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ConfigurationClassAffection != null)
            {
                this.ConfigurationClassAffection.AcceptVisitor(visitor);
            }
            // Reading Count goes through the on-demand getter, so visiting creates the empty
            // collection if none existed.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ImplementationConfigClasses.Count > 0)
            {
                this.ImplementationConfigClasses.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Derivation != null)
            {
                this.Derivation.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.DefaultValue != null)
            {
                this.DefaultValue.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Max != null)
            {
                this.Max.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Min != null)
            {
                this.Min.AcceptVisitor(visitor);
            }
            // Restores the level on the way out so that nodes visited after this one are compared
            // against the same depth.
            visitor.CurrentLevel--;
        }

		
		/// <summary>
		/// Writes this object to XML.
		/// </summary>
		/// <param name="xmlWriter">The <tt>XmlWriter</tt> to write to.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
		    // base class first
			base.WriteAsXml(xmlWriter);
		
			// then own data
            if (this.EcucCond != null)
            {
				// Each child writes only its own content, while the element name and the namespace
				// from XmlFormatHelpers are supplied here. A null child produces no element at
				// all. This order, written after whatever the base class writes, is the order
				// ReadFromXml expects.
				xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.NamespaceUrl);
				this.EcucCond.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
            }
            if (this.LowerMultiplicity != null)
            {
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
				this.LowerMultiplicity.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
            }
            if (this.UpperMultiplicity != null)
            {
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
				this.UpperMultiplicity.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
            }
            if (this.UpperMultiplicityInfinite != null)
            {
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.NamespaceUrl);
				this.UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
            }
            if (this.ConfigurationClassAffection != null)
            {
				xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.NamespaceUrl);
				this.ConfigurationClassAffection.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
            }
            // An empty collection writes nothing, not even the wrapper element. Reading such
            // output back leaves the collection untouched.
            if (this.ImplementationConfigClasses.Count > 0)
            {
				xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
                // Items are enumerated untyped and cast, so every item in the collection must be
                // an EcucImplementationConfigurationClass or the cast throws.
                System.Collections.IEnumerator tempEnum = this.ImplementationConfigClasses.GetEnumerator();
                EcucImplementationConfigurationClass tempElement;
                while (tempEnum.MoveNext())
                {
                    tempElement = ((EcucImplementationConfigurationClass)tempEnum.Current); 
					// Each item gets its own ECUC-IMPLEMENTATION-CONFIGURATION-CLASS element
					// inside the IMPLEMENTATION-CONFIG-CLASSES wrapper, which is the nesting
					// ReadFromXml loops over.
					xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
					tempElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
                }
				xmlWriter.WriteEndElement();
            }
            // String attributes are tested on the backing field and written through the getter,
            // which returns that same field. A null string is omitted entirely.
            if (this._origin != null)
            {
				xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.Origin);
				xmlWriter.WriteEndElement();
            }
            if (this._requiresIndex != null)
            {
				xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.RequiresIndex);
				xmlWriter.WriteEndElement();
            }
            if (this.Derivation != null)
            {
				xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.NamespaceUrl);
				this.Derivation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
            }
            if (this._symbolicNameValue != null)
            {
				xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.SymbolicNameValue);
				xmlWriter.WriteEndElement();
            }
            if (this._withAuto != null)
            {
				xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.WithAuto);
				xmlWriter.WriteEndElement();
            }
            // DEFAULT-VALUE, MAX and MIN are written last and in this order. Changing the order
            // here without changing ReadFromXml would make the reader reject its own output.
            if (this.DefaultValue != null)
            {
				xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.NamespaceUrl);
				this.DefaultValue.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
            }
            if (this.Max != null)
            {
				xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.NamespaceUrl);
				this.Max.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
            }
            if (this.Min != null)
            {
				xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.NamespaceUrl);
				this.Min.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
            }
		}
		
		/// <summary>
		/// Reads from XML into this object.
		/// </summary>
		/// <param name="xmlReader">The <tt>XmlReader</tt> to read from.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// attributes
			while (xmlReader.MoveToNextAttribute())
			{
				// Only the S, T and UUID attributes are taken. Any other attribute is passed over
				// without error.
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
			// Returns from the attribute nodes to the element itself, which the IsEmptyElement
			// test and the first Read need.
			xmlReader.MoveToElement();
		
			// A self-closing element has no children, so nothing below runs and every property
			// keeps the value it already had.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
		
			// sequences
			xmlReader.Read();
		    // After the first Read the reader sits on the first child node. Each block below tests
		    // for one element name and, on a match, consumes that element and leaves the reader on
		    // the next node. Absent elements are skipped, but those present must appear in exactly
		    // this order.
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
		    {
		        // A self-closing tag sets nothing. Otherwise the next node must be text or the end
		        // tag of an empty pair. ReadContentAsString collects the text and stops on the end
		        // tag, and the trailing Read moves past it.
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            if (xmlReader.NodeType != XmlNodeType.Text &&
		                xmlReader.NodeType != XmlNodeType.EndElement)
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
		            }
		            this.ShortName = xmlReader.ReadContentAsString();
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
		    {
		        // Complex children are created fresh and filled by their own ReadFromXml, and the
		        // Read that follows steps on to the next sibling.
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
		            if (xmlReader.NodeType != XmlNodeType.Text &&
		                xmlReader.NodeType != XmlNodeType.EndElement)
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
		            }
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
		                // Each Annotation is created with this object as parent and added to the
		                // collection before its content is read.
		                Annotation tempElement = new Annotation(this);
		                this.Annotations.Add(tempElement);
		                tempElement.ReadFromXml(xmlReader);
		                xmlReader.Read();
		            }
		            // After the items, only the ANNOTATIONS end tag is accepted. Any other element
		            // inside the wrapper is reported through HandleXmlFormatError.
		            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
		            }
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
		    {
		        this.EcucCond = new EcucConditionSpecification();
		        this.EcucCond.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
		    {
		        this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
		        this.LowerMultiplicity.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
		    {
		        this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
		        this.UpperMultiplicity.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
		    {
		        this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
		        this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
		    {
		        this.ConfigurationClassAffection = new EcucConfigurationClassAffection();
		        this.ConfigurationClassAffection.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
		            {
		                // Items are appended to whatever the collection already holds. Reading
		                // twice into the same object therefore accumulates items rather than
		                // replacing them.
		                EcucImplementationConfigurationClass tempElement = new EcucImplementationConfigurationClass(this);
		                this.ImplementationConfigClasses.Add(tempElement);
		                tempElement.ReadFromXml(xmlReader);
		                xmlReader.Read();
		            }
		            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES")
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IMPLEMENTATION-CONFIG-CLASSES'.");
		            }
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            if (xmlReader.NodeType != XmlNodeType.Text &&
		                xmlReader.NodeType != XmlNodeType.EndElement)
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
		            }
		            // Origin goes through its setter, which performs no check.
		            this.Origin = xmlReader.ReadContentAsString();
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            if (xmlReader.NodeType != XmlNodeType.Text &&
		                xmlReader.NodeType != XmlNodeType.EndElement)
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
		            }
		            // Assigning through the property applies the boolean-facet check, so invalid
		            // REQUIRES-INDEX text throws AutosarArgumentOutOfRangeException from inside
		            // the read.
		            this.RequiresIndex = xmlReader.ReadContentAsString();
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVATION")
		    {
		        this.Derivation = new EcucDerivationSpecification();
		        this.Derivation.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOLIC-NAME-VALUE")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            if (xmlReader.NodeType != XmlNodeType.Text &&
		                xmlReader.NodeType != XmlNodeType.EndElement)
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
		            }
		            // The same setter check applies to SYMBOLIC-NAME-VALUE text, and to WITH-AUTO
		            // text in the block below.
		            this.SymbolicNameValue = xmlReader.ReadContentAsString();
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            if (xmlReader.NodeType != XmlNodeType.Text &&
		                xmlReader.NodeType != XmlNodeType.EndElement)
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
		            }
		            this.WithAuto = xmlReader.ReadContentAsString();
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
		    {
		        // Elements missing from the XML do not reset their properties. When reading into a
		        // populated object, an absent DEFAULT-VALUE, MAX or MIN keeps its earlier value.
		        this.DefaultValue = new FloatValueVariationPoint();
		        this.DefaultValue.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX")
		    {
		        this.Max = new FloatValueVariationPoint();
		        this.Max.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN")
		    {
		        this.Min = new FloatValueVariationPoint();
		        this.Min.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    // Any node other than this object's end tag means an unknown or misplaced element. For
		    // example, with MIN written before MAX, the MAX test fails at MIN, MIN is read, and
		    // the reader then stands on MAX, which is caught here.
		    if (xmlReader.NodeType != XmlNodeType.EndElement)
		    {
		        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		    }
		}
		#endregion

		#region Private fields

        /// <summary>
        /// Backing fields for the association setters above. They are assigned only in those
        /// setters, so each non-null value has had its ParentElement set to this object.
        /// </summary>
        private EcucConditionSpecification _ecucCond;
        private PositiveIntegerValueVariationPoint _lowerMultiplicity;
        private PositiveIntegerValueVariationPoint _upperMultiplicity;
        private BooleanValueVariationPoint _upperMultiplicityInfinite;
        private EcucConfigurationClassAffection _configurationClassAffection;
        /// <summary>
        /// Stays null until ImplementationConfigClasses is first read. It has no setter, so once
        /// created it is never replaced.
        /// </summary>
        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
        /// <summary>
        /// A null string means the element is absent, and WriteAsXml does not write it.
        /// </summary>
        private string _origin;
        private string _requiresIndex;
        private EcucDerivationSpecification _derivation;
        private string _symbolicNameValue;
        private string _withAuto;
        private FloatValueVariationPoint _defaultValue;
        private FloatValueVariationPoint _max;
        private FloatValueVariationPoint _min;
		#endregion
	} 
} 
