/*
 * Copies AUTOSAR 4.0.x communication specs (nonqueued and queued receiver, NV require and provide,
 * parameter require, field sender) and data type elements into DDAPI objects. Each method reads
 * optional source attributes, turns text values into typed values through the TryParse helpers,
 * and writes only values that are present and parse successfully, so absent attributes leave the
 * destination as it was. Enumerations are converted through lookup dictionaries. References are
 * resolved with TryGetTarget and then mapped by ImportDemandingServer to their DDAPI counterparts;
 * the destination stores the counterpart's NormalizedPath, and an invalid-reference message is
 * submitted when no counterpart exists. Nested sub-objects are fetched or created on the
 * destination before the matching AR2DD_ method fills them, and the shared MIP_ and Translate
 * helpers run at the end of each method.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using DataFilter = torneTec.TargetLink.DDAPI.DataFilter;
using FieldSenderComSpec = torneTec.TargetLink.DDAPI.FieldSenderComSpec;
using ReceptionComSpecProps = torneTec.TargetLink.DDAPI.ReceptionComSpecProps;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation
    {
        /// <summary>
        /// Fills a DataReceiverComSpec from a nonqueued receiver com spec. The only attribute that
        /// removes existing destination data is HandleOutOfRange NONE. Every other attribute is
        /// either set or left untouched.
        /// </summary>
        internal void AR2DD_NonqueuedReceiverComSpec(INonqueuedReceiverComSpec srcObj, DataReceiverComSpec destObj)
        {
            #region SCOPE: Horizontal Transformation Rules

            // The setter runs only when the source has the attribute and DoubleTryParse returns
            // true. The helper receives the destination, the destination and source property
            // names, and the text. Its out value is the value that gets stored.
            double aliveTimeoutValue = 0.0;
            if (srcObj.HasAliveTimeout && DoubleTryParse(destObj, "AliveTimeout", "AliveTimeout", srcObj.AliveTimeout, out aliveTimeoutValue))
            {
                destObj.SetAliveTimeout(aliveTimeoutValue);
            }

            if (srcObj.HasHandleOutOfRange)
            {
                // NONE deletes OutOfRangeBehaviour instead of mapping it through the dictionary,
                // so any value already on the destination does not remain.
                if (srcObj.HandleOutOfRange == HandleOutOfRangeEnum.NONE)
                {
                    destObj.DeleteProperty("OutOfRangeBehaviour");
                }
                else if (srcObj.HandleOutOfRange == HandleOutOfRangeEnum.EXTERNAL_REPLACEMENT) // Not supported
                {
                    // EXTERNAL-REPLACEMENT submits an unsupported-value message that lists the
                    // accepted values, and it leaves OutOfRangeBehaviour unchanged.
                    new ImportValueUnsupportedErrorMessage(destObj, "HANDLE-OUT-OF-RANGE", "EXTERNAL-REPLACEMENT", "NONE, IGNORE, SATURATE, DEFAULT or INVALID").Submit();
                }
                else
                {
                    // Every other enum value is looked up by indexer in
                    // arHandleOutOfRangeEnumDictionary, with no fallback branch here.
                    destObj.SetOutOfRangeBehaviour(arHandleOutOfRangeEnumDictionary[srcObj.HandleOutOfRange]);
                }
            }

            bool useEndToEndProtectionAsBoolean = false;
            // UsesEndToEndProtection is an object wrapping a value. A null object and empty text
            // both skip the parse, so BooleanTryParse sees only non-empty text. The source name
            // passed is the nested path "UsesEndToEndProtection/Value".
            if (srcObj.UsesEndToEndProtection != null && !string.IsNullOrEmpty(srcObj.UsesEndToEndProtection.GetValueAsString()) && BooleanTryParse(destObj, "UseEndToEndProtection", "UsesEndToEndProtection/Value", srcObj.UsesEndToEndProtection.GetValueAsString(), out useEndToEndProtectionAsBoolean))
            {
                destObj.SetUseEndToEndProtection(useEndToEndProtectionAsBoolean);
            }

            bool enableUpdateAsBoolean = false;
            // Null or empty EnableUpdate text is skipped without any message. Handling of
            // non-empty text that is not a boolean is left to BooleanTryParse.
            if (!string.IsNullOrEmpty(srcObj.EnableUpdate) && BooleanTryParse(destObj, "EnableUpdate", "EnableUpdate", srcObj.EnableUpdate, out enableUpdateAsBoolean))
            {
                destObj.SetEnableUpdate(enableUpdateAsBoolean);
            }

            bool handleNeverReceivedAsBoolean = false;
            // The source HandleNeverReceived is written to the destination property
            // EnableNeverReceived, and both names are passed to the helper.
            if (!string.IsNullOrEmpty(srcObj.HandleNeverReceived) && BooleanTryParse(destObj, "EnableNeverReceived", "HandleNeverReceived", srcObj.HandleNeverReceived, out handleNeverReceivedAsBoolean))
            {
                destObj.SetEnableNeverReceived(handleNeverReceivedAsBoolean);
            }

            if (srcObj.HasHandleTimeoutType)
            {
                // Unlike HandleOutOfRange, the timeout type has no special cases: every present
                // value goes straight through arHandleTimeoutEnumDictionary.
                destObj.SetTimeoutBehaviour(arHandleTimeoutEnumDictionary[srcObj.HandleTimeoutType]);
            }

            if (srcObj.HasHandleOutOfRangeStatus)
            {
                // The out-of-range status is mapped through its own dictionary whenever the source
                // flag reports it as present.
                destObj.SetOutOfRangeStatus(arHandleOutOfRangeStatusEnumDictionary[srcObj.HandleOutOfRangeStatus]);
            }

            uint maxDeltaCounterInitAsUInt32 = 0;
            // This follows the same wrapped-value pattern as UsesEndToEndProtection, but the value
            // is parsed as an unsigned 32-bit integer.
            if (srcObj.MaxDeltaCounterInit != null && !string.IsNullOrEmpty(srcObj.MaxDeltaCounterInit.GetValueAsString()) && UInt32TryParse(destObj, "MaxDeltaCounterInit", "MaxDeltaCounterInit/Value", srcObj.MaxDeltaCounterInit.GetValueAsString(), out maxDeltaCounterInitAsUInt32))
            {
                destObj.SetMaxDeltaCounterInit(maxDeltaCounterInitAsUInt32);
            }

            uint maxNoNewOrRepeatedUInt32 = 0;
            // The source MaxNoNewOrRepeatedData maps to the destination property
            // MaxNumOfNoNewOrRepeatedData.
            if (!string.IsNullOrEmpty(srcObj.MaxNoNewOrRepeatedData) && UInt32TryParse(destObj, "MaxNumOfNoNewOrRepeatedData", "MaxNoNewOrRepeatedData", srcObj.MaxNoNewOrRepeatedData, out maxNoNewOrRepeatedUInt32))
            {
                destObj.SetMaxNumOfNoNewOrRepeatedData(maxNoNewOrRepeatedUInt32);
            }

            uint syncCounterInit = 0;
            if (!string.IsNullOrEmpty(srcObj.SyncCounterInit) && UInt32TryParse(destObj, "SyncCounterInit", "SyncCounterInit", srcObj.SyncCounterInit, out syncCounterInit))
            {
                destObj.SetSyncCounterInit(syncCounterInit);
            }

            bool handleDataStatusAsBoolean = false;
            if (!string.IsNullOrEmpty(srcObj.HandleDataStatus) && BooleanTryParse(destObj, "HandleDataStatus", "HandleDataStatus", srcObj.HandleDataStatus, out handleDataStatusAsBoolean))
            {
                destObj.SetHandleDataStatus(handleDataStatusAsBoolean);
            }

            if (srcObj.Filter != null)
            {
                // GetFilter returns the current value and reports its choice through the ref
                // parameter. The code treats choice 0 with a non-null value as usable.
                ushort destObjSLDDChoice = 0;
                DataFilter destObjSLDDValue = destObj.GetFilter(ref destObjSLDDChoice);
                // If another choice is active or no value exists, CreateFilter is called and its
                // returned choice is used to fetch again. For example, an existing choice of 1
                // leads to a create, and the fetch is repeated with the new choice.
                if ((destObjSLDDChoice != 0) || (destObjSLDDValue == null))
                {
                    destObjSLDDChoice = destObj.CreateFilter();
                    destObjSLDDValue = destObj.GetFilter(ref destObjSLDDChoice);
                }
                // The filter is filled only if the refetch produced choice 0 and a value.
                // Otherwise the source filter is skipped without a message.
                if ((destObjSLDDChoice == 0) && (destObjSLDDValue != null))
                {
                    AR2DD_DataFilter(srcObj.Filter, destObjSLDDValue);
                }
            }

            // Reception props use the same fetch, create-if-needed and refetch pattern as the
            // filter above.
            if (srcObj.ReceptionProps != null)
            {
                ushort destObjSLDDChoice = 0;
                ReceptionComSpecProps destObjSLDDValue = destObj.GetReceptionComSpecProps(ref destObjSLDDChoice);
                if ((destObjSLDDChoice != 0) || (destObjSLDDValue == null))
                {
                    destObjSLDDChoice = destObj.CreateReceptionComSpecProps();
                    destObjSLDDValue = destObj.GetReceptionComSpecProps(ref destObjSLDDChoice);
                }
                if ((destObjSLDDChoice == 0) && (destObjSLDDValue != null))
                {
                    AR2DD_ReceptionComSpecProps(srcObj.ReceptionProps, destObjSLDDValue);
                }
            }

            IVariableDataPrototype targetDataElementRef;
            // Both receiver methods resolve DataElementRef with the WhenTargetMissing mode. The
            // NV, parameter and field methods below pass WhenReferenceInvalid instead.
            if (srcObj.DataElementRef.TryGetTarget(out targetDataElementRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "DataElementRef", "DataElementRef"))
            {
                // The resolved prototype is mapped to its DataElement. The destination keeps only
                // that element's NormalizedPath string.
                DataElement target = ImportDemandingServer.GetDataElement((targetDataElementRef));
                if (target != null)
                {
                    destObj.SetDataElementRef(target.NormalizedPath);
                }
                else
                {
                    // The message carries the source reference's TargetPath, so the path from the
                    // input is reported even though the target resolved.
                    new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                }
            }

            #region MULTI: ConstantReference
            // The shared helpers receive the whole source and destination pair and run after all
            // single attributes and the data element reference are handled.
            MIP_TranslateConstantReference(srcObj, destObj);
            #endregion

            #region MULTI: DataUpdatePeriod
            MIP_TranslateNetworkRepresentations(srcObj, destObj);
            #endregion

            #region MULTI: TransformationComSpec
            MIP_TranslateTransformationComSpec(srcObj, destObj);
            #endregion

            #endregion
        }

        /// <summary>
        /// Only the variable reference and the constant reference are carried over for an NV
        /// require spec.
        /// </summary>
        internal void AR2DD_NvRequireComSpec(INvRequireComSpec srcObj, NvReceiverComSpec destObj)
        {
            #region SCOPE: Horizontal Transformation Rules

            IVariableDataPrototype targetVariableRef;
            // The target is resolved as an IVariableDataPrototype but looked up as an
            // NvDataElement, which is then written to NvDataElementRef.
            if (srcObj.VariableRef.TryGetTarget(out targetVariableRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "NvDataElementRef", "VariableRef"))
            {
                NvDataElement target = ImportDemandingServer.GetNvDataElement((targetVariableRef));
                if (target != null)
                {
                    destObj.SetNvDataElementRef(target.NormalizedPath);
                }
                else
                {
                    // A resolved reference with no NvDataElement counterpart is reported under the
                    // source name VariableRef and the destination name NvDataElementRef.
                    new ImportInvalidReferenceErrorMessage(destObj, "VariableRef", srcObj.VariableRef.TargetPath, "VariableDataPrototype", "NvDataElementRef").Submit();
                }
            }

            #region MULTI: ConstantReference
            MIP_TranslateConstantReference(srcObj, destObj);
            #endregion
            #endregion
        }

        /// <summary>
        /// This mirrors AR2DD_NvRequireComSpec step for step but writes into an NvSenderComSpec.
        /// </summary>
        internal void AR2DD_NvProvideComSpec(INvProvideComSpec srcObj, NvSenderComSpec destObj)
        {
            #region SCOPE: Horizontal Transformation Rules

            IVariableDataPrototype targetVariableRef;
            if (srcObj.VariableRef.TryGetTarget(out targetVariableRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "NvDataElementRef", "VariableRef"))
            {
                NvDataElement target = ImportDemandingServer.GetNvDataElement((targetVariableRef));
                if (target != null)
                {
                    destObj.SetNvDataElementRef(target.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, "VariableRef", srcObj.VariableRef.TargetPath, "VariableDataPrototype", "NvDataElementRef").Submit();
                }
            }

            #region MULTI: ConstantReference
            MIP_TranslateConstantReference(srcObj, destObj);
            #endregion
            #endregion
        }

        /// <summary>
        /// A parameter require spec carries only ParameterRef, stored as CalPrmElementRef, plus the
        /// constant reference.
        /// </summary>
        internal void AR2DD_ParameterRequireComSpec(IParameterRequireComSpec srcObj, CalPrmComSpec destObj)
        {
            #region SCOPE: Horizontal Transformation Rules

            IParameterDataPrototype targetParameterRef;
            // The parameter prototype is mapped with GetCalPrmElement. Only its NormalizedPath is
            // stored.
            if (srcObj.ParameterRef.TryGetTarget(out targetParameterRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "CalPrmElementRef", "ParameterRef"))
            {
                CalPrmElement target = ImportDemandingServer.GetCalPrmElement((targetParameterRef));
                if (target != null)
                {
                    destObj.SetCalPrmElementRef(target.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, "ParameterRef", srcObj.ParameterRef.TargetPath, "ParameterDataPrototype", "CalPrmElementRef").Submit();
                }
            }

            #region MULTI: ConstantReference
            MIP_TranslateConstantReference(srcObj, destObj);
            #endregion
            #endregion
        }

        /// <summary>
        /// Fills an EventReceiverComSpec from a queued receiver com spec. It adds QueueLength. It
        /// omits the alive timeout, EnableUpdate, HandleNeverReceived, the timeout type,
        /// HandleDataStatus, the filter and the constant reference that the nonqueued variant
        /// handles.
        /// </summary>
        internal void AR2DD_QueuedReceiverComSpec(IQueuedReceiverComSpec srcObj, EventReceiverComSpec destObj)
        {
            #region SCOPE: Horizontal Transformation Rules

            uint queueLengthAsUInt32 = 0;
            // An empty or null QueueLength leaves the destination queue length as it was.
            if (!string.IsNullOrEmpty(srcObj.QueueLength) && UInt32TryParse(destObj, "QueueLength", "QueueLength", srcObj.QueueLength, out queueLengthAsUInt32))
            {
                destObj.SetQueueLength(queueLengthAsUInt32);
            }

            // The out-of-range handling matches the nonqueued variant: NONE deletes,
            // EXTERNAL-REPLACEMENT reports, and other values are mapped.
            if (srcObj.HasHandleOutOfRange)
            {
                if (srcObj.HandleOutOfRange == HandleOutOfRangeEnum.NONE)
                {
                    destObj.DeleteProperty("OutOfRangeBehaviour");
                }
                else if (srcObj.HandleOutOfRange == HandleOutOfRangeEnum.EXTERNAL_REPLACEMENT) // Unsupported 
                {
                    new ImportValueUnsupportedErrorMessage(destObj, "HANDLE-OUT-OF-RANGE", "EXTERNAL-REPLACEMENT", "NONE, IGNORE, SATURATE, DEFAULT or INVALID").Submit();
                }
                else
                {
                    destObj.SetOutOfRangeBehaviour(arHandleOutOfRangeEnumDictionary[srcObj.HandleOutOfRange]);
                }
            }

            bool useEndToEndProtectionAsBoolean = false;
            if (srcObj.UsesEndToEndProtection != null && !string.IsNullOrEmpty(srcObj.UsesEndToEndProtection.GetValueAsString()) && BooleanTryParse(destObj, "UseEndToEndProtection", "UsesEndToEndProtection/Value", srcObj.UsesEndToEndProtection.GetValueAsString(), out useEndToEndProtectionAsBoolean))
            {
                destObj.SetUseEndToEndProtection(useEndToEndProtectionAsBoolean);
            }

            if (srcObj.HasHandleOutOfRangeStatus)
            {
                destObj.SetOutOfRangeStatus(arHandleOutOfRangeStatusEnumDictionary[srcObj.HandleOutOfRangeStatus]);
            }

            uint maxDeltaCounterInitAsUInt32 = 0;
            if (srcObj.MaxDeltaCounterInit != null && !string.IsNullOrEmpty(srcObj.MaxDeltaCounterInit.GetValueAsString()) && UInt32TryParse(destObj, "MaxDeltaCounterInit", "MaxDeltaCounterInit/Value", srcObj.MaxDeltaCounterInit.GetValueAsString(), out maxDeltaCounterInitAsUInt32))
            {
                destObj.SetMaxDeltaCounterInit(maxDeltaCounterInitAsUInt32);
            }

            uint maxNoNewOrRepeatedUInt32 = 0;
            if (!string.IsNullOrEmpty(srcObj.MaxNoNewOrRepeatedData) && UInt32TryParse(destObj, "MaxNumOfNoNewOrRepeatedData", "MaxNoNewOrRepeatedData", srcObj.MaxNoNewOrRepeatedData, out maxNoNewOrRepeatedUInt32))
            {
                destObj.SetMaxNumOfNoNewOrRepeatedData(maxNoNewOrRepeatedUInt32);
            }

            uint syncCounterInit = 0;
            if (!string.IsNullOrEmpty(srcObj.SyncCounterInit) && UInt32TryParse(destObj, "SyncCounterInit", "SyncCounterInit", srcObj.SyncCounterInit, out syncCounterInit))
            {
                destObj.SetSyncCounterInit(syncCounterInit);
            }

            if (srcObj.ReceptionProps != null)
            {
                // This uses the same choice-0 fetch-or-create rule for ReceptionComSpecProps as
                // the nonqueued receiver.
                ushort destObjSLDDChoice = 0;
                ReceptionComSpecProps destObjSLDDValue = destObj.GetReceptionComSpecProps(ref destObjSLDDChoice);
                if ((destObjSLDDChoice != 0) || (destObjSLDDValue == null))
                {
                    destObjSLDDChoice = destObj.CreateReceptionComSpecProps();
                    destObjSLDDValue = destObj.GetReceptionComSpecProps(ref destObjSLDDChoice);
                }
                if ((destObjSLDDChoice == 0) && (destObjSLDDValue != null))
                {
                    AR2DD_ReceptionComSpecProps(srcObj.ReceptionProps, destObjSLDDValue);
                }
            }

            IVariableDataPrototype targetDataElementRef;
            // The data element reference is resolved exactly as in the nonqueued variant, with the
            // WhenTargetMissing mode.
            if (srcObj.DataElementRef.TryGetTarget(out targetDataElementRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "DataElementRef", "DataElementRef"))
            {
                DataElement target = ImportDemandingServer.GetDataElement((targetDataElementRef));
                if (target != null)
                {
                    destObj.SetDataElementRef(target.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                }
            }

            #region MULTI: DataUpdatePeriod
            // The last two shared translations are the same ones the nonqueued method calls. No
            // constant reference translation happens for queued specs.
            MIP_TranslateNetworkRepresentations(srcObj, destObj);
            #endregion

            #region MULTI: TransformationComSpec
            MIP_TranslateTransformationComSpec(srcObj, destObj);
            #endregion
            #endregion
        }

        /// <summary>
        /// A field sender spec maps its DataElementRef, which targets an IField, to the destination
        /// FieldRef.
        /// </summary>
        internal void AR2DD_FieldSenderComSpec(IFieldSenderComSpec srcObj, FieldSenderComSpec destObj)
        {
            #region SCOPE: Horizontal Transformation Rules

            IField targetDataElementRef;
            if (srcObj.DataElementRef.TryGetTarget(out targetDataElementRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "FieldRef", "DataElementRef"))
            {
                // The field is looked up with GetArField. A missing counterpart is reported with
                // the expected type "Field".
                ArField target = ImportDemandingServer.GetArField((targetDataElementRef));
                if (target != null)
                {
                    destObj.SetFieldRef(target.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath, "Field", "FieldRef").Submit();
                }
            }

            #region MULTI: ConstantReference
            MIP_TranslateConstantReference(srcObj, destObj);
            #endregion
            #endregion
        }

        /// <summary>
        /// This overload is chosen when the destination's static type is Typedef. It translates
        /// identity, then element constraints through
        /// MIP_TranslateImplementationDataTypeElementOfPrototype, then admin data.
        /// </summary>
        internal void AR2DD_ImplementationDataTypeElement(IImplementationDataTypeElement srcObj, Typedef destObj)
        {
            #region SCOPE: Horizontal Transformation Rules

            TranslateIdentifiable(srcObj, destObj);

            #region MULTI: ConstraintAndComputationMethod
            MIP_TranslateImplementationDataTypeElementOfPrototype(srcObj, destObj);
            #endregion

            #region MULTI: AdminDataOfIdentifiable
            TranslateAdminData(srcObj, destObj);
            #endregion
            #endregion
        }

        /// <summary>
        /// The TypedefComponent overload differs only in its middle step, which calls
        /// MIP_TranslateSwDataDefPropsOfPrototype. The compiler picks the overload from destObj's
        /// declared type.
        /// </summary>
        internal void AR2DD_ImplementationDataTypeElement(IImplementationDataTypeElement srcObj, TypedefComponent destObj)
        {
            #region SCOPE: Horizontal Transformation Rules

            TranslateIdentifiable(srcObj, destObj);

            #region MULTI: ConstraintAndComputationMethod
            MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);
            #endregion

            #region MULTI: AdminDataOfIdentifiable
            TranslateAdminData(srcObj, destObj);
            #endregion
            #endregion
        }

        /// <summary>
        /// A std C++ implementation data type contributes only identity and admin data to the
        /// component.
        /// </summary>
        internal void AR2DD_StdCppImplementationDataType(IStdCppImplementationDataType srcObj, TypedefComponent destObj)
        {
            #region SCOPE: Horizontal Transformation Rules

            TranslateIdentifiable(srcObj, destObj);

            #region MULTI: AdminDataOfIdentifiable
            TranslateAdminData(srcObj, destObj);
            #endregion
            #endregion
        }

        /// <summary>
        /// Resolves an application record element's type reference to an ApplicationDataType path,
        /// reports whatever cannot be resolved, and then runs the shared translations.
        /// </summary>
        internal void AR2DD_ApplicationRecordElement(IApplicationRecordElement srcObj, ApplicationDataTypeComponent destObj)
        {
            #region SCOPE: Horizontal Transformation Rules

            TranslateIdentifiable(srcObj, destObj);
            // The branch depends on the runtime type of the resolved target. Each branch uses the
            // matching TargetAs accessor so that the right GetApplicationDataType overload is
            // called.
            if (srcObj.TypeTref.Target != null)
            {
                if (srcObj.TypeTref.Target is IApplicationPrimitiveDataType)
                {
                    ApplicationDataType applicationDataType = ImportDemandingServer.GetApplicationDataType(srcObj.TypeTref.TargetAsApplicationPrimitiveDataType);
                    if (applicationDataType != null)
                    {
                        destObj.SetApplicationDataTypeRef(applicationDataType.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TypeTref", srcObj.TypeTref.TargetPath, "ApplicationPrimitiveDataType", "ApplicationDataTypeRef").Submit();
                    }
                }
                else if (srcObj.TypeTref.Target is IApplicationArrayDataType)
                {
                    ApplicationDataType applicationDataType = ImportDemandingServer.GetApplicationDataType(srcObj.TypeTref.TargetAsApplicationArrayDataType);
                    if (applicationDataType != null)
                    {
                        destObj.SetApplicationDataTypeRef(applicationDataType.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TypeTref", srcObj.TypeTref.TargetPath, "ApplicationArrayDataType", "ApplicationDataTypeRef").Submit();
                    }
                }
                else if (srcObj.TypeTref.Target is IApplicationRecordDataType)
                {
                    ApplicationDataType applicationDataType = ImportDemandingServer.GetApplicationDataType(srcObj.TypeTref.TargetAsApplicationRecordDataType);
                    if (applicationDataType != null)
                    {
                        destObj.SetApplicationDataTypeRef(applicationDataType.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TypeTref", srcObj.TypeTref.TargetPath, "ApplicationRecordDataType", "ApplicationDataTypeRef").Submit();
                    }
                }
                else
                {
                    // A target of any other type is reported as an invalid reference, naming
                    // ApplicationPrimitiveDataType as the expected type.
                    new ImportInvalidReferenceErrorMessage(destObj, "TypeTref", srcObj.TypeTref.TargetPath, "ApplicationPrimitiveDataType", "ApplicationDataTypeRef").Submit();
                }
            }
            else if (!string.IsNullOrEmpty(srcObj.TypeTref.TargetPath))
            {
                new ImportInvalidReferenceErrorMessage(destObj, "TypeTref", srcObj.TypeTref.TargetPath, "ApplicationPrimitiveDataType", "ApplicationDataTypeRef").Submit();
            }
            else
            {

                // There is neither a target nor a path, so a missing-element message is submitted.
                // It names the source's runtime type, the destination's Name and TypeTref.
                new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "TypeTref").Submit();
            }
            // This runs in every case above, including when the type reference failed, so the
            // record-element translation is not skipped by a bad reference.
            MIP_TranslateApplicationRecordDataTypeElement(srcObj, destObj);

            #region MULTI: AdminDataOfIdentifiable
            // Admin data is copied last for all three shapes of source object.
            TranslateAdminData(srcObj, destObj);
            #endregion
            #endregion
        }
    }
}
