/*
 * Collects AUTOSAR constant specifications met during a unit import, keyed by specification, in
 * two dictionaries: one for IDT constants and one for ADT constants, each entry holding the DD
 * variable created for it. Mapping sets link an IDT entry to the ADT entries mapped onto it.
 * ComSpec and data-prototype init values are handled in one of two ways: an inline value gets a
 * new specification and DD variable in the variable group of the component's package, while a
 * constant reference is resolved. Either way the usage is recorded on the matching entry. After
 * the unit is read, TranslateConstants translates every entry and, when the option is set, deletes
 * unused constants and then empty variable groups. Shutdown empties both dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer
{
    // ============================================================================
    //
    //                   H E L P E R   C L A S S E S
    //
    // ============================================================================

    /// <summary>
    /// Class which controls the complete handling of Constants while importing.
    /// </summary>
    internal class ImportConstantServer
    {
        /// <summary>
        /// Handed to every IdtConstantInfo and AdtConstantInfo created here, and used to create DD
        /// variables, build constant names and look up typedefs and application data types.
        /// </summary>
        readonly ImportDemandingServer demandingServer;
        /// <summary>
        /// Used by the inline-value paths to demand the variable group for the package that holds
        /// the owning component.
        /// </summary>
        private ImportPackageServer importPackageServer;
        /// <summary>
        /// Writes the value of a newly built inline ConstantSpecification into the DD variable
        /// created for it.
        /// </summary>
        private ImportTransformation importTransformation;

        /// <summary>
        /// Dictionary which stores IdtConstantInfos
        /// </summary>
        readonly Dictionary<IConstantSpecification, IdtConstantInfo> idtConstantInfoDictionary = new Dictionary<IConstantSpecification, IdtConstantInfo>();

        /// <summary>
        /// Dictionary which stores AdtConstantInfos
        /// </summary>
        readonly Dictionary<IConstantSpecification, AdtConstantInfo> adtConstantInfoDictionary = new Dictionary<IConstantSpecification, AdtConstantInfo>();

        /// <summary>
        /// Constructor
        /// </summary>
        internal ImportConstantServer(ImportDemandingServer demandingServer, ImportPackageServer importPackageServer, ImportTransformation importTransformation)
        {
            // The collaborators are stored as given and nothing is checked here, so a null
            // argument only fails when a method first dereferences it.
            this.demandingServer = demandingServer;
            this.importPackageServer = importPackageServer;
            this.importTransformation = importTransformation;
        }

        /// <summary>
        /// Method to store an IdtConstant during unit import
        /// </summary>
        /// <param name="autosarConstantSpecification"> the AUTOSAR ConstantSpecification to be handled </param>
        /// <param name="dsddVariable4Constant"> the corresponding DD Variable </param>
        internal void AddIdtConstant(IConstantSpecification autosarConstantSpecification, Variable dsddVariable4Constant)
        {
            // The trace is skipped when the specification has no element path, but the entry is
            // still created and updated below.
            if (autosarConstantSpecification.ElementPath != null)
            {
                Diagnostic.Service.Trace("AddIdtConstant - ConstantSpecification = " + autosarConstantSpecification.ElementPath);
            }

            // This is get-or-create: a mapping seen earlier may already have made an entry for
            // this specification without a DD variable, and reusing it keeps the ADT links
            // collected so far.
            IdtConstantInfo idtConstantInfo = null;

            if (!idtConstantInfoDictionary.TryGetValue(autosarConstantSpecification, out idtConstantInfo))
            {
                // A new entry starts with only the specification and the demanding server; its ADT
                // links and usages are filled in by later calls.
                idtConstantInfo = new IdtConstantInfo(autosarConstantSpecification, demandingServer);
                // The entry is stored under its own Key, while the lookup above used the
                // specification. Dictionary.Add throws ArgumentException if that Key is already
                // present.
                idtConstantInfoDictionary.Add(idtConstantInfo.Key, idtConstantInfo);
            }

            // Set on every call, so a second call for the same specification replaces the DD
            // variable and the last call wins.
            idtConstantInfo.DsddObject4Constant = dsddVariable4Constant;
        }

        /// <summary>
        /// Method to store an ConstantSpecificationMapping during unit import
        /// </summary>
        /// <param name="autosarConstantSpecificationMapping"> the AUTOSAR ConstantSpecificationMapping to be handled </param>
        /// <param name="autosarConstantSpecificationMappingSet"> the AUTOSAR ConstantSpecificationMappingSet holding the mapping </param>
        /// <param name="dsddObject"> the corresponding DD object </param>
        internal void AddConstantSpecificationMapping(IConstantSpecificationMapping autosarConstantSpecificationMapping, IConstantSpecificationMappingSet autosarConstantSpecificationMappingSet, DDObject dsddObject)
        {
            // A mapping whose IMPL or APPL reference is absent or has no resolved target is
            // ignored completely, with no message and no dictionary change.
            if ((autosarConstantSpecificationMapping.ImplConstantRef != null && autosarConstantSpecificationMapping.ImplConstantRef.Target != null)
                && (autosarConstantSpecificationMapping.ApplConstantRef != null && autosarConstantSpecificationMapping.ApplConstantRef.Target != null))
            {
                // The first trace shows the resolved element paths and the second shows the raw
                // reference paths, so the two can be compared in the trace.
                Diagnostic.Service.Trace("AddConstantSpecificationMapping - IdtConstantSpecification = " + autosarConstantSpecificationMapping.ImplConstantRef.Target.ElementPath
                    + " - AdtConstantSpecification = " + autosarConstantSpecificationMapping.ApplConstantRef.Target.ElementPath);
                Diagnostic.Service.Trace("AddConstantSpecificationMapping - IdtConstantSpecification = " + autosarConstantSpecificationMapping.ImplConstantRef.TargetPath
                    + " - AdtConstantSpecification = " + autosarConstantSpecificationMapping.ApplConstantRef.TargetPath);

                // Collects the outcome of both checks. Both sides are always examined, so a
                // mapping that is wrong on both ends reports both problems before it is rejected.
                bool _allRefsOk = true;

                // Note: In case of external import objects are only mapped if the corresponding references also exist in the DD

                IConstantSpecification _idtConstantSpecification;
                // TryGetTarget resolves into the out variable and returns whether that worked;
                // with WhenTargetMissing it reports against dsddObject when nothing is found.
                if (autosarConstantSpecificationMapping.ImplConstantRef.TryGetTarget(out _idtConstantSpecification, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, dsddObject)) // ImplementationConstantSpecification, i.e. it contains an implementation datatype as InitValueRef
                {
                    // The IMPL side must classify as Idt. Adt, Mixed and any other classification
                    // each submit a wrong-type message that names the kind found, and mark the
                    // mapping as rejected.
                    switch (_idtConstantSpecification.ConstantType())
                    {
                        case AutosarObjectExtensionMethods.ConstantTypes.Idt:
                            break;
                        case AutosarObjectExtensionMethods.ConstantTypes.Adt:
                            new ImportReferenceWrongTypePropertyUnsetErrorMessage(dsddObject, "IMPL-CONSTANT-REF", autosarConstantSpecificationMapping.ImplConstantRef.TargetPath, "InitValueRef", "ApplicationConstantSpecification", "ImplementationConstantSpecification")
                                .Submit();
                            _allRefsOk = false;
                            break;
                        case AutosarObjectExtensionMethods.ConstantTypes.Mixed:
                            new ImportReferenceWrongTypePropertyUnsetErrorMessage(dsddObject, "IMPL-CONSTANT-REF", autosarConstantSpecificationMapping.ImplConstantRef.TargetPath, "InitValueRef", "MixedConstantSpecification", "ImplementationConstantSpecification")
                                .Submit();
                            _allRefsOk = false;
                            break;
                        default:
                            new ImportReferenceWrongTypePropertyUnsetErrorMessage(dsddObject, "IMPL-CONSTANT-REF", autosarConstantSpecificationMapping.ImplConstantRef.TargetPath, "InitValueRef", "UnknownConstantSpecification", "ImplementationConstantSpecification")
                                .Submit();
                            _allRefsOk = false;
                            break;
                    }
                }
                else
                {
                    _allRefsOk = false;
                }
                IConstantSpecification _adtConstantSpecification;
                if (autosarConstantSpecificationMapping.ApplConstantRef.TryGetTarget(out _adtConstantSpecification, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, dsddObject)) // ApplicationConstantSpecification
                {
                    // This mirrors the IMPL check: the APPL side must classify as Adt, and every
                    // other classification is reported and rejects the mapping.
                    switch (_adtConstantSpecification.ConstantType())
                    {
                        case AutosarObjectExtensionMethods.ConstantTypes.Adt:
                            break;
                        case AutosarObjectExtensionMethods.ConstantTypes.Idt:
                            new ImportReferenceWrongTypePropertyUnsetErrorMessage(dsddObject, "APPL-CONSTANT-REF", autosarConstantSpecificationMapping.ApplConstantRef.TargetPath, "InitValueRef", "ImplementationConstantSpecification", "ApplicationConstantSpecification")
                                .Submit();
                            _allRefsOk = false;
                            break;
                        case AutosarObjectExtensionMethods.ConstantTypes.Mixed:
                            new ImportReferenceWrongTypePropertyUnsetErrorMessage(dsddObject, "APPL-CONSTANT-REF", autosarConstantSpecificationMapping.ApplConstantRef.TargetPath, "InitValueRef", "MixedConstantSpecification", "ApplicationConstantSpecification")
                                .Submit();
                            _allRefsOk = false;
                            break;
                        default:
                            new ImportReferenceWrongTypePropertyUnsetErrorMessage(dsddObject, "APPL-CONSTANT-REF", autosarConstantSpecificationMapping.ApplConstantRef.TargetPath, "InitValueRef", "UnknownConstantSpecification", "ApplicationConstantSpecification")
                                .Submit();
                            _allRefsOk = false;
                            break;
                    }
                }
                else
                {
                    _allRefsOk = false;
                }

                // Only if all references can be resolved create the mapping between IDT and ADT-C
                if (!_allRefsOk)
                {
                    // A rejected mapping leaves both dictionaries and all existing links
                    // untouched.
                    return;
                }

                IdtConstantInfo _idtConstantInfo = null;
                // The IDT entry is fetched or created; a created entry has no DD variable until
                // AddIdtConstant runs for the same specification.
                if (!idtConstantInfoDictionary.TryGetValue(_idtConstantSpecification, out _idtConstantInfo))
                {
                    _idtConstantInfo = new IdtConstantInfo(_idtConstantSpecification, demandingServer);
                    // If an entry already exists under the new info's Key, the new info is still
                    // used for linking below but is not stored.
                    if (!idtConstantInfoDictionary.ContainsKey(_idtConstantInfo.Key))
                    {
                        idtConstantInfoDictionary.Add(_idtConstantInfo.Key, _idtConstantInfo);
                    }
                }
                // Same get-or-create for the ADT side; a created entry waits for AddAdtConstant to
                // supply its DD variable.
                AdtConstantInfo _adtConstantInfo = null;
                if (!adtConstantInfoDictionary.TryGetValue(_adtConstantSpecification, out _adtConstantInfo))
                {
                    _adtConstantInfo = new AdtConstantInfo(_adtConstantSpecification, demandingServer);
                    if (!adtConstantInfoDictionary.ContainsKey(_adtConstantInfo.Key))
                    {
                        adtConstantInfoDictionary.Add(_adtConstantInfo.Key, _adtConstantInfo);
                    }
                }
                // Each ADT appears at most once in an IDT's AdtConstantDictionary, so repeating
                // the same mapping adds nothing.
                if (!_idtConstantInfo.AdtConstantDictionary.ContainsKey(_adtConstantInfo.Key))
                {
                    _idtConstantInfo.AdtConstantDictionary.Add(_adtConstantInfo.Key, _adtConstantInfo);
                }

                // An ADT keeps the first IDT mapped to it. Example: mappings A→I1 then A→I2 leave
                // A.IdtConstantInfo on I1, put A in both I1's and I2's AdtConstantDictionary (the
                // add above has already run), and submit one multiple-IDT error for the second
                // mapping.
                if (_adtConstantInfo.IdtConstantInfo == null)
                {
                    _adtConstantInfo.IdtConstantInfo = _idtConstantInfo;
                }
                else
                {
                    // Both operands are interface-typed, so != compares references; a repeated
                    // mapping to the same specification object raises no error.
                    if (_adtConstantInfo.IdtConstantInfo.AutosarConstantSpecification != _idtConstantInfo.AutosarConstantSpecification)
                    {
                        // The message names the mapping set and the ADT constant by short name
                        // only, not by path.
                        new ImportMultipleIdtsMappedToAdtErrorMessage(autosarConstantSpecificationMappingSet.ShortName, autosarConstantSpecificationMapping.ApplConstantRef.Target.ShortName)
                        .Submit();
                    }
                }
            }
        }

        /// <summary>
        /// Method to store an AdtConstant during unit import
        /// </summary>
        /// <param name="autosarConstantSpecification"> the AUTOSAR ConstantSpecification to be handled </param>
        /// <param name="dsddVariable4Constant"> the corresponding DD Variable </param>
        internal void AddAdtConstant(IConstantSpecification autosarConstantSpecification, Variable dsddVariable4Constant)
        {
            // Unlike AddIdtConstant, the trace here is unconditional; concatenating a null
            // ElementPath just yields the prefix.
            Diagnostic.Service.Trace("AddAdtConstant - ConstantSpecification = " + autosarConstantSpecification.ElementPath);

            AdtConstantInfo adtConstantInfo = null;

            // Same get-or-create as AddIdtConstant, so an entry made earlier by a mapping is
            // reused and keeps its IDT link.
            if (!adtConstantInfoDictionary.TryGetValue(autosarConstantSpecification, out adtConstantInfo))
            {
                adtConstantInfo = new AdtConstantInfo(autosarConstantSpecification, demandingServer);
                adtConstantInfoDictionary.Add(adtConstantInfo.Key, adtConstantInfo);
            }

            // Replaced on every call, so the last DD variable given for a specification wins.
            adtConstantInfo.DsddObject4Constant = dsddVariable4Constant;
        }

        /// <summary>
        /// Method to store the usage of a constant and its destination during unit import
        /// </summary>
        /// <param name="initValueObject"> the init value, either a value specification or a constant reference </param>
        /// <param name="comspecSource"> The AUTOSAR ComSpec source </param>
        /// <param name="dsddObjectDestination"> the corresponding DD destination object </param>
        internal void AddUsageInComSpec(
            Object initValueObject // accepts all types derived from ValueSpecification (instead of IValueSpecification) plus IConstantReference
            , IAutosarObject comspecSource
            , IAutosarDataTypeObjectRef autosarTref // can be null
            , DDObject dsddObjectDestination
            , string dsddPrototypeName
            , string dsddDestinationPropertyName
            , AbstractComSpecUsage.SetInitValueRefDelegate destObj_SetInitValueRef
            )
        {
            // A ComSpec without an init value records no usage and submits no message.
            if (initValueObject == null)
            {
                return;
            }

            // Only the inline branch fills this object; the reference branch overwrites the
            // variable through TryGetTarget's out parameter.
            IConstantSpecification autosarConstantSpecification = new ConstantSpecification();
            IValueSpecification initValue = initValueObject as IValueSpecification;

            // Constant references are themselves value specifications, so without the exclusion a
            // reference would be treated as an inline value and copied instead of resolved.
            if (initValue != null
                && !(initValueObject is IConstantReference)) // exclude IConstantReference inheritants
            {
                // The as-cast gives null if the inline value does not also implement
                // IConstantSpecification_ValueSpec, leaving the new specification without a value.
                autosarConstantSpecification.ValueSpec = initValue as IConstantSpecification_ValueSpec;

                // The name and the search anchor come from the port prototype first; if a variable
                // data prototype is also an ancestor, it overrides both below.
                IPortPrototype prototype = comspecSource.GetParent<IPortPrototype>();
                IAutosarObjectBase ancestorElement = null;

                if (prototype != null)
                {
                    // This reparents the caller's init value under the prototype's parent before
                    // its kind is read for the name.
                    initValue.ParentElement = prototype.ParentElement;
                    string typeFromInitValue = GetTypeFromInitValue(initValue);
                    // GetTypeFromInitValue supplies "IDT", "ADT" or an empty string. Example: a
                    // numerical value under prototype PP_Speed calls
                    // BuildConstantSpecificationName("PP_Speed", "IDT").
                    autosarConstantSpecification.ShortName = demandingServer.BuildConstantSpecificationName(prototype.ShortName, typeFromInitValue);
                    ancestorElement = prototype.ParentElement;

                    // The walk climbs parents until it reaches a component type or the root. A
                    // null result means there is no enclosing component, which is reported further
                    // down.
                    while (ancestorElement != null && !(ancestorElement is ISwComponentType))
                    {
                        ancestorElement = ancestorElement.ParentElement;
                    }
                }

                // Checked after the port prototype on purpose: when both are found, the variable
                // data prototype's name and its atomic-component ancestor are the ones kept.
                IVariableDataPrototype variableDataPrototype = comspecSource.GetParent<IVariableDataPrototype>();

                if (variableDataPrototype != null)
                {
                    initValue.ParentElement = variableDataPrototype.ParentElement;
                    string typeFromInitValue = GetTypeFromInitValue(initValue);
                    autosarConstantSpecification.ShortName = demandingServer.BuildConstantSpecificationName(variableDataPrototype.ShortName, typeFromInitValue);
                    ancestorElement = variableDataPrototype.ParentElement;

                    // Here the stop condition is the stricter IAtomicSwComponentType, while the
                    // port path accepts any ISwComponentType.
                    while (ancestorElement != null && !(ancestorElement is IAtomicSwComponentType))
                    {
                        ancestorElement = ancestorElement.ParentElement;
                    }
                }

                // With neither parent there is no name and no anchor, so the import of this init
                // value stops with an internal error.
                if (prototype == null && variableDataPrototype == null)
                {
                    new InternalErrorOccuredErrorMessage(dsddObjectDestination, "IE108", "Error importing property InitValue for the object").Submit();
                    return;
                }

                // Validation comes before any DD object is created, so a rejected value leaves
                // nothing behind; the check submits its own message.
                if (!CheckForSupportedValueSpecification(initValue, dsddObjectDestination))
                {
                    return;
                }

                // This reached only when a parent was found but no component encloses it.
                if (ancestorElement == null)
                {
                    new InternalErrorOccuredErrorMessage(dsddObjectDestination, "IE108", "Error importing property InitValue for the object").Submit();
                    return;
                }

                IArPackage package = null;
                // The root must be the AUTOSAR document, because the package search starts from
                // its top-level packages.
                IAutosar autosar = ancestorElement.RootElement as IAutosar;

                if (autosar == null)
                {
                    new InternalErrorOccuredErrorMessage(dsddObjectDestination, "IE108", "Error importing property InitValue for the object").Submit();
                    return;
                }
                else
                {
                    // Every package and sub-package is searched depth-first for the one that
                    // directly lists the component. The first match wins, and if none matches,
                    // package stays null.
                    foreach (IArPackage _package in PackageIterator(autosar.ArPackages))
                    {
                        if (_package.Elements.Contains(ancestorElement as IArPackage_Element))
                        {
                            package = _package;
                            break;
                        }
                    }
                }

                // Either a missing package or a group that cannot be demanded ends here with the
                // same internal error.
                VariableGroup variableGroup = null;
                if (package != null)
                {
                    variableGroup = importPackageServer.DemandVariableGroup(package);
                }

                if (variableGroup == null)
                {
                    new InternalErrorOccuredErrorMessage(dsddObjectDestination, "IE108", "Error importing property InitValue for the object").Submit();
                    return;
                }

                // The new DD variable is created inside the package's variable group, and then the
                // constant's value is transferred into it.
                Variable _dsddVariable4Constant = demandingServer.CreateVariable(autosarConstantSpecification, variableGroup.Handle);
                // This method does not add the new specification to either dictionary. Unless one
                // of these two calls registers it through AddIdtConstant or AddAdtConstant, the
                // lookups below find nothing and the not-found message is submitted.
                importTransformation.AR2DD_ConstantSpecification(autosarConstantSpecification, _dsddVariable4Constant);
            }
            else
            {
                // IConstantReference point to a IConstantSpecification
                IConstantReference initValueRef = initValueObject as IConstantReference;

                // Reference branch: the specification to use is the target of the reference.
                if (initValueRef != null)
                {
                    // An unresolved reference ends the call; WhenReferenceInvalid and the
                    // "InitValueRef" label decide how and where the failure is reported.
                    if (!initValueRef.ConstantRef.TryGetTarget(out autosarConstantSpecification, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, dsddObjectDestination, "InitValueRef"))
                    {
                        return;
                    }

                    // A referenced constant is validated on its own value, the same way as an
                    // inline value.
                    if (!CheckForSupportedValueSpecification(autosarConstantSpecification.ValueSpec, dsddObjectDestination))
                    {
                        return;
                    }
                }
                else
                {
                    // An object that is neither an inline value nor a constant reference gets an
                    // unsupported warning that names its runtime type.
                    new ImportReferenceUnsupportedWarningMessage(dsddObjectDestination, "InitValue", initValueObject.GetType().Name)
                        .Submit();
                    return;
                }
            }

            // we always need the datatype here to determine whether it is an IDT or an ADT
            Diagnostic.Service.Trace("AddUsageInComSpec - ConstantSpecification = " + autosarConstantSpecification.ElementPath);

            // default is an IDT
            Scaling scaling = null;
            Typedef typedef = null;
            ApplicationDataType appdatatype = null;

            // For InterRunnableVariable destinations the NotHere mode is used instead of
            // WhenTargetMissing when the type is resolved.
            var importError = AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing;
            if (dsddObjectDestination is InterRunnableVariable)
            {
                importError = AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere;
            }
            IAutosarDataType autosarDataType;
            // The return value is not used; the cast below decides whether an implementation type
            // was found.
            autosarTref.TryGetTarget(out autosarDataType, importError, dsddObjectDestination, "Type");

            IAbstractImplementationDataType _autosarImplDatatype = autosarDataType as IAbstractImplementationDataType;

            // This branch covers an application type or no type at all: appdatatype is set only
            // for the three application kinds and otherwise stays null, so typedef and scaling may
            // stay null as well.
            if (_autosarImplDatatype == null)
            {
                if (autosarTref != null)
                {
                    if (autosarTref.Target != null)
                    {
                        // if it is an ADT, then we need the ApplDatatype of that ADT in create the ComSpec

                        if (autosarTref.Target is IApplicationPrimitiveDataType)
                        {
                            appdatatype = demandingServer.GetApplicationDataType(autosarTref.Target as IApplicationPrimitiveDataType);
                        }
                        else if (autosarTref.Target is IApplicationArrayDataType)
                        {
                            appdatatype = demandingServer.GetApplicationDataType(autosarTref.Target as IApplicationArrayDataType);
                        }
                        else if (autosarTref.Target is IApplicationRecordDataType)
                        {
                            appdatatype = demandingServer.GetApplicationDataType(autosarTref.Target as IApplicationRecordDataType);
                        }
                    }
                }

                // in case of ADT we still have a Scaling in TypeDef, otherwise it would not have been imported
                typedef = demandingServer.GetTypedef(appdatatype);

                // Scaling is taken only when a typedef was found, so ADT usages without a typedef
                // carry a null scaling.
                if (typedef != null)
                {
                    scaling = typedef.GetScaling();
                }
            }

            // The key combines the ComSpec source with the destination property name, so two
            // properties of the same ComSpec are recorded as separate usages.
            ComspecSourceKey key = new ComspecSourceKey(comspecSource, dsddDestinationPropertyName);

            // Implementation type: the typedef lookup overrides whatever the application branch
            // produced.
            if (_autosarImplDatatype != null)
            {
                autosarDataType = _autosarImplDatatype;
                // Under the adaptive option the type is looked up as a C++ implementation type,
                // otherwise as a classic one; the as-cast gives null when the type is of the other
                // kind.
                if (Options.GetOptions().IsImportAdaptive)
                {
                    typedef = demandingServer.GetTypedef(_autosarImplDatatype as IStdCppImplementationDataType);
                }
                else
                {
                    typedef = demandingServer.GetTypedef(_autosarImplDatatype as IImplementationDataType);
                }
                // Unlike the application branch, the typedef is used here without a null check.
                scaling = typedef.GetScaling();
            }

            //
            // now check if the constant is an IDT or an ADT
            //
            IdtConstantInfo _idtConstantInfo;
            // The IDT dictionary is checked first, so a specification present in both dictionaries
            // is always treated as an IDT.
            if (idtConstantInfoDictionary.TryGetValue(autosarConstantSpecification, out _idtConstantInfo))
            {
                // An IDT usage receives the typedef, the scaling and any application data type
                // found, and then the method ends.
                _idtConstantInfo.AddUsageInComSpec(
                        key
                        , dsddObjectDestination
                        , dsddPrototypeName
                        , destObj_SetInitValueRef
                        , typedef
                        , scaling
                        , appdatatype
                    );
                return;
            }

            AdtConstantInfo _adtConstantInfo;
            // ADT usage: the application data type is derived again from the type reference,
            // because the implementation-type path above left it null.
            if (adtConstantInfoDictionary.TryGetValue(autosarConstantSpecification, out _adtConstantInfo))
            {
                // When the type reference is an implementation type, none of the application
                // checks match and appdatatype stays null.
                if (autosarTref != null)
                {
                    if (autosarTref.Target != null)
                    {
                        // if it is an ADT, then we need the ApplDatatype of that ADT in create the ComSpec

                        if (autosarTref.Target is IApplicationPrimitiveDataType)
                        {
                            appdatatype = demandingServer.GetApplicationDataType(autosarTref.Target as IApplicationPrimitiveDataType);
                        }
                        else if (autosarTref.Target is IApplicationArrayDataType)
                        {
                            appdatatype = demandingServer.GetApplicationDataType(autosarTref.Target as IApplicationArrayDataType);
                        }
                        else if (autosarTref.Target is IApplicationRecordDataType)
                        {
                            appdatatype = demandingServer.GetApplicationDataType(autosarTref.Target as IApplicationRecordDataType);
                        }
                    }
                }

                // typdef can be from the ADT or from the IDT

                Typedef _tmpTypedef = demandingServer.GetTypedef(appdatatype);

                // The ADT's own typedef is preferred; the typedef found earlier is used only when
                // that lookup yields null. Example: an implementation-typed reference leaves
                // appdatatype null, and if GetTypedef(null) returns null, the implementation
                // typedef is passed on.
                if (_tmpTypedef == null && typedef != null)
                {
                    _tmpTypedef = typedef;
                }

                // The ADT usage also receives the prototype and property names, which the IDT call
                // above does not take.
                _adtConstantInfo.AddUsageInComSpec(
                        key
                        , dsddObjectDestination
                        , destObj_SetInitValueRef
                        , appdatatype
                        , _tmpTypedef
                        , dsddPrototypeName
                        , dsddDestinationPropertyName
                    );
                return;
            }

            // A specification in neither dictionary is reported by path instead of being created
            // here.
            new ImportConstantSpecificationNotFound(dsddObjectDestination, dsddPrototypeName, autosarConstantSpecification.ElementPath)
                .Submit();
        }

        /// <summary>
        /// Method to store a mapping between a parameter and a constant during unit import
        /// </summary>
        internal void AddUsageForVariable(IParameterDataPrototype_InitValue autosarParameterDataPrototype_InitValue, IAutosarObject dataprototype, Variable dsddVariableDestination)
        {
            // DD getters report failures through this code; 0 means the last call succeeded.
            ushort dsError = 0;
            // True for referenced constants. It is cleared for inline values, whose DD variable is
            // built directly from the value.
            bool scalingFromTypedef = true;

            var _initValueObject = autosarParameterDataPrototype_InitValue;

            // A prototype without an init value records nothing and reports nothing.
            if (_initValueObject == null)
            {
                return;
            }

            // InitValue is of type ValueSpecification and is the base class of all value specification classes like INumericalValueSpecification, IArrayValueSpecification etc.
            // IParameterDataPrototype_InitValue and IVariableDataPrototype_InitValue hold the constant either directly as ValueSpecification or as reference

            IConstantSpecification autosarConstantSpecification = null;

            // we dont know if the constant specification is only used once or mre than once, so if it has been used more than once the constant specification is read multiple time
            // and each time written to the DD with the same value - therefore we cannot set AutosarConstantSpecificationToBeRetained = falxe here!

            IConstantSpecification_ValueSpec _valueSpec = autosarParameterDataPrototype_InitValue as IConstantSpecification_ValueSpec;

            // An inline value becomes a new ConstantSpecification named after the destination
            // variable, with the init value as its value.
            if (_valueSpec != null && !(autosarParameterDataPrototype_InitValue is IConstantReference)) // exclude IConstantReference inheritants
            {
                autosarConstantSpecification = new ConstantSpecification();
                autosarConstantSpecification.ShortName = dsddVariableDestination.Name;
                autosarConstantSpecification.ValueSpec = _valueSpec;

                // The owning atomic component is found by walking up the parents; it becomes the
                // new specification's parent and the anchor for the package search.
                IAutosarObjectBase ancestorElement = dataprototype.ParentElement;

                while (ancestorElement != null && !(ancestorElement is IAtomicSwComponentType))
                {
                    ancestorElement = ancestorElement.ParentElement;
                }

                autosarConstantSpecification.ParentElement = ancestorElement;

                // Validation runs after the parent is set but before any DD object is created, so
                // a rejected value leaves nothing behind.
                if (!CheckForSupportedValueSpecification(_valueSpec, dsddVariableDestination))
                {
                    return;
                }

                IArPackage package = null;
                // Here the root is taken from the data prototype, not from the component, unlike
                // the ComSpec path.
                IAutosar autosar = dataprototype.RootElement as IAutosar;

                if (autosar == null)
                {
                    new InternalErrorOccuredErrorMessage(dsddVariableDestination, "IE108", "Error importing property InitValue for the object").Submit();
                    return;
                }
                else
                {
                    // Same depth-first search as in AddUsageInComSpec: the first package that
                    // directly lists the component is used.
                    foreach (IArPackage _package in PackageIterator(autosar.ArPackages))
                    {
                        if (_package.Elements.Contains(ancestorElement as IArPackage_Element))
                        {
                            package = _package;
                            break;
                        }
                    }
                }

                VariableGroup variableGroup = null;
                if (package != null)
                {
                    variableGroup = importPackageServer.DemandVariableGroup(package);
                }

                // The message names property Value, not InitValue as in the earlier failures of
                // this method.
                if (variableGroup == null)
                {
                    new InternalErrorOccuredErrorMessage(dsddVariableDestination, "IE108", "Error importing property Value for the object").Submit();
                    return;
                }

                // The DD variable is created in the component package's group and filled from the
                // inline value, the same way as in AddUsageInComSpec.
                Variable _dsddVariable4Constant = demandingServer.CreateVariable(autosarConstantSpecification, variableGroup.Handle);
                importTransformation.AR2DD_ConstantSpecification(autosarConstantSpecification, _dsddVariable4Constant);

                scalingFromTypedef = false;
            }
            else
            {
                // Anything that is neither an inline value nor a constant reference is reported
                // with its runtime type name, and the call ends.
                IConstantReference _constantRef = _initValueObject as IConstantReference;

                if (_constantRef == null)
                {
                    new ImportReferenceUnsupportedWarningMessage(dsddVariableDestination, "ConstantRef", _initValueObject.GetType().Name)
                        .Submit();
                    return;
                }

                // For a reference the constant's own specification is used, so several prototypes
                // that reference it share one dictionary entry.
                if (!_constantRef.ConstantRef.TryGetTarget(out autosarConstantSpecification, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, dsddVariableDestination))
                {
                    return;
                }

                // A referenced constant must pass the same value check as an inline one.
                if (!CheckForSupportedValueSpecification(autosarConstantSpecification.ValueSpec, dsddVariableDestination))
                {
                    return;
                }
            }

            // A constant without a value is reported as a missing VALUE-SPEC on the destination
            // variable, and no usage is recorded.
            if (autosarConstantSpecification.ValueSpec == null)
            {
                new ImportMissingAutosarElementErrorMessage(dsddVariableDestination, "PARAMETER-DATA-PROTOTYPE", dsddVariableDestination.Name, "VALUE-SPEC")
                    .Submit();
                return;
            }

            //
            // now check if the constant is an IDT or an ADT
            //

            Diagnostic.Service.Trace("AddUsageForVariable - ConstantSpecification = " + autosarConstantSpecification.ElementPath);

            IdtConstantInfo _idtConstantInfo = null;
            // IDT usage: the destination's scaling is looked up from its application data type
            // when that type exists, and from its typedef otherwise.
            if (idtConstantInfoDictionary.TryGetValue(autosarConstantSpecification, out _idtConstantInfo))
            {
                Scaling scalingFromDestination = null;

                // dsError is filled by this getter; a non-zero code or a null result makes the
                // code fall back to the typedef.
                ApplicationDataType _applicationDataType = dsddVariableDestination.GetApplicationDataTypeRefTarget(ref dsError);

                // If not null -> only use ApplicationDataType if it exists
                if (dsError == 0 && _applicationDataType != null)
                {
                    scalingFromDestination = _applicationDataType.GetScaling();
                }
                else
                {
                    // Reached when the application data type is missing or failed; if the typedef
                    // also fails, scalingFromDestination stays null.
                    Typedef _typeDefinition = dsddVariableDestination.GetTypeTarget(ref dsError);

                    if (dsError == 0 && _typeDefinition != null)
                    {
                        scalingFromDestination = _typeDefinition.GetScaling();
                    }
                }

                // Both the destination's scaling and the flag saying whether the typedef supplied
                // scaling are handed to the IDT entry.
                _idtConstantInfo.AddUsageForVariable(dataprototype, dsddVariableDestination, scalingFromDestination, scalingFromTypedef);
                return;
            }

            AdtConstantInfo _adtConstantInfo = null;
            // ADT usages take no destination scaling, only the typedef flag.
            if (adtConstantInfoDictionary.TryGetValue(autosarConstantSpecification, out _adtConstantInfo))
            {
                _adtConstantInfo.AddUsageForVariable(dataprototype, dsddVariableDestination, scalingFromTypedef);
                return;
            }

            // A specification that no call registered in either dictionary is reported against the
            // destination variable by path.
            new ImportConstantSpecificationNotFound(dsddVariableDestination, dsddVariableDestination.Name, autosarConstantSpecification.ElementPath)
                .Submit();
        }

        /// <summary>
        /// Repeats the parameter overload's steps for a variable data prototype's init value. An
        /// inline value becomes a new constant and DD variable in the variable group of its atomic
        /// component's package. A reference is resolved and validated. The usage is then recorded
        /// on the IDT or ADT entry, with the same scaling rules.
        /// </summary>
        internal void AddUsageForVariable(IVariableDataPrototype_InitValue autosarVariableDataPrototypeInitValue, IAutosarObject dataprototype, Variable dsddVariableDestination)
        {
            // Filled by the DD getters below; 0 means success.
            ushort dsError = 0;
            bool scalingFromTypedef = true;

            var _initValueObject = autosarVariableDataPrototypeInitValue;

            if (_initValueObject == null)
            {
                return;
            }

            // InitValue is of type ValueSpecification and is the base class of all value specification classes like INumericalValueSpecification, IArrayValueSpecification etc.
            // IParameterDataPrototype_InitValue and IVariableDataPrototype_InitValue hold the constant either directly as ValueSpecification or as reference

            IConstantSpecification autosarConstantSpecification = null;

            // we dont know if the constant specification is only used once or mre than once, so if it has been used more than once the constant specification is read multiple time
            // and each time written to the DD with the same value - therefore we cannot set AutosarConstantSpecificationToBeRetained = falxe here!

            IConstantSpecification_ValueSpec _valueSpec = autosarVariableDataPrototypeInitValue as IConstantSpecification_ValueSpec;

            // An inline value, meaning any value specification except a constant reference, is
            // wrapped in a new specification named after the destination variable.
            if (_valueSpec != null && !(autosarVariableDataPrototypeInitValue is IConstantReference)) // exclude IConstantReference inheritants
            {
                autosarConstantSpecification = new ConstantSpecification();
                autosarConstantSpecification.ShortName = dsddVariableDestination.Name;
                autosarConstantSpecification.ValueSpec = _valueSpec;

                // The atomic component enclosing the prototype becomes the new specification's
                // parent and decides which package's variable group receives the DD variable.
                IAutosarObjectBase ancestorElement = dataprototype.ParentElement;

                while (ancestorElement != null && !(ancestorElement is IAtomicSwComponentType))
                {
                    ancestorElement = ancestorElement.ParentElement;
                }

                autosarConstantSpecification.ParentElement = ancestorElement;

                if (!CheckForSupportedValueSpecification(_valueSpec, dsddVariableDestination))
                {
                    return;
                }

                IArPackage package = null;
                IAutosar autosar = dataprototype.RootElement as IAutosar;

                if (autosar == null)
                {
                    new InternalErrorOccuredErrorMessage(dsddVariableDestination, "IE108", "Error importing property InitValue for the object").Submit();
                    return;
                }
                else
                {
                    foreach (IArPackage _package in PackageIterator(autosar.ArPackages))
                    {
                        if (_package.Elements.Contains(ancestorElement as IArPackage_Element))
                        {
                            package = _package;
                            break;
                        }
                    }
                }

                VariableGroup variableGroup = null;
                if (package != null)
                {
                    variableGroup = importPackageServer.DemandVariableGroup(package);
                }

                if (variableGroup == null)
                {
                    new InternalErrorOccuredErrorMessage(dsddVariableDestination, "IE108", "Error importing property Value for the object").Submit();
                    return;
                }

                Variable _dsddVariable4Constant = demandingServer.CreateVariable(autosarConstantSpecification, variableGroup.Handle);
                importTransformation.AR2DD_ConstantSpecification(autosarConstantSpecification, _dsddVariable4Constant);

                // Cleared because the DD variable was built straight from the inline value.
                scalingFromTypedef = false;
            }
            else
            {
                // Only constant references reach this point; any other type triggers the
                // unsupported warning.
                IConstantReference _constantRef = _initValueObject as IConstantReference;

                if (_constantRef == null)
                {
                    new ImportReferenceUnsupportedWarningMessage(dsddVariableDestination, "ConstantRef", _initValueObject.GetType().Name)
                        .Submit();
                    return;
                }

                if (!_constantRef.ConstantRef.TryGetTarget(out autosarConstantSpecification, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, dsddVariableDestination))
                {
                    return;
                }

                if (!CheckForSupportedValueSpecification(autosarConstantSpecification.ValueSpec, dsddVariableDestination))
                {
                    return;
                }
            }

            // The value must exist for both branches before the usage is recorded.
            if (autosarConstantSpecification.ValueSpec == null)
            {
                new ImportMissingAutosarElementErrorMessage(dsddVariableDestination, "PARAMETER-DATA-PROTOTYPE", dsddVariableDestination.Name, "VALUE-SPEC")
                    .Submit();
                return;
            }

            //
            // now check if the constant is an IDT or an ADT
            //

            Diagnostic.Service.Trace("AddUsageForVariable - ConstantSpecification = " + autosarConstantSpecification.ElementPath);

            IdtConstantInfo _idtConstantInfo = null;
            // IDT entries get priority here too; a specification in both dictionaries is recorded
            // as an IDT usage.
            if (idtConstantInfoDictionary.TryGetValue(autosarConstantSpecification, out _idtConstantInfo))
            {
                Scaling scalingFromDestination = null;

                // The application data type is preferred as the scaling source, with the typedef
                // as the fallback, exactly as in the parameter overload.
                ApplicationDataType _applicationDataType = dsddVariableDestination.GetApplicationDataTypeRefTarget(ref dsError);

                // If not null -> only use ApplicationDataType if it exists
                if (dsError == 0 && _applicationDataType != null)
                {
                    scalingFromDestination = _applicationDataType.GetScaling();
                }
                else
                {
                    Typedef _typeDefinition = dsddVariableDestination.GetTypeTarget(ref dsError);

                    if (dsError == 0 && _typeDefinition != null)
                    {
                        scalingFromDestination = _typeDefinition.GetScaling();
                    }
                }

                _idtConstantInfo.AddUsageForVariable(dataprototype, dsddVariableDestination, scalingFromDestination, scalingFromTypedef);
                return;
            }

            AdtConstantInfo _adtConstantInfo = null;
            if (adtConstantInfoDictionary.TryGetValue(autosarConstantSpecification, out _adtConstantInfo))
            {
                // For an ADT only the prototype, the destination and the typedef flag are
                // recorded.
                _adtConstantInfo.AddUsageForVariable(dataprototype, dsddVariableDestination, scalingFromTypedef);
                return;
            }

            // Nothing registered this specification, so the destination variable gets the
            // not-found message.
            new ImportConstantSpecificationNotFound(dsddVariableDestination, dsddVariableDestination.Name, autosarConstantSpecification.ElementPath)
                .Submit();
        }

        /// <summary>
        /// Method to translate all collected constants and to delete the unused ones after unit import
        /// </summary>
        internal void TranslateConstants(ImportPackageServer importPackageServer)
        {
            // Read once, so the deletion behaviour is fixed for the whole pass.
            bool deleteUnusedConstants = DefaultValueServer.GetServer().DeleteUnusedConstants;
            // The state is traced before translation, which shows the usages as collected.
            TraceServer(deleteUnusedConstants);

            // All IDT constants are translated before any ADT constant, whether or not deletion is
            // enabled.
            foreach (IdtConstantInfo _idtConstantInfo in idtConstantInfoDictionary.Values)
            {
                _idtConstantInfo.TranslateIdtConstant();
            }

            // ADT translation runs after the IDT loop has finished for every entry.
            foreach (AdtConstantInfo _adtConstantInfo in adtConstantInfoDictionary.Values)
            {
                _adtConstantInfo.TranslateAdtConstant();
            }

            // Create a list which has to be considered before results of unit import get deleted
            // -> If a constant is first added to a VariableGroup and is deleted afterwards
            //    the model's collection changes is invalid (returns always false if Contains or IndexOf is used)!

            if (deleteUnusedConstants)
            {
                // The paths to keep are read before any deletion, so the list matches the state
                // after translation.
                List<string> variablesNotToBeDeletedAfterImport = demandingServer.GetVariablesNotToBeDeletedAfterImport();

                // Delete Adts schon hier durchführen da es an der Datastore abhängig ist ob man es löschen soll oder nicht
                foreach (AdtConstantInfo _adtConstantInfo in adtConstantInfoDictionary.Values)
                {
                    // An ADT constant is deleted only if all of these hold: it has no ComSpec
                    // usage, it owns a DD variable, no variable usage points at that same
                    // variable, and its path is not on the keep list.
                    if (_adtConstantInfo.AdtUsagesInComSpecsDictionary.Count < 1)
                    {
                        // Only delete if constant really exists
                        if (_adtConstantInfo.DsddObject4Constant != null)
                        {
                            bool usageInDatastoreExists = false;

                            // A variable usage whose DD variable has the constant's own normalized
                            // path counts as use in a datastore. Example: an ADT whose variable is
                            // also the destination of one of its variable usages is kept.
                            foreach (AdtVariableUsage _adtVariableUsage in _adtConstantInfo.AdtUsagesInVariablesDictionary.Values)
                            {
                                if (_adtConstantInfo.DsddObject4Constant.NormalizedPath == _adtVariableUsage.DsddObject4Variable.NormalizedPath)
                                {
                                    usageInDatastoreExists = true;
                                    break;
                                }
                            }

                            // ADT deletions happen before the IDT loop, which looks only at
                            // ComSpec usages, keep-list paths and variable-usage paths, not at
                            // whether an ADT's DD variable was deleted.
                            if (!usageInDatastoreExists)
                            {
                                // Paths are compared as strings through NormalizedPath.
                                if (!variablesNotToBeDeletedAfterImport.Contains(_adtConstantInfo.DsddObject4Constant.NormalizedPath))
                                {
                                    // The reason text is passed into the entry's delete call.
                                    _adtConstantInfo.DeleteObject4Constant("it is not used in ComSpecs");
                                }
                            }
                        }
                    }
                }

                // Delete Idt constants which are unused or mapped to unused ADT-Cs
                foreach (IdtConstantInfo _idtConstantInfo in idtConstantInfoDictionary.Values)
                {
                    // IDT-C is really unused
                    if (_idtConstantInfo.IdtUsagesInComSpecsDictionary.Count < 1)
                    {
                        // Only delete if constant really exists
                        if (_idtConstantInfo.DsddObject4Constant != null)
                        {
                            // Starts false and can be set by the IDT's own variable usages, by its
                            // mapped ADTs, or by the keep list.
                            bool usageInDatastoreExists = false;
                            // Check if Constant is reused in datastores:
                            foreach (IdtVariableUsage _idtVariableUsage in _idtConstantInfo.IdtUsagesInVariablesDictionary.Values)
                            {
                                // There is no break, so every usage is visited; any single match
                                // keeps the IDT.
                                if (_idtConstantInfo.DsddObject4Constant.NormalizedPath == _idtVariableUsage.DsddObject4Variable.NormalizedPath)
                                {
                                    usageInDatastoreExists = true;
                                }
                            }

                            // With mapped ADTs, the outcome depends on their usages instead of on
                            // the IDT's own keep-list entry.
                            if (_idtConstantInfo.AdtConstantDictionary.Count > 0)
                            {
                                // ADTs without ComSpec usages can only set the flag; the first ADT
                                // with ComSpec usages decides the result and ends the loop.
                                // Example: with A1 unused and A2 used, the IDT is kept if A2's
                                // path is on the keep list and deleted otherwise, whatever A1 set.
                                foreach (AdtConstantInfo _adtConstantInfo in _idtConstantInfo.AdtConstantDictionary.Values)
                                {
                                    // An ADT without ComSpec usages keeps the IDT only when one of
                                    // its variable usages targets the IDT's own DD variable.
                                    if (_adtConstantInfo.AdtUsagesInComSpecsDictionary.Count < 1)
                                    {
                                        // ADT-C is not reused via ComSpec ... check datastores
                                        foreach (AdtVariableUsage _adtVariableUsage in _adtConstantInfo.AdtUsagesInVariablesDictionary.Values)
                                        {
                                            if (_idtConstantInfo.DsddObject4Constant.NormalizedPath == _adtVariableUsage.DsddObject4Variable.NormalizedPath)
                                            {
                                                usageInDatastoreExists = true;
                                            }
                                        }
                                        // Moves on to the next mapped ADT without deciding the
                                        // result.
                                        continue;
                                    }
                                    else
                                    {
                                        // ADT-C is reused via ComSpec -> constant is used if the ADT-C is retained
                                        if (variablesNotToBeDeletedAfterImport.Contains(_adtConstantInfo.DsddObject4Constant.NormalizedPath))
                                        {
                                            // The mapped ADT is used and retained, so its IDT
                                            // stays.
                                            usageInDatastoreExists = true;
                                            break;
                                        }
                                        else
                                        {
                                            // The mapped ADT is used but not on the keep list, so
                                            // this IDT is marked for deletion.
                                            usageInDatastoreExists = false;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An unmapped IDT without ComSpec usage survives only through a
                                // matching variable usage or a keep-list entry for its own path.
                                if (variablesNotToBeDeletedAfterImport.Contains(_idtConstantInfo.DsddObject4Constant.NormalizedPath))
                                {
                                    usageInDatastoreExists = true;
                                }
                            }

                            // Constants without a DD variable, and any with ComSpec usages, never
                            // reach this point.
                            if (!usageInDatastoreExists)
                            {
                                // The reason text is passed into the IDT entry's delete call.
                                _idtConstantInfo.DeleteObject4Constant("it is not used in ComSpecs and also no ComSpec-usages in the mapped ADT-Cs");
                            }
                        }
                    }
                }
            }

            // Empty variable groups are removed only after all constant deletions, using the
            // server passed in, not the field.
            if (deleteUnusedConstants)
            {
                // Groups left empty because their constants were deleted above are removed here.
                importPackageServer.DeleteEmptyVariableGroups();
            }
        }

        /// <summary>
        /// Writes the collected state to the trace between BEGIN and END markers; it is called from
        /// TranslateConstants before any translation.
        /// </summary>
        internal void TraceServer(bool deleteUnusedConstants)
        {
            Diagnostic.Service.Trace("CONSTANTINFO - BEGIN");
            // The warning appears only when the deletion option is off.
            if (!deleteUnusedConstants)
            {
                Diagnostic.Service.Trace("    ########## IMPORTANT: UNUSED CONSTANTS WILL NOT BE DELETED");
            }
            // The IDT entries are written first, then the ADT entries, each through its own
            // ToString.
            foreach (IdtConstantInfo idtConstantInfo in idtConstantInfoDictionary.Values)
            {
                Diagnostic.Service.Trace(idtConstantInfo.ToString());
            }

            foreach (AdtConstantInfo adtConstantInfo in adtConstantInfoDictionary.Values)
            {
                Diagnostic.Service.Trace(adtConstantInfo.ToString());
            }
            Diagnostic.Service.Trace("CONSTANTINFO - END");
        }
        
        // ------------------------------------------------------------------------------
        //
        //                H E L P E R    M E T H O D S
        //
        // ------------------------------------------------------------------------------

        /// <summary>
        /// Iterates over all ArPackages to find all subpackages
        /// </summary>
        /// <param name="packages">The current iterator</param>
        /// <returns>An <c>IEnumerable</c> to operate on</returns>
        private IEnumerable<IArPackage> PackageIterator(IArPackageCollection packages)
        {
            // The walk is lazy and depth-first: a package is yielded before its sub-packages, and
            // all of its descendants come before its next sibling. Example: A containing A1, which
            // contains A1a, followed by B, yields A, A1, A1a, B.
            foreach (IArPackage package in packages)
            {
                yield return package;

                // Each nesting level adds one nested iterator, so a package found deep in the tree
                // passes through every level above it.
                foreach (IArPackage subpackage in PackageIterator(package.ArPackages))
                {
                    yield return subpackage;
                }
            }
        }

        /// <summary>
        /// The type of an array value is the type of its first element only, and an empty array
        /// returns an empty string.
        /// </summary>
        internal string GetTypeFromArray(IArrayValueSpecification valueSpecification)
        {
            string _type = String.Empty;

            // it contains a constant with subelements - we assume that if one of them is an IDT, then the parent constant is an IDT, too
            foreach (IArrayValueSpecification_Element _subelement in valueSpecification.Elements)
            {
                // The return inside the loop ends the method after the first element.
                return _type = GetTypeFromInitValue(_subelement);
            }
            return _type;
        }

        /// <summary>
        /// Like GetTypeFromArray, a record is classified by its first field, and a record with no
        /// fields returns an empty string.
        /// </summary>
        internal string GetTypeFromRecord(IRecordValueSpecification valueSpecification)
        {
            string _type = String.Empty;

            // it contains a constant with subelements - we assume that if one of them is an IDT, then the parent constant is an IDT, too
            foreach (IRecordValueSpecification_Field _subelement in valueSpecification.Fields)
            {
                // Only the first field is ever examined.
                return _type = GetTypeFromInitValue(_subelement);
            }
            return _type;
        }

        // cannot use a common <T> parent since the implementations do not share an interface which includes the ValueSpec property
        internal string GetTypeFromInitValue(IValueSpecification valueSpecification)
        {
            // Numerical and text values return "IDT", application values return "ADT", arrays and
            // records use their first element, and resolved constant references use the target's
            // value. Anything else, including an unresolved reference, returns an empty string.
            string _type = String.Empty;

            // All casts are done up front; the if-chain below takes the first one that matched, in
            // this order.
            INumericalValueSpecification nvs = valueSpecification as INumericalValueSpecification;
            ITextValueSpecification tvs = valueSpecification as ITextValueSpecification;
            IApplicationValueSpecification avs = valueSpecification as IApplicationValueSpecification;
            IArrayValueSpecification avspp = valueSpecification as IArrayValueSpecification;
            IRecordValueSpecification avspp2 = valueSpecification as IRecordValueSpecification;
            IConstantReference cref = valueSpecification as IConstantReference;

            // Example: a numerical value returns "IDT", while an array whose first element is an
            // application value returns "ADT".
            if (nvs != null)
            {
                _type = "IDT";
            }
            else if (tvs != null)
            {
                _type = "IDT";
            }
            else if (avs != null)
            {
                _type = "ADT";
            }
            else if (avspp != null)
            {
                _type = GetTypeFromArray(avspp);
            }
            else if (avspp2 != null)
            {
                _type = GetTypeFromRecord(avspp2);
            }
            else if (cref != null && cref.ConstantRef.Target != null && cref.ConstantRef.Target.ValueSpec != null) // test of TargetPath not necessary
            {
                // The reference is followed only when its target and the target's value exist; no
                // message is raised here when they do not.
                _type = GetTypeFromInitValue(cref.ConstantRef.Target.ValueSpec);
            }

            // The result feeds BuildConstantSpecificationName in AddUsageInComSpec.
            return _type;
        }

        /// <summary>
        /// Plain numerical, application, text and not-available values are always accepted.
        /// Rule-based values are accepted only as array content, which is signalled by isArrayElement.
        /// </summary>
        internal bool CheckForSupportedValueSpecification(IValueSpecification valueSpecification, DDObject dsddDestinationObject, bool isArrayElement = false)
        {
            // The plain kinds are accepted at any depth, whether top level, array element or
            // record field.
            if (valueSpecification is INumericalValueSpecification)
            {
                return true;
            }
            
            if (valueSpecification is IApplicationValueSpecification)
            {
                return true;
            }

            if (valueSpecification is ITextValueSpecification)
            {
                return true;
            }

            if (valueSpecification is INotAvailableValueSpecification)
            {
                return true;
            }

            // The flag is set only by the recursive array check below, so a top-level or
            // record-field rule-based value falls through to the unsupported warning.
            if (isArrayElement) // rule-based specification is supported only within an array value specification
            {
                if (valueSpecification is IApplicationRuleBasedValueSpecification)
                {
                    return true;
                }

                if (valueSpecification is INumericalRuleBasedValueSpecification)
                {
                    return true;
                }

                if (valueSpecification is ICompositeRuleBasedValueSpecification)
                {
                    return true;
                }
            }

            // Collects the results of every element or field; one failure makes the overall result
            // false, but the checks continue.
            bool importOk = true;
            IArrayValueSpecification _arrayValueSpecification = valueSpecification as IArrayValueSpecification;
            if (_arrayValueSpecification != null)
            {
                // An array holding exactly one rule-based element is accepted at once, without
                // recursion.
                if (_arrayValueSpecification.Elements.Count == 1)
                {
                    if (_arrayValueSpecification.Elements[0] is IApplicationRuleBasedValueSpecification)
                    {
                        return true;
                    }
                    if (_arrayValueSpecification.Elements[0] is INumericalRuleBasedValueSpecification)
                    {
                        return true;
                    }
                    if (_arrayValueSpecification.Elements[0] is ICompositeRuleBasedValueSpecification)
                    {
                        return true;
                    }
                }
                else if (_arrayValueSpecification.Elements.Count > 1)
                {
                    // When there are two or more elements, any rule-based element rejects the
                    // array with a message, and the method returns at the first one found.
                    // Example: an array of a numerical value and a numerical rule-based value is
                    // rejected.
                    foreach (IArrayValueSpecification_Element element in _arrayValueSpecification.Elements)
                    {
                        if (element is IApplicationRuleBasedValueSpecification)
                        {
                            new ImportConstantValueSpecificationInvalidMessage(dsddDestinationObject, dsddDestinationObject.Name, "Only one subelement of type ApplicationRuleBasedValueSpecification can exist under an ArrayValueSpecification element")
                                .Submit();
                            return false;
                        }
                        if (element is INumericalRuleBasedValueSpecification)
                        {
                            new ImportConstantValueSpecificationInvalidMessage(dsddDestinationObject, dsddDestinationObject.Name, "Only one subelement of type NumericalRuleBasedValueSpecification can exist under an ArrayValueSpecification element")
                                .Submit();
                            return false;
                        }
                        if (element is ICompositeRuleBasedValueSpecification)
                        {
                            new ImportConstantValueSpecificationInvalidMessage(dsddDestinationObject, dsddDestinationObject.Name, "Only one subelement of type CompositeRuleBasedValueSpecification can exist under an ArrayValueSpecification element")
                                .Submit();
                            return false;
                        }
                    }
                }

                // Iterate over elements
                foreach (IArrayValueSpecification_Element el in _arrayValueSpecification.Elements)
                {
                    // Every element is checked even after a failure, so each unsupported element
                    // submits its own message. Example: an array of three numerical values returns
                    // true.
                    importOk &= CheckForSupportedValueSpecification(el, dsddDestinationObject, true);
                }
                // An empty array skips both count branches and is accepted.
                return importOk;
            }

            // Records are checked field by field.
            IRecordValueSpecification _recordValueSpecification = valueSpecification as IRecordValueSpecification;
            if (_recordValueSpecification != null)
            {
                // Iterate over fields
                foreach (IRecordValueSpecification_Field field in _recordValueSpecification.Fields)
                {
                    // Fields are checked without the array flag, so a rule-based record field is
                    // rejected even when the record itself sits inside an array.
                    importOk &= CheckForSupportedValueSpecification(field, dsddDestinationObject);
                }
                return importOk;
            }

            // A reference is checked through the value of the constant it points to.
            IConstantReference refConstant = valueSpecification as IConstantReference;
            IConstantSpecification refedConstant;

            // TryGetTarget reports through WhenTargetMissing, with Value as its labels; a failed
            // resolution falls through to the unsupported warning below.
            if (refConstant != null
                && refConstant.ConstantRef.TryGetTarget(out refedConstant, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, dsddDestinationObject, "Value", "Value"))
            { 
                // The caller's array flag is passed on, so a reference used as an array element
                // may point at a rule-based value.
                return CheckForSupportedValueSpecification(refedConstant.ValueSpec, dsddDestinationObject, isArrayElement);
            }

            // Any kind not accepted above, such as a rule-based value outside an array or an
            // unresolved reference, is reported under InitValue with its runtime type name.
            new ImportReferenceUnsupportedWarningMessage(dsddDestinationObject, "InitValue", valueSpecification.GetType().Name)
                .Submit();
            return false;
        }

        /// <summary>
        /// Method to clear internal resources. Must be called before leaving the instantiating class.
        /// </summary>
        internal void Shutdown()
        {
            // Only the in-memory entries are dropped; DD objects already created or deleted are
            // not touched, and a later TranslateConstants call would find no entries to translate.
            idtConstantInfoDictionary.Clear();
            adtConstantInfoDictionary.Clear();
        }
    }
}
