using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwDataDefPropsContent
    /// </summary>
    public interface ISwDataDefPropsContent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent Annotations
        /// </summary>
        IAnnotationCollection Annotations
        {
            // Annotations are held in a getter-only collection.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwAddrMethodRef
        /// </summary>
        SwAddrMethodObjectRef SwAddrMethodRef
        {
            // All object references in this content (address method, base type, compu method,
            // constraint, implementation type, record layout, unit, value axis type) are
            // getter-only. Change the returned reference objects.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwAlignment
        /// </summary>
        string SwAlignment
        {
            // Alignment is stored as text and is not checked here.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent BaseTypeRef
        /// </summary>
        SwBaseTypeObjectRef BaseTypeRef
        {
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwBitRepresentation
        /// </summary>
        SwBitRepresentation SwBitRepresentation
        {
            // Assigning replaces the whole bit representation object.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwCalibrationAccess
        /// </summary>
        SwCalibrationAccessEnum SwCalibrationAccess
        {
            // The enum cannot express "unset". Pair it with HasSwCalibrationAccess.
            get;
            set;
        }
        /// <summary>
        ///  the value that represents whether the SwCalibrationAccess property is set or not
        /// </summary>
        bool HasSwCalibrationAccess
        {
            // This is the presence flag for SwCalibrationAccess. Whether setting the enum also
            // updates it is not defined here.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwValueBlockSize
        /// </summary>
        NumericalValueVariationPoint SwValueBlockSize
        {
            // The block size is a variation-point value that can be conditional.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwCalprmAxisSet
        /// </summary>
        SwCalprmAxisSet SwCalprmAxisSet
        {
            // The axis set is replaced as a whole on assignment.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwTextProps
        /// </summary>
        SwTextProps SwTextProps
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwComparisonVariables
        /// </summary>
        ISwDataDefPropsContent_SwComparisonVariablesCollection SwComparisonVariables
        {
            // Comparison variables are a choice collection of two reference kinds.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent CompuMethodRef
        /// </summary>
        CompuMethodObjectRef CompuMethodRef
        {
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent DataConstrRef
        /// </summary>
        DataConstrObjectRef DataConstrRef
        {
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwDataDependency
        /// </summary>
        SwDataDependency SwDataDependency
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent DisplayFormat
        /// </summary>
        string DisplayFormat
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent ImplementationDataTypeRef
        /// </summary>
        ImplementationDataTypeObjectRef ImplementationDataTypeRef
        {
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwHostVariable
        /// </summary>
        SwVariableRefProxy SwHostVariable
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwImplPolicy
        /// </summary>
        SwImplPolicyEnum SwImplPolicy
        {
            // As with calibration access, read HasSwImplPolicy to tell an explicit policy from the
            // enum default.
            get;
            set;
        }
        /// <summary>
        ///  the value that represents whether the SwImplPolicy property is set or not
        /// </summary>
        bool HasSwImplPolicy
        {
            // This is the presence flag for SwImplPolicy.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent AdditionalNativeTypeQualifier
        /// </summary>
        string AdditionalNativeTypeQualifier
        {
            // This qualifier and the other string properties below are stored as given, with no
            // parsing here.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwIntendedResolution
        /// </summary>
        string SwIntendedResolution
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwInterpolationMethod
        /// </summary>
        string SwInterpolationMethod
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent InvalidValue
        /// </summary>
        ISwDataDefPropsContent_InvalidValue InvalidValue
        {
            // This property is typed by an interface, so any implementation of the invalid-value
            // choice can be assigned.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent McFunction
        /// </summary>
        string McFunction
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwIsVirtual
        /// </summary>
        string SwIsVirtual
        {
            // SwIsVirtual is a string, not a bool, so its text is not interpreted here.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwPointerTargetProps
        /// </summary>
        SwPointerTargetProps SwPointerTargetProps
        {
            // The pointer target props contain their own SwDataDefProps, so the structure nests
            // recursively.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwRecordLayoutRef
        /// </summary>
        SwRecordLayoutObjectRef SwRecordLayoutRef
        {
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent SwRefreshTiming
        /// </summary>
        MultidimensionalTime SwRefreshTiming
        {
            // The refresh timing object is replaced as a whole on assignment.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent UnitRef
        /// </summary>
        UnitObjectRef UnitRef
        {
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent ValueAxisDataTypeRef
        /// </summary>
        ApplicationPrimitiveDataTypeObjectRef ValueAxisDataTypeRef
        {
            get;
        }

    }
}
