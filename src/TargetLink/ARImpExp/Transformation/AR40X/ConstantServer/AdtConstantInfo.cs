/*
 * Records where an ADT-based constant specification is used, both by data dictionary variables and
 * by com-spec init values, and then writes its value into data dictionary variables.
 * AddUsageForVariable and AddUsageInComSpec fill two dictionaries. TranslateAdtConstant first
 * transfers the value specification into each using variable, then calls
 * TranslateAdtConstantsForComSpecs, which groups com-spec usages by application data type. With
 * one group, the constant's own variable gets the typed value and is referenced by all the group's
 * usages; with several groups, a copy is made for each group. ConstantInfo holds the shared
 * specification and variable, plus helpers that pick a variable class and place init variables
 * into per-component modules.
 */
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using dDObject = torneTec.TargetLink.DDAPI.DDObject;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using ErrorCodes = torneTec.TargetLink.DDAPI.ErrorCodes;
using FieldSenderComSpec = torneTec.TargetLink.DDAPI.FieldSenderComSpec;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer
{
    internal class AdtConstantInfo : ConstantInfo
    {
        #region Private members
        /// <summary>
        /// The IDT constant mapped to this ADT constant. Its value specification is passed as the
        /// extra argument to TransferValueSpecification during com-spec translation; null means no
        /// IDT value is passed.
        /// </summary>
        private IdtConstantInfo idtConstantInfo = null;
        /// <summary>
        /// ComspecSourceKey does not override Equals or GetHashCode, so entries are distinguished
        /// by key instance. Two keys built from the same source and property name count as
        /// different entries.
        /// </summary>
        private readonly Dictionary<ComspecSourceKey, AdtComSpecUsage> adtUsagesInComSpecsDictionary = new Dictionary<ComspecSourceKey, AdtComSpecUsage>();
        /// <summary>
        /// Keyed by the AUTOSAR data prototype, so each prototype contributes at most one variable
        /// usage.
        /// </summary>
        private readonly Dictionary<IAutosarObject, AdtVariableUsage> usagesInVariablesDictionary = new Dictionary<IAutosarObject, AdtVariableUsage>();
        #endregion
 
        public AdtConstantInfo(IConstantSpecification autosarConstantSpecification, ImportDemandingServer importDemandingServer) : base(autosarConstantSpecification, importDemandingServer)
        {
        }
 
        internal Dictionary<ComspecSourceKey, AdtComSpecUsage> AdtUsagesInComSpecsDictionary
        {
            get
            {
                return this.adtUsagesInComSpecsDictionary;
            }
        }
 
        internal Dictionary<IAutosarObject, AdtVariableUsage> AdtUsagesInVariablesDictionary
        {
            get
            {
                return this.usagesInVariablesDictionary;
            }
        }
 
        /// <summary>
        /// A second registration for the same prototype is reported as internal error IE0101 and
        /// ignored; the first usage stays in place.
        /// </summary>
        internal void AddUsageForVariable(IAutosarObject dataprototype, Variable dsddObject4Variable, bool isValueConstantReference)
        {
            if (usagesInVariablesDictionary.ContainsKey(dataprototype))
            {
                new InternalErrorOccuredErrorMessage(dsddObject4Variable, "IE0101", "AbstractConstantUsage already found").Submit();
                return;
            }
 
            AdtVariableUsage newUsage = new AdtVariableUsage(dataprototype, dsddObject4Variable);
            newUsage.isFromConstantReference = isValueConstantReference;
            // The insert is keyed by the usage's own Key rather than the dataprototype argument,
            // and this check keeps Add from throwing if that key is already present.
            if (!usagesInVariablesDictionary.ContainsKey(newUsage.Key))
            {
                this.usagesInVariablesDictionary.Add(newUsage.Key, newUsage);
            }
        }
 
        /// <summary>
        /// Registers one com-spec whose init value must point at a variable holding this constant.
        /// The ADT and typedef recorded here later decide which group the usage joins.
        /// </summary>
        internal void AddUsageInComSpec(ComspecSourceKey comspecSourceKey, DDObject dsddObjectDestination, AbstractComSpecUsage.SetInitValueRefDelegate destObj_SetInitValueRef, ApplicationDataType dsddApplicationDataType, Typedef dsddTypedef, string dsddPrototypeName, string dsddDestinationPropertyName)
        {
            // Duplicate keys raise IE0102 and keep the first usage; with reference-equal keys this
            // only triggers when the same key instance is passed twice.
            if (this.adtUsagesInComSpecsDictionary.ContainsKey(comspecSourceKey))
            {
                new InternalErrorOccuredErrorMessage("IE0102", "AbstractConstantUsage already found").Submit();
                return;
            }

            AdtComSpecUsage usage = new AdtComSpecUsage(comspecSourceKey.ComspecSource, dsddObjectDestination, destObj_SetInitValueRef, dsddApplicationDataType, dsddTypedef, dsddPrototypeName);
            this.adtUsagesInComSpecsDictionary.Add(comspecSourceKey, usage);
        }
 
        /// <summary>
        /// Variable usages are handled before com-spec usages, which run at the end through
        /// TranslateAdtConstantsForComSpecs.
        /// </summary>
        internal void TranslateAdtConstant()
        {
            Diagnostic.Service.Trace("TranslateAdtConstant - " + this.ToString());

            foreach (AdtVariableUsage usage in this.usagesInVariablesDictionary.Values)
            {
                // Only usages whose value came through a constant reference receive the
                // init-constant properties of this constant's DD variable.
                if (usage.isFromConstantReference)
                {
                    usage.DsddObject4Variable.TransferInitConstantProperties(DsddObject4Constant);
                }

                // The value is transferred without an application type, typedef or class, so the
                // variable's existing type governs the conversion. The returned messages are
                // submitted only after category handling.
                DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage[] transferValueSpecificationErrorMessages =
                    usage.DsddObject4Variable.TransferValueSpecification(null, null, AutosarConstantSpecification.ValueSpec, null, AutosarConstantSpecification.ShortName);

                ushort diag = 0;
                // Array-of-struct values are passed to TransformArrayOfStructValuesIfEqual right
                // after the transfer, before the category is set.
                if (usage.DsddObject4Variable.IsArrayOfStruct(ref diag))
                {
                    usage.DsddObject4Variable.TransformArrayOfStructValuesIfEqual();
                }

                // The constant's category is copied only when the constant has one and the
                // variable's own category is empty, so a category already on the variable is kept.
                if (!string.IsNullOrEmpty(AutosarConstantSpecification.Category))
                {
                    string cat = string.Empty;
                    usage.DsddObject4Variable.GetCategory(ref cat);
                    if (string.IsNullOrEmpty(cat))
                    {
                        usage.DsddObject4Variable.SetCategory(AutosarConstantSpecification.Category);
                    }
                }
                // Each message is submitted against the usage's destination object and names the
                // AUTOSAR constant, its DD variable and the using variable.
                foreach (DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage message in transferValueSpecificationErrorMessages)
                {
                    message.Submit(usage.DsddObjectDestination, AutosarConstantSpecification.ShortName, DsddObject4Constant.Name, usage.DsddObject4Variable.Name);
                }
            }

            this.TranslateAdtConstantsForComSpecs();
        }
 
        /// <summary>
        /// Builds groups of com-spec usages that share an application data type, then either fills
        /// the constant's own variable (one group) or derives one variable per group (several
        /// groups). When there are no usages, both branches are skipped.
        /// </summary>
        internal void TranslateAdtConstantsForComSpecs()
        {
            ushort diag = 0;

            List<AdtConstantDefinitionForComSpec> adtConstantDefinitions = new List<AdtConstantDefinitionForComSpec>();
            foreach (AdtComSpecUsage usage in this.adtUsagesInComSpecsDictionary.Values)
            {
                // Every com-spec destination is first placed under the module of the base constant
                // variable. In the several-groups branch, the same destination is later placed
                // again for its group's copy.
                this.CreateAndSetModuleForAarVariable(usage.DsddObjectDestination, this.DsddObject4Constant);

                AdtConstantDefinitionForComSpec constDefinition = null;
                // Matching rule: two non-null ADTs match only on equal Handle, and two nulls
                // match; a null ADT never matches a non-null one. For example, usages with ADT A,
                // A and none give group 1 for A with two usages and group 2 for none. The typedef
                // is not compared, so a group keeps the typedef of its first usage.
                foreach (AdtConstantDefinitionForComSpec def in adtConstantDefinitions)
                {
                    if (def.DsddApplicationDataType != null && usage.DsddApplicationDataType != null)
                    {
                        if (def.DsddApplicationDataType.Handle != usage.DsddApplicationDataType.Handle)
                        {
                            continue;
                        }

                        constDefinition = def;
                        break;
                    }
                    else if (def.DsddApplicationDataType == null && usage.DsddApplicationDataType == null)
                    {
                        constDefinition = def;
                        break;
                    }
                }

                if (constDefinition == null)
                {
                    // The index is Count + 1, so group indices are 1-based in creation order.
                    constDefinition = new AdtConstantDefinitionForComSpec(usage.DsddApplicationDataType, usage.DsddTypedef, adtConstantDefinitions.Count + 1);
                    adtConstantDefinitions.Add(constDefinition);
                }

                constDefinition.AdtComSpecUsages.Add(usage);
            }

            // A single group means every usage agrees on the type, so the constant's own variable
            // is typed directly and shared.
            if (adtConstantDefinitions.Count == 1)
            {
                DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage[] transferValueSpecificationErrorMessages = new DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage[0];
                IValueSpecification idtValSpec = null;
                // The mapped IDT constant's value specification is used when the IDT info, its
                // specification and its value all exist; otherwise null is passed.
                if (IdtConstantInfo?.AutosarConstantSpecification?.ValueSpec != null)
                {
                    idtValSpec = IdtConstantInfo.AutosarConstantSpecification.ValueSpec;
                }

                // The class comes from GetVariableClassFromType with useTypedefFirst false, so the
                // application type is consulted before the typedef.
                transferValueSpecificationErrorMessages = DsddObject4Constant.TransferValueSpecification(adtConstantDefinitions[0].DsddApplicationDataType, adtConstantDefinitions[0].DsddTypedef, AutosarConstantSpecification.ValueSpec, this.GetVariableClassFromType(adtConstantDefinitions[0].DsddApplicationDataType, adtConstantDefinitions[0].DsddTypedef, false), AutosarConstantSpecification.ShortName, idtValSpec);

                if (DsddObject4Constant.IsArrayOfStruct(ref diag))
                {
                    DsddObject4Constant.TransformArrayOfStructValuesIfEqual();
                }

                // All usages point their init value at the same variable path. The same transfer
                // messages are submitted once per usage, so one problem appears for each usage.
                foreach (AdtComSpecUsage comSpecUsage in adtConstantDefinitions[0].AdtComSpecUsages)
                {
                    comSpecUsage.DelegateSetInitValueRef(DsddObject4Constant.NormalizedPath);

                    foreach (DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage message in transferValueSpecificationErrorMessages)
                    {
                        message.Submit(comSpecUsage.DsddObjectDestination, AutosarConstantSpecification.ShortName, DsddObject4Constant.Name, comSpecUsage.DsddPrototypeName);
                    }
                }
            }
            else if (adtConstantDefinitions.Count > 0)
            {
                // In the several-groups case, the base variable is classed from its own typedef or
                // ADT. It is then filled untyped, with a class derived from the kind of value
                // specification.
                DsddObject4Constant.SetClass(this.GetVariableConstantClassNameFromVar(DsddObject4Constant));
                DsddObject4Constant.TransferValueSpecification(null, null, AutosarConstantSpecification.ValueSpec, this.GetVariableClassFromValueSpec(AutosarConstantSpecification.ValueSpec), AutosarConstantSpecification.ShortName);

                if (DsddObject4Constant.IsArrayOfStruct(ref diag))
                {
                    DsddObject4Constant.TransformArrayOfStructValuesIfEqual();
                }

                // The base variable serves as the template that each group's variable is created
                // from.
                Variable srcVar = DsddObject4Constant;
                foreach (AdtConstantDefinitionForComSpec constDefinition in adtConstantDefinitions)
                {
                    IValueSpecification idtValSpec = null;
                    if (IdtConstantInfo?.AutosarConstantSpecification?.ValueSpec != null)
                    {
                        idtValSpec = IdtConstantInfo.AutosarConstantSpecification.ValueSpec;
                    }

                    // CreateVariable receives the group count and the group, so each group gets
                    // its own variable. A null result reports IE039 and skips the group, and that
                    // group's usages receive no init value reference here.
                    Variable newVariable = this.ImportDemandingServer.CreateVariable(srcVar, adtConstantDefinitions.Count, constDefinition);
                    if (newVariable == null)
                    {
                        new InternalErrorOccuredErrorMessage(srcVar, "IE039", "Structure can not be copied.").Submit();
                        continue;
                    }

                    // The ADT reference is written only for groups that have an application data
                    // type; the group without one keeps whatever the copy carries.
                    if (constDefinition.DsddApplicationDataType != null)
                    {
                        newVariable.SetApplicationDataTypeRef(constDefinition.DsddApplicationDataType.NormalizedPath);
                    }

                    DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage[] transferValueSpecificationErrorMessages = new DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage[0];
                    // Each copy gets a typed transfer with its group's ADT and typedef, again
                    // preferring the application type when choosing the class.
                    transferValueSpecificationErrorMessages = newVariable.TransferValueSpecification(constDefinition.DsddApplicationDataType, constDefinition.DsddTypedef, AutosarConstantSpecification.ValueSpec, this.GetVariableClassFromType(constDefinition.DsddApplicationDataType, constDefinition.DsddTypedef, false), AutosarConstantSpecification.ShortName, idtValSpec);

                    if (newVariable.IsArrayOfStruct(ref diag))
                    {
                        newVariable.TransformArrayOfStructValuesIfEqual();
                    }

                    // OriginalConstantRef links the copy back to the base constant variable.
                    newVariable.MyWriteRefPath2DDK("OriginalConstantRef", srcVar.NormalizedPath);
                    // The group keeps its variable so that its usages can reference it below.
                    constDefinition.DsddVariable4Constant = newVariable;
                    foreach (AdtComSpecUsage comSpecUsage in constDefinition.AdtComSpecUsages)
                    {
                        comSpecUsage.DelegateSetInitValueRef(constDefinition.DsddVariable4Constant.NormalizedPath);

                        // Each usage's destination is placed again, this time for the group's copy
                        // rather than the base variable.
                        this.CreateAndSetModuleForAarVariable(comSpecUsage.DsddObjectDestination, constDefinition.DsddVariable4Constant);

                        foreach (DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage message in transferValueSpecificationErrorMessages)
                        {
                            message.Submit(comSpecUsage.DsddObjectDestination, AutosarConstantSpecification.ShortName, newVariable.Name, comSpecUsage.DsddPrototypeName);
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Set by code outside this class. It may stay null, and every reader here checks for that
        /// with null-conditional access or an explicit null test.
        /// </summary>
        internal IdtConstantInfo IdtConstantInfo
        {
            get
            {
                return this.idtConstantInfo;
            }

            set
            {
                this.idtConstantInfo = value;
            }
        }
    
        /// <summary>
        /// Used in the trace line of TranslateAdtConstant. Example output: "ADT-Const =
        /// /Pkg/C1-&gt;/Pool/C1 - mapped IDT-C = C1_Idt - UsagesInVariables = 2 - UsagesInComSpecs
        /// = 1"; the "-&gt;" part is left out when no DD variable exists.
        /// </summary>
        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("ADT-Const = ");
            s.Append(AutosarConstantSpecification.ElementPath);
            if (DsddObject4Constant != null)
            {
                s.Append("->");
                s.Append(DsddObject4Constant.NormalizedPath);
            }

            s.Append(" - mapped IDT-C = ");
            s.Append(this.IdtConstantInfo == null ? string.Empty : this.IdtConstantInfo.AutosarConstantSpecification.ShortName);
            s.Append(" - UsagesInVariables = ");
            s.Append(this.usagesInVariablesDictionary.Count);
            s.Append(" - UsagesInComSpecs = ");
            s.Append(this.adtUsagesInComSpecsDictionary.Count);
            return s.ToString();
        }
    }

    internal class AdtVariableUsage : AbstractVariableUsage
    {
        public AdtVariableUsage(IAutosarObject autosarObject4Prototype, Variable dsddObject4Variable)
            : base(autosarObject4Prototype, dsddObject4Variable)
        {
        }
    }

    /// <summary>
    /// Key for com-spec usages combining the AUTOSAR com-spec source and a destination property
    /// name. Without equality overrides, dictionary lookups only find the exact instance used on
    /// insert.
    /// </summary>
    internal class ComspecSourceKey
    {
        private IAutosarObject comspecSource;
        private string dsddDestinationPropertyName = string.Empty;

        internal ComspecSourceKey(IAutosarObject comspecSourceData, string dsddPropertyName)
        {
            this.comspecSource = comspecSourceData;
            this.dsddDestinationPropertyName = dsddPropertyName;
        }

        internal IAutosarObject ComspecSource { get => comspecSource; set => comspecSource = value; }

        internal string DsddDestinationPropertyName { get => this.dsddDestinationPropertyName; set => this.dsddDestinationPropertyName = value; }
    }

    /// <summary>
    /// Base for a group of usages that share one generated variable. Index is fixed at
    /// construction, and DsddVariable4Constant is filled once that variable exists.
    /// </summary>
    internal abstract class ConstantDefinition
    {
        internal readonly int Index;
        private Variable dsddVariable4Constant;

        internal ConstantDefinition(int index)
        {
            this.Index = index;
        }

        internal Variable DsddVariable4Constant
        {
            get
            {
                return this.dsddVariable4Constant;
            }

            set
            {
                this.dsddVariable4Constant = value;
            }
        }
    }

    /// <summary>
    /// Shared state and helpers for constant translation: the immutable AUTOSAR specification, the
    /// server used to create variables, and the DD variable that receives the constant's value.
    /// </summary>
    internal abstract class ConstantInfo
    {
        private readonly IConstantSpecification autosarConstantSpecification;
        protected readonly ImportDemandingServer ImportDemandingServer;
 
        /// <summary>
        /// Starts null and is assigned from outside this class; ToString and DeleteObject4Constant
        /// check for null before using it.
        /// </summary>
        private Variable dsddObject4Constant = null;
 
        internal ConstantInfo(IConstantSpecification autosarConstantSpecification, ImportDemandingServer importDemandingServer)
        {
            this.autosarConstantSpecification = autosarConstantSpecification;
            this.ImportDemandingServer = importDemandingServer;
        }
 
        internal IConstantSpecification AutosarConstantSpecification
        {
            get
            {
                return this.autosarConstantSpecification;
            }
        }
 
        internal Variable DsddObject4Constant
        {
            get
            {
                return this.dsddObject4Constant;
            }

            set
            {
                this.dsddObject4Constant = value;
            }
        }
 
        /// <summary>
        /// The specification itself serves as the identity of the constant info.
        /// </summary>
        internal IConstantSpecification Key
        {
            get
            {
                return AutosarConstantSpecification;
            }
        }

        /// <summary>
        /// Looks up the component by its full path first. Only when that reports object-not-found
        /// does it fall back to a lookup by name under the given object's handle.
        /// </summary>
        private static Variable GetComponent(DDObject variableComponents, string componentPath, string componentName)
        {
            ushort diag = 0;
            Variable variable4Index = new Variable(componentPath + '/' + componentName, out diag);
            if (diag == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                variable4Index = new Variable(componentName, variableComponents.Handle, out diag, true);
            }

            return variable4Index;
        }

        /// <summary>
        /// A null specification yields 0.0 silently, while a missing value is reported and also
        /// yields 0.0. Text that bool.TryParse accepts maps to 1.0 or 0.0 (for example "TRUE" gives
        /// 1.0). Other text goes through double.TryParse with the current culture, so "2.5" gives
        /// 2.5. Unparsable text is reported as invalid and yields 0.0.
        /// </summary>
        private static double GetNumericalValueAsDouble(DDObject dsddObject, INumericalValueSpecification autosarNumericalValueSpecification)
        {
            if (autosarNumericalValueSpecification == null)
            {
                return 0.0;
            }

            if (autosarNumericalValueSpecification.Value == null || autosarNumericalValueSpecification.Value.GetValueAsString() == null)
            {
                new ImportMissingAutosarElementErrorMessage(dsddObject, "NumericalValueSpecification", dsddObject.Name, "NUMERICAL-VALUE_SPECIFICATION/VALUE/VALUE").Submit();
                return 0.0;
            }
            bool boolVal = false;
            double doubleVal = 0.0;

            if (bool.TryParse(autosarNumericalValueSpecification.Value.GetValueAsString(), out boolVal))
            {
                if (!boolVal)
                {
                    return 0.0;
                }

                return 1.0;
            }
            else if (double.TryParse(autosarNumericalValueSpecification.Value.GetValueAsString(), out doubleVal))
            {
                return doubleVal;
            }
            else
            {
                new ImportValueInvalidErrorMessage(dsddObject, "NumericalValueSpecification.Value", string.Empty, "double").Submit();
                return 0.0;
            }
        }

        /// <summary>
        /// Requires exactly one physical value; none or several are reported as a missing element
        /// and yield 0.0. A single item that is not a numerical value object yields 0.0 without a
        /// message.
        /// </summary>
        private static double GetApplicationValueAsDouble(DDObject dsddObject, IApplicationValueSpecification autosarApplicationValueSpecification)
        {
            if (autosarApplicationValueSpecification == null)
            {
                return 0.0;
            }

            if (autosarApplicationValueSpecification.SwValueCont == null || autosarApplicationValueSpecification.SwValueCont.SwValuesPhys == null || autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.Count != 1)
            {
                new ImportMissingAutosarElementErrorMessage(dsddObject, "ApplicationValueSpecification", dsddObject.Name, "APPLICATION-VALUE-SPECIFICATION/SW-VALUE-CONT/SW-VALUES-PHYS[0]/V/VALUE").Submit();
                return 0.0;
            }

            INumericalValueObject valueObject = autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems[0] as INumericalValueObject;

            if (valueObject == null)
            {
                return 0.0;
            }

            bool boolVal = false;
            double doubleVal = 0.0;

            // Boolean text is checked first, so "false" gives 0.0 before numeric parsing is tried.
            if (bool.TryParse(valueObject.Value, out boolVal))
            {
                if (!boolVal)
                {
                    return 0.0;
                }

                return 1.0;
            }
            else if (ImportTransformation.DoubleTryParse(dsddObject, "Value", "APPLICATION-VALUE-SPECIFICATION/SW-VALUE-CONT/SW-VALUES-PHYS[0]/V/VALUE", valueObject.Value, out doubleVal, false))
            {
                return doubleVal;
            }
            else
            {
                new ImportValueInvalidErrorMessage(dsddObject, "NumericalValueSpecification.Value", string.Empty, "double").Submit();
                return 0.0;
            }
        }
 
        /// <summary>
        /// A null typedef gives the default class and a structure typedef gives the struct class;
        /// any other non-null typedef gives the scalar/array class.
        /// </summary>
        internal string GetVariableConstantClassNameFromTypeDef(Typedef ddTypeDef)
        {
            if (ddTypeDef == null)
            {
                return DefaultValueServer.GetServer().DefaultVariableClass;
            }

            BaseTypeEnum baseType = 0;
            ddTypeDef.GetBaseType(ref baseType);

            //If structure
            if (baseType == BaseTypeEnum.BaseType_Structure)
            {
                return DefaultValueServer.GetServer().ConstantVariableStructClass;
            }
            else
            {
                return DefaultValueServer.GetServer().ConstantVariableScalarArrayClass;
            }
        }

        /// <summary>
        /// The class follows the kind of value specification: record gives the struct class;
        /// numerical, array and application values give the scalar/array class; null or any other
        /// kind gives the default class.
        /// </summary>
        internal string GetVariableClassFromValueSpec(IValueSpecification autosarValueSpecification)
        {
            if (autosarValueSpecification == null)
            {
                return DefaultValueServer.GetServer().DefaultVariableClass;
            }

            if (autosarValueSpecification is INumericalValueSpecification)
            {
                return DefaultValueServer.GetServer().ConstantVariableScalarArrayClass;
            }

            if (autosarValueSpecification is IArrayValueSpecification)
            {
                return DefaultValueServer.GetServer().ConstantVariableScalarArrayClass;
            }

            if (autosarValueSpecification is IRecordValueSpecification)
            {
                return DefaultValueServer.GetServer().ConstantVariableStructClass;
            }

            if (autosarValueSpecification is IApplicationValueSpecification)
            {
                return DefaultValueServer.GetServer().ConstantVariableScalarArrayClass;
            }

            return DefaultValueServer.GetServer().DefaultVariableClass;
        }

        /// <summary>
        /// A null ADT gives the default class. A non-null ADT gives the struct or scalar/array
        /// class, so the default class is never returned for it.
        /// </summary>
        internal string GetVariableConstantClassNameFromApplicationType(ApplicationDataType applicationDataType, Typedef typedef)
        {
            if (applicationDataType == null)
            {
                return DefaultValueServer.GetServer().DefaultVariableClass;
            }

            ApplicationDataTypeKindEnum kind = 0;
            applicationDataType.GetApplicationDataTypeKind(ref kind);
            bool isStructFromCategory = false;
            // An ADT of unknown kind still counts as a structure when a typedef is given, its
            // category is COM_AXIS, CURVE or MAP, and the typedef's base type is structure. For
            // example, unknown kind with category MAP and a structure typedef gives the struct
            // class, while the same with a scalar typedef gives the scalar/array class.
            if (kind == ApplicationDataTypeKindEnum.APPTYPE_UNKNOWN && typedef != null)
            {
                string appTypeCategory = string.Empty;
                applicationDataType.GetCategory(ref appTypeCategory);
                if (!string.IsNullOrEmpty(appTypeCategory))
                {
                    if (appTypeCategory == "COM_AXIS" || appTypeCategory == "CURVE" || appTypeCategory == "MAP")
                    {
                        BaseTypeEnum baseType = 0;
                        typedef.GetBaseType(ref baseType);
                        if (baseType == BaseTypeEnum.BaseType_Structure)
                        {
                            isStructFromCategory = true;
                        }
                    }
                }
            }

            if (kind == ApplicationDataTypeKindEnum.APPTYPE_STRUCTURE || isStructFromCategory)
            {
                return DefaultValueServer.GetServer().ConstantVariableStructClass;
            }
            else
            {
                return DefaultValueServer.GetServer().ConstantVariableScalarArrayClass;
            }
        }

        /// <summary>
        /// Asks one source first and falls back to the other only when the first returns the
        /// default class. Since each source returns the default only for a null input (unless the
        /// configured class names coincide), the fallback mostly covers a missing typedef or ADT.
        /// </summary>
        internal string GetVariableClassFromType(ApplicationDataType applicationDataType, Typedef typedef, bool useTypedefFirst)
        {
            string className = DefaultValueServer.GetServer().DefaultVariableClass;

            if (useTypedefFirst)
            {
                className = GetVariableConstantClassNameFromTypeDef(typedef);

                if (className == DefaultValueServer.GetServer().DefaultVariableClass)
                {
                    className = GetVariableConstantClassNameFromApplicationType(applicationDataType, typedef);
                }
            }
            else
            {
                className = GetVariableConstantClassNameFromApplicationType(applicationDataType, typedef);

                if (className == DefaultValueServer.GetServer().DefaultVariableClass)
                {
                    className = GetVariableConstantClassNameFromTypeDef(typedef);
                }
            }

            return className;
        }

        /// <summary>
        /// The variable's typedef takes precedence; its ADT is used only when no typedef exists.
        /// Without either, the default class is returned.
        /// </summary>
        internal string GetVariableConstantClassNameFromVar(Variable dsddVariable)
        {
            Typedef typedef = dsddVariable.GetTypedef();
            if (typedef != null)
            {
                return GetVariableConstantClassNameFromTypeDef(typedef);
            }
            else
            {
                ApplicationDataType appType = dsddVariable.GetApplicationDataType();
                if (appType != null)
                {
                    ApplicationDataTypeKindEnum kind = 0;
                    appType.GetApplicationDataTypeKind(ref kind);
                    if(kind == ApplicationDataTypeKindEnum.APPTYPE_STRUCTURE)
                    {
                        return DefaultValueServer.GetServer().ConstantVariableStructClass;
                    }
                    else
                    {
                        return DefaultValueServer.GetServer().ConstantVariableScalarArrayClass;
                    }
                }
            }

            return DefaultValueServer.GetServer().DefaultVariableClass;
        }

        /// <summary>
        /// Does nothing when no DD variable exists; the reason text appears only in the trace.
        /// </summary>
        internal void DeleteObject4Constant(string reason)
        {
            if (DsddObject4Constant != null)
            {
                Diagnostic.Service.Trace("Deleting DD-Variable '" + DsddObject4Constant.Name + "' for ADT-Constant, because " + reason);
                DsddObject4Constant.Delete();
            }
        }

        /// <summary>
        /// Only FieldSenderComSpec destinations are affected; for any other destination the method
        /// does nothing.
        /// </summary>
        internal void CreateAndSetModuleForAarVariable(DDObject dsddObjectDestination, Variable destVariable)
        {
            ushort diag = 0;
            if (dsddObjectDestination is FieldSenderComSpec)
            {
                ModuleGroup moduleGroup = new ModuleGroup();
                string rootPath = DDServer.GetServer().GetDefaultPath(ObjectKindEnum.ObjectKind_DataBlock);
                diag = moduleGroup.ConnectToDDObject(rootPath, true);

                string baseModulePath = DDServer.GetServer().GetDefaultPath(ObjectKindEnum.ObjectKind_DataBlock);
                // The destination's great-grandparent is treated as the software component; its
                // name is used in error messages, and its path determines the module location.
                string swcName = dsddObjectDestination.Parent.Parent.Parent.Name;
                // Strips the software-component pool prefix and appends "_InitValues". For
                // example, component path /Pool/Autosar/SoftwareComponents/Pkg/Swc gives
                // "Pkg/Swc_InitValues" and segments ["Pkg", "Swc_InitValues"].
                string path = dsddObjectDestination.Parent.Parent.Parent.NormalizedPath.Replace("/Pool/Autosar/SoftwareComponents/", "");
                path += "_InitValues";
                string[] subPaths = path.Split('/');

                // If the module already exists under the DataBlock default path, it is reused, and
                // its code generation basis is set to Other again.
                DDObject existingModule = moduleGroup.GetChildByPath(baseModulePath + '/' + path, false);
                if (existingModule != null)
                {
                    Module reusedModule = new Module(existingModule.Handle);
                    reusedModule.SetModuleInfoCodeGenerationBasis(CodeGenerationBasisEnum.CodeGenerationBasis_Other);
                    destVariable.SetModuleRef(reusedModule.NormalizedPath);
                }
                else
                {
                    ModuleGroup currentModuleGroup = moduleGroup;
                    // Every segment but the last becomes a module group, nested in order; the last
                    // becomes the module the variable references. Empty segments, such as those
                    // from a doubled slash, are skipped.
                    for (int index = 0; index < subPaths.Length; index++)
                    {
                        if (!string.IsNullOrEmpty(subPaths[index]))
                        {
                            if (index == subPaths.Length - 1)
                            {
                                Module module = currentModuleGroup.AddModule(subPaths[index], ref diag, true);
                                // On failure the error is reported and the variable gets no module
                                // reference. Since this is the last segment, the continue simply
                                // ends the loop.
                                if (diag != 0 || module == null)
                                {
                                    new ImportCouldNotCreateObject("Module", swcName).Submit();
                                    continue;
                                }

                                module.SetModuleInfoCodeGenerationBasis(CodeGenerationBasisEnum.CodeGenerationBasis_Other);
                                destVariable.SetModuleRef(module.NormalizedPath);
                            }
                            else
                            {
                                ModuleGroup subModuleGroup = currentModuleGroup.AddModuleGroup(subPaths[index], ref diag, true);
                                // A failed group creation is reported, and descent continues with
                                // whatever AddModuleGroup returned.
                                if (diag != 0)
                                {
                                    new ImportCouldNotCreateObject("Module", swcName).Submit();
                                }

                                currentModuleGroup = subModuleGroup;
                            }
                        }
                    }
                }
            }
        }
    }
 
    /// <summary>
    /// Usage of an IDT constant in a com-spec. It carries the typedef, scaling and application data
    /// type that the variable created for that usage should receive.
    /// </summary>
    internal class IdtComSpecUsage : AbstractComSpecUsage
    {
        public readonly ApplicationDataType dsddApplicationDataType;
        private readonly Typedef dsddTypedef4Variable;
        private readonly Scaling dsddScaling4Variable;
        public readonly DDObject dsddOriginalObjectDestination;
 
        public IdtComSpecUsage(IAutosarObject autosarObject4Prototype, DDObject dsddObjectDestination, string dsddPrototypeName, SetInitValueRefDelegate delegateSetInitValueRef, Typedef dsddTypedef4Variable, Scaling dsddScaling4Variable, ApplicationDataType dsddApplicationDataType)
            : base(autosarObject4Prototype, dsddObjectDestination, dsddPrototypeName, delegateSetInitValueRef)
        {
            this.dsddTypedef4Variable = dsddTypedef4Variable;
            this.dsddScaling4Variable = dsddScaling4Variable;
            // Keeps the destination given at construction in its own field, alongside the copy
            // held by the base class.
            dsddOriginalObjectDestination = dsddObjectDestination;
            this.dsddApplicationDataType = dsddApplicationDataType;
        }
 
        internal Typedef DsddTypedef4Variable
        {
            get
            {
                return dsddTypedef4Variable;
            }
        }
 
        internal ApplicationDataType DsddApplicationDataType4Variable
        {
            get
            {
                return dsddApplicationDataType;
            }
        }

        internal Scaling DsddScaling4Variable
        {
            get
            {
                return dsddScaling4Variable;
            }
        }
    }
}
