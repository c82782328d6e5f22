/*
 * Translates Data Dictionary interfaces, adaptive service and diagnostic interfaces, executables
 * and adaptive application errors into AUTOSAR 4.x elements for export. Each DD2AR method first
 * copies the identity of the DD object. It then reads each child collection through an error-code
 * parameter and skips the collection when the code is nonzero or the collection is null. Each
 * child is created in its destination collection by ExportDemandingServer and skipped when
 * creation returns null; typed children then pass through TranslateDataPrototypeType, which
 * chooses the data type and appends a SwDataDefProps variant. Enum and flag attributes are set
 * together with their Has companion only when the DD text parses and maps. Classic operations,
 * service interface methods and diagnostic methods all share TranslateClientServerOperation.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using DD = torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Transformation of the Data Dictionary port interfaces (and the adaptive interface kinds)
    /// into AUTOSAR elements. Each DD2AR method fills an element the demanding server has just
    /// created; it is the inverse of the matching AR2DD method of the import.
    /// </summary>
    internal partial class ExportTransformation
    {
        #region Enum mappings

        /// <summary>
        /// Inverse of the import's service provider table: DD service kind to AUTOSAR service kind.
        /// </summary>
        private static readonly Dictionary<DD.ServiceKindEnum, ServiceProviderEnum> ddServiceKindEnumDictionary = new Dictionary<DD.ServiceKindEnum, ServiceProviderEnum>
        {
            {DD.ServiceKindEnum.APPLICATION_CODE, ServiceProviderEnum.APSW},
            {DD.ServiceKindEnum.BSW_LIBRARY, ServiceProviderEnum.BSW},
            {DD.ServiceKindEnum.COMPLEX_COMPONENT_CODE, ServiceProviderEnum.COMPLEX_COMPONENT},
            {DD.ServiceKindEnum.COMPLEX_DRIVER, ServiceProviderEnum.COMPLEX_DRIVER},
            {DD.ServiceKindEnum.ECU_MANAGER, ServiceProviderEnum.ECUM},
            {DD.ServiceKindEnum.ECU_STATE_MANAGER, ServiceProviderEnum.ECUSM},
            {DD.ServiceKindEnum.MEMORY_MANAGER, ServiceProviderEnum.MEM},
            {DD.ServiceKindEnum.NETWORK_MANAGER, ServiceProviderEnum.NM},
            {DD.ServiceKindEnum.NV_MGR, ServiceProviderEnum.NV},
            {DD.ServiceKindEnum.PLATFORM_LIBRARY, ServiceProviderEnum.PLATFORM},
            {DD.ServiceKindEnum.RUNTIME_ENVIRONMENT, ServiceProviderEnum.RTE},
            {DD.ServiceKindEnum.SERVICE, ServiceProviderEnum.SERVICE},
            {DD.ServiceKindEnum.SIGNAL_SERVICE_COMPONENT, ServiceProviderEnum.SIGNAL_SERVICE_COMPONENT},
            {DD.ServiceKindEnum.SWC_LIBRARY, ServiceProviderEnum.SWCLIB},
            {DD.ServiceKindEnum.WATCHDOG_MANAGER, ServiceProviderEnum.WDGM},
            {DD.ServiceKindEnum.MODE_CONTROL_MANAGER, ServiceProviderEnum.MODECONTROL},
            {DD.ServiceKindEnum.FUSA, ServiceProviderEnum.FUSA},
            {DD.ServiceKindEnum.TRANSFORMATIONAL_SERVICE, ServiceProviderEnum.TRANSFORMATIONAL_SERVICE}
        };

        /// <summary>
        /// Inverse of the import's argument direction table: DD argument kind to AUTOSAR direction.
        /// </summary>
        private static readonly Dictionary<DD.OperationArgumentKindEnum, ArgumentDirectionEnum> ddOperationArgumentKindEnumDictionary = new Dictionary<DD.OperationArgumentKindEnum, ArgumentDirectionEnum>
        {
            {DD.OperationArgumentKindEnum.OPERATION_ARGUMENT_DDINPUT, ArgumentDirectionEnum.IN},
            {DD.OperationArgumentKindEnum.OPERATION_ARGUMENT_INOUT, ArgumentDirectionEnum.INOUT},
            {DD.OperationArgumentKindEnum.OPERATION_ARGUMENT_DDOUTPUT, ArgumentDirectionEnum.OUT}
        };

        #endregion

        #region DD property readers

        /// <summary>
        /// Reads a boolean property of a DD object; false when it is not set.
        /// </summary>
        private static bool TryReadBoolProperty(DD.DDObject dsddObject, string propertyName, out bool value)
        {
            // bool.TryParse ignores case and surrounding white space, so "True" and " false "
            // parse. Null, empty or any other text such as "1" yields false with value false, and
            // callers then leave their AUTOSAR attribute untouched.
            return bool.TryParse(ReadProperty(dsddObject, propertyName), out value);
        }

        /// <summary>
        /// Reads an enumeration property of a DD object by its literal; false when it is not set.
        /// </summary>
        private static bool TryReadEnumProperty<TEnum>(DD.DDObject dsddObject, string propertyName, out TEnum value) where TEnum : struct
        {
            // Enum.TryParse is case-sensitive here and also accepts numeric text. "3" parses even
            // when no literal has that value, so callers still look the value up in their mapping
            // table before using it.
            return Enum.TryParse(ReadProperty(dsddObject, propertyName), out value);
        }

        /// <summary>
        /// Reads a text property of a DD object; null instead of an empty text, so that an unset
        /// property leaves the optional AUTOSAR attribute out.
        /// </summary>
        private static string ReadOptionalProperty(DD.DDObject dsddObject, string propertyName)
        {
            // Only an exactly empty or null text is turned into null; white space such as " " is
            // kept and written out as is.
            string value = ReadProperty(dsddObject, propertyName);
            return string.IsNullOrEmpty(value) ? null : value;
        }

        #endregion

        #region Data prototypes

        /// <summary>
        /// Demands the AUTOSAR data type of a DD element: its application data type when it has
        /// one, otherwise the implementation data type of its typedef (a C++ implementation data
        /// type in an adaptive export, the adaptive platform type for a base typedef).
        /// </summary>
        private IAutosarDataType DemandAutosarDataType(DD.ApplicationDataType dsddApplicationDataType, DD.Typedef dsddTypedef, IAutosarDataPrototype referrer = null)
        {
            // The application data type wins over the typedef: when a DD element has both, the
            // typedef is not looked at.
            if (dsddApplicationDataType != null)
            {
                // The kind selects which application type element the demanding server creates.
                DD.ApplicationDataTypeKindEnum kind = dsddApplicationDataType.GetApplicationDataTypeKind();
                if (kind == DD.ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_STRUCT)
                {
                    return ExportDemandingServer.DemandApplicationRecordDataType(dsddApplicationDataType);
                }
                if (kind == DD.ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_ARRAY)
                {
                    return ExportDemandingServer.DemandApplicationArrayDataType(dsddApplicationDataType);
                }
                // Any kind other than struct or array, including kinds not listed here, falls
                // through to a primitive application type.
                return ExportDemandingServer.DemandApplicationPrimitiveDataType(dsddApplicationDataType);
            }
            if (dsddTypedef != null)
            {
                // The option is read on every call. Only the adaptive branch uses the referrer;
                // the classic branch demands the implementation data type from the typedef alone.
                return Options.GetOptions().IsExportAdaptive
                    ? DemandReferencedStdCppImplementationDataType(dsddTypedef, referrer)
                    : ExportDemandingServer.DemandImplementationDataType(dsddTypedef);
            }
            // Null means the element has no type at all; TranslateDataPrototypeType reports this
            // as a missing mandatory property.
            return null;
        }

        /// <summary>
        /// Sets the type reference of a data prototype and copies the data definition properties of
        /// the DD element (display format, calibration access, address method, ...) into its
        /// SwDataDefProps. A DD element without any type is reported, because the type is
        /// mandatory in AUTOSAR.
        /// </summary>
        private void TranslateDataPrototypeType(DD.DDObject srcObj, DD.ApplicationDataType dsddApplicationDataType, DD.Typedef dsddTypedef, IAutosarDataPrototype destObj)
        {
            // The prototype being typed is handed on as referrer, which matters only for the
            // adaptive C++ type path.
            IAutosarDataType autosarDataType = DemandAutosarDataType(dsddApplicationDataType, dsddTypedef, destObj);
            if (autosarDataType != null)
            {
                destObj.TypeTref.Target = autosarDataType;
            }
            else
            {
                // The error is reported but translation goes on, so the prototype still gets its
                // SwDataDefProps below with an empty type reference.
                new ExportMandatoryPropertyIsEmptyErrorMessage(srcObj, "Type", srcObj.Name).Submit();
            }

            // Existing props are reused and created only when absent.
            destObj.SwDataDefProps = destObj.SwDataDefProps ?? new SwDataDefProps();
            // Each call appends a new variant and fills it from the DD object, so a second call on
            // the same prototype would leave two variants.
            TranslateDataDefProps(srcObj, destObj.SwDataDefProps.SwDataDefPropsVariants.AddNew());
        }

        /// <summary>
        /// Builds an init value referring to the constant demanded for a DD variable: an
        /// application constant when the initialized element is typed by an application data
        /// type, otherwise an implementation constant. Null when there is no variable.
        /// </summary>
        private T CreateConstantReference<T>(DD.Variable dsddConstant, bool applicationTyped) where T : class
        {
            // No referenced constant means no init value; the caller then assigns null to its
            // InitValue.
            if (dsddConstant == null)
            {
                return null;
            }
            // The caller's choice decides between an application constant and an implementation
            // constant. For example, a parameter typed by an application data type gets an ADT
            // constant.
            IConstantSpecification constantSpecification = applicationTyped
                ? ExportDemandingServer.DemandAdtConstantSpecification(dsddConstant)
                : ExportDemandingServer.DemandIdtConstantSpecification(dsddConstant, false);
            // A constant the server could not provide yields no init value rather than a reference
            // with an empty target.
            if (constantSpecification == null)
            {
                return null;
            }
            ConstantReference constantReference = new ConstantReference();
            // The target accepts only the concrete ConstantSpecification class; any other
            // implementation of the interface becomes a null target.
            constantReference.ConstantRef.Target = constantSpecification as ConstantSpecification;
            // The as-cast returns null unless ConstantReference is a T, so T must be a type
            // ConstantReference implements, such as the parameter init value interface.
            return constantReference as T;
        }

        #endregion

        #region Classic port interfaces

        /// <summary>
        /// Copies the service flag and the service kind shared by all classic port interfaces.
        /// </summary>
        private static void TranslatePortInterfaceService(DD.DDObject srcObj, IPortInterface destObj)
        {
            // An unset or unparsable IsService leaves the attribute as it was created.
            if (TryReadBoolProperty(srcObj, "IsService", out bool isService))
            {
                // The attribute is text, so the flag is written as the lower-case literals.
                destObj.IsService = isService ? "true" : "false";
            }
            // Both the parse and the table lookup must succeed; a DD kind missing from the table
            // leaves ServiceKind and HasServiceKind unset.
            if (TryReadEnumProperty(srcObj, "ServiceKind", out DD.ServiceKindEnum serviceKind)
                && ddServiceKindEnumDictionary.TryGetValue(serviceKind, out ServiceProviderEnum serviceProvider))
            {
                destObj.ServiceKind = serviceProvider;
                // HasServiceKind is set together with the value so that the optional attribute is
                // written.
                destObj.HasServiceKind = true;
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.SenderReceiverInterface"/>: service flags and data elements.
        /// </summary>
        internal void DD2AR_SenderReceiverInterface(DD.SenderReceiverInterface srcObj, ISenderReceiverInterface destObj)
        {
            // Identity comes first, then the service attributes shared with the other classic
            // interfaces.
            TranslateIdentifiable(srcObj, destObj);
            TranslatePortInterfaceService(srcObj, destObj);

            // The DD getter reports failure through this code; a nonzero code or a null collection
            // skips all data elements without a message.
            ushort errorCode = 0;
            DD.DDObject dataElements = srcObj.GetDataElements(ref errorCode);
            if (errorCode == 0 && dataElements != null)
            {
                foreach (DD.DataElement dsddDataElement in new DD.ChildObjectIterator<DD.DataElement>(dataElements))
                {
                    // The server creates the prototype inside DataElements; a null result means no
                    // element was made and the type step is skipped.
                    IVariableDataPrototype dataElement = ExportDemandingServer.CreateVariableDataPrototype(dsddDataElement, destObj.DataElements);
                    if (dataElement != null)
                    {
                        // Type and data definition properties come from the DD element itself.
                        TranslateDataPrototypeType(dsddDataElement, dsddDataElement.GetApplicationDataType(), dsddDataElement.GetTypedef(), dataElement);
                    }
                }
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.NvDataInterface"/>: its NV data elements.
        /// </summary>
        internal void DD2AR_NvDataInterface(DD.NvDataInterface srcObj, INvDataInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            TranslatePortInterfaceService(srcObj, destObj);

            // Same pattern as the sender-receiver interface, with NV data elements filling
            // NvDatas.
            ushort errorCode = 0;
            DD.DDObject nvDataElements = srcObj.GetNvDataElements(ref errorCode);
            if (errorCode == 0 && nvDataElements != null)
            {
                foreach (DD.NvDataElement dsddNvDataElement in new DD.ChildObjectIterator<DD.NvDataElement>(nvDataElements))
                {
                    // NV data elements become variable data prototypes in NvDatas.
                    IVariableDataPrototype nvData = ExportDemandingServer.CreateVariableDataPrototype(dsddNvDataElement, destObj.NvDatas);
                    if (nvData != null)
                    {
                        TranslateDataPrototypeType(dsddNvDataElement, dsddNvDataElement.GetApplicationDataType(), dsddNvDataElement.GetTypedef(), nvData);
                    }
                }
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.ClientServerInterface"/>: possible errors first, so the
        /// operations can refer to them, then the operations with their arguments.
        /// </summary>
        internal void DD2AR_ClientServerInterface(DD.ClientServerInterface srcObj, IClientServerInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            TranslatePortInterfaceService(srcObj, destObj);

            ushort errorCode = 0;
            // Errors are translated before operations because operations look them up instead of
            // demanding them.
            DD.DDObject applicationErrors = srcObj.GetApplicationErrors(ref errorCode);
            if (errorCode == 0 && applicationErrors != null)
            {
                // Each DD application error is created in PossibleErrors.
                foreach (DD.ApplicationError dsddApplicationError in new DD.ChildObjectIterator<DD.ApplicationError>(applicationErrors))
                {
                    IApplicationError applicationError = ExportDemandingServer.CreateApplicationError(dsddApplicationError, destObj.PossibleErrors);
                    if (applicationError != null)
                    {
                        // An empty ErrorCode property becomes null, so the optional attribute is
                        // left out.
                        applicationError.ErrorCode = ReadOptionalProperty(dsddApplicationError, "ErrorCode");
                    }
                }
            }

            // The code is reset so the operations getter starts from zero whatever the error
            // getter left behind.
            errorCode = 0;
            DD.DDObject operations = srcObj.GetOperations(ref errorCode);
            if (errorCode == 0 && operations != null)
            {
                foreach (DD.Operation dsddOperation in new DD.ChildObjectIterator<DD.Operation>(operations))
                {
                    // Each operation is created in Operations and filled only when creation
                    // succeeds.
                    IClientServerOperation operation = ExportDemandingServer.CreateClientServerOperation(dsddOperation, destObj.Operations);
                    if (operation != null)
                    {
                        TranslateClientServerOperation(dsddOperation, operation);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the arguments and the possible error references of an operation.
        /// </summary>
        private void TranslateClientServerOperation(DD.Operation srcObj, IClientServerOperation destObj)
        {
            ushort errorCode = 0;
            // A failing getter or null argument collection skips only the arguments; the possible
            // errors below are still translated.
            DD.DDObject operationArguments = srcObj.GetOperationArguments(ref errorCode);
            if (errorCode == 0 && operationArguments != null)
            {
                foreach (DD.OperationArgument dsddArgument in new DD.ChildObjectIterator<DD.OperationArgument>(operationArguments))
                {
                    IArgumentDataPrototype argument = ExportDemandingServer.CreateArgumentDataPrototype(dsddArgument, destObj.Arguments);
                    // An argument the server could not create is skipped, with its direction and
                    // type.
                    if (argument == null)
                    {
                        continue;
                    }
                    // The direction is set only for the three mapped argument kinds; an unset or
                    // unmapped kind leaves Direction and HasDirection as created, while the type
                    // is still translated.
                    if (TryReadEnumProperty(dsddArgument, "Kind", out DD.OperationArgumentKindEnum kind)
                        && ddOperationArgumentKindEnumDictionary.TryGetValue(kind, out ArgumentDirectionEnum direction))
                    {
                        argument.Direction = direction;
                        argument.HasDirection = true;
                    }
                    TranslateDataPrototypeType(dsddArgument, dsddArgument.GetApplicationDataType(), dsddArgument.GetTypedef(), argument);
                }
            }

            // Errors were created with the interface before its operations, so they are found.
            foreach (DD.ApplicationError dsddApplicationError in ReadReferenceTargets<DD.ApplicationError>(srcObj, "PossibleErrorRef"))
            {
                // GetApplicationError only looks up an error created earlier; when none exists, no
                // reference entry is added.
                IApplicationError applicationError = ExportDemandingServer.GetApplicationError(dsddApplicationError);
                if (applicationError != null)
                {
                    destObj.PossibleErrorRefs.AddNew().Target = applicationError as ApplicationError;
                }
            }

            // The application errors of the adaptive platform, with their sets and domains.
            foreach (DD.ApApplicationError dsddApApplicationError in ReadReferenceTargets<DD.ApApplicationError>(srcObj, "PossibleApErrorRef"))
            {
                // These adaptive errors are demanded, not looked up, so they need not exist before
                // the operation is translated.
                destObj.PossibleApErrorRefs.AddNew().Target = ExportDemandingServer.DemandApApplicationError(dsddApApplicationError);
            }
            foreach (DD.ApApplicationErrorSet dsddApApplicationErrorSet in ReadReferenceTargets<DD.ApApplicationErrorSet>(srcObj, "PossibleApErrorSetRef"))
            {
                // Error sets are demanded the same way, one reference entry each.
                destObj.PossibleApErrorSetRefs.AddNew().Target = ExportDemandingServer.DemandApApplicationErrorSet(dsddApApplicationErrorSet);
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.ModeSwitchInterface"/>: its one mode element becomes the mode
        /// group typed by the demanded mode declaration group. AUTOSAR allows only one mode group,
        /// further mode elements are reported and left out.
        /// </summary>
        internal void DD2AR_ModeSwitchInterface(DD.ModeSwitchInterface srcObj, IModeSwitchInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            TranslatePortInterfaceService(srcObj, destObj);

            // This getter returns its error code through an out parameter.
            DD.DDObject modeElements = srcObj.GetModeElements(out ushort errorCode);
            // Without readable mode elements the interface keeps no mode group and nothing is
            // reported.
            if (errorCode != 0 || modeElements == null)
            {
                return;
            }
            // Counts only groups actually created; an element whose group could not be created
            // does not use up the single slot.
            bool modeGroupCreated = false;
            foreach (DD.ModeElement dsddModeElement in new DD.ChildObjectIterator<DD.ModeElement>(modeElements))
            {
                // Example: elements A, B, C where creating A's group fails: B becomes the group, C
                // raises one message and the loop ends, so any later element is not looked at.
                if (modeGroupCreated)
                {
                    new ExportModeSwitchInterfaceMultipleModeElementsErrorMessage(srcObj, srcObj.Name).Submit();
                    break;
                }
                // Unlike the collection-based creators, the interface itself is passed as the
                // owner of the group.
                IModeDeclarationGroupPrototype modeGroup = ExportDemandingServer.CreateModeDeclarationGroupPrototype(dsddModeElement, destObj);
                if (modeGroup == null)
                {
                    continue;
                }
                modeGroupCreated = true;
                // The group prototype is typed by the mode declaration group the DD mode element
                // refers to.
                DD.ModeDeclarationGroup dsddModeDeclarationGroup = ReadReferenceTarget<DD.ModeDeclarationGroup>(dsddModeElement, "ModeDeclarationGroupRef");
                if (dsddModeDeclarationGroup != null)
                {
                    // The demanded group must be the concrete ModeDeclarationGroup class; any
                    // other implementation sets a null target.
                    modeGroup.TypeTref.Target = ExportDemandingServer.DemandModeDeclarationGroup(dsddModeDeclarationGroup) as ModeDeclarationGroup;
                }
                else
                {
                    // The group stays without type and the missing reference is reported against
                    // the mode element.
                    new ExportMandatoryPropertyIsEmptyErrorMessage(dsddModeElement, "ModeDeclarationGroupRef", dsddModeElement.Name).Submit();
                }
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.CalPrmInterface"/> into a parameter interface: each
        /// calibration element becomes a parameter with its type and init value.
        /// </summary>
        internal void DD2AR_CalPrmInterface(DD.CalPrmInterface srcObj, IParameterInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            TranslatePortInterfaceService(srcObj, destObj);

            ushort errorCode = 0;
            // Calibration elements map to parameters in the parameter interface.
            DD.DDObject calPrmElements = srcObj.GetCalPrmElements(ref errorCode);
            if (errorCode == 0 && calPrmElements != null)
            {
                foreach (DD.CalPrmElement dsddCalPrmElement in new DD.ChildObjectIterator<DD.CalPrmElement>(calPrmElements))
                {
                    IParameterDataPrototype parameter = ExportDemandingServer.CreateParameterDataPrototype(dsddCalPrmElement, destObj.Parameters);
                    if (parameter != null)
                    {
                        // The application data type is read once and used both for the type and to
                        // choose the constant kind.
                        DD.ApplicationDataType dsddApplicationDataType = dsddCalPrmElement.GetApplicationDataType();
                        TranslateDataPrototypeType(dsddCalPrmElement, dsddApplicationDataType, dsddCalPrmElement.GetTypedef(), parameter);
                        // The init value is always assigned, so a missing InitValueRef sets it to
                        // null. An element typed by an application data type refers to an
                        // application constant, any other to an implementation constant.
                        parameter.InitValue = CreateConstantReference<IParameterDataPrototype_InitValue>(ReadReferenceTarget<DD.Variable>(dsddCalPrmElement, "InitValueRef"), dsddApplicationDataType != null);
                    }
                }
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.PortInterfaceToDataTypeMapping"/>: the data type mapping sets
        /// and the one adaptive interface it maps.
        /// </summary>
        internal void DD2AR_PortInterfaceToDataTypeMapping(DD.PortInterfaceToDataTypeMapping srcObj, IPortInterfaceToDataTypeMapping destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            // Every mapping set reference is kept, each demanded and cast to the concrete
            // DataTypeMappingSet class.
            foreach (DD.DataTypeMappingSet dsddDataTypeMappingSet in ReadReferenceTargets<DD.DataTypeMappingSet>(srcObj, "DataTypeMappingSetRef"))
            {
                destObj.DataTypeMappingSetRefs.AddNew().Target = ExportDemandingServer.DemandDataTypeMappingSet(dsddDataTypeMappingSet) as DataTypeMappingSet;
            }

            // All four possible interface references are read before deciding which one is mapped.
            DD.ServiceInterface dsddServiceInterface = ReadReferenceTarget<DD.ServiceInterface>(srcObj, "ServiceInterfaceRef");
            DD.PersistencyKeyValueDatabaseInterface dsddPersistencyInterface = ReadReferenceTarget<DD.PersistencyKeyValueDatabaseInterface>(srcObj, "PersistencyKeyValueDatabaseInterfaceRef");
            DD.DiagnosticRoutineInterface dsddRoutineInterface = ReadReferenceTarget<DD.DiagnosticRoutineInterface>(srcObj, "DiagnosticRoutineInterfaceRef");
            DD.DiagnosticDataIdentifierInterface dsddDataIdentifierInterface = ReadReferenceTarget<DD.DiagnosticDataIdentifierInterface>(srcObj, "DiagnosticDataIdentifierInterfaceRef");
            // Only one interface is mapped, in this priority: service, persistency, diagnostic
            // routine, diagnostic data identifier. When several are set the later ones are
            // ignored; when none is set PortInterfaceRef stays empty.
            if (dsddServiceInterface != null)
            {
                destObj.PortInterfaceRef.Target = ExportDemandingServer.DemandServiceInterface(dsddServiceInterface);
            }
            else if (dsddPersistencyInterface != null)
            {
                destObj.PortInterfaceRef.Target = ExportDemandingServer.DemandPersistencyKeyValueStorageInterface(dsddPersistencyInterface);
            }
            else if (dsddRoutineInterface != null)
            {
                destObj.PortInterfaceRef.Target = ExportDemandingServer.DemandDiagnosticRoutineInterface(dsddRoutineInterface);
            }
            else if (dsddDataIdentifierInterface != null)
            {
                destObj.PortInterfaceRef.Target = ExportDemandingServer.DemandDiagnosticDataIdentifierInterface(dsddDataIdentifierInterface);
            }
        }

        #endregion

        #region Adaptive interfaces and elements

        /// <summary>
        /// Translate a <see cref="DD.ServiceInterface"/>: namespaces, service flag, version, events,
        /// fields, methods and triggers.
        /// </summary>
        internal void DD2AR_ServiceInterface(DD.ServiceInterface srcObj, IServiceInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // The namespaces are built from the DD NamespaceRef before the service attributes.
            TranslateNamespaces(srcObj, destObj.Namespaces);
            TranslatePortInterfaceService(srcObj, destObj);
            // Versions are copied as text; empty properties leave the optional attributes out.
            destObj.MajorVersion = ReadOptionalProperty(srcObj, "MajorVersion");
            destObj.MinorVersion = ReadOptionalProperty(srcObj, "MinorVersion");

            ushort errorCode = 0;
            // Events are variable data prototypes, typed like sender-receiver data elements.
            DD.DDObject events = srcObj.GetEvents(ref errorCode);
            if (errorCode == 0 && events != null)
            {
                foreach (DD.ArEvent dsddEvent in new DD.ChildObjectIterator<DD.ArEvent>(events))
                {
                    IVariableDataPrototype arEvent = ExportDemandingServer.CreateVariableDataPrototype(dsddEvent, destObj.Events);
                    if (arEvent != null)
                    {
                        TranslateDataPrototypeType(dsddEvent, dsddEvent.GetApplicationDataType(), dsddEvent.GetTypedef(), arEvent);
                    }
                }
            }

            errorCode = 0;
            DD.DDObject fields = srcObj.GetFields(ref errorCode);
            if (errorCode == 0 && fields != null)
            {
                foreach (DD.ArField dsddField in new DD.ChildObjectIterator<DD.ArField>(fields))
                {
                    // Fields are created in Fields and typed like other data prototypes.
                    IField field = ExportDemandingServer.CreateField(dsddField, destObj.Fields);
                    if (field != null)
                    {
                        TranslateDataPrototypeType(dsddField, dsddField.GetApplicationDataType(), dsddField.GetTypedef(), field);
                        // The getter, notifier and setter flags are copied as text without
                        // parsing; an empty property leaves the attribute out.
                        field.HasGetter = ReadOptionalProperty(dsddField, "HasGetter");
                        field.HasNotifier = ReadOptionalProperty(dsddField, "HasNotifier");
                        field.HasSetter = ReadOptionalProperty(dsddField, "HasSetter");
                    }
                }
            }

            errorCode = 0;
            DD.DDObject methods = srcObj.GetMethods(ref errorCode);
            if (errorCode == 0 && methods != null)
            {
                // Methods are DD operations and get the same argument and error translation as
                // classic client-server operations.
                foreach (DD.Operation dsddMethod in new DD.ChildObjectIterator<DD.Operation>(methods))
                {
                    IClientServerOperation method = ExportDemandingServer.CreateClientServerOperation(dsddMethod, destObj.Methods);
                    if (method != null)
                    {
                        TranslateClientServerOperation(dsddMethod, method);
                    }
                }
            }

            errorCode = 0;
            DD.DDObject triggers = srcObj.GetTriggers(ref errorCode);
            if (errorCode == 0 && triggers != null)
            {
                foreach (DD.ArTrigger dsddTrigger in new DD.ChildObjectIterator<DD.ArTrigger>(triggers))
                {
                    // Triggers get no further properties here, and the created element is not used
                    // afterwards.
                    ExportDemandingServer.CreateTrigger(dsddTrigger, destObj.Triggers);
                }
            }
        }

        /// <summary>
        /// The namespace the DD object refers to (NamespaceRef), as symbol props from the outermost
        /// namespace in: the import nests one DD namespace in the other for each symbol.
        /// </summary>
        private void TranslateNamespaces(DD.DDObject srcObj, ISymbolPropsCollection destObj)
        {
            // Collects the namespace chain from the referenced namespace up to the outermost one.
            List<DD.Namespace> dsddNamespaces = new List<DD.Namespace>();
            for (DD.Namespace dsddNamespace = ReadReferenceTarget<DD.Namespace>(srcObj, "NamespaceRef"); dsddNamespace != null; )
            {
                // Inserting at the front reverses the upward walk. Example: reference to C, whose
                // parent B has parent A, whose parent is not a namespace, gives the list A, B, C.
                dsddNamespaces.Insert(0, dsddNamespace);
                DD.DDObject parent = dsddNamespace.Parent;
                // The walk stops as soon as a parent is missing or not a namespace.
                dsddNamespace = null;
                if (parent != null && parent.ObjectKind == DD.ObjectKindEnum.OkNamespace)
                {
                    // The parent is rewrapped through its handle to reach it as a namespace.
                    dsddNamespace = new DD.Namespace(parent.Handle);
                }
            }
            foreach (DD.Namespace dsddNamespace in dsddNamespaces)
            {
                // The symbol defaults to the namespace's name template.
                string symbol = string.Empty;
                dsddNamespace.GetNameTemplate(ref symbol);
                // The collection must be the concrete SymbolPropsCollection class to reach AddNew;
                // any other implementation throws here.
                ISymbolProps symbolProps = ((SymbolPropsCollection)destObj).AddNew();
                symbolProps.ShortName = dsddNamespace.Name;
                // An empty template and the literal "$D" template both fall back to the namespace
                // name as symbol.
                symbolProps.Symbol = string.IsNullOrEmpty(symbol) || symbol == "$D" ? dsddNamespace.Name : symbol;
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.PersistencyKeyValueDatabaseInterface"/> into a key-value
        /// storage interface: size, contract version, redundancy, data types for serialization
        /// and data elements.
        /// </summary>
        internal void DD2AR_PersistencyKeyValueDatabaseInterface(DD.PersistencyKeyValueDatabaseInterface srcObj, IPersistencyKeyValueStorageInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // Size and contract version are copied as text and left out when empty.
            destObj.MinimumSustainedSize = ReadOptionalProperty(srcObj, "MinimumSustainedSize");
            destObj.ContractVersion = ReadOptionalProperty(srcObj, "ContractVersion");
            // Only a parsed redundancy sets the attribute and its Has flag.
            if (TryReadEnumProperty(srcObj, "PersistencyRedundancy", out DD.PersistencyRedundancyEnum redundancy))
            {
                // Two DD literals map to their AUTOSAR counterparts; every other parsed value
                // becomes NonRedundant.
                destObj.Redundancy = redundancy == DD.PersistencyRedundancyEnum.RedundancyBetweenSWCs ? PersistencyRedundancyEnum.RedundancyBetweenSwcs
                    : redundancy == DD.PersistencyRedundancyEnum.SWCSpecificRedundancy ? PersistencyRedundancyEnum.SwcSpecificRedundancy
                    : PersistencyRedundancyEnum.NonRedundant;
                destObj.HasRedundancy = true;
            }

            // The data types for serialization; the import numbers the second reference 2, so
            // index 1 may be empty.
            ushort serializationError = 0;
            // This error code is checked only in the loop condition and never changes inside the
            // loop.
            DD.DataTypesForSerialization dsddSerialization = srcObj.GetDataTypesForSerialization(ref serializationError);
            string serializationPath = string.Empty;
            // Indexes 0 to 2 are always tried; past 2 the loop goes on only while the previous
            // index returned a path. Example: paths at 0 and 2, none at 1 and 3, gives references
            // from 0 and 2, then stops before index 4.
            for (int index = 0; serializationError == 0 && dsddSerialization != null && (index <= 2 || !string.IsNullOrEmpty(serializationPath)); index++)
            {
                // Resetting the path makes a failed read count as empty for the loop condition.
                serializationPath = string.Empty;
                // A new typedef per index, so a failed connect does not reuse the previous index's
                // object.
                DD.Typedef dsddSerializationTypedef = new DD.Typedef();
                // A reference is added only when the path is read and the typedef connects.
                if (dsddSerialization.ReadRefPathFromDDK("DataTypeForSerializationRef", ref serializationPath, index) == 0
                    && dsddSerializationTypedef.ConnectToDDObject(serializationPath, false) == 0)
                {
                    // The reference is created with the collection as owner and added through the
                    // non-generic IList.
                    AbstractImplementationDataTypeObjectRef serializationRef = new AbstractImplementationDataTypeObjectRef(destObj.DataTypeForSerializationRefs);
                    ((System.Collections.IList)destObj.DataTypeForSerializationRefs).Add(serializationRef);
                    // The interface itself is the referrer for the demanded C++ implementation
                    // data type.
                    serializationRef.Target = DemandReferencedStdCppImplementationDataType(dsddSerializationTypedef, destObj);
                }
            }

            ushort errorCode = 0;
            // Persistency data elements are typed like other data prototypes.
            DD.DDObject dataElements = srcObj.GetPersistencyDataElements(ref errorCode);
            if (errorCode == 0 && dataElements != null)
            {
                foreach (DD.PersistencyDataElement dsddDataElement in new DD.ChildObjectIterator<DD.PersistencyDataElement>(dataElements))
                {
                    // An element the server could not create is skipped.
                    IPersistencyDataElement dataElement = ExportDemandingServer.CreatePersistencyDataElement(dsddDataElement, destObj.DataElements);
                    if (dataElement != null)
                    {
                        TranslateDataPrototypeType(dsddDataElement, dsddDataElement.GetApplicationDataType(), dsddDataElement.GetTypedef(), dataElement);
                    }
                }
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.DiagnosticRoutineInterface"/>: its start, stop and request
        /// result methods.
        /// </summary>
        internal void DD2AR_DiagnosticRoutineInterface(DD.DiagnosticRoutineInterface srcObj, IDiagnosticRoutineInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            ushort errorCode = 0;
            // Each method is read through its wrapper object. A nonzero code or a missing wrapper
            // gives null, and the method property is then set to null.
            DD.DiagnosticRoutineInterfaceStart start = srcObj.GetStart(ref errorCode);
            // The method result is used as returned, without checking the code GetMethod leaves
            // behind.
            destObj.Start = TranslateDiagnosticMethod(errorCode == 0 ? start?.GetMethod(ref errorCode) : null);
            // The code is reset before each wrapper so one failure does not hide the next method.
            errorCode = 0;
            DD.DiagnosticRoutineInterfaceStop stop = srcObj.GetStop(ref errorCode);
            destObj.Stop = TranslateDiagnosticMethod(errorCode == 0 ? stop?.GetMethod(ref errorCode) : null);
            errorCode = 0;
            DD.DiagnosticRoutineInterfaceRequestResult requestResult = srcObj.GetRequestResult(ref errorCode);
            destObj.RequestResult = TranslateDiagnosticMethod(errorCode == 0 ? requestResult?.GetMethod(ref errorCode) : null);
        }

        /// <summary>
        /// Translate a <see cref="DD.DiagnosticDataIdentifierInterface"/>: its read and write
        /// methods.
        /// </summary>
        internal void DD2AR_DiagnosticDataIdentifierInterface(DD.DiagnosticDataIdentifierInterface srcObj, IDiagnosticDataIdentifierInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            ushort errorCode = 0;
            // Same pattern as the routine interface: a missing wrapper or failing getter sets the
            // method to null.
            DD.DiagnosticDataIdentifierInterfaceRead read = srcObj.GetRead(ref errorCode);
            destObj.Read = TranslateDiagnosticMethod(errorCode == 0 ? read?.GetMethod(ref errorCode) : null);
            errorCode = 0;
            DD.DiagnosticDataIdentifierInterfaceWrite write = srcObj.GetWrite(ref errorCode);
            destObj.Write = TranslateDiagnosticMethod(errorCode == 0 ? write?.GetMethod(ref errorCode) : null);
        }

        /// <summary>
        /// Builds one method of a diagnostic interface from its DD operation; null when the DD
        /// holds none.
        /// </summary>
        private IClientServerOperation TranslateDiagnosticMethod(DD.Operation dsddMethod)
        {
            // A null method leaves the matching interface property null.
            if (dsddMethod == null)
            {
                return null;
            }
            // The operation is built directly instead of through the demanding server and belongs
            // only to the interface property it is assigned to.
            ClientServerOperation method = new ClientServerOperation();
            // Identity comes first, then arguments and possible errors as for any client-server
            // operation.
            TranslateIdentifiable(dsddMethod, method);
            TranslateClientServerOperation(dsddMethod, method);
            return method;
        }

        /// <summary>
        /// Translate a <see cref="DD.ServiceInterfacePedigree"/>: the service interfaces it lists.
        /// </summary>
        internal void DD2AR_ServiceInterfacePedigree(DD.ServiceInterfacePedigree srcObj, IServiceInterfacePedigree destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // Each listed service interface is demanded, so it is created when not yet exported.
            foreach (DD.ServiceInterface dsddServiceInterface in ReadReferenceTargets<DD.ServiceInterface>(srcObj, "ServiceInterfaceRef"))
            {
                destObj.ServiceInterfaceRefs.AddNew().Target = ExportDemandingServer.DemandServiceInterface(dsddServiceInterface);
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.Executable"/>: version, build type, timer granularity,
        /// reporting behavior and the root component prototype with its component.
        /// </summary>
        internal void DD2AR_Executable(DD.Executable srcObj, IExecutable destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // The version is copied as text and left out when empty.
            destObj.Version = ReadOptionalProperty(srcObj, "Version");
            if (TryReadEnumProperty(srcObj, "BuildType", out DD.BuildTypeEnum buildType))
            {
                // Only the override literal maps to MsrOverrideProd; every other parsed build type
                // becomes Production.
                destObj.BuildType = buildType == DD.BuildTypeEnum.BT_MSR_OVERRIDE_PROD ? BuildTypeEnum.MsrOverrideProd : BuildTypeEnum.Production;
                destObj.HasBuildType = true;
            }
            // A missing double leaves both the value and its Has flag unset.
            double? minimumTimerGranularity = ReadDoubleProperty(srcObj, "MinimumTimerGranularity");
            if (minimumTimerGranularity.HasValue)
            {
                destObj.MinimumTimerGranularity = minimumTimerGranularity.Value;
                destObj.HasMinimumTimerGranularity = true;
            }
            if (TryReadEnumProperty(srcObj, "ReportingBehavior", out DD.ExecutionStateReportingBehaviorEnum reportingBehavior))
            {
                // Only FORBIDDEN stays FORBIDDEN; every other parsed value is written as ALLOWED.
                destObj.ReportingBehavior = reportingBehavior == DD.ExecutionStateReportingBehaviorEnum.FORBIDDEN ? ExecutionStateReportingBehaviorEnum.FORBIDDEN : ExecutionStateReportingBehaviorEnum.ALLOWED;
                destObj.HasReportingBehavior = true;
            }

            // Without a readable root prototype the executable gets none.
            DD.RootSwComponentPrototype dsddRootPrototype = srcObj.GetRootSwComponentPrototype(out ushort errorCode);
            if (errorCode == 0 && dsddRootPrototype != null)
            {
                // The root prototype is created on the executable and filled with the DD
                // prototype's identity.
                IRootSwComponentPrototype rootPrototype = destObj.AddNewRootSwComponentPrototype();
                TranslateIdentifiable(dsddRootPrototype, rootPrototype);
                // The component type is demanded only when the prototype refers to a DD software
                // component; otherwise ApplicationTypeTref stays empty.
                DD.SoftwareComponent dsddSoftwareComponent = ReadReferenceTarget<DD.SoftwareComponent>(dsddRootPrototype, "SoftwareComponentRef");
                if (dsddSoftwareComponent != null)
                {
                    rootPrototype.ApplicationTypeTref.Target = ExportDemandingServer.DemandAdaptiveApplicationSwComponentType(dsddSoftwareComponent);
                }
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.ApApplicationError"/>: error code and error domain.
        /// </summary>
        internal void DD2AR_ApApplicationError(DD.ApApplicationError srcObj, IApApplicationError destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // The error code is copied as text and left out when empty.
            destObj.ErrorCode = ReadOptionalProperty(srcObj, "ErrorCode");
            // The domain is demanded, so it is created when not yet exported; a missing reference
            // leaves ErrorDomainRef empty.
            DD.ApApplicationErrorDomain dsddErrorDomain = ReadReferenceTarget<DD.ApApplicationErrorDomain>(srcObj, "ErrorDomainRef");
            if (dsddErrorDomain != null)
            {
                destObj.ErrorDomainRef.Target = ExportDemandingServer.DemandApApplicationErrorDomain(dsddErrorDomain);
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.ApApplicationErrorDomain"/>: its namespaces and value.
        /// </summary>
        internal void DD2AR_ApApplicationErrorDomain(DD.ApApplicationErrorDomain srcObj, IApApplicationErrorDomain destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // Domains carry namespaces the same way service interfaces do.
            TranslateNamespaces(srcObj, destObj.Namespaces);
            destObj.Value = ReadOptionalProperty(srcObj, "Value");
        }

        /// <summary>
        /// Translate a <see cref="DD.ApApplicationErrorSet"/>: the errors it lists.
        /// </summary>
        internal void DD2AR_ApApplicationErrorSet(DD.ApApplicationErrorSet srcObj, IApApplicationErrorSet destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // Each listed error is demanded and added as its own reference entry.
            foreach (DD.ApApplicationError dsddApplicationError in ReadReferenceTargets<DD.ApApplicationError>(srcObj, "ApApplicationErrorRef"))
            {
                destObj.ApApplicationErrorRefs.AddNew().Target = ExportDemandingServer.DemandApApplicationError(dsddApplicationError);
            }
        }

        #endregion
    }
}
