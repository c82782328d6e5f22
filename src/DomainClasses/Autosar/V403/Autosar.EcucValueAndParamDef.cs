namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.ComponentModel;
	using System.Xml;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;

	#region This code was created with the DomainGenerator
	

   /// <summary>
   ///  Reference to a parameter configuration container. The value of the parameter is 
   ///  taken from the ECUParameterValues which are reachable by this reference.
   /// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code was generated.")]
   [DataObject(true)]
   [CategoryAttribute("3.EcucValue_Reference")]
   public class EcucInstanceReferenceValue : AutosarObject, IEcucInstanceReferenceValue, IEcucContainerValue_ReferenceValue
   {
        #region Member variables

		private string _index;
		private EcucAbstractReferenceDefObjectRef _definitionRef;
		private IAnnotationCollection _annotations;
		private VariationPoint _variationPoint;
		private AnyInstanceRef _valueIref;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public EcucInstanceReferenceValue()
        {          
        }

        /// <overloads>
        ///Constructor.
        ///</overloads>
        /// <summary>
        ///Constructor.
        ///</summary>
        /// <param name="parent">The parent of this object.</param>
        public EcucInstanceReferenceValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

		#region Property Definitions

		/// <summary>
		/// The container contains this index. Only required if the container is used for list elements.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code was generated.")]
		[DescriptionAttribute("The container contains this index. Only required if the container is used for list elements.")]
		[DefaultValueAttribute(null)]
		[CategoryAttribute("0.AttributeCache")]
		public string Index
		{
			get 
			{
				 return _index; 
			}
			set
			{
 				// The setter runs CheckPositiveIntegerFacets on the value and throws without
 				// changing the stored index if the check fails.
 				if ((DomainClassHelpers.CheckPositiveIntegerFacets(value )) == false)
 				{
					throw new AutosarArgumentOutOfRangeException("The value for property EcucInstanceReferenceValue.Index is invalid or out of range."); // Code was generated.
				}

				_index = value;
			} 
		} 


		/// <summary>
		/// Reference to the parameterdefinition, that defines the ECU configuration parameter  
		/// value which is provided by the containing EcucReferenceValue metaclass
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("Reference to the parameterdefinition, that defines the ECU configuration parameter  value which is provided by the containing EcucReferenceValue metaclass...")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("DEFINITION-REF", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("1.AttributeCache")]
		public EcucAbstractReferenceDefObjectRef DefinitionRef
		{
			// The reference object is created on first access with this object as owner, so
			// callers and the XML reader never see null.
			get 
			{
				if ( _definitionRef == null ) 
				{
					_definitionRef = new EcucAbstractReferenceDefObjectRef( this );
				}
				return _definitionRef;
			}
		} 


		/// <summary>
		/// This stereotype allows instances of this meta-class to be annotated.
		/// </summary>
		[DescriptionAttribute("This stereotype allows instances of this meta-class to be annotated.")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("ANNOTATIONS", XmlTagAttributeType.Element, false, "ANNOTATION", "http://autosar.org/schema/r4.0")]
		[CategoryAttribute("1.AttributeCache")]
		public IAnnotationCollection Annotations
		{
			get 
			{
				if ( _annotations == null ) 
				{
					_annotations = new AnnotationCollection( this );
				}
				return _annotations;
			}
		} 


		/// <summary>
		/// This aggregation is subset due to redefinition according to constraint 141. The aggregation of EcucContainerValue. variationPoint. Because of the xml.choice constraint (153) this property is marked as not available.
		/// The redefinition is necessary becaue not all child classes of the superclass are allowed to be a member of variation point.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("This aggregation is subset due to redefinition according to constraint 141. The aggregation of EcucContainerValue. variationPoint. Because of the xml.choice constraint (153) this property is marked as not available. The redefinition is necessary becaue not all child classes of the superclass are allowed to be a member of variation point.")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("VARIATION-POINT", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("3.AttributeCache")]
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
 				// The field is assigned before ParentElement is set; a null value clears the field
 				// only.
 				_variationPoint = value;
				if (value != null)
			 	{
					value.ParentElement = this; 
				}
			}
		}


		/// <summary>
		/// The value of this Parameter.
		/// </summary>
		[DescriptionAttribute("The value of this Parameter.")]
		[XmlTagAttribute("VALUE-IREF", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("3.AttributeCache")]
		public AnyInstanceRef ValueIref
		{
			get
			{
				return _valueIref;
			}
			set
			{
 				_valueIref = value;
				if (value != null)
			 	{
					value.ParentElement = this; 
				}
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Creates a new object of type VariationPoint and assigns the new object into the memeber variable variationPoint.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public VariationPoint AddNewVariationPoint()
		{
			// The new VariationPoint gets this object as ParentElement through the property
			// setter.
			VariationPoint _rv_ = new VariationPoint();
			VariationPoint = _rv_;
			return _rv_;
		}

		/// <summary>
		/// Creates a new object of type AnyInstanceRef and assigns the new object into the memeber variable valueIref.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public AnyInstanceRef AddNewValueIref()
		{
			ValueIref  = new AnyInstanceRef();
			return ValueIref;
		}

		/// <summary>
		/// Calls the method Visit of the specified visitor and passes the current level and this instance.
		/// </summary>
		/// <param name="visitor">The visitor which visits this instance.</param>
		/// <exception cref="ArgumentNullException">This exception is thrown when the parameter visitor is null.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code was generated.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code was generated.")]
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel += 1;
			// DefinitionRef is never null once read, because the getter creates it, so this branch
			// always visits the reference while the depth allows.
			if (visitor.CurrentLevel < visitor.MaxLevel && DefinitionRef != null )
			{
				DefinitionRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0 )
			{
				Annotations.AcceptVisitor(visitor); 
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null )
			{
				VariationPoint.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ValueIref != null )
			{
				ValueIref.AcceptVisitor(visitor);
			}
			// This restores the depth raised before the children were visited.
			visitor.CurrentLevel -= 1;
		}


		/// <summary>
		/// Writes the object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter used to serialize the object.</param>
		/// <exception cref="ArgumentNullException">This exception is thrown when the parameter xmlWriter is null.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code was generated.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code was generated.")]
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
		
			base.WriteAsXml(xmlWriter);

        	// Index is written only when the backing field is set. The getter never creates it,
        	// unlike DefinitionRef.
        	if ( _index != null )
			{
				xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndElement(); 
			}
        	// The definition reference is written only when it has a non-empty TargetPath. The
        	// getter always creates the object, so testing for null alone would never skip it.
        	if (DefinitionRef != null && !String.IsNullOrEmpty(DefinitionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.NamespaceUrl);
				DefinitionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
			if (Annotations.Count > 0) 
			{
				xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.NamespaceUrl );
				foreach (Annotation vAnnotation in Annotations)
				{
					
					xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.NamespaceUrl );
					vAnnotation.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
        	if (VariationPoint != null )
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
        	if (ValueIref != null )
			{
				xmlWriter.WriteStartElement("VALUE-IREF", XmlFormatHelpers.NamespaceUrl);
				ValueIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
		}

		/// <summary>
		/// Reads the object from XML.
		/// </summary>
		/// <param name="xmlReader">The XmlReader.</param>
		/// <exception cref="ArgumentNullException">This exception is thrown when the parameter xmlReader is null.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code was generated.")]
		[SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId="index", Justification="Code was generated.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification="Code was generated.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code was generated.")]
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only S and T are read here; unlike the parameter definition, no UUID attribute is
			// taken.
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
			// MoveToElement returns to the element so that the empty-element test below applies to
			// the element itself.
			xmlReader.MoveToElement();
			if(xmlReader.IsEmptyElement)
			{
				return; 
			}
			
			// Children are matched in the order WriteAsXml writes them: INDEX, DEFINITION-REF,
			// ANNOTATIONS, VARIATION-POINT, VALUE-IREF.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
			{
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Assigning through Index runs the positive-integer facet check, so malformed
					// text throws while the document is being read.
					Index = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
			{
				// DefinitionRef is read into the lazily created reference object instead of a new
				// one, so the existing instance keeps its identity.
				DefinitionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// Each annotation is created with this object as parent and added before
						// its content is read.
						Annotation _voAnnotation = new Annotation(this);
						Annotations.Add(_voAnnotation);
						_voAnnotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-IREF")
			{
				ValueIref = new AnyInstanceRef();
				ValueIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Any remaining node other than this element's end tag, including a child out of
			// order, is a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
   } 

   /// <summary>
   /// ECUC Parameter of integer type.
   /// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code was generated.")]
   [DataObject(true)]
   [CategoryAttribute("1.General")]
   public class EcucIntegerParamDef : AutosarIdentifiableObject, IEcucIntegerParamDef, IEcucParamConfContainerDef_Parameter
   {
        #region Member variables

		private EcucConditionSpecification _ecucCond;
		private PositiveIntegerValueVariationPoint _lowerMultiplicity;
		private PositiveIntegerValueVariationPoint _upperMultiplicity;
		private BooleanValueVariationPoint _upperMultiplicityInfinite;
		private EcucConfigurationClassAffection _configurationClassAffection;
		private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
		private string _origin;
		private string _requiresIndex;
		private EcucDerivationSpecification _derivation;
		private string _symbolicNameValue;
		private string _withAuto;
		private UnlimitedIntegerValueVariationPoint _defaultValue;
		private UnlimitedIntegerValueVariationPoint _max;
		private UnlimitedIntegerValueVariationPoint _min;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public EcucIntegerParamDef()
        {          
        }

        /// <overloads>
        ///Constructor.
        ///</overloads>
        /// <summary>
        ///Constructor.
        ///</summary>
        /// <param name="parent">The parent of this object.</param>
        public EcucIntegerParamDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <overloads>
        ///Constructor.
        ///</overloads>
        /// <summary>
        ///Constructor.
        ///</summary>
        /// <param name="shortName">The short name of this object.</param>
        public EcucIntegerParamDef(string shortName)
            : base(shortName)
        {
        }
        #endregion

		#region Property Definitions

		/// <summary>
		/// Represents the condition with which the element to which the ConditionAtom belongs to will be configured in an ECU.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("Represents the condition with which the element to which the ConditionAtom belongs to will be configured in an ECU.")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("ECUC-COND", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("2.RelatedExpressibleParameterAbstractedObject")]
		public EcucConditionSpecification EcucCond
		{
			// Setting a child also sets its ParentElement to this object. Setting null only clears
			// the field and leaves the old child's ParentElement unchanged.
			get
			{
				return _ecucCond;
			}
			set
			{
 				_ecucCond = value;
				if (value != null)
			 	{
					value.ParentElement = this; 
				}
			}
		}


		/// <summary>
		/// This shall describe the minimum occurrence with which a configurationParameter can be  
		/// used in the parameterized entity in the configuration.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("This shall describe the minimum occurrence with which a configurationParameter can be  used in the parameterized entity in the configuration.")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("LOWER-MULTIPLICITY", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("3.MultiplicityConfigurationClass")]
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
		/// This shall describe the maximum occurrence with which a configurationParameter can be  
		/// used in the parameterized entity in the configuration.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("This shall describe the maximum occurrence with which a configurationParameter can be  used in the parameterized entity in the configuration.")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("UPPER-MULTIPLICITY", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("3.MultiplicityConfigurationClass")]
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
		/// Defines whether or not the upper multiplicity is infinite.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("Defines whether or not the upper multiplicity is infinite.")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("UPPER-MULTIPLICITY-INFINITE", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("3.MultiplicityConfigurationClass")]
		public BooleanValueVariationPoint UpperMultiplicityInfinite
		{
			get
			{
				return _upperMultiplicityInfinite;
			}
			set
			{
 				_upperMultiplicityInfinite = value;
				if (value != null)
			 	{
					value.ParentElement = this; 
				}
			}
		}


		/// <summary>
		/// Represents the configuration class for configuration. 
		/// 			Attention: If any precompileTime configuration class is in collection 
		/// implementationConfigClasses then the configuration class live preCompileTime for the 
		/// object containing this aggregation shall be in the valueset of this 
		/// aggregation as an element.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("Represents the configuration class for configuration. Attention: If any precompileTime configuration class is in collection implementationConfigClasses then the configuration class live preCompileTime for the object containing this aggregation shall be in the valueset of this aggregation as an element.")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("CONFIGURATION-CLASS-AFFECTION", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("3.MultiplicityConfigurationClass")]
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
		/// Provides the possibility to keep defined values for the configuration class  
		/// information for all instances of this meta-class
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("Provides the possibility to keep defined values for the configuration class   information for all instances of this meta-class...")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("IMPLEMENTATION-CONFIG-CLASSES", XmlTagAttributeType.Element, false, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "http://autosar.org/schema/r4.0")]
		[CategoryAttribute("3.MultiplicityConfigurationClass")]
		public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
		{
			// The collection is created lazily with this object as owner, so reading the property
			// never returns null.
			get 
			{
				if ( _implementationConfigClasses == null ) 
				{
					_implementationConfigClasses = new EcucImplementationConfigurationClassCollection( this );
				}
				return _implementationConfigClasses;
			}
		} 


		/// <summary>
		/// This value allows to describe if this ecucParameterDef was created by an approval  
		/// based process.
		/// 			Example: A configuration class for a QM module is requested from the outside  
		/// (and not derived from standardized configuration parameters). The final case  
		/// of configuration parameters (configuration class) will be finalized after  
		/// further internal reviews.
		/// 			In case of modeling configuration parameters, it shall allowed to mark the  
		/// outside defined configuration of internal classification. This may also allow  
		/// for later review activities that set the origin string back to a non-reviewed  
		/// state (by setting origin as "internally_modified_to_review_state").
		/// 			The value of the origin is free, except for the key-words that are indicating  
		/// special tool behavior.
		/// 			Following values shall be possible:
		///  - MODULE_OWNER: the owner of the module is creating the final configuration  
		/// classes
		///  - Approval#: Int? a 'number sign' followed by integer number is referring to  
		/// a request B#, to which the configuration parameters belong
		///  - McSupport: McSupport is creating the final configuration classes
		///  - McSupport_AUTOSAR_WG#: All configuration parameters that are updated after  
		/// WG# and modified by McSupport
		///  - Reviewed: For a defined handover point to AUTOSAR, we will review all mixed  
		/// ecuc parameter defs that shall not be affected later by the internal configuration  
		/// class finalization. Those are marked just by "Reviewed" in this value.
		///  - noreview:  The configuration class of the ecuc parameter is an internal attribute  
		/// that shall not be reviewed.
		/// 			It makes sense to have a code generator tool to decide which approval# object  
		/// is associated with which B# for the current generation action.
		/// 			Example: We allow that each approval# object may have a tool internal B#, on  
		/// which the object is generated.  If we use the strings in "origin" to modify  
		/// the approval#, only one approval# is shown in the final configuration.
		/// </summary>
		[DescriptionAttribute("This value allows to describe if this ecucParameterDef was created by an approval  based process. ...")]
		[DefaultValueAttribute(null)]
		[XmlTagAttribute("ORIGIN", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("1.General")]
		public string Origin
		{
			get 
			{
				 return _origin; 
			}
			set
			{
 				_origin = value;
			} 
		} 


		/// <summary>
		/// If set to true it means that this parameter requires an index in the arxml format to 
		/// be unambiguously identifyable. This is derived from constraint_174_
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code was generated.")]
		[DescriptionAttribute("If set to true it means that this parameter requires an index in the arxml format to be unambiguously identifyable....")]
		[DefaultValueAttribute(null)]
		[XmlTagAttribute("REQUIRES-INDEX", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("1.General")]
		public string RequiresIndex
		{
			get 
			{
				 return _requiresIndex; 
			}
			set
			{
 				// CheckBooleanFacets decides which strings count as boolean. A value it rejects
 				// throws, and the stored value is left as it was.
 				if ((DomainClassHelpers.CheckBooleanFacets(value )) == false)
 				{
					// ElementPath is put into the message so the failing object can be found in a
					// large model.
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".RequiresIndex is invalid or out of range."); // Code was generated.
				}

				_requiresIndex = value;
			} 
		} 


		/// <summary>
		/// Represents the derivation of this EcucParameterDef from a StandardizedParameter and 
		/// allows to express constraints on the standardized conformance of this EcucParameterDef.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("Represents the derivation of this EcucParameterDef from a StandardizedParameter and  allows to express constraints on the standardized conformance of this EcucParameterDef. ")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("DERIVATION", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("1.General")]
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
		/// The symbolicNameValue holds the information if a valueitem shall be choosen by its 
		/// value or its text. (e.g. a decimal value shall be used, otherwise a semantic context 
		/// on a specific application type for referenced item)
		/// 			True means that the number shall be used for code generation and also for  
		/// code configuration
		/// 			False means that the number shall only be shown to the user as documentation
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code was generated.")]
		[DescriptionAttribute("The symbolicNameValue holds the information if a valueitem shall be choosen by its  value or its text. (e.g. a decimal value shall be used, otherwise a semantic context  on a specific application type for referenced item)...")]
		[DefaultValueAttribute(null)]
		[XmlTagAttribute("SYMBOLIC-NAME-VALUE", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("1.General")]
		public string SymbolicNameValue
		{
			get 
			{
				 return _symbolicNameValue; 
			}
			set
			{
 				if ((DomainClassHelpers.CheckBooleanFacets(value )) == false)
 				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".SymbolicNameValue is invalid or out of range."); // Code was generated.
				}

				_symbolicNameValue = value;
			} 
		} 


		/// <summary>
		/// If set to true, the parameterValue that might be specified for this ecucParameterDef  
		/// will default to the index of this parameterdef. Whatever this means: 
		/// Praktische Bedeutung: In combination with symbolicNameValue, wird ausgedrueckt, dass  
		/// die Nummer in der Anwendung als WERT und nicht als index behandelt wird.
		/// 			True means that the index shall at the same time be considered as the value  
		/// that is inside the software.
		/// 			False means that the index is just a numbering, and that it only has a meaning  
		/// if it is inside a specific value range.
		/// 			(be aware: default value shall be false)
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code was generated.")]
		[DescriptionAttribute("If set to true, the parameterValue that might be specified for this ecucParameterDef  will default to the index of this parameterdef. Whatever this means:  Praktische Bedeutung: In combination with symbolicNameValue, wird ausgedrueckt, dass  die Nummer in der Anwendung als WERT und nicht als index behandelt wird. True means that the index shall at the same time be considered as the value  that is inside the software. False means that the index is just a numbering, and that it only has a meaning  if it is inside a specific value range. (be aware: default value shall be false)...")]
		[DefaultValueAttribute(null)]
		[XmlTagAttribute("WITH-AUTO", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("1.General")]
		public string WithAuto
		{
			get 
			{
				 return _withAuto; 
			}
			set
			{
 				if ((DomainClassHelpers.CheckBooleanFacets(value )) == false)
 				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".WithAuto is invalid or out of range."); // Code was generated.
				}

				_withAuto = value;
			} 
		} 


		/// <summary>
		/// An optional default value that shall be used, if not otherwise detailed by recommended 
		/// or configured value stages.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("An optional default value that shall be used, if not otherwise detailed by recommended or configured value stages.")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("DEFAULT-VALUE", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("4.Values")]
		public UnlimitedIntegerValueVariationPoint DefaultValue
		{
			get
			{
				return _defaultValue;
			}
			set
			{
 				_defaultValue = value;
				if (value != null)
			 	{
					value.ParentElement = this; 
				}
			}
		}


		/// <summary>
		/// An optional maximum value that shall be given for the parameter value.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("An optional maximum value that shall be given for the parameter value.")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("MAX", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("4.Values")]
		public UnlimitedIntegerValueVariationPoint Max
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
		/// An optional minimum value that shall be given for the parameter value.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		[DescriptionAttribute("An optional minimum value that shall be given for the parameter value.")]
		[TypeConverterAttribute("torneTec.DomainClasses.Design.AutosarTypeConverter, torneTec.DomainClasses.Design")]
		[XmlTagAttribute("MIN", XmlTagAttributeType.Element, false, null, null)]
		[CategoryAttribute("4.Values")]
		public UnlimitedIntegerValueVariationPoint Min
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

		#region Methods

		/// <summary>
		/// Creates a new object of type EcucConditionSpecification and assigns the new object into the memeber variable ecucCond.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public EcucConditionSpecification AddNewEcucCond()
		{
			// The new object is assigned through the property so that ParentElement is set; the
			// returned object is the one now stored.
			EcucCond  = new EcucConditionSpecification();
			return EcucCond;
		}

		/// <summary>
		/// Creates a new object of type PositiveIntegerValueVariationPoint and assigns the new object into the memeber variable lowerMultiplicity.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
		{
			LowerMultiplicity  = new PositiveIntegerValueVariationPoint();
			return LowerMultiplicity;
		}

		/// <summary>
		/// Creates a new object of type PositiveIntegerValueVariationPoint and assigns the new object into the memeber variable upperMultiplicity.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
		{
			UpperMultiplicity  = new PositiveIntegerValueVariationPoint();
			return UpperMultiplicity;
		}

		/// <summary>
		/// Creates a new object of type BooleanValueVariationPoint and assigns the new object into the memeber variable upperMultiplicityInfinite.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
		{
			UpperMultiplicityInfinite  = new BooleanValueVariationPoint();
			return UpperMultiplicityInfinite;
		}

		/// <summary>
		/// Creates a new object of type EcucConfigurationClassAffection and assigns the new object into the memeber variable configurationClassAffection.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
		{
			ConfigurationClassAffection  = new EcucConfigurationClassAffection();
			return ConfigurationClassAffection;
		}

		/// <summary>
		/// Creates a new object of type EcucDerivationSpecification and assigns the new object into the memeber variable derivation.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public EcucDerivationSpecification AddNewDerivation()
		{
			Derivation  = new EcucDerivationSpecification();
			return Derivation;
		}

		/// <summary>
		/// Creates a new object of type UnlimitedIntegerValueVariationPoint and assigns the new object into the memeber variable defaultValue.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public UnlimitedIntegerValueVariationPoint AddNewDefaultValue()
		{
			DefaultValue  = new UnlimitedIntegerValueVariationPoint();
			return DefaultValue;
		}

		/// <summary>
		/// Creates a new object of type UnlimitedIntegerValueVariationPoint and assigns the new object into the memeber variable max.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public UnlimitedIntegerValueVariationPoint AddNewMax()
		{
			Max  = new UnlimitedIntegerValueVariationPoint();
			return Max;
		}

		/// <summary>
		/// Creates a new object of type UnlimitedIntegerValueVariationPoint and assigns the new object into the memeber variable min.
		/// </summary>
		/// <returns>The new object.</returns>
		/// <exception cref="ArgumentOutOfRangeException">This exception is thrown if the value of the property is invalid according to the facets.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification="Code was generated.")]
		public UnlimitedIntegerValueVariationPoint AddNewMin()
		{
			Min  = new UnlimitedIntegerValueVariationPoint();
			return Min;
		}

		/// <summary>
		/// Calls the method Visit of the specified visitor and passes the current level and this instance.
		/// </summary>
		/// <param name="visitor">The visitor which visits this instance.</param>
		/// <exception cref="ArgumentNullException">This exception is thrown when the parameter visitor is null.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code was generated.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code was generated.")]
		public override void AcceptVisitor(IVisitor visitor)
		{
			// The visitor sees this node before its children. CurrentLevel is raised for the
			// children and lowered again at the end, so siblings are visited at the same depth.
			visitor.Visit(this);
			visitor.CurrentLevel += 1;
			// Each child is visited only while CurrentLevel stays below MaxLevel. With MaxLevel at
			// or below the raised level, only this node itself is visited.
			if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null )
			{
				LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null )
			{
				Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null )
			{
				AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null )
			{
				Introduction.AcceptVisitor(visitor);
			}
			// The Annotations getter creates an empty collection on first access, so the Count
			// test never meets null. The same applies to ImplementationConfigClasses.
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0 )
			{
				Annotations.AcceptVisitor(visitor); 
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && EcucCond != null )
			{
				EcucCond.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && LowerMultiplicity != null )
			{
				LowerMultiplicity.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && UpperMultiplicity != null )
			{
				UpperMultiplicity.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && UpperMultiplicityInfinite != null )
			{
				UpperMultiplicityInfinite.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ConfigurationClassAffection != null )
			{
				ConfigurationClassAffection.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && ImplementationConfigClasses.Count > 0 )
			{
				ImplementationConfigClasses.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Derivation != null )
			{
				Derivation.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && DefaultValue != null )
			{
				DefaultValue.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Max != null )
			{
				Max.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && Min != null )
			{
				Min.AcceptVisitor(visitor);
			}
			// This must undo the increment above. If a child's visit throws, the decrement is
			// skipped and the level stays raised.
			visitor.CurrentLevel -= 1;
		}


		/// <summary>
		/// Writes the object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter used to serialize the object.</param>
		/// <exception cref="ArgumentNullException">This exception is thrown when the parameter xmlWriter is null.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code was generated.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code was generated.")]
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
		
			// The base writes the inherited identifiable content first, so that it comes before
			// the elements below. ReadFromXml expects that same order.
			base.WriteAsXml(xmlWriter);

        	if (EcucCond != null )
			{
				xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.NamespaceUrl);
				EcucCond.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
        	if (LowerMultiplicity != null )
			{
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
				LowerMultiplicity.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
        	if (UpperMultiplicity != null )
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
				UpperMultiplicity.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
        	if (UpperMultiplicityInfinite != null )
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.NamespaceUrl);
				UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
        	if (ConfigurationClassAffection != null )
			{
				xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.NamespaceUrl);
				ConfigurationClassAffection.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
			// The wrapper is written only when there are items. An empty collection therefore
			// leaves no element, and on reading the collection stays empty.
			if (ImplementationConfigClasses.Count > 0) 
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl );
				// The foreach casts each item to the concrete class, so an item of another class
				// implementing the collection's element type would throw here.
				foreach (EcucImplementationConfigurationClass vEcucImplementationConfigurationClass in ImplementationConfigClasses)
				{
					
					xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl );
					vEcucImplementationConfigurationClass.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
        	// The null check is on the backing field. An empty string is still written, as an
        	// empty element, which reads back as an empty string.
        	if ( _origin != null )
			{
				xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Origin);
				xmlWriter.WriteEndElement(); 
			}
        	if ( _requiresIndex != null )
			{
				xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(RequiresIndex);
				xmlWriter.WriteEndElement(); 
			}
        	if (Derivation != null )
			{
				xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.NamespaceUrl);
				Derivation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
        	if ( _symbolicNameValue != null )
			{
				xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(SymbolicNameValue);
				xmlWriter.WriteEndElement(); 
			}
        	if ( _withAuto != null )
			{
				xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(WithAuto);
				xmlWriter.WriteEndElement(); 
			}
        	if (DefaultValue != null )
			{
				xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.NamespaceUrl);
				DefaultValue.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
        	if (Max != null )
			{
				xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.NamespaceUrl);
				Max.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
        	if (Min != null )
			{
				xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.NamespaceUrl);
				Min.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); 
			}
		}

		/// <summary>
		/// Reads the object from XML.
		/// </summary>
		/// <param name="xmlReader">The XmlReader.</param>
		/// <exception cref="ArgumentNullException">This exception is thrown when the parameter xmlReader is null.</exception>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code was generated.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification="Code was generated.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code was generated.")]
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S, T and UUID attributes are taken; any other attribute on the element is
			// skipped without error.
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
			// MoveToElement must run before IsEmptyElement is checked, because while the reader
			// sits on an attribute that check does not describe the element.
			xmlReader.MoveToElement();
			// A self-closing element has no children and no end tag, so returning here leaves the
			// reader on the start tag; the caller's following Read moves past it.
			if(xmlReader.IsEmptyElement)
			{
				return; 
			}
			
			// From here each child is read in one fixed order, the order WriteAsXml emits them. A
			// child found out of that order is not matched by any later check and ends in the
			// final format error.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				// An empty SHORT-NAME element is skipped, so ShortName keeps its earlier value
				// instead of becoming an empty string.
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					// An EndElement is accepted as well as Text because an element written as an
					// open tag followed by a close tag, with nothing between, yields an EndElement
					// here; ReadContentAsString then returns an empty string.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					ShortName = xmlReader.ReadContentAsString();
				}
				// This Read steps past the end tag of the element, or past the self-closing tag,
				// so the reader ends on the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				// Child ReadFromXml methods leave the reader on the child's own end tag or
				// self-closing tag; this Read moves to the next sibling. Every nested child block
				// follows the same contract.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					// Each Annotation is added to the collection before it reads its content, so
					// it is already in the collection when it is filled. If its read throws, a
					// partly filled entry remains.
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						Annotation _voAnnotation = new Annotation(this);
						Annotations.Add(_voAnnotation);
						_voAnnotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Anything other than ANNOTATION inside ANNOTATIONS stops the loop and is
					// reported here as a format error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				// For an empty ANNOTATIONS this Read skips the self-closing tag; otherwise it
				// skips the closing tag checked above.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
			{
				EcucCond = new EcucConditionSpecification();
				EcucCond.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
			{
				LowerMultiplicity = new PositiveIntegerValueVariationPoint();
				LowerMultiplicity.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
			{
				UpperMultiplicity = new PositiveIntegerValueVariationPoint();
				UpperMultiplicity.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
			{
				UpperMultiplicityInfinite = new BooleanValueVariationPoint();
				UpperMultiplicityInfinite.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
			{
				ConfigurationClassAffection = new EcucConfigurationClassAffection();
				ConfigurationClassAffection.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
			{
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					// This uses the same pattern as ANNOTATIONS: each item is created with this
					// object as its parent and added before its own content is read.
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
					{
						EcucImplementationConfigurationClass _voEcucImplementationConfigurationClass = new EcucImplementationConfigurationClass(this);
						ImplementationConfigClasses.Add(_voEcucImplementationConfigurationClass);
						_voEcucImplementationConfigurationClass.ReadFromXml(xmlReader);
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
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Origin = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
			{
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Assigning through the property runs the boolean facet check, so text that
					// fails the check throws during the read instead of being stored.
					RequiresIndex = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVATION")
			{
				Derivation = new EcucDerivationSpecification();
				Derivation.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOLIC-NAME-VALUE")
			{
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// This goes through the property as well, so a value that fails the boolean
					// facet check aborts the read.
					SymbolicNameValue = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO")
			{
				if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// WithAuto is validated by the same boolean facet check during the read.
					WithAuto = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
			{
				DefaultValue = new UnlimitedIntegerValueVariationPoint();
				DefaultValue.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX")
			{
				Max = new UnlimitedIntegerValueVariationPoint();
				Max.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN")
			{
				Min = new UnlimitedIntegerValueVariationPoint();
				Min.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// After the last known child the reader must sit on this element's end tag; any other
			// node, such as an unknown or misordered child, is reported.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
   } 

	#endregion

}
