using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp
{
    /// <summary>
    /// Holds the user-setted default properties of translating when generating AUTOSAR code
    /// These properties either come from the configuration file or the data dictionary
    /// </summary>
    class DefaultValueServer
    {
        #region Attribute

        /// <summary>
        /// Marks a field with the name of the data dictionary property that can override it, or
        /// that it is written back to. The reflection code below reads these names from fields
        /// only.
        /// </summary>
        private class DDPropertyNameForDefaultValueAttribute : Attribute
        {
            #region Property

            private string propertyName;

            internal string PropertyName
            {
                get
                {
                    return this.propertyName;
                }
            }

            #endregion

            #region Constructor

            internal DDPropertyNameForDefaultValueAttribute(String propertyName)
            {
                this.propertyName = propertyName;
            } 
            #endregion
        }

        #endregion

        #region Default properties extracted from Data Dictionary

        /// <summary>
        /// The propety strings of base types, EACH property string is a collection of the basic properties of the coding of one same base type
        /// </summary>
        internal struct BaseTypeInfo
        {
            /// <summary>
            /// The name of the type as a C-code
            /// </summary>
            internal string Name { get; set; }

            /// <summary>
            /// The size(in bits) of the type
            /// </summary>
            internal string BitSize { get; set; }

            /// <summary>
            /// The encoding mode of the type
            /// </summary>
            internal string Encoding { get; set; }

            /// <summary>
            /// The coded type 
            /// </summary>
            internal string CodedType { get; set; }

            /// <summary>
            /// The dd base type enum value of("tl_baseType_enum";"BaseTypeEnum") of this type
            /// </summary>
            internal BaseTypeEnum DDBaseType { get; set; }

            /// <summary>
            /// Package for platform type
            /// </summary>
            internal String PlatformPackage { get; set; }

            /// <summary>
            /// The package path of the base type in the AUTOSAR xml file
            /// </summary>
            internal string BaseTypePackage { get; set; }

            /// <summary>
            /// The name of the platform type in the AUTOSAR xml file
            /// </summary>
            internal string PlatformName { get; set; }
        }



        /// <summary>
        /// The name template when group shortname has been applied and a shortname need to be generated
        /// $1 = group path this data object belongs to
        /// $2 = the name of the data object
        /// Default value: "$1_$2"
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateGroupPathReplacement")]
        private String nameTemplateGroupPathReplacement = "{0}_{1}";

        /// <summary>
        /// The name template when a shortname is auto-generated
        /// $0 = the name of the data object
        /// $1 = global index of the data object
        /// Default value: "ONNF_$0_$1"
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateDefaultShortName")]
        private string nameTemplateDefaultShortName = "ONNF_{0}_{1}";

        /// <summary>
        /// The name template when generating the name of data constraint
        /// $0 = prefix
        /// $1 = the name of the constraint object
        /// Default value: "$0$1"
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateDataConstraints")]
        private string nameTemplateDataConstraints = "{0}{1}";

        /// <summary>
        /// The name template when a invalid value is generated
        /// $0 = prefix
        /// $1 = the name of the data object
        /// Default value: "$0$1"
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateInvalidValues")]
        private string nameTemplateInvalidValues = "{0}{1}";

        /// <summary>
        /// The name template when a physical dimension is generated
        /// $0 = prefix
        /// $1 = the name of the data object
        /// Default value "$0$1"
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplatePhysicalDimension")]
        private string nameTemplatePhysicalDimension = "{0}{1}";

        /// <summary>
        /// The name template when a IntegerDataTypeConstantSpecification is generated
        /// $0 = prefix
        /// $1 = name of the data object
        /// $2 = suffix
        /// $3 = index of this conatain in the group
        /// Default value:"$0_$1$2_$3"
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateIdtConst")]
        private string nameTemplateIdtConst = "{0}_{1}{2}_{3}";

        /// <summary>
        /// The name template when a ApplicationDataTypeConstantSpecification is generated
        /// $0 = prefix
        /// $1 = name of the data object
        /// $2 = suffix
        /// $3 = index of this conatain in the group
        /// Default value:"$0_$1_$2_$3"
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateAdtConst")]
        private string nameTemplateAdtConst = "{0}_{1}_{2}_{3}";

        /// <summary>
        /// The name template when a constant is generated
        /// $0 = prefix
        /// $1 = name of the data object
        /// $2 = suffix
        /// $3 = index of this conatain in the group
        /// Default value:"$0_$1_$2_$3"
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateForConst")]
        private string nameTemplateForConst = "{0}_{1}_{2}_{3}";


        /// <summary>
        /// The name template for pim-related objects
        /// $0 = the name of ApplicationDataTypes of PIM(shortLabel)
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateForPIMRelatedObjects")]
        private string nameTemplateForPIMRelatedObjects = "ACP_{0}";

        /// <summary>
        /// {0} is filled in first; with {0} = "Comp" this gives
        /// "Comp_ConstantSpecificationMappingSet".
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateConstantSpecificationMappingSet")]
        private string nameTemplateConstantSpecificationsMappingSet = "{0}_ConstantSpecificationMappingSet";

        /// <summary>
        /// With {0} = "Comp" this gives "Comp_Library".
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateImplementationRequiredArtifacts")]
        private string nameTemplateImplementationRequiredArtifacts = "{0}_Library";

        /// <summary>
        /// The standard dd path for void scaling
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("StandardDdPathForVoidScaling")]
        private string standardDdPathForVoidScaling = "/Pool/Scalings/VOID_SCALING";

        /// <summary>
        /// The standard dd path for value typedefs
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("StandardDdPathForValueTypedefs")]
        private string standardDdPathForValueTypedefs = "/Pool/Typedefs/Float64";

        /// <summary>
        /// The standard dd path for structured typedefs
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("StandardDdPathForStructuredTypedefs")]
        private string standardDdPathForStructuredTypedefs = "/Pool/Typedefs/IMPLICIT_STRUCT";

        /// <summary>
        /// The module Dd path for typedef objects
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("ModuleReferenceForTypedefObjects")] 
        private string moduleReferenceForTypedefObjects = "/Pool/Modules/TLPredefinedModules/AUTOSAR/Rte_Type";

        [DDPropertyNameForDefaultValueAttribute("VariableClassDefault")]
        private string defaultVariableClass = "default";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForExplicitIRV")]
        private string explicitIrvVariableClass = "/Pool/VariableClasses/AUTOSAR/EXPLICIT_IRV";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForImplicitIRV")]
        private string implicitIrvVariableClass = "/Pool/VariableClasses/AUTOSAR/IMPLICIT_IRV";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForDispExplicitIRV")]
        private string explicitDispIrvVariableClass = "/Pool/VariableClasses/AUTOSAR/DISP_EXPLICIT_IRV";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForDispImplicitIRV")]
        private string implicitDispIrvVariableClass = "/Pool/VariableClasses/AUTOSAR/DISP_IMPLICIT_IRV";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForPerInstanceMemory")]
        private string pimVariableClass = "/Pool/VariableClasses/AUTOSAR/PER_INSTANCE_MEMORY";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForPrimitiveSharedCal")]
        private string sharedCalPrmVariableClass = "/Pool/VariableClasses/AUTOSAR/SHARED_CALPRM";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForPerInstanceCal")]
        private string perInstanceCalPrmVariableClass = "/Pool/VariableClasses/AUTOSAR/PER_INSTANCE_CALPRM";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForStructuredComponents")]
        private string constantVariableComponentClass = "/Pool/VariableClasses/AUTOSAR/STRUCT_COMPONENT";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForCalStructuredComponents")]
        private string constantCalVariableComponentClass = "/Pool/VariableClasses/AUTOSAR/CAL_STRUCT_COMPONENT";
        
        [DDPropertyNameForDefaultValueAttribute("VariableClassForStructConstantSpecifications")]
        private string constantVariableStructClass = "/Pool/VariableClasses/AUTOSAR/CONST_STRUCT";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForStructStructuredComponents")]
        private string constantVariableStructComponentClass = "/Pool/VariableClasses/AUTOSAR/CONST_STRUCT_COMPONENT";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForScalarArrayConstantSpecifications")]
        private string constantVariableScalarArrayClass = "/Pool/VariableClasses/AUTOSAR/CONST_VALUE";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForConstantMemory")]
        private string constantMemoryVariableClass = "/Pool/VariableClasses/MERGEABLE_CAL";

        [DDPropertyNameForDefaultValueAttribute("VariableClassForStaticMemory")]
        private string staticMemoryVariableClass = "/Pool/VariableClasses/MERGEABLE_DISP";

        /// <summary>
        /// $(SwComponentSymbolicName) and $D are left as literal macro text here. Whatever expands
        /// them must recognise these exact tokens.
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateForPIM")]
        private string pimNameTemplate = "Rte_PIM_$(SwComponentSymbolicName)_$D";

        [DDPropertyNameForDefaultValueAttribute("NameTemplateForSHC")]
        private string shcNameTemplate = "Rte_SharedCal_$(SwComponentSymbolicName)_$D";

        [DDPropertyNameForDefaultValueAttribute("NameTemplateForPIC")]
        private string picNameTemplate = "Rte_PerInstanceCal_$(SwComponentSymbolicName)_$D";

        /// <summary>
        /// A plain "$D" means the variable name is the macro expansion alone, with no prefix or
        /// suffix.
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("NameTemplateForVariable")]
        private string standardNameTemplate = "$D";

        [DDPropertyNameForDefaultValueAttribute("MacroComponentName")]
        private string macroComponentName = "$(Component)";

        [DDPropertyNameForDefaultValueAttribute("MacroElementContext")]
        private string macroElementContextName = "$(ElementContext)";

        [DDPropertyNameForDefaultValueAttribute("MacroComponentPackage")]
        private string macroComponentPackage = "$(ComponentPackage)";

        [DDPropertyNameForDefaultValueAttribute("MacroComponentFileName")]
        private string macroComponentFileName = "$(ComponentAutosarFileName)";

        [DDPropertyNameForDefaultValueAttribute("MacroElementContextPackage")]
        private string macroElementContextPackage = "$(ElementContextPackage)";

        [DDPropertyNameForDefaultValueAttribute("MacroElementContextFileName")]
        private string macroElementContextFileName = "$(ElementContextAutosarFileName)";

        [DDPropertyNameForDefaultValueAttribute("VariableGroupNamePIM")]
        private string targetVarGroupNamePim = "PIM";

        [DDPropertyNameForDefaultValueAttribute("VariableGroupNameSHC")]
        private string targetVarGroupNameShc = "SHC";

        [DDPropertyNameForDefaultValueAttribute("VariableGroupNamePIC")]
        private string targetVarGroupNamePic = "PIC";

        [DDPropertyNameForDefaultValueAttribute("VariableGroupNameConstantM")]
        private string targetVarGroupNameConstantM = "ConstMem";

        [DDPropertyNameForDefaultValueAttribute("VariableGroupStaticM")]
        private string targetVarGroupNameStaticM = "StaticMem";

        /// <summary>
        /// The leading slash is part of the value. The DefaultPackagePath setter replaces this
        /// value without adding a slash.
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("ShortNameForDefaultPackage")]
        private string defaultPackagePath = "/DefaultPackage";

        [DDPropertyNameForDefaultValueAttribute("ShortNameForImplementationDescriptor")]
        private string implementationCodeDescriptorName = "SourceCode";

        /// <summary>
        /// The trailing space is part of the prefix, so the text appended after it is separated
        /// from the colon.
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("ModuleObjectDesctiption")]
        private string moduleInfoDescriptionPrefix = "TargetLink module for AUTOSAR software component: ";

        [DDPropertyNameForDefaultValueAttribute("ModuleObjectDesctiptionForRunnable")]
        private string moduleInfoDescriptionPrefixForRunnable = "TargetLink module for AUTOSAR runnable: ";

        /// <summary>
        /// The prefix for data constraints
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PrefixForDataConstraints")]
        private string dataConstraintsPrefix = "DC_";

        /// <summary>
        /// The prefix for physical dimension
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PrefixForPhysicalDimension")]
        private string physicalDimensionPrefix = "PD_";

        /// <summary>
        /// The prefix for constant
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PrefixForConstant")]
        private string constPrefix = "CONST";

        /// <summary>
        /// The prefix for invalid value
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PrefixInvalidValue")]
        private string invalidValuePrefix = "INVALID_VALUE_";

        /// <summary>
        /// The prefix for IDT constant
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PrefixForIdtConstantSpecification")]
        private string idtConstPrefix = "CONST";

        /// <summary>
        /// The suffix for IDT constant
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("SuffixForIdtConstantSpecification")]        
        private string idtConstSuffix = "";

        /// <summary>
        /// The prefix for ADT constant
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PrefixForAdtConstantSpecification")]
        private string adtConstPrefix = "CONST";

        /// <summary>
        /// The suffix for ADT constant
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("SuffixForAdtConstantSpecification")]
        private string adtConstSuffix = "ADT";

        /// <summary>
        /// The suffix for implementation data
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("SuffixForImplementationDataTypeElement")]
        private string subElementSuffix = "_ELEMENT";

        /// <summary>
        /// The trace file's path
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("TraceFilePath")]
        private string traceFilePath = ".\\torneTec_ArImpExpTrace.log";

        /// <summary>
        /// The messages needed to be omitted
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("OmitDDMessages")]
        private string omitDDMessages = string.Empty;

        /// <summary>
        /// Delete unused constants
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("DeleteUnusedConstants")]
        private bool deleteUnusedConstants = true;

        /// <summary>
        /// The package path for Classic platform types
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PacakgeForClassicPlatformTypes")]
        private string packageForClassicPlatformTypes = "AUTOSAR_Platform/ImplementationDataTypes";
      

        /// <summary>
        /// The package path for Adaptive platform types
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PacakgeForAdaptivePlatformTypes")]
        private string packageForAdaptivePlatformTypes = "AUTOSAR/StdTypes";

        /// <summary>
        /// The filename for Classic platform types 
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("FileNameForClassicPlatformTypes")]
        private string fileNameForClassicPlatformTypes = "AUTOSAR_Platform.arxml";

        /// <summary>
        /// The filename for Adaptive platform types 
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("FileNameForAdaptivePlatformTypes")]
        private string fileNameForAdaptivePlatformTypes = "StandardTypes.arxml";
        

        /// <summary>
        /// The base types propeties
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("BaseTypeProperties")]
        private string baseTypeProperties = "Bool,8,BOOLEAN,unsigned char,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,boolean;Float32,32,IEEE754,float,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,float32;Float64,64,IEEE754,double,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,float64;Int8,8,2C,signed char,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,sint8;Int16,16,2C,signed short int,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,sint16;Int32,32,2C,signed long int,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,sint32;UInt8,8,NONE,unsigned char,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,uint8;UInt16,16,NONE,unsigned short int,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,uint16;UInt32,32,NONE,unsigned long int,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,uint32;Int64,64,2C,signed long long int,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,sint64;UInt64,64,NONE,unsigned long long int,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,uint64;Void,void,VOID,void,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,void";

        /// <summary>
        /// The filename of fallback default arxml file
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("FallbackDefaultFileName")]
        private string fallbackDefaultFileName = "DefaultFile.arxml";
        
        /// <summary>
        /// The typeEmitter File for Platform_Types.arxml
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("TypeEmitterForPlatformTypes")]
        private string typeEmitterForPlatformTypes = "Platform_Types.h";
        

        #endregion

        #region Singleton

        /// <summary>
        /// The only instance of this class
        /// </summary>
        private static DefaultValueServer singleInstance;

        /// <summary>
        /// Private default constuctor for protecting
        /// </summary>
        private DefaultValueServer()
        {
        }

        /// <summary>
        /// Static boot method for initialization
        ///  initializes the server with its default values and extracts the base type properties
        /// </summary>
        /// <param name="server">The option server</param>
        internal static void Boot(Options server)
        {
            // Boot only takes effect once per lifetime. Later calls keep the existing instance and
            // its parsed base types until Shutdown clears it.
            if (singleInstance == null)
            {
                singleInstance = new DefaultValueServer();
                singleInstance.InitDefaultValueServerFromDD(server);
                // The base type dictionary must be filled before GetServer callers read
                // BaseTypeProperties; without this call that property returns null.
                singleInstance.ExtractBaseTypeProperties();
            }
        }

        /// <summary>
        /// Static shutdown methods which releases the only instance
        /// </summary>
        internal static void Shutdown()
        {
            if (singleInstance != null)
            {
                // After Shutdown, GetServer returns null until Boot is called again.
                singleInstance = null;
            }
        }

        /// <summary>
        /// Get the only instance of this class
        /// </summary>
        /// <returns>The only instance</returns>
        internal static DefaultValueServer GetServer()
        {
            // This returns null if Boot has not been called yet or Shutdown has already run.
            return singleInstance;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property for private field nameTemplateGroupPathReplacement
        /// <see cref="nameTemplateGroupPathReplacement"/>
        /// </summary>
        internal string NameTemplateGroupPathReplacement
        {
            get
            {
                return this.nameTemplateGroupPathReplacement;
            }
        }

        /// <summary>
        /// Property for private field nameTemplateDefaultShortName
        /// <see cref="nameTemplateDefaultShortName"/>
        /// </summary>
        internal string NameTemplateDefaultShortName
        {
            get
            {
                return this.nameTemplateDefaultShortName;
            }
        }

        /// <summary>
        /// Property for private field nameTemplateInvalidValues
        /// <see cref="nameTemplateInvalidValues"/>
        /// </summary>
        internal string NameTemplateInvalidValues
        {
            get
            {
                return this.nameTemplateInvalidValues;
            }
        }

        /// <summary>
        /// Property for private field nameTemplateDataConstraints
        /// <see cref="nameTemplateDataConstraints"/>
        /// </summary>
        internal string NameTemplateDataConstraints
        {
            get
            {
                return this.nameTemplateDataConstraints;
            }
        }

        /// <summary>
        /// Property for private field nameTemplatePhysicalDimension
        /// <see cref="nameTemplatePhysicalDimension"/>
        /// </summary>
        internal string NameTemplatePhysicalDimension
        {
            get
            {
                return this.nameTemplatePhysicalDimension;
            }
        }

        /// <summary>
        /// Property for private field nameTemplateIdtConst
        /// <see cref="nameTemplateIdtConst"/>
        /// </summary>
        internal string NameTemplateIdtConst
        {
            get
            {
                return this.nameTemplateIdtConst;
            }
        }

        /// <summary>
        /// Property for private field nameTemplateAdtConst
        /// <see cref="nameTemplateAdtConst"/>
        /// </summary>
        internal string NameTemplateAdtConst
        {
            get
            {
                return this.nameTemplateAdtConst;
            }
        }

        /// <summary>
        ///  Property for private field nameTemplateForConst
        /// <see cref="nameTemplateForConst"/>
        /// </summary>
        internal string NameTemplateForConst
        {
            get 
            { 
                return this.nameTemplateForConst; 
            }
        }

        /// <summary>
        /// Property for private field nameTemplateForPIMRelatedObjects
        /// <see cref="nameTemplateForPIMRelatedObjects"/>
        /// </summary>
        internal string NameTemplateForPIMRelatedObjects
        {
            get
            {
                return this.nameTemplateForPIMRelatedObjects;
            }
        }

        /// <summary>
        /// The separator of the parts of an AUTOSAR package path, e.g. "/Pkg/SubPkg".
        /// </summary>
        internal const char AutosarPathSeparator = '/';

        /// <summary>
        /// Property for private field standardDdPathForVoidScaling
        /// <see cref="standardDdPathForVoidScaling"/>
        /// </summary>
        internal string StandardDdPathForVoidScaling
        {
            get { return this.standardDdPathForVoidScaling; }
        }

        /// <summary>
        /// Property for private field standardDdPathForValueTypedefs
        /// <see cref="standardDdPathForValueTypedefs"/>
        /// </summary>
        internal string StandardDdPathForValueTypedefs
        {
            get { return this.standardDdPathForValueTypedefs; }
        }

        /// <summary>
        /// Property for private field standardDdPathForStructuredTypedefs
        /// <see cref="standardDdPathForStructuredTypedefs"/>
        /// </summary>
        internal string StandardDdPathForStructuredTypedefs
        {
            get { return this.standardDdPathForStructuredTypedefs; }
        }

        /// <summary>
        /// Property for private field subElementSuffix
        /// <see cref="subElementSuffix"/>
        /// </summary>
        internal string SubElementSuffix
        {
            get
            {
                return this.subElementSuffix;
            }
        }

        /// <summary>
        /// Property for private field moduleReferenceForTypedefObjects
        /// <see cref="moduleReferenceForTypedefObjects"/>
        /// </summary>
        internal string ModuleReferenceForTypedefObjects
        {
            get { return this.moduleReferenceForTypedefObjects; }
        }

        /// <summary>
        /// Property for private field DefaultVariableClass
        /// <see cref="defaultVariableClass"/>
        /// </summary>
        internal string DefaultVariableClass
        {
            get { return this.defaultVariableClass; }
        }

        /// <summary>
        /// Property for private field ExplicitIrvVariableClass
        /// <see cref="explicitIrvVariableClass"/>
        /// </summary>
        internal string ExplicitIrvVariableClass
        {
            get { return this.explicitIrvVariableClass; }
        }

        /// <summary>
        /// Property for private field ImplicitIrvVariableClass
        /// <see cref="implicitIrvVariableClass"/>
        /// </summary>
        internal string ImplicitIrvVariableClass
        {
            get { return this.implicitIrvVariableClass; }
        }

        /// <summary>
        /// Property for private field ExplicitDispIrvVariableClass
        /// <see cref="explicitDispIrvVariableClass"/>
        /// </summary>
        internal string ExplicitDispIrvVariableClass
        {
            get { return this.explicitDispIrvVariableClass; }
        }

        /// <summary>
        /// Property for private field ImplicitDispIrvVariableClass
        /// <see cref="implicitDispIrvVariableClass"/>
        /// </summary>
        internal string ImplicitDispIrvVariableClass
        {
            get { return this.implicitDispIrvVariableClass; }
        }
      
        /// <summary>
        /// Property for private field PimVariableClass
        /// <see cref="pimVariableClass"/>
        /// </summary>
        internal string PimVariableClass
        {
            get { return this.pimVariableClass; }
        }

        /// <summary>
        /// Property for private field SharedCalPrmVariableClass
        /// <see cref="sharedCalPrmVariableClass"/>
        /// </summary>
        internal string SharedCalPrmVariableClass
        {
            get { return this.sharedCalPrmVariableClass; }
        }

        /// <summary>
        /// Property for private field PerInstanceCalPrmVariableClass
        /// <see cref="perInstanceCalPrmVariableClass"/>
        /// </summary>
        internal string PerInstanceCalPrmVariableClass
        {
            get { return this.perInstanceCalPrmVariableClass; }
        }

        /// <summary>
        /// Property for private field ConstantVariableComponentClass
        /// <see cref="constantVariableComponentClass"/>
        /// </summary>
        internal string ConstantVariableComponentClass
        {
            get { return this.constantVariableComponentClass; }
        }

        /// <summary>
        /// Property for private field ConstantCalVariableComponentClass
        /// <see cref="constantCalVariableComponentClass"/>
        /// </summary>
        internal string ConstantCalVariableComponentClass
        {
            get { return this.constantCalVariableComponentClass; }
        }

        /// <summary>
        /// Property for private field ConstantVariableStructClass
        /// <see cref="constantVariableStructClass"/>
        /// </summary>
        internal string ConstantVariableStructClass
        {
            get { return this.constantVariableStructClass; }
        }

        /// <summary>
        /// Property for private field ConstantVariableStructComponentClass
        /// <see cref="constantVariableStructComponentClass"/>
        /// </summary>
        internal string ConstantVariableStructComponentClass
        {
            get { return this.constantVariableStructComponentClass; }
        }

        /// <summary>
        /// Property for private field ConstantVariableScalarArrayClass
        /// <see cref="constantVariableScalarArrayClass"/>
        /// </summary>
        internal string ConstantVariableScalarArrayClass
        {
            get { return this.constantVariableScalarArrayClass; }
        }

        /// <summary>
        /// Property for private field ConstantMemoryVariableClass
        /// <see cref="constantMemoryVariableClass"/>
        /// </summary>
        internal string ConstantMemoryVariableClass
        {
            get { return this.constantMemoryVariableClass; }
        }

        /// <summary>
        /// Property for private field StaticMemoryVariableClass
        /// <see cref="staticMemoryVariableClass"/>
        /// </summary>
        internal string StaticMemoryVariableClass
        {
            get { return this.staticMemoryVariableClass; }
        }

        /// <summary>
        /// Property for private field PimNameTemplate
        /// <see cref="pimNameTemplate"/>
        /// </summary>
        internal string PimNameTemplate
        {
            get { return this.pimNameTemplate; }
        }

        /// <summary>
        /// Property for private field ShcNameTemplate
        /// <see cref="shcNameTemplate"/>
        /// </summary>
        internal string ShcNameTemplate
        {
            get { return this.shcNameTemplate; }
        }

        /// <summary>
        /// Property for private field PicNameTemplate
        /// <see cref="picNameTemplate"/>
        /// </summary>
        internal string PicNameTemplate
        {
            get { return this.picNameTemplate; }
        }

        /// <summary>
        /// Property for private field StandardNameTemplate
        /// <see cref="standardNameTemplate"/>
        /// </summary>
        internal string StandardNameTemplate
        {
            get { return this.standardNameTemplate; }
        }

        /// <summary>
        /// Property for private field MacroComponentName
        /// <see cref="macroComponentName"/>
        /// </summary>
        internal string MacroComponentName
        {
            get { return this.macroComponentName; }
        }

        /// <summary>
        /// Property for private field MacroElementContextName
        /// <see cref="macroElementContextName"/>
        /// </summary>
        internal string MacroElementContextName
        {
            get { return this.macroElementContextName; }
        }

        /// <summary>
        /// Property for private field MacroComponentPackage
        /// <see cref="macroComponentPackage"/>
        /// </summary>
        internal string MacroComponentPackage
        {
            get { return this.macroComponentPackage; }
        }

        /// <summary>
        /// Property for private field MacroComponentFileName
        /// <see cref="macroComponentFileName"/>
        /// </summary>
        internal string MacroComponentFileName
        {
            get { return this.macroComponentFileName; }
        }

        /// <summary>
        /// Property for private field MacroElementContextPackage
        /// <see cref="macroElementContextPackage"/>
        /// </summary>
        internal string MacroElementContextPackage
        {
            get { return this.macroElementContextPackage; }
        }

        /// <summary>
        /// Property for private field MacroElementContextFileName
        /// <see cref="macroElementContextFileName"/>
        /// </summary>
        internal string MacroElementContextFileName
        {
            get { return this.macroElementContextFileName; }
        }

        /// <summary>
        /// Property for private field TargetVarGroupNamePim
        /// <see cref="targetVarGroupNamePim"/>
        /// </summary>
        internal string TargetVarGroupNamePim
        {
            get { return this.targetVarGroupNamePim; }
        }

        /// <summary>
        /// Property for private field TargetVarGroupNameShc
        /// <see cref="targetVarGroupNameShc"/>
        /// </summary>
        internal string TargetVarGroupNameShc
        {
            get { return this.targetVarGroupNameShc; }
        }

        /// <summary>
        /// Property for private field TargetVarGroupNamePic
        /// <see cref="targetVarGroupNamePic"/>
        /// </summary>
        internal string TargetVarGroupNamePic
        {
            get { return this.targetVarGroupNamePic; }
        }

        /// <summary>
        /// Property for private field TargetVarGroupNameStaticM
        /// <see cref="targetVarGroupNameStaticM"/>
        /// </summary>
        internal string TargetVarGroupNameStaticM
        {
            get { return this.targetVarGroupNameStaticM; }
        }

        /// <summary>
        /// Property for private field TargetVarGroupNameConstantM
        /// <see cref="targetVarGroupNameConstantM"/>
        /// </summary>
        internal string TargetVarGroupNameConstantM
        {
            get { return this.targetVarGroupNameConstantM; }
        }

        /// <summary>
        /// Property for private field dataConstraintsPrefix
        /// <see cref="dataConstraintsPrefix"/>
        /// </summary>
        internal string DataConstraintsPrefix
        {
            get 
            { 
                return this.dataConstraintsPrefix; 
            }
        }

        /// <summary>
        /// Property for private field moduleInfoDescriptionPrefix
        /// <see cref="moduleInfoDescriptionPrefix"/>
        /// </summary>
        internal string ModuleInfoDescriptionPrefix
        {
            get
            {
                return this.moduleInfoDescriptionPrefix;
            }
        }

        /// <summary>
        /// Property for private field moduleInfoDescriptionPrefixForRunnable
        /// <see cref="moduleInfoDescriptionPrefixForRunnable"/>
        /// </summary>
        internal string ModuleInfoDescriptionPrefixForRunnable
        {
            get
            {
                return this.moduleInfoDescriptionPrefixForRunnable;
            }
        }

        /// <summary>
        /// Property for private field implementationCodeDescriptorName
        /// <see cref="implementationCodeDescriptorName"/>
        /// </summary>
        internal string ImplementationCodeDescriptorName
        {
            get
            {
                return this.implementationCodeDescriptorName;
            }
        }

        /// <summary>
        /// Property for private field nameTemplateImplementationRequiredArtifacts
        /// <see cref="nameTemplateImplementationRequiredArtifacts"/>
        /// </summary>
        internal string NameTemplateImplementationRequiredArtifacts
        {
            get
            {
                return this.nameTemplateImplementationRequiredArtifacts;
            }
        }

        /// <summary>
        /// Property for private field idtConstPrefix
        /// <see cref="idtConstPrefix"/>
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PrefixForIdtConstantSpecification")]
        internal string IdtConstPrefix
        {
            get { return this.idtConstPrefix; }
        }

        /// <summary>
        /// Property for private field constPrefix
        /// <see cref="constPrefix"/>
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PrefixForConstant")]
        internal string ConstPrefix
        {
            get { return this.constPrefix; }
        }

        /// <summary>
        /// Property for private field idtConstSuffix
        /// <see cref="idtConstSuffix"/>
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("SuffixForIdtConstantSpecification")]
        internal string IdtConstSuffix
        {
            get { return this.idtConstSuffix; }
        }

        /// <summary>
        /// Property for private field adtConstPrefix
        /// <see cref="adtConstPrefix"/>
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("PrefixForAdtConstantSpecification")]
        internal string AdtConstPrefix
        {
            get { return this.adtConstPrefix; }
        }

        /// <summary>
        /// Property for private field adtConstSuffix
        /// <see cref="adtConstSuffix"/>
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("SuffixForAdtConstantSpecification")]
        internal string AdtConstSuffix
        {
            get { return this.adtConstSuffix; }
        }
          

        /// <summary>
        /// Property for private field InvalidValuePrefix
        /// <see cref="invalidValuePrefix"/>
        /// </summary>
        [DefaultValueServer.DDPropertyNameForDefaultValueAttribute("PrefixForInvalidValue")]
        internal string InvalidValuePrefix
        {
            get
            {
                return this.invalidValuePrefix;
            }
        }

        /// <summary>
        /// Property for private field nameTemplateConstantSpecificationsMappingSet
        /// <see cref="nameTemplateConstantSpecificationsMappingSet"/>
        /// </summary>
        internal string NameTemplateConstantSpecificationsMappingSet
        {
            get
            {
                return this.nameTemplateConstantSpecificationsMappingSet;
            }
        }

        /// <summary>
        /// Property for private field defaultPackagePath
        /// <see cref="defaultPackagePath"/>
        /// </summary>
        internal string DefaultPackagePath
        {
            get 
            { 
                return this.defaultPackagePath;
            }
            set
            {
                // Strips the file extension so that a file name can be passed in as a package
                // path, for example "MyComponent.arxml" gives "MyComponent". Every occurrence of
                // the extensions is removed, not only a trailing one.
                string str = value.Replace(".arxml", string.Empty).Replace(".xml", string.Empty);
                
                // An empty result keeps the previous package path, so the "/DefaultPackage"
                // default survives an input of just ".arxml".
                if (!string.IsNullOrEmpty(str))
                {
                    defaultPackagePath = str;
                } 
            }
        }

        /// <summary>
        /// Property for private field exportCalibrationData
        /// <see cref="exportCalibrationData"/>
        /// </summary>
        internal bool ExportCalibrationData
        {
            // Defaults to false unless the data dictionary sets it to "true".
            get { return this.exportCalibrationData; }
        }

        /// <summary>
        /// Property for private field dumpTraceFile
        /// <see cref="dumpTraceFile"/>
        /// </summary>
        internal bool DumpTraceFile
        {
            // Defaults to false unless the data dictionary sets it to "true".
            get { return this.dumpTraceFile; }
        }

        /// <summary>
        /// Property for private field traceFilePath
        /// <see cref="traceFilePath"/>
        /// </summary>
        internal string TraceFilePath
        {
            get { return this.traceFilePath; }
        }

        /// <summary>
        /// Property for private field omitDDMessages
        /// <see cref="omitDDMessages"/>
        /// </summary>
        internal string OmitDDMessages
        {
            get { return this.omitDDMessages; }
        }

        /// <summary>
        /// Property for private field packageForClassicPlatformTypes
        /// <see cref="packageForClassicPlatformTypes"/>
        /// </summary>
        internal string PackageForClassicPlatformTypes
        {
            get
            {
                return this.packageForClassicPlatformTypes;
            }
        }

        /// <summary>
        /// Property for private field packageForAdaptivePlatformTypes
        /// <see cref="packageForAdaptivePlatformTypes"/>
        /// </summary>
        internal string PackageForAdaptivePlatformTypes
        {
            get
            {
                return this.packageForAdaptivePlatformTypes;
            }
        }

        /// <summary>
        /// Property for private field fileNameForClassicPlatformTypes
        /// <see cref="fileNameForClassicPlatformTypes"/>
        /// </summary>
        internal string FileNameForClassicPlatformTypes
        {
            get
            {
                return this.fileNameForClassicPlatformTypes;
            }
        }

        /// <summary>
        /// Property for private field fileNameForAdaptivePlatformTypes
        /// <see cref="fileNameForAdaptivePlatformTypes"/>
        /// </summary>
        internal string FileNameForAdaptivePlatformTypes
        {
            get
            {
                return this.fileNameForAdaptivePlatformTypes;
            }
        }

        /// <summary>
        /// Property for private field physicalDimensionPrefix
        /// <see cref="physicalDimensionPrefix"/>
        /// </summary>
        internal string PhysicalDimensionPrefix
        {
            get
            {
                return this.physicalDimensionPrefix;
            }
        }

        /// <summary>
        /// Property for private field deleteUnusedConstants
        /// <see cref="deleteUnusedConstants"/>
        /// </summary>
        internal bool DeleteUnusedConstants
        {
            get
            {
                return this.deleteUnusedConstants;
            }
        }

        /// <summary>
        /// Property for private field fallbackDefaultFileName
        /// <see cref="fallbackDefaultFileName"/>
        /// </summary>
        internal string FallbackDefaultFileName
        {
            get { return this.fallbackDefaultFileName; }
        }

        /// <summary>
        /// Property for private field typeEmitterForPlatformTypes
        /// <see cref="typeEmitterForPlatformTypes"/>
        /// </summary>
        internal string TypeEmitterForPlatformTypes
        {
            get
            {
                return this.typeEmitterForPlatformTypes;
            }
        }

        /// <summary>
        /// Property for private field baseTypeInfoDictionary
        /// See <see cref="baseTypeInfoDictionary"/>.
        /// </summary>
        internal Dictionary<torneTec.TargetLink.DDAPI.BaseTypeEnum, BaseTypeInfo> BaseTypeProperties
        {
            // This returns the live dictionary rather than a copy, so callers see changes from a
            // later ExtractBaseTypeProperties call. It is null before the first extraction.
            get { return this.baseTypeInfoDictionary; }
        }
        #endregion

        #region Default properties extracted from Data Dictionary

        /// <summary>
        /// Property for private field exportCalibrationData
        /// <see cref="exportCalibrationData"/>
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("ExportCalibrationData")]
        private bool exportCalibrationData = false;

        /// <summary>
        /// Property for private field dumpTraceFile
        /// <see cref="dumpTraceFile"/>
        /// </summary>
        [DDPropertyNameForDefaultValueAttribute("DumpTraceFile")]
        private bool dumpTraceFile = false;

        /// <summary>
        /// Base types information dictionary
        /// </summary>
        private Dictionary<DDAPI.BaseTypeEnum, BaseTypeInfo> baseTypeInfoDictionary;
        #endregion

        #region Initialization from Data Dictionary

        /// <summary>
        /// Initializer for default values from DD. The DD should have a folder named 
        /// /Config/ImportExportDefaultValues which holds all default values
        /// </summary>
        /// <param name="server">Option server for accessing trace solution</param>
        private void InitDefaultValueServerFromDD(Options server)
        {
            // Every data dictionary call below reports failure through this reference. Any error
            // before the config folder lookup leaves all field defaults untouched.
            UInt16 ddErrorReference = DDAPIConstants.NO_ERROR;
            DataDictionary primaryDD = new torneTec.TargetLink.DDAPI.DataDictionary(0);

            // Get pool object and check if the default values folder existed
            Pool pool = primaryDD.GetRootObject().GetPool(ref ddErrorReference);

            if (ddErrorReference != DDAPIConstants.NO_ERROR)
            {
                return;
            }

            Autosar autosarObject = pool.GetAutosar(ref ddErrorReference);

            if (ddErrorReference != DDAPIConstants.NO_ERROR)
            {
                return;
            }

            // Get the Config folder
            DDObject configFolder = autosarObject.GetChildByPath("/Config/ImportExportDefaultValues", false);            


            // When the folder is absent, the compiled-in defaults stay in effect. Only in debug
            // mode is the folder created and filled from them.
            if (configFolder == null)
            {
                // Debugging purpose, create the config directory if it is not existed
                if (server.DebugMode == false)
                {
                    return;
                }
                else
                {
                    DDObject autosar = autosarObject.GetConfig(ref ddErrorReference);

                    PropertyValueList propertyList = null;
                    // propertyList stays null if GetConfig failed, and it is used unconditionally
                    // in the loop below.
                    if (ddErrorReference == DDAPIConstants.NO_ERROR)
                    {
                        propertyList = new PropertyValueList("ImportExportDefaultValues", autosar.Handle, ref ddErrorReference, true);
                    }


                    // Get all fields with DefaultValueAttribute
                    IEnumerable<System.Reflection.FieldInfo> defaultValueFields = from x in this.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                                                                                  where x.GetCustomAttributes(typeof(DDPropertyNameForDefaultValueAttribute), false).Length > 0
                                                                                  select x;


                    // Add all default values to Data dictionary
                    foreach (System.Reflection.FieldInfo field in defaultValueFields)
                    {
                        // Falls back to an empty string for any field type other than bool or
                        // string.
                        string pv = string.Empty;

                        object value = field.GetValue(this);

                        // Only bool and string fields are converted. Any other field type would be
                        // written as an empty string.
                        if (value.GetType() == typeof(bool))
                        {
                            pv = ((bool)value) ? "true" : "false";
                        }
                        else if (value.GetType() == typeof(string))
                        {
                            // The text is stored exactly as it appears in the field, so
                            // placeholders such as {0} or $D reach the data dictionary unchanged.
                            pv = value.ToString();
                        }

                        // The LINQ filter above guarantees at least one attribute, so index 0 is
                        // always present.
                        DDPropertyNameForDefaultValueAttribute attr = field.GetCustomAttributes(typeof(DDPropertyNameForDefaultValueAttribute), false)[0] as DDPropertyNameForDefaultValueAttribute;

                        propertyList.AddProperty(attr.PropertyName, pv);

                    }
                }
            }
            else
            {
                // Create a proy value list based on config directory
                PropertyValueList pList = new torneTec.TargetLink.DDAPI.PropertyValueList(configFolder.Handle);

                // Get all fields with DefaultValueAttribute
                IEnumerable<System.Reflection.FieldInfo> defaultValueFields = from x in this.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                                                                              where x.GetCustomAttributes(typeof(DDPropertyNameForDefaultValueAttribute), false).Length > 0
                                                                              select x;

                foreach (System.Reflection.FieldInfo field in defaultValueFields)
                {
                    DDPropertyNameForDefaultValueAttribute attr = field.GetCustomAttributes(typeof(DDPropertyNameForDefaultValueAttribute), false)[0] as DDPropertyNameForDefaultValueAttribute;

                    string property = string.Empty;
                    // Properties that are missing or cannot be read leave the field at its
                    // compiled-in default.
                    if (pList.GetProperty(attr.PropertyName, out property) == DDAPIConstants.NO_ERROR)
                    {
                        // Only the exact lowercase text "true" yields true. "True", "1" or any
                        // other text sets the field to false.
                        if (field.FieldType == typeof(bool))
                        {
                            // Set boolean field by property
                            field.SetValue(this, property == "true" ? true : false);
                        }
                        else if (field.FieldType == typeof(string))
                        {
                            // Set string field by property
                            field.SetValue(this, property);
                        }
                    }
                    else
                    {
                        // Debugging purpose, add all absent values to data dictionary

                        if (server.DebugMode)
                        {
                            // In debug mode, missing properties are added with the current default
                            // value, so the data dictionary ends up listing every configurable
                            // key.
                            object value = field.GetValue(this);
                            property = string.Empty;

                            if (value.GetType() == typeof(bool))
                            {
                                property = ((bool)value) ? "true" : "false";
                            }
                            else if (value.GetType() == typeof(string))
                            {
                                property = value.ToString();
                            }
                            pList.AddProperty(attr.PropertyName, property);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initial method of extracting the coding properties for all base types from the base type properties string
        /// </summary>
        internal void ExtractBaseTypeProperties()
        {
            // Rebuilt from scratch on every call, so the dictionary always reflects the current
            // baseTypeProperties text. The capacity of 12 matches the number of known base types.
            this.baseTypeInfoDictionary = new Dictionary<DDAPI.BaseTypeEnum, BaseTypeInfo>(12);

            torneTec.TargetLink.DDAPI.BaseTypeEnum[] baseTypeArray = new BaseTypeEnum[] 
                                                                      {
                                                                          BaseTypeEnum.tl_bool, 
                                                                          BaseTypeEnum.tl_float32, 
                                                                          BaseTypeEnum.tl_float64, 
                                                                          BaseTypeEnum.tl_int8, 
                                                                          BaseTypeEnum.tl_int16, 
                                                                          BaseTypeEnum.tl_int32, 
                                                                          BaseTypeEnum.tl_uint8, 
                                                                          BaseTypeEnum.tl_uint16, 
                                                                          BaseTypeEnum.tl_uint32,
                                                                          BaseTypeEnum.tl_int64,
                                                                          BaseTypeEnum.tl_uint64,
                                                                          BaseTypeEnum.tl_void
                                                                       };

            // The entries are matched to baseTypeArray by position, so the configured string must
            // list the base types in the same order as that array: Bool, Float32, Float64, Int8,
            // Int16, Int32, UInt8, UInt16, UInt32, Int64, UInt64, Void.
            string[] perBaseTypeProperty = this.baseTypeProperties.Split(';');      // Splitting the string in term of base type

            // A wrong entry count only submits an internal error message; parsing still goes on
            // over whatever entries were found.
            if (perBaseTypeProperty.Length != 12)           // checking wether all the information about DD BaseType is delivered 
            {
                new InternalErrorOccuredErrorMessage("IE062", "The length of the base type properties string is not equal to 12.").Submit();
            }

            // The loop runs once per split entry, not once per enum value. With fewer than twelve
            // entries, the trailing base types get no dictionary entry.
            for (int i = 0; i < perBaseTypeProperty.Length; ++i)
            {
                // Splitting the string in term of the properties of one coding of base type(mono-directional) 
                string[] propertyOfOneBaseType = perBaseTypeProperty[i].Split(',');


                // Each entry must hold exactly seven comma-separated fields. A wrong count submits
                // the error and then still indexes fields 0 to 6.
                if (propertyOfOneBaseType.Length != 7)      // checking wehter all the members are delievered
                {
                    new InternalErrorOccuredErrorMessage("IE062", "The length of the properties for base type " + baseTypeArray[i].ToString() + "is not equal to 7.").Submit();
                }

                // The check stops a duplicate key from throwing. Each position maps to a distinct
                // enum value, so in practice every entry is added once.
                if (!this.baseTypeInfoDictionary.ContainsKey(baseTypeArray[i]))
                {
                    // Field order within an entry is Name, BitSize, Encoding, CodedType,
                    // BaseTypePackage, PlatformPackage, PlatformName. Note that field 4 is the
                    // base type package and field 5 the platform package. For example,
                    // "Int8,8,2C,signed char,/BaseTypeGeneric,/AUTOSAR_Platform/BaseTypes,sint8"
                    // gives BitSize "8", CodedType "signed char" and PlatformName "sint8". BitSize
                    // stays a string because the Void entry uses "void".
                    this.baseTypeInfoDictionary.Add(baseTypeArray[i], new BaseTypeInfo { Name = propertyOfOneBaseType[0], BitSize = propertyOfOneBaseType[1], Encoding = propertyOfOneBaseType[2], CodedType = propertyOfOneBaseType[3], DDBaseType = baseTypeArray[i], BaseTypePackage = propertyOfOneBaseType[4], PlatformPackage = propertyOfOneBaseType[5], PlatformName = propertyOfOneBaseType[6] });
                }
            }
        }
        #endregion
    }
}
