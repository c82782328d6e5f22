/*
 * Translates AUTOSAR 4.0.x data type mapping sets, compu methods, units, physical dimensions, mode
 * declaration groups with their modes and transitions, constant specifications and exclusive areas
 * into Data Dictionary objects. Most AR2DD_ methods take a source AUTOSAR object and an already
 * allocated DD object, translate the identifiable part first, then the element-specific content
 * (often through MIP_ helpers), and admin data last. A reference is resolved by asking
 * ImportDemandingServer for the DD object matching the AUTOSAR target and writing that object's
 * NormalizedPath. When a target cannot be resolved or has an unexpected kind, an
 * ImportInvalidReferenceErrorMessage is submitted and the DD reference is not set. Container
 * translations such as AR2DD_DataTypeMappingSet and AR2DD_ModeDeclarationGroup reuse or create DD
 * child objects and pass each one to the per-element method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.TargetLink.DDAPI;
using ModeRequestTypeMap = torneTec.TargetLink.DDAPI.ModeRequestTypeMap;
using DataTypeMap = torneTec.TargetLink.DDAPI.DataTypeMap;
using DataTypeMappingSet = torneTec.TargetLink.DDAPI.DataTypeMappingSet;
using ExclusiveArea = torneTec.TargetLink.DDAPI.ExclusiveArea;
using ExclusiveAreaNestingOrder = torneTec.TargetLink.DDAPI.ExclusiveAreaNestingOrder;
using ModeDeclaration = torneTec.TargetLink.DDAPI.ModeDeclaration;
using ModeDeclarationGroup = torneTec.TargetLink.DDAPI.ModeDeclarationGroup;
using ModeTransition = torneTec.TargetLink.DDAPI.ModeTransition;
using Unit = torneTec.TargetLink.DDAPI.Unit;
using torneTec.TargetLink.ARImpExp.Exceptions;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Provides the default transformation strategies: transformation rules, which represent AR entities.
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        #region private_methods_transformation_rules

        /// <summary>
        /// The application data type reference and the implementation data type reference are
        /// handled independently, so a failure on one side still lets the other side be written.
        /// Each side accepts only certain target kinds and reports anything else.
        /// </summary>
        internal void AR2DD_DataTypeMap(IDataTypeMap srcObj, DataTypeMap destObj)
        {
            // A non-null Target means the reference resolved inside the AUTOSAR model. The type
            // checks below select the matching typed accessor, because GetApplicationDataType is
            // called per concrete AUTOSAR kind.
            if (srcObj.ApplicationDataTypeRef.Target != null)
            {
                if (srcObj.ApplicationDataTypeRef.Target is IApplicationPrimitiveDataType)
                {
                    // The typed accessor agrees with the is-check above. A null result means
                    // ImportDemandingServer holds no DD application data type for this primitive
                    // type.
                    ApplicationDataType applDataType = ImportDemandingServer.GetApplicationDataType(srcObj.ApplicationDataTypeRef.TargetAsApplicationPrimitiveDataType);
                    // Only a found DD type yields a path. Otherwise the DD reference stays unset
                    // and the error carries the AUTOSAR target path so the element can be located.
                    if (applDataType != null)
                    {
                        destObj.SetApplicationDataTypeRef(applDataType.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "ApplicationDataTypeRef", ((IAutosarObjectRef)srcObj.ApplicationDataTypeRef).TargetPath, "ApplicationPrimitiveDataType", "ApplicationDataTypeRef").Submit();
                    }
                }
                else if (srcObj.ApplicationDataTypeRef.Target is IApplicationArrayDataType)
                {
                    // Same lookup as for primitive types, but for an array application data type.
                    ApplicationDataType applDataType = ImportDemandingServer.GetApplicationDataType(srcObj.ApplicationDataTypeRef.TargetAsApplicationArrayDataType);
                    if (applDataType != null)
                    {
                        destObj.SetApplicationDataTypeRef(applDataType.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "ApplicationDataTypeRef", ((IAutosarObjectRef)srcObj.ApplicationDataTypeRef).TargetPath, "ApplicationArrayDataType", "ApplicationDataTypeRef").Submit();
                    }
                }
                else if (srcObj.ApplicationDataTypeRef.Target is IApplicationRecordDataType)
                {
                    // Same lookup again for a record application data type. Record, array and
                    // primitive are the only application kinds accepted here.
                    ApplicationDataType applDataType = ImportDemandingServer.GetApplicationDataType(srcObj.ApplicationDataTypeRef.TargetAsApplicationRecordDataType);
                    if (applDataType != null)
                    {
                        destObj.SetApplicationDataTypeRef(applDataType.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "ApplicationDataTypeRef", ((IAutosarObjectRef)srcObj.ApplicationDataTypeRef).TargetPath, "ApplicationRecordDataType", "ApplicationDataTypeRef").Submit();
                    }
                }
                else
                {
                    // The target resolved to an element that is none of the three accepted
                    // application kinds. It is reported and nothing is written.
                    new ImportInvalidReferenceErrorMessage(destObj, "ApplicationDataTypeRef", ((IAutosarObjectRef)srcObj.ApplicationDataTypeRef).TargetPath, "ApplicationPrimitiveDataType", "ApplicationDataTypeRef").Submit();
                }
            }
            else if (!string.IsNullOrEmpty(((IAutosarObjectRef)srcObj.ApplicationDataTypeRef).TargetPath))
            {
                // The reference did not resolve but still names a path, so it is reported as
                // invalid. A null or empty path means the reference is absent, and it is skipped
                // without a message.
                new ImportInvalidReferenceErrorMessage(destObj, "ApplicationDataTypeRef", ((IAutosarObjectRef)srcObj.ApplicationDataTypeRef).TargetPath, "ApplicationPrimitiveDataType", "ApplicationDataTypeRef").Submit();
            }

            // The implementation side follows the same pattern. A resolved target is mapped to a
            // DD Typedef through GetTypedef, and the map's TypedefRef receives that Typedef's
            // NormalizedPath.
            if (srcObj.ImplementationDataTypeRef.Target != null)
            {
                if (srcObj.ImplementationDataTypeRef.Target is IImplementationDataType)
                {
                    // GetTypedef returns null when no DD Typedef corresponds to this
                    // implementation data type. That case is reported below.
                    Typedef typedef = this.ImportDemandingServer.GetTypedef(srcObj.ImplementationDataTypeRef.TargetAsImplementationDataType);

                    if (typedef != null)
                    {
                        destObj.SetTypedefRef(typedef.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "ImplementationDataTypeRef", ((IAutosarObjectRef)srcObj.ImplementationDataTypeRef).TargetPath, "ImplementationDataType", "TypedefRef").Submit();
                    }
                }
                else if (srcObj.ImplementationDataTypeRef.Target is IStdCppImplementationDataType)
                {
                    // Standard C++ implementation data types are accepted as a second kind and use
                    // their own GetTypedef overload.
                    Typedef typedef = this.ImportDemandingServer.GetTypedef(srcObj.ImplementationDataTypeRef.TargetAsStdCppImplementationDataType);

                    if (typedef != null)
                    {
                        destObj.SetTypedefRef(typedef.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "ImplementationDataTypeRef", ((IAutosarObjectRef)srcObj.ImplementationDataTypeRef).TargetPath, "StdCppImplementationDataType", "TypedefRef").Submit();
                    }
                }
                else
                {
                    // A resolved target of any other kind cannot become a Typedef reference, so it
                    // is reported and TypedefRef stays unset.
                    new ImportInvalidReferenceErrorMessage(destObj, "ImplementationDataTypeRef", ((IAutosarObjectRef)srcObj.ImplementationDataTypeRef).TargetPath, "ImplementationDataTypeElement", "TypedefRef").Submit();
                }
            }
            else if (!string.IsNullOrEmpty(((IAutosarObjectRef)srcObj.ImplementationDataTypeRef).TargetPath))
            {
                // An unresolved reference with a non-empty path is reported. An empty path is
                // treated as no reference at all.
                new ImportInvalidReferenceErrorMessage(destObj, "ImplementationDataTypeRef", ((IAutosarObjectRef)srcObj.ImplementationDataTypeRef).TargetPath, "ImplementationDataTypeElement", "TypedefRef").Submit();
            }
        }

        /// <summary>
        /// Both references go through TryGetTarget, which receives the destination and the DD and
        /// AUTOSAR property names with WhenReferenceInvalid for its own message handling. The
        /// explicit messages below cover only a target that was found but has no DD counterpart.
        /// </summary>
        internal void AR2DD_ModeRequestTypeMap(IModeRequestTypeMap srcObj, ModeRequestTypeMap destObj)
        {
            IImplementationDataType implDataType;
            if (srcObj.ImplementationDataTypeRef.TryGetTarget(out implDataType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "TypedefRef", "ImplementationDataTypeRef"))
            {
                // Only reached with a resolved implementation data type, so the Typedef lookup
                // gets a real AUTOSAR object.
                Typedef typedef = this.ImportDemandingServer.GetTypedef(implDataType);

                if (typedef != null)
                {
                    destObj.SetTypedefRef(typedef.NormalizedPath);
                }
                else
                {
                    // The AUTOSAR target exists but was not turned into a DD Typedef, so
                    // TypedefRef is left unset and the source path is reported.
                    new ImportInvalidReferenceErrorMessage(destObj, "ImplementationDataTypeRef", ((IAutosarObjectRef)srcObj.ImplementationDataTypeRef).TargetPath, "ImplementationDataType", "TypedefRef").Submit();
                }
            }

            IModeDeclarationGroup modeGroup;
            // The mode group reference is resolved independently of the Typedef reference above.
            // One can succeed while the other fails.
            if (srcObj.ModeGroupRef.TryGetTarget(out modeGroup, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ModeDeclarationGroupRef", "ModeGroupRef"))
            {
                // A null result means no DD mode declaration group corresponds to the AUTOSAR
                // group.
                ModeDeclarationGroup modeDeclGrp = this.ImportDemandingServer.GetModeDeclarationGroup(modeGroup);
                if (modeDeclGrp != null)
                {
                    destObj.SetModeDeclarationGroupRef(modeDeclGrp.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, "ModeGroupRef", ((IAutosarObjectRef)srcObj.ModeGroupRef).TargetPath, "ModeDeclarationGroup", "ModeDeclarationGroupRef").Submit();
                }
            }
        }

        /// <summary>
        /// The identifiable part is translated first, then the data type maps, then the mode
        /// request type maps, and admin data last. Each kind of child list is skipped entirely when
        /// the source has none, so no empty container is created for it.
        /// </summary>
        internal void AR2DD_DataTypeMappingSet(IDataTypeMappingSet srcObj, DataTypeMappingSet destObj)
        {
            // shall be allocated in any case
            TranslateIdentifiable(srcObj, destObj);
            
            // The DD child list is first read with the existing child count. Only when that count
            // comes back as 0 is the container created and read again, so a second import reuses a
            // container that already exists.
            if (srcObj.DataTypeMaps.Count > 0)
            {
                // Tool.GetMapping("DataTypeMappingSet?/DataTypeMap[m]"); might be different -> following code necessary
                DDObject dataTypeMaps;
                ushort numChildren = 0;

                // numChildren is passed by ref and is updated by the DD call. The value 0 is taken
                // to mean the container is absent.
                dataTypeMaps = destObj.GetDataTypeMaps(ref numChildren);
                if (numChildren == 0)
                {
                    numChildren = destObj.CreateDataTypeMaps();
                    dataTypeMaps = destObj.GetDataTypeMaps(ref numChildren);
                }
                // The existing DD data type map handles are collected in order. They are matched
                // by position against the source maps.
                List<uint> dataTypeMapHandles = dataTypeMaps.GetChildrenByObjectKind(ObjectKindEnum._OK_DATA_TYPE_MAP, ref numChildren);
                if (dataTypeMapHandles.Count > 0)
                {
                    // i walks the source maps in order. For example, with 2 existing handles and 3
                    // source maps, the first two sources overwrite handles 0 and 1 and the third
                    // gets a newly added map. With more existing handles than sources, the extra
                    // DD maps are left as they are.
                    ushort i = 0;
                    foreach (IDataTypeMap srcDataTypeMap in srcObj.DataTypeMaps)
                    {
                        DataTypeMap dataTypeMap = null;
                        if (i < dataTypeMapHandles.Count)
                        {
                            // reuse existing DataTypeMap again
                            dataTypeMap = new DataTypeMap(dataTypeMapHandles[i]);
                        }
                        else
                        {
                            // create a new DataTypeMap
                            dataTypeMap = destObj.AddDataTypeMap(ref numChildren);
                        }

                        // translate the according datatypemap
                        AR2DD_DataTypeMap(srcDataTypeMap, dataTypeMap);
                        // The index advances for every source map, whether it was reused or newly
                        // added, so that it stays aligned with the handle list.
                        i++;
                    }
                }
                else
                {
                    // No existing DD maps were found, so every source map gets a freshly added DD
                    // map.
                    foreach (IDataTypeMap srcDataTypeMap in srcObj.DataTypeMaps)
                    {
                        DataTypeMap dataTypeMap = destObj.AddDataTypeMap(ref numChildren);
                        AR2DD_DataTypeMap(srcDataTypeMap, dataTypeMap);
                    }
                }
            }

            // Mode request type maps follow the same get, create if the count is zero, then
            // reuse-by-position scheme as the data type maps above.
            if (srcObj.ModeRequestTypeMaps.Count > 0)
            {
                // Tool.GetMapping("DataTypeMappingSet?/ModeRequestTypeMap[m]"); might be different -> following code necessary
                DDObject modeRequestTypeMaps;
                ushort numChildren = 0;

                modeRequestTypeMaps = destObj.GetModeRequestTypeMaps(ref numChildren);
                if (numChildren == 0)
                {
                    numChildren = destObj.CreateModeRequestTypeMaps();
                    modeRequestTypeMaps = destObj.GetModeRequestTypeMaps(ref numChildren);
                }
                // Handles are filtered by the mode request type map object kind, so that only
                // children of that kind count for reuse.
                List<uint> modeReqTypeMapHandles = modeRequestTypeMaps.GetChildrenByObjectKind(ObjectKindEnum._OK_MODE_REQUEST_TYPE_MAP, ref numChildren);
                if (modeReqTypeMapHandles.Count > 0)
                {
                    // Same position matching as above. Source map i overwrites existing handle i,
                    // and any source beyond the handle count gets a new DD map.
                    ushort i = 0;
                    foreach (IModeRequestTypeMap srcModeRequestTypeMap in srcObj.ModeRequestTypeMaps)
                    {
                        ModeRequestTypeMap modeRequestTypeMap = null;
                        if (i < modeReqTypeMapHandles.Count)
                        {
                            // reuse existing ModeRequestTypeMap again
                            modeRequestTypeMap = new ModeRequestTypeMap(modeReqTypeMapHandles[i]);
                        }
                        else
                        {
                            // create a new ModeRequestTypeMap
                            modeRequestTypeMap = destObj.AddModeRequestTypeMap(ref numChildren);
                        }

                        // translate the according moderequesttypemap
                        AR2DD_ModeRequestTypeMap(srcModeRequestTypeMap, modeRequestTypeMap);
                        // Incremented for each source map, so the reuse test compares positions in
                        // source order.
                        i++;
                    }
                }
                else
                {
                    // With no existing handles, one new DD map is added per source map and
                    // translated immediately.
                    foreach (IModeRequestTypeMap srcModeRequestTypeMap in srcObj.ModeRequestTypeMaps)
                    {
                        ModeRequestTypeMap modeRequestTypeMap = destObj.AddModeRequestTypeMap(ref numChildren);
                        AR2DD_ModeRequestTypeMap(srcModeRequestTypeMap, modeRequestTypeMap);
                    }
                }
            }

            // Admin data is translated after all child maps.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// The display format is written only when it is non-empty and StringTryParse accepts it.
        /// The remaining scaling content is filled by MIP_TranslateCompuMethod.
        /// </summary>
        internal void AR2DD_CompuMethod(ICompuMethod srcObj, Scaling destObj)
        {
            // shall be allocated in any case
            TranslateIdentifiable(srcObj, destObj);

            string sTemp;
            // display format
            if (!string.IsNullOrEmpty(srcObj.DisplayFormat))
            {
                // zeroCheck is disabled for this field. sTemp is written to Format only when
                // StringTryParse reports success.
                if (StringTryParse(destObj, "Format", "DisplayFormat", srcObj.DisplayFormat, out sTemp, zeroCheck:false)) 
                {
                    destObj.SetFormat(sTemp);
                }
            }

            // new MIP functionality
            MIP_TranslateCompuMethod(srcObj, destObj);

            // Admin data comes last, after the MIP translation.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// A unit gets its identifiable part, MIP unit content and admin data, in that order.
        /// </summary>
        internal void AR2DD_Unit(IUnit srcObj, Unit destObj)
        {
            // shall be allocated in any case
            TranslateIdentifiable(srcObj, destObj);

            // new MIP functionality
            MIP_TranslateUnit(srcObj, destObj);

            // Admin data is translated after the MIP unit content.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// A physical dimension is also written into a DD Unit object, using a separate MIP
        /// translation for the dimension content.
        /// </summary>
        internal void AR2DD_PhysicalDimension(IPhysicalDimension srcObj, Unit destObj)
        {
            // shall be allocated in any case
            TranslateIdentifiable(srcObj, destObj);

            // new MIP functionality
            MIP_TranslatePhysicalDimension(srcObj, destObj);

            // Admin data is translated last, as in AR2DD_Unit.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// The prototype's type reference becomes a ModeDeclarationGroupRef on the DD mode element.
        /// Calibration access is translated afterwards.
        /// </summary>
        internal void AR2DD_ModeDeclarationGroupPrototype(IModeDeclarationGroupPrototype srcObj, ModeElement destObj)
        {
            // shall be allocated in any case
            TranslateIdentifiable(srcObj, destObj);

            //////////////////////////////////////////////////
            //  MIP_ModeDeclarationGroupTripleRef_Model
            // ------+--> MIP_ModeDeclarationGroupTripleRef_DD
            //////////////////////////////////////////////////

            IModeDeclarationGroup modeGroup;            
            
            // This call uses WhenTargetMissing, unlike the WhenReferenceInvalid mode used by the
            // other TryGetTarget calls in this class.
            if (srcObj.TypeTref.TryGetTarget(out modeGroup, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "ModeDeclarationGroupRef", "TypeTref"))
            {
                // A null result means no DD mode declaration group corresponds to the AUTOSAR
                // group. That case is reported below.
                ModeDeclarationGroup modeDeclGrp = this.ImportDemandingServer.GetModeDeclarationGroup(modeGroup);

                if (modeDeclGrp != null)
                {
                    destObj.SetModeDeclarationGroupRef(modeDeclGrp.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, "TypeTref", ((IAutosarObjectRef)srcObj.TypeTref).TargetPath, "ModeDeclarationGroup", "ModeDeclarationGroupRef").Submit();
                }
            }

            // Runs whether or not the group reference could be set.
            MIP_TranslateModeDeclarationPrototypeCalibrationAccess(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Order inside the group: transition value, mode declarations, mode transitions, initial
        /// mode, error behaviours and category, and admin data last. The initial mode is resolved
        /// only after the mode declarations have been created.
        /// </summary>
        internal void AR2DD_ModeDeclarationGroup(IModeDeclarationGroup srcObj, ModeDeclarationGroup destObj)
        {
            // shall be allocated in any case
            TranslateIdentifiable(srcObj, destObj);
            // Receives the parsed on-transition value. SetTransitionValue is reached only for a
            // non-empty string that UInt32TryParse accepts, for example "7" gives 7. Otherwise
            // nothing is written.
            uint uiTemp;

            //  MIP_OnTransitionValue_Model
            // ------+--> MIP_OnTransitionValue_DD
            if (!string.IsNullOrEmpty(srcObj.OnTransitionValue) && UInt32TryParse(destObj, "TransitionValue", "OnTransitionValue", srcObj.OnTransitionValue, out uiTemp, zeroCheck:false))
            {
                destObj.SetTransitionValue(uiTemp);
            }

            //  MIP_ModeDeclaration_M_Model
            // ------+--> MIP_ModeDeclaration_M_DD
            if (srcObj.ModeDeclarations.Count > 0)
            {
                DDObject modes;
                ushort numChildren = 0;

                // Unlike the transition container below, the modes container is read without a
                // create-if-missing step, and its Handle is used as the parent for new modes.
                modes = destObj.GetModes(ref numChildren);

                // Existing mode handles only select between the two branches below. In both
                // branches each mode is obtained through CreateModeDeclaration rather than reused
                // by position.
                List<uint> modeHandles = modes.GetChildrenByObjectKind(ObjectKindEnum._OK_MODE, ref numChildren);

                if (modeHandles.Count > 0)
                {
                    ushort i = 0;

                    foreach (IModeDeclaration srcModeDeclaration in srcObj.ModeDeclarations)
                    {
                        ModeDeclaration modeDeclaration = null;

                        // ImportDemandingServer creates the DD mode under the modes container. A
                        // null result skips that declaration, so no translation is attempted on a
                        // missing object.
                        modeDeclaration = ImportDemandingServer.CreateModeDeclaration(srcModeDeclaration, modes.Handle);

                        if (modeDeclaration != null)
                        {
                            // translate the according modedeclaration
                            AR2DD_ModeDeclaration(srcModeDeclaration, modeDeclaration);
                            i++;
                        }
                    }
                }
                else
                {
                    // Same per-declaration creation and translation when the container has no
                    // modes yet.
                    foreach (IModeDeclaration srcModeDeclaration in srcObj.ModeDeclarations)
                    {
                        ModeDeclaration modeDeclaration = ImportDemandingServer.CreateModeDeclaration(srcModeDeclaration, modes.Handle);

                        if (modeDeclaration != null)
                        {
                            AR2DD_ModeDeclaration(srcModeDeclaration, modeDeclaration);
                        }
                    }
                }
            }

            //  MIP_ModeTransition_M_Model
            // ------+--> MIP_ModeTransition_M_DD
            if (srcObj.ModeTransitions.Count > 0)
            {
                DDObject modeTransitions;
                ushort numChildren = 0;

                // The transition container is created when the read reports 0 children, then read
                // again to obtain its handle.
                modeTransitions = destObj.GetModeTransitions(ref numChildren);
                if (numChildren == 0)
                {
                    numChildren = destObj.CreateModeTransitions();
                    modeTransitions = destObj.GetModeTransitions(ref numChildren);
                }

                // As with modes, the handle list only chooses the branch. Each transition is
                // created under the container handle by ImportDemandingServer.
                List<uint> modeTransitionHandles = modeTransitions.GetChildrenByObjectKind(ObjectKindEnum._OK_MODE_TRANSITION, ref numChildren);
                if (modeTransitionHandles.Count > 0)
                {
                    ushort i = 0;

                    foreach (IModeTransition srcModeTransition in srcObj.ModeTransitions)
                    {
                        ModeTransition modeTransition = null;

                        // A null return leaves that source transition untranslated. The loop
                        // continues with the next one.
                        modeTransition = ImportDemandingServer.CreateModeTransition(srcModeTransition, modeTransitions.Handle);

                        if (modeTransition != null)
                        {
                            // translate the according modetransition
                            AR2DD_ModeTransition(srcModeTransition, modeTransition);
                            i++;
                        }
                    }
                }
                else
                {
                    foreach (IModeTransition srcModeTransition in srcObj.ModeTransitions)
                    {
                        // Same creation path when no transitions exist yet.
                        ModeTransition modeTransition = ImportDemandingServer.CreateModeTransition(srcModeTransition, modeTransitions.Handle);
                        if (modeTransition != null)
                        {
                            AR2DD_ModeTransition(srcModeTransition, modeTransition);
                        }
                    }
                }                
            }

            //  MIP_IMRF_Model
            // ------+--> MIP_IMRF_DD
            IModeDeclaration modeDecl;
            // The initial mode reference is resolved after the mode declarations loop above, which
            // creates DD modes through the same ImportDemandingServer.
            if (srcObj.InitialModeRef.TryGetTarget(out modeDecl, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "InitialModeRef", "InitialModeRef"))
            {
                // A null result means no DD mode corresponds to the referenced AUTOSAR mode
                // declaration. It is reported as an invalid InitialModeRef.
                ModeDeclaration modeDecl2 = ImportDemandingServer.GetModeDeclaration(modeDecl);
                if (modeDecl2 != null)
                {
                    destObj.SetInitialModeRef(modeDecl2.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, "InitialModeRef", ((IAutosarObjectRef)srcObj.InitialModeRef).TargetPath, "ModeDeclaration", "InitialModeRef").Submit();
                }
            }

            // new MIP functionality
            MIP_TranslateModeErrorBehaviors(srcObj, destObj);
            // The category is translated after the error behaviours, before admin data.
            MIP_TranslateModeDeclarationCategory(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// The mode value is written only when it is non-empty and parses as UInt32 with zeroCheck
        /// off, so a value of "0" is accepted and stored as 0.
        /// </summary>
        internal void AR2DD_ModeDeclaration(IModeDeclaration srcObj, ModeDeclaration destObj)
        {
            // shall be allocated in any case
            TranslateIdentifiable(srcObj, destObj);
            uint tempUInt32;

            //  MIP_ModeDeclaration_Model
            // ------+--> MIP_ModeDeclaration_DD
            if (!string.IsNullOrEmpty(srcObj.Value) && UInt32TryParse(destObj, "Value", "Value", srcObj.Value, out tempUInt32, zeroCheck:false))
            {
                destObj.SetValue(tempUInt32);
            }   

            // Admin data is translated after the value.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// The entered and exited modes are translated by the MIP helper, between the identifiable
        /// part and admin data.
        /// </summary>
        internal void AR2DD_ModeTransition(IModeTransition srcObj, ModeTransition destObj)
        {
            // shall be allocated in any case
            TranslateIdentifiable(srcObj, destObj);

            // new MIP functionality
            MIP_TranslateEnteredAndExitedModes(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// A constant specification is imported into a DD Variable. Its content comes from
        /// MIP_TranslateConstant.
        /// </summary>
        internal void AR2DD_ConstantSpecification(IConstantSpecification srcObj, Variable destObj)
        {
            // shall be allocated in any case
            TranslateIdentifiable(srcObj, destObj);

            // new MIP functionality
            MIP_TranslateConstant(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Exclusive Area Transformation function from the Autosar Object model into the Data Dictionary Object model.
        /// </summary>
        /// <param name="srcObj">The source Autosar Exclusive Area object that should be transformed.</param>
        /// <param name="destObj">The destination Data Dictionary Exclusive Area object that is fed by the source data.</param>
        internal void AR2DD_ExclusiveArea(IExclusiveArea srcObj, ExclusiveArea destObj)
        {
            // shall be allocated in any case
            TranslateIdentifiable(srcObj, destObj);

            // new MIP functionality
            MIP_TranslateSwcExclusiveAreaPolicy(srcObj, destObj);

            // Admin data is translated after the exclusive area policy.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Exclusive Area Nesting Order Transformation function from the Autosar Object model into the Data Dictionary Object model.
        /// </summary>
        /// <param name="srcObj">The source Autosar Exclusive Area Nesting Order object that should be transformed.</param>
        /// <param name="destObj">The destination Data Dictionary Exclusive Area Nesting Order object that is fed by the source data.</param>
        internal void AR2DD_ExclusiveAreaNestingOrder(IExclusiveAreaNestingOrder srcObj, ExclusiveAreaNestingOrder destObj)
        {
            // shall be allocated in any case: EANO has not Name, only Shortname !!
            MIP_TranslateEANOName(srcObj, destObj);

            // new MIP functionality
            if (srcObj.ExclusiveAreaRefs.Count > 0)
            {
                // loopIndex starts at 1 and advances only after a successful write. The first
                // resolved area therefore goes to index 0 and later ones to their loopIndex. Three
                // resolved references land at 0, 2 and 3. An unresolved reference does not advance
                // the index, so the next resolved area takes that index.
                int loopIndex = 1;
                foreach (var exclRef in srcObj.ExclusiveAreaRefs)
                {
                    // A null Target means the AUTOSAR reference did not resolve. It is reported in
                    // the else branch below without changing loopIndex.
                    IExclusiveArea exclArea = exclRef.Target;
                    if (exclArea != null)
                    {
                        // Looks up the DD exclusive area created for this AUTOSAR area. A null
                        // result is reported as an invalid reference.
                        ExclusiveArea destExclArea = ImportDemandingServer.GetExclusiveArea(exclArea);

                        if (destExclArea != null)
                        {
                            // data model problem
                            if (loopIndex == 1)
                            {
                                // The first resolved reference is written at index 0, not at index
                                // 1.
                                destObj.SetExclusiveAreaRef(0, destExclArea.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetExclusiveAreaRef(loopIndex, destExclArea.NormalizedPath);
                            }

                            // Add warning if reference is outside of context.
                            ErrorCodes errCode = destObj.CheckIfRefIsOutsideContext("ExclusiveAreaRef", destExclArea.NormalizedPath);
                            // Only the outside-context warning code produces a message. Any other
                            // code returned by the check is not acted on here.
                            if (errCode == ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                new ImportReferenceOutsideContextWarningMessage(destObj, destExclArea.NormalizedPath, "ExclusiveAreaRef", destObj.Name).Submit();
                            }

                            // Advanced only inside the success branch, so failed references leave
                            // no gaps in the indices used.
                            ++loopIndex;
                        }
                        else
                        {
                            // The AUTOSAR area exists but has no DD counterpart. The reference is
                            // reported and skipped.
                            new ImportInvalidReferenceErrorMessage(destObj, "ExclusiveAreaRefs", ((IAutosarObjectRef)exclRef).TargetPath, "ExclusiveArea", "ExclusiveAreaRef").Submit();
                        }
                    }
                    else
                    {
                        // The reference itself did not resolve. Its target path is reported and
                        // the loop continues.
                        new ImportInvalidReferenceErrorMessage(destObj, "ExclusiveAreaRefs", ((IAutosarObjectRef)exclRef).TargetPath, "ExclusiveArea", "ExclusiveAreaRef").Submit();
                    }
                }
            }
        }

        #endregion
    }
}
