namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Data definition properties that serialize to and from the AUTOSAR XML element holding them.
    /// ReadFromXml accepts child elements only in the fixed sequence that WriteAsXml produces. A
    /// child that is out of order or unknown is not consumed, so reading ends at the closing
    /// EndElement check. Reference properties and collections are created lazily and are never
    /// null. Element properties stay null until they are assigned or read.
    /// </summary>
    public class SwDataDefPropsConditional : AutosarObject, torneTec.DomainClasses.Autosar.V403.ISwDataDefPropsConditional
    {
        private IAnnotationCollection _annotations;
        private SwAddrMethodObjectRef _swAddrMethodRef;
        private string _swAlignment;
        private SwBaseTypeObjectRef _baseTypeRef;
        private SwBitRepresentation _swBitRepresentation;
        private SwCalibrationAccessEnum _swCalibrationAccess;
        private bool _hasSwCalibrationAccess;
        private NumericalValueVariationPoint _swValueBlockSize;
        private SwCalprmAxisSet _swCalprmAxisSet;
        private SwTextProps _swTextProps;
        private ISwDataDefPropsContent_SwComparisonVariablesCollection _swComparisonVariables;
        private CompuMethodObjectRef _compuMethodRef;
        private DataConstrObjectRef _dataConstrRef;
        private SwDataDependency _swDataDependency;
        private string _displayFormat;
        private ImplementationDataTypeObjectRef _implementationDataTypeRef;
        private SwVariableRefProxy _swHostVariable;
        private SwImplPolicyEnum _swImplPolicy;
        private bool _hasSwImplPolicy;
        private string _additionalNativeTypeQualifier;
        private string _swIntendedResolution;
        private string _swInterpolationMethod;
        private ISwDataDefPropsContent_InvalidValue _invalidValue;
        private string _mcFunction;
        private string _swIsVirtual;
        private SwPointerTargetProps _swPointerTargetProps;
        private SwRecordLayoutObjectRef _swRecordLayoutRef;
        private MultidimensionalTime _swRefreshTiming;
        private UnitObjectRef _unitRef;
        private ApplicationPrimitiveDataTypeObjectRef _valueAxisDataTypeRef;
        private VariationPoint _variationPoint;

        public SwDataDefPropsConditional()
            : base()
        {
        }
        
        /// <summary>
        /// The parent given here becomes this object's parent. Element properties assigned later
        /// get this object as their ParentElement through their setters.
        /// </summary>
        public SwDataDefPropsConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Holds the groupable element 'ANNOTATIONS'. This property is a shortcut for the element 'ANNOTATIONS'.
        /// </summary>
        public IAnnotationCollection Annotations
        {
            // Reading this property allocates an empty collection on first access, so WriteAsXml
            // and AcceptVisitor both create it. Both act on it only when Count is above zero.
            get
            {
                if (_annotations == null)
                {
                    _annotations = new AnnotationCollection(this);
                }
                return _annotations;             
            }
        }
        
        /// <summary>
        /// Holds the reference 'SW-ADDR-METHOD'. This property is a shortcut for the reference sub-element 'SW-ADDR-METHOD-REF'.
        /// </summary>
        public SwAddrMethodObjectRef SwAddrMethodRef
        {
            // The getter never returns null. Whether the reference is written depends only on its
            // TargetPath being non-empty.
            get
            {
                if (_swAddrMethodRef == null)
                {
                    _swAddrMethodRef = new SwAddrMethodObjectRef(this);
                }
                return _swAddrMethodRef;             
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'SW-ALIGNMENT'. This property is a shortcut for the attribute sub-element 'SW-ALIGNMENT'.
        /// </summary>
        public string SwAlignment
        {
            get
            {
                return _swAlignment;
            }
            // CheckAlignmentTypeFacets runs before the field is stored, so a rejected value leaves
            // the previous value in place. ReadFromXml also goes through this setter, so bad XML
            // content throws here.
            set 
            {
                if (!DomainClassHelpers.CheckAlignmentTypeFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwDataDefPropsConditional.SwAlignment is invalid or out of range.");
                }
                _swAlignment = value;            
            }
        }
        
        /// <summary>
        /// Holds the reference 'BASE-TYPE'. This property is a shortcut for the reference sub-element 'BASE-TYPE-REF'.
        /// </summary>
        public SwBaseTypeObjectRef BaseTypeRef
        {
            get
            {
                if (_baseTypeRef == null)
                {
                    _baseTypeRef = new SwBaseTypeObjectRef(this);
                }
                return _baseTypeRef;             
            }
        }
        
        /// <summary>
        /// Holds the element 'SW-BIT-REPRESENTATION'. This property is a shortcut for the element 'SW-BIT-REPRESENTATION'.
        /// </summary>
        public SwBitRepresentation SwBitRepresentation
        {
            get
            {
                return _swBitRepresentation;
            }
            // Assigning null clears the element, and WriteAsXml then omits it. A non-null value is
            // re-parented to this object, which is the same path the AddNew and ReadFromXml
            // methods use.
            set 
            {
                _swBitRepresentation = value;            
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'SW-CALIBRATION-ACCESS'. This property is a shortcut for the attribute sub-element 'SW-CALIBRATION-ACCESS'.
        /// </summary>
        public SwCalibrationAccessEnum SwCalibrationAccess
        {
            // No default enum value is returned. Callers must check HasSwCalibrationAccess first
            // or handle AutosarPropertyValueNotSetException.
            get
            {
                if (!HasSwCalibrationAccess)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwDataDefPropsConditional.SwCalibrationAccess' failed. A value must be assigned first.");
                }
                return _swCalibrationAccess;
            }
            // Assigning any value, including the enum's default, marks the property as present, so
            // it will be written out.
            set 
            {
                _swCalibrationAccess = value;
                this.HasSwCalibrationAccess = true;
            }
        }
        
        /// <summary>
        /// Holds the information whether the optional value 'SwCalibrationAccess' is available.
        /// </summary>
        public bool HasSwCalibrationAccess
        {
            get
            {
                return _hasSwCalibrationAccess;
            }
            // Setting this to false hides the stored value from the getter and from WriteAsXml
            // without clearing it. Setting it back to true exposes that older value again.
            set 
            {
                _hasSwCalibrationAccess = value;            
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'SW-VALUE-BLOCK-SIZE'. This property is a shortcut for the attribute sub-element 'SW-VALUE-BLOCK-SIZE'.
        /// </summary>
        public NumericalValueVariationPoint SwValueBlockSize
        {
            get
            {
                return _swValueBlockSize;
            }
            // SW-VALUE-BLOCK-SIZE is held as an element object rather than a string, so its
            // content is written by that object's own WriteAsXml.
            set 
            {
                _swValueBlockSize = value;            
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }
        
        /// <summary>
        /// Holds the element 'SW-CALPRM-AXIS-SET'. This property is a shortcut for the element 'SW-CALPRM-AXIS-SET'.
        /// </summary>
        public SwCalprmAxisSet SwCalprmAxisSet
        {
            get
            {
                return _swCalprmAxisSet;
            }
            set 
            {
                _swCalprmAxisSet = value;            
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }
        
        /// <summary>
        /// Holds the element 'SW-TEXT-PROPS'. This property is a shortcut for the element 'SW-TEXT-PROPS'.
        /// </summary>
        public SwTextProps SwTextProps
        {
            get
            {
                return _swTextProps;
            }
            set 
            {
                _swTextProps = value;            
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }
        
        /// <summary>
        /// Holds the groupable element 'SW-COMPARISON-VARIABLES'. This property is a shortcut for the groupable element 'SW-COMPARISON-VARIABLES'.
        /// </summary>
        public ISwDataDefPropsContent_SwComparisonVariablesCollection SwComparisonVariables
        {
            // Lazily created like Annotations. WriteAsXml writes only AutosarVariableRef and
            // McDataInstanceObjectRef items. Any other item type in this collection is skipped
            // without error.
            get
            {
                if (_swComparisonVariables == null)
                {
                    _swComparisonVariables = new SwDataDefPropsContent_SwComparisonVariablesCollection(this);
                }
                return _swComparisonVariables;             
            }
        }
        
        /// <summary>
        /// Holds the reference 'COMPU-METHOD'. This property is a shortcut for the reference sub-element 'COMPU-METHOD-REF'.
        /// </summary>
        public CompuMethodObjectRef CompuMethodRef
        {
            get
            {
                if (_compuMethodRef == null)
                {
                    _compuMethodRef = new CompuMethodObjectRef(this);
                }
                return _compuMethodRef;             
            }
        }
        
        /// <summary>
        /// Holds the reference 'DATA-CONSTR'. This property is a shortcut for the reference sub-element 'DATA-CONSTR-REF'.
        /// </summary>
        public DataConstrObjectRef DataConstrRef
        {
            get
            {
                if (_dataConstrRef == null)
                {
                    _dataConstrRef = new DataConstrObjectRef(this);
                }
                return _dataConstrRef;             
            }
        }
        
        /// <summary>
        /// Holds the element 'SW-DATA-DEPENDENCY'. This property is a shortcut for the element 'SW-DATA-DEPENDENCY'.
        /// </summary>
        public SwDataDependency SwDataDependency
        {
            get
            {
                return _swDataDependency;
            }
            set 
            {
                _swDataDependency = value;            
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'DISPLAY-FORMAT'. This property is a shortcut for the attribute sub-element 'DISPLAY-FORMAT'.
        /// </summary>
        public string DisplayFormat
        {
            get
            {
                return _displayFormat;
            }
            // DisplayFormat is validated by CheckDisplayFormatStringFacets. Whether null passes
            // depends on that helper. WriteAsXml omits the element only when the field is null.
            set 
            {
                if (!DomainClassHelpers.CheckDisplayFormatStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwDataDefPropsConditional.DisplayFormat is invalid or out of range.");
                }
                _displayFormat = value;            
            }
        }
        
        /// <summary>
        /// Holds the reference 'IMPLEMENTATION-DATA-TYPE'. This property is a shortcut for the reference sub-element 'IMPLEMENTATION-DATA-TYPE-REF'.
        /// </summary>
        public ImplementationDataTypeObjectRef ImplementationDataTypeRef
        {
            get
            {
                if (_implementationDataTypeRef == null)
                {
                    _implementationDataTypeRef = new ImplementationDataTypeObjectRef(this);
                }
                return _implementationDataTypeRef;             
            }
        }
        
        /// <summary>
        /// Holds the element 'SW-HOST-VARIABLE'. This property is a shortcut for the element 'SW-HOST-VARIABLE'.
        /// </summary>
        public SwVariableRefProxy SwHostVariable
        {
            get
            {
                return _swHostVariable;
            }
            set 
            {
                _swHostVariable = value;            
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'SW-IMPL-POLICY'. This property is a shortcut for the attribute sub-element 'SW-IMPL-POLICY'.
        /// </summary>
        public SwImplPolicyEnum SwImplPolicy
        {
            // Same pattern as SwCalibrationAccess: the getter throws until a value has been
            // assigned or read.
            get
            {
                if (!HasSwImplPolicy)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwDataDefPropsConditional.SwImplPolicy' failed. A value must be assigned first.");
                }
                return _swImplPolicy;
            }
            set 
            {
                _swImplPolicy = value;
                this.HasSwImplPolicy = true;
            }
        }
        
        /// <summary>
        /// Holds the information whether the optional value 'SwImplPolicy' is available.
        /// </summary>
        public bool HasSwImplPolicy
        {
            get
            {
                return _hasSwImplPolicy;
            }
            set 
            {
                _hasSwImplPolicy = value;            
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'ADDITIONAL-NATIVE-TYPE-QUALIFIER'. This property is a shortcut for the attribute sub-element 'ADDITIONAL-NATIVE-TYPE-QUALIFIER'.
        /// </summary>
        public string AdditionalNativeTypeQualifier
        {
            get
            {
                return _additionalNativeTypeQualifier;
            }
            // Validated with CheckNativeDeclarationStringFacets before it is stored. A failing
            // value throws and leaves the field unchanged.
            set 
            {
                if (!DomainClassHelpers.CheckNativeDeclarationStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwDataDefPropsConditional.AdditionalNativeTypeQualifier is invalid or out of range.");
                }
                _additionalNativeTypeQualifier = value;            
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'SW-INTENDED-RESOLUTION'. This property is a shortcut for the attribute sub-element 'SW-INTENDED-RESOLUTION'.
        /// </summary>
        public string SwIntendedResolution
        {
            get
            {
                return _swIntendedResolution;
            }
            // The value is stored as a string and checked by CheckNumericalValueFacets. It is
            // written back verbatim, with no numeric reformatting.
            set 
            {
                if (!DomainClassHelpers.CheckNumericalValueFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwDataDefPropsConditional.SwIntendedResolution is invalid or out of range.");
                }
                _swIntendedResolution = value;            
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'SW-INTERPOLATION-METHOD'. This property is a shortcut for the attribute sub-element 'SW-INTERPOLATION-METHOD'.
        /// </summary>
        public string SwInterpolationMethod
        {
            get
            {
                return _swInterpolationMethod;
            }
            // SwInterpolationMethod and McFunction share the identifier check.
            set 
            {
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwDataDefPropsConditional.SwInterpolationMethod is invalid or out of range.");
                }
                _swInterpolationMethod = value;            
            }
        }
        
        /// <summary>
        /// Holds the abstract element type 'INVALID-VALUE'. This property is a shortcut for the abstract element type 'INVALID-VALUE'.
        /// </summary>
        public ISwDataDefPropsContent_InvalidValue InvalidValue
        {
            get
            {
                return _invalidValue;
            }
            // All seven concrete shortcut properties below read and write this one field. At most
            // one concrete value specification is held at a time, and assigning any of them
            // replaces the previous one.
            set 
            {
                _invalidValue = value;            
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }
        
        /// <summary>
        /// Holds the concrete element type 'APPLICATION-VALUE-SPECIFICATION'. This property is a shortcut for the concrete element type 'APPLICATION-VALUE-SPECIFICATION'.
        /// </summary>
        public ApplicationValueSpecification ApplicationValueSpecification
        {
            // The as-cast returns null when InvalidValue holds a different concrete type, so a
            // null result does not mean that InvalidValue is empty.
            get
            {
                return this.InvalidValue as ApplicationValueSpecification;
            }
            // Assigning null through any shortcut clears InvalidValue, even when it holds a
            // different concrete type.
            set 
            {
                this.InvalidValue = value;            
            }
        }
        
        /// <summary>
        /// Holds the concrete element type 'ARRAY-VALUE-SPECIFICATION'. This property is a shortcut for the concrete element type 'ARRAY-VALUE-SPECIFICATION'.
        /// </summary>
        public ArrayValueSpecification ArrayValueSpecification
        {
            get
            {
                return this.InvalidValue as ArrayValueSpecification;
            }
            set 
            {
                this.InvalidValue = value;            
            }
        }
        
        /// <summary>
        /// Holds the concrete element type 'CONSTANT-REFERENCE'. This property is a shortcut for the concrete element type 'CONSTANT-REFERENCE'.
        /// </summary>
        public ConstantReference ConstantReference
        {
            get
            {
                return this.InvalidValue as ConstantReference;
            }
            set 
            {
                this.InvalidValue = value;            
            }
        }
        
        /// <summary>
        /// Holds the concrete element type 'NUMERICAL-VALUE-SPECIFICATION'. This property is a shortcut for the concrete element type 'NUMERICAL-VALUE-SPECIFICATION'.
        /// </summary>
        public NumericalValueSpecification NumericalValueSpecification
        {
            get
            {
                return this.InvalidValue as NumericalValueSpecification;
            }
            set 
            {
                this.InvalidValue = value;            
            }
        }
        
        /// <summary>
        /// Holds the concrete element type 'RECORD-VALUE-SPECIFICATION'. This property is a shortcut for the concrete element type 'RECORD-VALUE-SPECIFICATION'.
        /// </summary>
        public RecordValueSpecification RecordValueSpecification
        {
            get
            {
                return this.InvalidValue as RecordValueSpecification;
            }
            set 
            {
                this.InvalidValue = value;            
            }
        }
        
        /// <summary>
        /// Holds the concrete element type 'REFERENCE-VALUE-SPECIFICATION'. This property is a shortcut for the concrete element type 'REFERENCE-VALUE-SPECIFICATION'.
        /// </summary>
        public ReferenceValueSpecification ReferenceValueSpecification
        {
            get
            {
                return this.InvalidValue as ReferenceValueSpecification;
            }
            set 
            {
                this.InvalidValue = value;            
            }
        }
        
        /// <summary>
        /// Holds the concrete element type 'TEXT-VALUE-SPECIFICATION'. This property is a shortcut for the concrete element type 'TEXT-VALUE-SPECIFICATION'.
        /// </summary>
        public TextValueSpecification TextValueSpecification
        {
            get
            {
                return this.InvalidValue as TextValueSpecification;
            }
            set 
            {
                this.InvalidValue = value;            
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'MC-FUNCTION'. This property is a shortcut for the attribute sub-element 'MC-FUNCTION'.
        /// </summary>
        public string McFunction
        {
            get
            {
                return _mcFunction;
            }
            set 
            {
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwDataDefPropsConditional.McFunction is invalid or out of range.");
                }
                _mcFunction = value;            
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'SW-IS-VIRTUAL'. This property is a shortcut for the attribute sub-element 'SW-IS-VIRTUAL'.
        /// </summary>
        public string SwIsVirtual
        {
            get
            {
                return _swIsVirtual;
            }
            // SW-IS-VIRTUAL is kept as text and validated with CheckBooleanFacets. The same text
            // is written back unchanged.
            set 
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwDataDefPropsConditional.SwIsVirtual is invalid or out of range.");
                }
                _swIsVirtual = value;            
            }
        }
        
        /// <summary>
        /// Holds the element 'SW-POINTER-TARGET-PROPS'. This property is a shortcut for the element 'SW-POINTER-TARGET-PROPS'.
        /// </summary>
        public SwPointerTargetProps SwPointerTargetProps
        {
            get
            {
                return _swPointerTargetProps;
            }
            set 
            {
                _swPointerTargetProps = value;            
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }
        
        /// <summary>
        /// Holds the reference 'SW-RECORD-LAYOUT'. This property is a shortcut for the reference sub-element 'SW-RECORD-LAYOUT-REF'.
        /// </summary>
        public SwRecordLayoutObjectRef SwRecordLayoutRef
        {
            get
            {
                if (_swRecordLayoutRef == null)
                {
                    _swRecordLayoutRef = new SwRecordLayoutObjectRef(this);
                }
                return _swRecordLayoutRef;             
            }
        }
        
        /// <summary>
        /// Holds the attribute value 'SW-REFRESH-TIMING'. This property is a shortcut for the attribute sub-element 'SW-REFRESH-TIMING'.
        /// </summary>
        public MultidimensionalTime SwRefreshTiming
        {
            get
            {
                return _swRefreshTiming;
            }
            // SW-REFRESH-TIMING is an element object. Null omits it from the output.
            set 
            {
                _swRefreshTiming = value;            
                if (value != null)
                {
                    value.ParentElement = this;                
                }
            }
        }
        
        /// <summary>
        /// Holds the reference 'UNIT'. This property is a shortcut for the reference sub-element 'UNIT-REF'.
        /// </summary>
        public UnitObjectRef UnitRef
        {
            get
            {
                if (_unitRef == null)
                {
                    _unitRef = new UnitObjectRef(this);
                }
                return _unitRef;             
            }
        }
        
        /// <summary>
        /// Holds the reference 'APPLICATION-PRIMITIVE-DATA-TYPE'. This property is a shortcut for the reference sub-element 'VALUE-AXIS-DATA-TYPE-REF'.
        /// </summary>
        public ApplicationPrimitiveDataTypeObjectRef ValueAxisDataTypeRef
        {
            get
            {
                if (_valueAxisDataTypeRef == null)
                {
                    _valueAxisDataTypeRef = new ApplicationPrimitiveDataTypeObjectRef(this);
                }
                return _valueAxisDataTypeRef;             
            }
        }
        
        /// <summary>
        /// Holds the element 'VARIATION-POINT'. This property is a shortcut for the element 'VARIATION-POINT'.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // VariationPoint is written last and read last. Keep that position in both methods.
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
        /// Adds a new element 'SW-BIT-REPRESENTATION' of type 'SwBitRepresentation' and assigns the new object to the property 'SwBitRepresentation'.
        /// </summary>
        public SwBitRepresentation AddNewSwBitRepresentation()
        {
            // Any existing SwBitRepresentation is replaced, not merged. The new object is parented
            // by the setter before it is returned.
            this.SwBitRepresentation = new SwBitRepresentation();
            return this.SwBitRepresentation;
        }
        
        /// <summary>
        /// Adds a new element 'SW-VALUE-BLOCK-SIZE' of type 'NumericalValueVariationPoint' and assigns the new object to the property 'SwValueBlockSize'.
        /// </summary>
        public NumericalValueVariationPoint AddNewSwValueBlockSize()
        {
            // This replaces any existing block size object.
            this.SwValueBlockSize = new NumericalValueVariationPoint();
            return this.SwValueBlockSize;
        }
        
        /// <summary>
        /// Adds a new element 'SW-CALPRM-AXIS-SET' of type 'SwCalprmAxisSet' and assigns the new object to the property 'SwCalprmAxisSet'.
        /// </summary>
        public SwCalprmAxisSet AddNewSwCalprmAxisSet()
        {
            this.SwCalprmAxisSet = new SwCalprmAxisSet();
            return this.SwCalprmAxisSet;
        }
        
        /// <summary>
        /// Adds a new element 'SW-TEXT-PROPS' of type 'SwTextProps' and assigns the new object to the property 'SwTextProps'.
        /// </summary>
        public SwTextProps AddNewSwTextProps()
        {
            this.SwTextProps = new SwTextProps();
            return this.SwTextProps;
        }
        
        /// <summary>
        /// Adds a new element 'SW-DATA-DEPENDENCY' of type 'SwDataDependency' and assigns the new object to the property 'SwDataDependency'.
        /// </summary>
        public SwDataDependency AddNewSwDataDependency()
        {
            this.SwDataDependency = new SwDataDependency();
            return this.SwDataDependency;
        }
        
        /// <summary>
        /// Adds a new element 'SW-HOST-VARIABLE' of type 'SwVariableRefProxy' and assigns the new object to the property 'SwHostVariable'.
        /// </summary>
        public SwVariableRefProxy AddNewSwHostVariable()
        {
            this.SwHostVariable = new SwVariableRefProxy();
            return this.SwHostVariable;
        }
        
        /// <summary>
        /// Adds a new element 'APPLICATION-VALUE-SPECIFICATION' of type 'ApplicationValueSpecification' and assigns the new object to the property 'ApplicationValueSpecification'.
        /// </summary>
        public ApplicationValueSpecification AddNewApplicationValueSpecification()
        {
            // This replaces whatever concrete invalid value is held, not only an
            // ApplicationValueSpecification. The same applies to the other value specification
            // AddNew methods.
            this.ApplicationValueSpecification = new ApplicationValueSpecification();
            return this.ApplicationValueSpecification;
        }
        
        /// <summary>
        /// Adds a new element 'ARRAY-VALUE-SPECIFICATION' of type 'ArrayValueSpecification' and assigns the new object to the property 'ArrayValueSpecification'.
        /// </summary>
        public ArrayValueSpecification AddNewArrayValueSpecification()
        {
            this.ArrayValueSpecification = new ArrayValueSpecification();
            return this.ArrayValueSpecification;
        }
        
        /// <summary>
        /// Adds a new element 'CONSTANT-REFERENCE' of type 'ConstantReference' and assigns the new object to the property 'ConstantReference'.
        /// </summary>
        public ConstantReference AddNewConstantReference()
        {
            this.ConstantReference = new ConstantReference();
            return this.ConstantReference;
        }
        
        /// <summary>
        /// Adds a new element 'NUMERICAL-VALUE-SPECIFICATION' of type 'NumericalValueSpecification' and assigns the new object to the property 'NumericalValueSpecification'.
        /// </summary>
        public NumericalValueSpecification AddNewNumericalValueSpecification()
        {
            this.NumericalValueSpecification = new NumericalValueSpecification();
            return this.NumericalValueSpecification;
        }
        
        /// <summary>
        /// Adds a new element 'RECORD-VALUE-SPECIFICATION' of type 'RecordValueSpecification' and assigns the new object to the property 'RecordValueSpecification'.
        /// </summary>
        public RecordValueSpecification AddNewRecordValueSpecification()
        {
            this.RecordValueSpecification = new RecordValueSpecification();
            return this.RecordValueSpecification;
        }
        
        /// <summary>
        /// Adds a new element 'REFERENCE-VALUE-SPECIFICATION' of type 'ReferenceValueSpecification' and assigns the new object to the property 'ReferenceValueSpecification'.
        /// </summary>
        public ReferenceValueSpecification AddNewReferenceValueSpecification()
        {
            this.ReferenceValueSpecification = new ReferenceValueSpecification();
            return this.ReferenceValueSpecification;
        }
        
        /// <summary>
        /// Adds a new element 'TEXT-VALUE-SPECIFICATION' of type 'TextValueSpecification' and assigns the new object to the property 'TextValueSpecification'.
        /// </summary>
        public TextValueSpecification AddNewTextValueSpecification()
        {
            this.TextValueSpecification = new TextValueSpecification();
            return this.TextValueSpecification;
        }
        
        /// <summary>
        /// Adds a new element 'SW-POINTER-TARGET-PROPS' of type 'SwPointerTargetProps' and assigns the new object to the property 'SwPointerTargetProps'.
        /// </summary>
        public SwPointerTargetProps AddNewSwPointerTargetProps()
        {
            this.SwPointerTargetProps = new SwPointerTargetProps();
            return this.SwPointerTargetProps;
        }
        
        /// <summary>
        /// Adds a new element 'SW-REFRESH-TIMING' of type 'MultidimensionalTime' and assigns the new object to the property 'SwRefreshTiming'.
        /// </summary>
        public MultidimensionalTime AddNewSwRefreshTiming()
        {
            this.SwRefreshTiming = new MultidimensionalTime();
            return this.SwRefreshTiming;
        }
        
        /// <summary>
        /// Adds a new element 'VARIATION-POINT' of type 'VariationPoint' and assigns the new object to the property 'VariationPoint'.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
               
        /// <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject.AcceptVisitor(IVisitor)"/>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Call specialized Visit method on visitor interface.
            visitor.Visit<SwDataDefPropsConditional>(this);
            // The level is raised before the children and lowered at the end, so sibling objects
            // see the same level. An exception thrown by a child would skip the decrement.
            visitor.CurrentLevel += 1;
            // The annotation collection is visited only when it has items. The Annotations getter
            // creates the collection if it is missing.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);            
            }
            // The reference getters never return null, so these reference checks always pass.
            // Empty references are visited too, unlike in WriteAsXml, which skips them when
            // TargetPath is empty.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (SwAddrMethodRef != null))
            {
                SwAddrMethodRef.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (BaseTypeRef != null))
            {
                BaseTypeRef.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SwBitRepresentation != null))
            {
                this.SwBitRepresentation.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SwValueBlockSize != null))
            {
                this.SwValueBlockSize.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SwCalprmAxisSet != null))
            {
                this.SwCalprmAxisSet.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SwTextProps != null))
            {
                this.SwTextProps.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SwComparisonVariables.Count > 0))
            {
                this.SwComparisonVariables.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (CompuMethodRef != null))
            {
                CompuMethodRef.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (DataConstrRef != null))
            {
                DataConstrRef.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SwDataDependency != null))
            {
                this.SwDataDependency.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ImplementationDataTypeRef != null))
            {
                ImplementationDataTypeRef.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (SwHostVariable != null))
            {
                SwHostVariable.AcceptVisitor(visitor);            
            }
            // Only the single concrete value held in InvalidValue is visited, through the
            // interface.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (InvalidValue != null))
            {
                InvalidValue.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SwPointerTargetProps != null))
            {
                this.SwPointerTargetProps.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (SwRecordLayoutRef != null))
            {
                SwRecordLayoutRef.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (SwRefreshTiming != null))
            {
                SwRefreshTiming.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (UnitRef != null))
            {
                UnitRef.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ValueAxisDataTypeRef != null))
            {
                ValueAxisDataTypeRef.AcceptVisitor(visitor);            
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);            
            }
            visitor.CurrentLevel -= 1;
        }

        /// <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarBase.WriteAsXml(XmlWriter)"/>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output is written first, before any child element of this object.
            base.WriteAsXml(xmlWriter);
            // An empty collection writes no ANNOTATIONS wrapper, and ReadFromXml treats a missing
            // wrapper as no annotations.
            if ((this.Annotations.Count > 0))
            {
                xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                
                // Each item is cast to Annotation, so a collection item of another type throws
                // InvalidCastException here.
                IEnumerator inumerator = this.Annotations.GetEnumerator();
                while (inumerator.MoveNext())
                {
                    Annotation currentItem = (Annotation)inumerator.Current;
                    
                    // The ANNOTATION element is opened here, and the item writes only its content
                    // inside it.
                    xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.NamespaceUrl);                    
                    currentItem.WriteAsXml(xmlWriter);
                    
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'SW-ADDR-METHOD'.
            if ((SwAddrMethodRef != null) && !string.IsNullOrEmpty(SwAddrMethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SW-ADDR-METHOD-REF", XmlFormatHelpers.NamespaceUrl);
                SwAddrMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'SW-ALIGNMENT'.
            if (_swAlignment != null)
            {
                // If there is a value assigned to one of the sub elements write the element 'SW-ALIGNMENT'.
                xmlWriter.WriteStartElement("SW-ALIGNMENT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SwAlignment);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'BASE-TYPE'.
            if ((BaseTypeRef != null) && !string.IsNullOrEmpty(BaseTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BASE-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
                BaseTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize element 'SW-BIT-REPRESENTATION'.
            if (this.SwBitRepresentation != null)
            {
                xmlWriter.WriteStartElement("SW-BIT-REPRESENTATION", XmlFormatHelpers.NamespaceUrl);
                this.SwBitRepresentation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'SW-CALIBRATION-ACCESS'.
            if (this.HasSwCalibrationAccess)
            {
                xmlWriter.WriteStartElement("SW-CALIBRATION-ACCESS", XmlFormatHelpers.NamespaceUrl);
                // Enum member names use underscores where the XML uses hyphens. A member named A_B
                // is written as "A-B". ReadFromXml applies the reverse replacement.
                xmlWriter.WriteString(this.SwCalibrationAccess.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'SW-VALUE-BLOCK-SIZE'.
            if (this.SwValueBlockSize != null)
            {
                xmlWriter.WriteStartElement("SW-VALUE-BLOCK-SIZE", XmlFormatHelpers.NamespaceUrl);
                this.SwValueBlockSize.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize element 'SW-CALPRM-AXIS-SET'.
            if (this.SwCalprmAxisSet != null)
            {
                xmlWriter.WriteStartElement("SW-CALPRM-AXIS-SET", XmlFormatHelpers.NamespaceUrl);
                this.SwCalprmAxisSet.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize element 'SW-TEXT-PROPS'.
            if (this.SwTextProps != null)
            {
                xmlWriter.WriteStartElement("SW-TEXT-PROPS", XmlFormatHelpers.NamespaceUrl);
                this.SwTextProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize value type element 'SW-COMPARISON-VARIABLES' 'SwDataDefPropsContent_SwComparisonVariables'.
            if (this.SwComparisonVariables.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-COMPARISON-VARIABLES", XmlFormatHelpers.NamespaceUrl);
                
                IEnumerator ienumerator = this.SwComparisonVariables.GetEnumerator();
                while (ienumerator.MoveNext())
                {
                    object item = ienumerator.Current;
                    
                    // The concrete item type decides the element name. Items of neither type
                    // produce no output.
                    if (item is AutosarVariableRef)
                    {
                        AutosarVariableRef validItem = (AutosarVariableRef)item;
                        xmlWriter.WriteStartElement("AUTOSAR-VARIABLE", XmlFormatHelpers.NamespaceUrl);
                        
                        validItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    } else if(item is McDataInstanceObjectRef) {
                        McDataInstanceObjectRef validItem = (McDataInstanceObjectRef)item;
                        xmlWriter.WriteStartElement("MC-DATA-INSTANCE-VAR-REF", XmlFormatHelpers.NamespaceUrl);
                        
                        validItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'COMPU-METHOD'.
            if ((CompuMethodRef != null) && !string.IsNullOrEmpty(CompuMethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMPU-METHOD-REF", XmlFormatHelpers.NamespaceUrl);
                CompuMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'DATA-CONSTR'.
            if ((DataConstrRef != null) && !string.IsNullOrEmpty(DataConstrRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-CONSTR-REF", XmlFormatHelpers.NamespaceUrl);
                DataConstrRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize element 'SW-DATA-DEPENDENCY'.
            if (this.SwDataDependency != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEPENDENCY", XmlFormatHelpers.NamespaceUrl);
                this.SwDataDependency.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'DISPLAY-FORMAT'.
            if (_displayFormat != null)
            {
                // If there is a value assigned to one of the sub elements write the element 'DISPLAY-FORMAT'.
                xmlWriter.WriteStartElement("DISPLAY-FORMAT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DisplayFormat);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'IMPLEMENTATION-DATA-TYPE'.
            if ((ImplementationDataTypeRef != null) && !string.IsNullOrEmpty(ImplementationDataTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
                ImplementationDataTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize element 'SW-HOST-VARIABLE'.
            if (this.SwHostVariable != null)
            {
                xmlWriter.WriteStartElement("SW-HOST-VARIABLE", XmlFormatHelpers.NamespaceUrl);
                this.SwHostVariable.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'SW-IMPL-POLICY'.
            if (this.HasSwImplPolicy)
            {
                xmlWriter.WriteStartElement("SW-IMPL-POLICY", XmlFormatHelpers.NamespaceUrl);
                // Same underscore-to-hyphen mapping as SW-CALIBRATION-ACCESS.
                xmlWriter.WriteString(this.SwImplPolicy.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'ADDITIONAL-NATIVE-TYPE-QUALIFIER'.
            if (_additionalNativeTypeQualifier != null)
            {
                // If there is a value assigned to one of the sub elements write the element 'ADDITIONAL-NATIVE-TYPE-QUALIFIER'.
                xmlWriter.WriteStartElement("ADDITIONAL-NATIVE-TYPE-QUALIFIER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.AdditionalNativeTypeQualifier);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'SW-INTENDED-RESOLUTION'.
            if (_swIntendedResolution != null)
            {
                // If there is a value assigned to one of the sub elements write the element 'SW-INTENDED-RESOLUTION'.
                xmlWriter.WriteStartElement("SW-INTENDED-RESOLUTION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SwIntendedResolution);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'SW-INTERPOLATION-METHOD'.
            if (_swInterpolationMethod != null)
            {
                // If there is a value assigned to one of the sub elements write the element 'SW-INTERPOLATION-METHOD'.
                xmlWriter.WriteStartElement("SW-INTERPOLATION-METHOD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SwInterpolationMethod);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize abstract element type 'INVALID-VALUE' 'SwDataDefPropsContent_InvalidValue'.
            if (this.InvalidValue != null)
            {
                xmlWriter.WriteStartElement("INVALID-VALUE", XmlFormatHelpers.NamespaceUrl);
                // Serialize concrete element 'APPLICATION-VALUE-SPECIFICATION'.
                if (this.InvalidValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    // The inner element is opened here, and the value object writes only its
                    // content.
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Serialize concrete element 'ARRAY-VALUE-SPECIFICATION'.
                if (this.InvalidValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Serialize concrete element 'CONSTANT-REFERENCE'.
                if (this.InvalidValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Serialize concrete element 'NUMERICAL-VALUE-SPECIFICATION'.
                if (this.InvalidValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InvalidValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InvalidValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InvalidValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.InvalidValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Serialize concrete element 'RECORD-VALUE-SPECIFICATION'.
                if (this.InvalidValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Serialize concrete element 'REFERENCE-VALUE-SPECIFICATION'.
                if (this.InvalidValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Serialize concrete element 'TEXT-VALUE-SPECIFICATION'.
                if (this.InvalidValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InvalidValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // This closes INVALID-VALUE after its concrete child.
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'MC-FUNCTION'.
            if (_mcFunction != null)
            {
                // If there is a value assigned to one of the sub elements write the element 'MC-FUNCTION'.
                xmlWriter.WriteStartElement("MC-FUNCTION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.McFunction);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'SW-IS-VIRTUAL'.
            if (_swIsVirtual != null)
            {
                // If there is a value assigned to one of the sub elements write the element 'SW-IS-VIRTUAL'.
                xmlWriter.WriteStartElement("SW-IS-VIRTUAL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SwIsVirtual);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize element 'SW-POINTER-TARGET-PROPS'.
            if (this.SwPointerTargetProps != null)
            {
                xmlWriter.WriteStartElement("SW-POINTER-TARGET-PROPS", XmlFormatHelpers.NamespaceUrl);
                this.SwPointerTargetProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'SW-RECORD-LAYOUT'.
            if ((SwRecordLayoutRef != null) && !string.IsNullOrEmpty(SwRecordLayoutRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-REF", XmlFormatHelpers.NamespaceUrl);
                SwRecordLayoutRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'SW-REFRESH-TIMING'.
            if (this.SwRefreshTiming != null)
            {
                xmlWriter.WriteStartElement("SW-REFRESH-TIMING", XmlFormatHelpers.NamespaceUrl);
                this.SwRefreshTiming.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'UNIT'.
            if ((UnitRef != null) && !string.IsNullOrEmpty(UnitRef.TargetPath))
            {
                xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.NamespaceUrl);
                UnitRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize attribute 'VALUE-AXIS-DATA-TYPE'.
            if ((ValueAxisDataTypeRef != null) && !string.IsNullOrEmpty(ValueAxisDataTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("VALUE-AXIS-DATA-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
                ValueAxisDataTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Serialize element 'VARIATION-POINT'.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <see cref="torneTec.DomainClasses.Autosar.Foundation.AutosarBase.ReadFromXml(XmlReader)"/>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Deserialize identification attributes.
            while (xmlReader.MoveToNextAttribute())
            {
                // ReadContentAsString on an attribute node returns its value.
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                } else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }
            // Move back to element level.
            xmlReader.MoveToElement();
            
            // MoveToElement above restores the element position, so this test applies to the
            // element itself and not to an attribute. A self-closing element has no children and
            // no end tag. The reader stays on it, and the caller's Read moves on.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // This moves onto the first child node, or onto the end tag when the element has no
            // children.
            xmlReader.Read();
            
            // Deserialize groupable element 'ANNOTATIONS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                // A self-closing ANNOTATIONS leaves the collection unchanged. The Read below then
                // skips it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // The annotation is added before its content is read, with this object
                        // passed as its parent.
                        Annotation newAnnotations = new Annotation(this);
                        Annotations.Add(newAnnotations);
                        newAnnotations.ReadFromXml(xmlReader);
                        // This steps past the annotation's end tag, or past its self-closing tag,
                        // to the next sibling.
                        xmlReader.Read();
                    }
                    
                    // Any node other than another ANNOTATION or the closing tag ends the loop and
                    // is reported here.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // This leaves ANNOTATIONS, either its end tag or its self-closing tag.
                xmlReader.Read();
            }
            
            // Deserialize reference element 'SW-ADDR-METHOD'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-ADDR-METHOD-REF"))
            {
                // The getter creates the reference if needed. Its ReadFromXml is called while
                // positioned on the start tag.
                SwAddrMethodRef.ReadFromXml(xmlReader);
                // This step assumes the reference's reader stops on its own end tag or
                // self-closing tag.
                xmlReader.Read();
            }
            
            // Deserialize attribute 'SW-ALIGNMENT'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-ALIGNMENT"))
            { 
                if (!xmlReader.IsEmptyElement)
                {
                    // Move to containing text or end element.
                    xmlReader.Read();
                    // EndElement is accepted because a start tag followed directly by an end tag
                    // has no text node.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
               
                    // The setter's facet check runs here, so invalid text in the file throws
                    // AutosarArgumentOutOfRangeException while reading. After ReadContentAsString
                    // the reader is on the end tag.
                    SwAlignment = xmlReader.ReadContentAsString();
                }
                // This moves past the end tag. For a self-closing element it moves past the start
                // tag.
                xmlReader.Read();
            }
            
            // Deserialize reference element 'BASE-TYPE'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BASE-TYPE-REF"))
            {
                BaseTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize element 'SW-BIT-REPRESENTATION'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-BIT-REPRESENTATION"))
            {                
                // A fresh object is created for each read. Any earlier SwBitRepresentation is
                // replaced, and the setter parents the new one.
                this.SwBitRepresentation = new SwBitRepresentation();
                this.SwBitRepresentation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize attribute 'SW-CALIBRATION-ACCESS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-CALIBRATION-ACCESS"))
            { 
                // A self-closing SW-CALIBRATION-ACCESS leaves HasSwCalibrationAccess unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    // Move to containing text or end element.
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
               
                    // Hyphens are turned into underscores so the text matches the enum member
                    // names, for example "A-B" becomes A_B. Enum.Parse with this overload is
                    // case-sensitive and throws ArgumentException for an unknown name or empty
                    // text. Assigning through the property sets HasSwCalibrationAccess.
                    SwCalibrationAccess = ((SwCalibrationAccessEnum)(Enum.Parse(typeof(SwCalibrationAccessEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                }
                xmlReader.Read();
            }
            
            // Deserialize attribute 'SW-VALUE-BLOCK-SIZE'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-VALUE-BLOCK-SIZE"))
            {                
                this.SwValueBlockSize = new NumericalValueVariationPoint();
                this.SwValueBlockSize.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize element 'SW-CALPRM-AXIS-SET'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-CALPRM-AXIS-SET"))
            {                
                this.SwCalprmAxisSet = new SwCalprmAxisSet();
                this.SwCalprmAxisSet.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize element 'SW-TEXT-PROPS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-TEXT-PROPS"))
            {                
                this.SwTextProps = new SwTextProps();
                this.SwTextProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize value type element 'SW-COMPARISON-VARIABLES' 'SwDataDefPropsContent_SwComparisonVariables'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMPARISON-VARIABLES"))
            {
                // A self-closing SW-COMPARISON-VARIABLES adds no items.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Both child kinds may appear in any order and any number. The loop stops at
                    // the first node that is neither.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUTOSAR-VARIABLE"))
                        {
                            // This object is passed as the parent, and the item is added before
                            // its content is read, as with annotations.
                            AutosarVariableRef newSwComparisonVariables = new AutosarVariableRef(this);
                            this.SwComparisonVariables.Add(newSwComparisonVariables);
                            newSwComparisonVariables.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } else if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MC-DATA-INSTANCE-VAR-REF"))
                        {
                            McDataInstanceObjectRef newSwComparisonVariables = new McDataInstanceObjectRef(this);
                            this.SwComparisonVariables.Add(newSwComparisonVariables);
                            newSwComparisonVariables.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            break;
                        }
                    }
                    
                    // Whatever stopped the loop must be the wrapper's end tag. Otherwise a format
                    // error is reported.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SW-COMPARISON-VARIABLES"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-COMPARISON-VARIABLES'.");
                    }
                }
                xmlReader.Read();
            }
            
            // Deserialize attribute element 'COMPU-METHOD'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-METHOD-REF"))
            {
                CompuMethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize attribute element 'DATA-CONSTR'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-CONSTR-REF"))
            {
                DataConstrRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize element 'SW-DATA-DEPENDENCY'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-DATA-DEPENDENCY"))
            {                
                this.SwDataDependency = new SwDataDependency();
                this.SwDataDependency.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize attribute 'DISPLAY-FORMAT'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISPLAY-FORMAT"))
            { 
                if (!xmlReader.IsEmptyElement)
                {
                    // Move to containing text or end element.
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
               
                    // Validated by the DisplayFormat setter. Empty text reaches the setter as an
                    // empty string.
                    DisplayFormat = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Deserialize attribute element 'IMPLEMENTATION-DATA-TYPE'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-REF"))
            {
                ImplementationDataTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize element 'SW-HOST-VARIABLE'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-HOST-VARIABLE"))
            {                
                this.SwHostVariable = new SwVariableRefProxy();
                this.SwHostVariable.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize attribute 'SW-IMPL-POLICY'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-IMPL-POLICY"))
            { 
                if (!xmlReader.IsEmptyElement)
                {
                    // Move to containing text or end element.
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
               
                    // Same hyphen-to-underscore mapping and Enum.Parse failure cases as
                    // SW-CALIBRATION-ACCESS. This also sets HasSwImplPolicy.
                    SwImplPolicy = ((SwImplPolicyEnum)(Enum.Parse(typeof(SwImplPolicyEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                }
                xmlReader.Read();
            }
            
            // Deserialize attribute 'ADDITIONAL-NATIVE-TYPE-QUALIFIER'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADDITIONAL-NATIVE-TYPE-QUALIFIER"))
            { 
                if (!xmlReader.IsEmptyElement)
                {
                    // Move to containing text or end element.
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
               
                    AdditionalNativeTypeQualifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Deserialize attribute 'SW-INTENDED-RESOLUTION'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-INTENDED-RESOLUTION"))
            { 
                if (!xmlReader.IsEmptyElement)
                {
                    // Move to containing text or end element.
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
               
                    SwIntendedResolution = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Deserialize attribute 'SW-INTERPOLATION-METHOD'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-INTERPOLATION-METHOD"))
            { 
                if (!xmlReader.IsEmptyElement)
                {
                    // Move to containing text or end element.
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
               
                    SwInterpolationMethod = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Deserialize abstract element type 'INVALID-VALUE' 'SwDataDefPropsContent_InvalidValue'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INVALID-VALUE"))
            {
                // This moves from the INVALID-VALUE start tag onto its concrete child.
                xmlReader.Read();
                // Deserialize concrete element 'APPLICATION-VALUE-SPECIFICATION'.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
                {
                    // The setter parents the new value before its content is read.
                    this.InvalidValue = new ApplicationValueSpecification();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Deserialize concrete element 'ARRAY-VALUE-SPECIFICATION'.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
                {
                    this.InvalidValue = new ArrayValueSpecification();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Deserialize concrete element 'CONSTANT-REFERENCE'.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSTANT-REFERENCE"))
                {
                    this.InvalidValue = new ConstantReference();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Deserialize concrete element 'NUMERICAL-VALUE-SPECIFICATION'.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
                {
                    this.InvalidValue = new NumericalValueSpecification();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.InvalidValue = new CompositeRuleBasedValueSpecification();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.InvalidValue = new ApplicationRuleBasedValueSpecification();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.InvalidValue = new NumericalRuleBasedValueSpecification();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
                {
                    this.InvalidValue = new NotAvailableValueSpecification();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Deserialize concrete element 'RECORD-VALUE-SPECIFICATION'.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
                {
                    this.InvalidValue = new RecordValueSpecification();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Deserialize concrete element 'REFERENCE-VALUE-SPECIFICATION'.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
                {
                    this.InvalidValue = new ReferenceValueSpecification();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Deserialize concrete element 'TEXT-VALUE-SPECIFICATION'.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
                {
                    this.InvalidValue = new TextValueSpecification();
                    this.InvalidValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // After the concrete child, the reader must be on the closing INVALID-VALUE tag.
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "INVALID-VALUE"))
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INVALID-VALUE'.");
                }
                
                // This leaves INVALID-VALUE.
                xmlReader.Read();
            }
            
            // Deserialize attribute 'MC-FUNCTION'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MC-FUNCTION"))
            { 
                if (!xmlReader.IsEmptyElement)
                {
                    // Move to containing text or end element.
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
               
                    McFunction = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Deserialize attribute 'SW-IS-VIRTUAL'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-IS-VIRTUAL"))
            { 
                if (!xmlReader.IsEmptyElement)
                {
                    // Move to containing text or end element.
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
               
                    // Validated by CheckBooleanFacets through the setter and kept as text.
                    SwIsVirtual = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Deserialize element 'SW-POINTER-TARGET-PROPS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-POINTER-TARGET-PROPS"))
            {                
                this.SwPointerTargetProps = new SwPointerTargetProps();
                this.SwPointerTargetProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize attribute element 'SW-RECORD-LAYOUT'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-RECORD-LAYOUT-REF"))
            {
                SwRecordLayoutRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize attribute 'SW-REFRESH-TIMING'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-REFRESH-TIMING"))
            {                
                this.SwRefreshTiming = new MultidimensionalTime();
                this.SwRefreshTiming.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize attribute element 'UNIT'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UNIT-REF"))
            {
                UnitRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize attribute element 'VALUE-AXIS-DATA-TYPE'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VALUE-AXIS-DATA-TYPE-REF"))
            {
                // VALUE-AXIS-DATA-TYPE-REF fills ValueAxisDataTypeRef, whose type is
                // ApplicationPrimitiveDataTypeObjectRef.
                ValueAxisDataTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Deserialize element 'VARIATION-POINT'.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {                
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Every recognized child has been consumed by this point. The reader must be on this
            // element's own end tag. A misordered or unknown child is reported here. On success
            // the reader is left on that end tag for the caller to step past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// Creates the child element SwCalprmAxisSet and returns it, as <see cref="AddNewSwCalprmAxisSet" /> does.
        /// </summary>
        public SwCalprmAxisSet CreateSwCalprmAxisSet()
        {
            return AddNewSwCalprmAxisSet();
        }

        /// <summary>
        /// The step size of the value (AUTOSAR 4.2 and later; not written to a 4.0.3 document).
        /// </summary>
        public double StepSize
        {
            get
            {
                if (HasStepSize == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwDataDefPropsConditional.StepSize' failed. A value must be assigned first.");
                }
                return _stepSize;
            }
            set
            {
                _stepSize = value;
                HasStepSize = true;
            }
        }
        private double _stepSize;

        /// <summary>
        /// Tells whether <see cref="StepSize" /> is set.
        /// </summary>
        public bool HasStepSize
        {
            get { return _hasStepSize; }
            set { _hasStepSize = value; }
        }
        private bool _hasStepSize;

        /// <summary>
        /// How the value is shown (AUTOSAR 4.2 and later; not written to a 4.0.3 document).
        /// </summary>
        public DisplayPresentationEnum DisplayPresentation
        {
            get
            {
                if (HasDisplayPresentation == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwDataDefPropsConditional.DisplayPresentation' failed. A value must be assigned first.");
                }
                return _displayPresentation;
            }
            set
            {
                _displayPresentation = value;
                HasDisplayPresentation = true;
            }
        }
        private DisplayPresentationEnum _displayPresentation;

        /// <summary>
        /// Tells whether <see cref="DisplayPresentation" /> is set.
        /// </summary>
        public bool HasDisplayPresentation
        {
            get { return _hasDisplayPresentation; }
            set { _hasDisplayPresentation = value; }
        }
        private bool _hasDisplayPresentation;
    }
}
