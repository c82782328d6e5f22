/*
 * Copies AUTOSAR software-component internal behavior, SWC implementations and data-definition
 * properties into Data Dictionary objects. Internal behavior import sets the name, UUID and first
 * description entry, imports constant specification mappings, then makes sure a Runnables folder
 * exists and, for each runnable with wait points, a WaitPoints folder before creating the wait
 * points in it. The adaptive variant skips constants and runnables and instead serializes the
 * admin data to an XML fragment, stored as a property on an "AdminDataOfInternalBehavior" property
 * value list. Implementation import walks a package's SwcImplementations and derives the delivery
 * format from artifact categories. The two SwDataDefProps overloads pass the Variable's setters as
 * delegates to shared translation helpers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        #region HelpFunction

        /// <summary>
        ///     Get IBVariableGroupReferenceTarget method
        /// </summary>
        /// <param name="varKind">IBVariablekind</param>
        /// <param name="dsddSoftwareComponent">SoftwareComponent</param>
        /// <returns>VariableGroup</returns>
        private VariableGroup GetIBVariableGroupRefTarget(
            IBVariableKind varKind,
            SoftwareComponent dsddSoftwareComponent)
        {
            // The status the DD API writes into tmpUint is never examined; only the reference
            // target at index 0 for the chosen kind is returned.
            var tmpUint = (ushort)0;
            switch (varKind)
            {
                case IBVariableKind.TPIM:
                    return dsddSoftwareComponent.GetPerInstanceMemoriesRefTarget(0, ref tmpUint);
                case IBVariableKind.SHC:
                    return dsddSoftwareComponent.GetCalibratablesRefTarget(0, ref tmpUint);
                case IBVariableKind.PIC:
                    return dsddSoftwareComponent.GetPerInstanceCalibratablesRefTarget(0, ref tmpUint);
                case IBVariableKind.ConstantM:
                    return dsddSoftwareComponent.GetConstantMemoriesRefTarget(0, ref tmpUint);
                case IBVariableKind.SaticM:
                    return dsddSoftwareComponent.GetStaticMemoriesRefTarget(0, ref tmpUint);
            }
            // Any kind not listed in the switch yields null.
            return null;
        }

        /// <summary>
        ///     Checks if a given Variable Object exists in the Data Dictionary.
        /// </summary>
        /// <param name="srcObjName">Name of the Variable Object</param>
        /// <param name="parentHandle">Handle of the parent DDObject</param>
        /// <returns>True if exists else False</returns>
        private bool GetIfVariableObjectExistInDD(string srcObjName, uint parentHandle)
        {
            // tmpUint receives the status of the Variable lookup, and a zero status is read as
            // "exists".
            var tmpUint = (ushort) 0;
            var parentX = new DDObject(parentHandle);
            // Builds "<parent path>/<name>"; for example, parent path "/Pool/Vars" and name "x"
            // give "/Pool/Vars/x".
            var ddobjX = new StringBuilder();
            ddobjX.Append(parentX.Path);
            ddobjX.Append("/");
            ddobjX.Append(srcObjName);
            // The constructed Variable is discarded; only the status it reports is used.
            new Variable(ddobjX.ToString(), out tmpUint);
            return tmpUint == (ushort) 0;
        }

        #endregion

        #region MIP_Translate

        /// <param name="srcObj">ISwcInternalBehavior</param>
        /// <param name="destObj">SoftwareComponent</param>
        internal void MIP_TranslateSwcInternalBehavior(ISwcInternalBehavior srcObj,
            SoftwareComponent destObj)
        {
            // The name is always set, while UUID and description are written only when present, so
            // existing values are not cleared by empty input.
            destObj.SetInternalBehaviorName(srcObj.ShortName);

            if (!string.IsNullOrEmpty(srcObj.Uuid))
            {
                destObj.SetInternalBehaviorUuid(srcObj.Uuid);
            }

            // Only the first L2 entry of the description is used; a missing list, a null entry or
            // null text leaves the description untouched.
            if (srcObj.Desc != null &&
                srcObj.Desc.L2s.Count > 0 && srcObj.Desc.L2s[0] != null)
            {
                var text = srcObj.Desc.L2s[0].ValueAsString;
                if (text != null)
                {
                    destObj.SetInternalBehaviorDescription(text);
                }
            }

            Diagnostic.Service.Trace("Importing ConstantSpecificationMappings");
            // 1. Constant Mappings
            foreach (IConstantSpecificationMappingSetObjectRef constMapSetRef in
                (srcObj as IInternalBehavior).ConstantValueMappingRefs)
            {
                IConstantSpecificationMappingSet constMapTarget;
                // Mappings of a set are imported only when its reference resolves; unresolved sets
                // are skipped and the loop continues with the next reference.
                if (constMapSetRef.TryGetTarget(out constMapTarget,
                        AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, null))
                {
                    foreach (IConstantSpecificationMapping constMapIt in constMapTarget.Mappings)
                    {
                        // Each mapping is passed together with the set's reference target and the
                        // destination component.
                        ImportConstantServer.AddConstantSpecificationMapping(constMapIt,
                            constMapSetRef.Target, destObj);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported ConstantSpecificationMappings");

            // 2. Create all Runnables from srcObj in the Destination
            if (srcObj.Runnables.Count > 0)
            {
                // GetRunnables reports a nonzero status when the Runnables folder is missing; in
                // that case the folder is created and fetched again so runnables can be resolved
                // below it.
                var tmpUint = (ushort)0;
                destObj.GetRunnables(ref tmpUint);
                if (tmpUint != (ushort)0)
                {
                    tmpUint = destObj.CreateRunnables();
                    destObj.GetRunnables(ref tmpUint);
                }

                foreach (IRunnableEntity runnablesSeqi in srcObj.Runnables)
                {
                    // Looks up the DD runnable that corresponds to the source runnable; the wait
                    // points below are attached to it.
                    var ddRunnable = ImportDemandingServer.GetRunnable(runnablesSeqi);

                    // 2.2 WaitPoint
                    if (runnablesSeqi.WaitPoints.Count > 0)
                    {
                        //Create the WaitPoints Folder
                        var tmpUint2 = (ushort) 0;
                        // Same ensure-folder pattern as for Runnables: a nonzero status means no
                        // WaitPoints folder yet, so one is created and re-fetched to get its
                        // handle.
                        var ddWaitpointsFolder = ddRunnable.GetWaitPoints(ref tmpUint2);
                        if (tmpUint2 != (ushort)0)
                        {
                            tmpUint2 = ddRunnable.CreateWaitPoints();
                            ddWaitpointsFolder = ddRunnable.GetWaitPoints(ref tmpUint2);
                        }

                        //Create all WaitPoints in the new Folder
                        foreach (IWaitPoint waitPointsSeqi in runnablesSeqi.WaitPoints)
                        {
                            // A null result means no wait point was created, so the detail
                            // translation by AR2DD_WaitPoint is skipped for it.
                            var ddWaitPoint = ImportDemandingServer.CreateWaitPoint(waitPointsSeqi, ddWaitpointsFolder.Handle);
                            if (ddWaitPoint != null)
                            {
                                AR2DD_WaitPoint(waitPointsSeqi, ddWaitPoint);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adaptive internal behavior: name, UUID and description as in the classic variant, plus
        /// admin data, but no constant mappings or runnables.
        /// </summary>
        internal void MIP_TranslateAdaptiveSwcInternalBehavior(
            IAdaptiveSwcInternalBehavior srcObj, SoftwareComponent destObj)
        {
            destObj.SetInternalBehaviorName(srcObj.ShortName);

            if (!string.IsNullOrEmpty(srcObj.Uuid))
            {
                destObj.SetInternalBehaviorUuid(srcObj.Uuid);
            }

            if (srcObj.Desc != null &&
                srcObj.Desc.L2s.Count > 0 && srcObj.Desc.L2s[0] != null)
            {
                var text = srcObj.Desc.L2s[0].ValueAsString;
                if (text != null)
                {
                    destObj.SetInternalBehaviorDescription(text);
                }
            }


            #region AdminDataOfInternalBehavior
            // Stays empty unless serialization succeeds, and an empty string means nothing is
            // stored in the DD.
            var adminDataOfInternalBehavior_string = string.Empty;
            if (srcObj.AdminData != null && srcObj.AdminData.Sdgs.Count > 0)
            {
                var adminData_stringwriter = new StringWriter();

                // Omitting the XML declaration and using automatic conformance let the writer emit
                // just the admin data element as a fragment.
                var adminData_xmlWriterSettings = new XmlWriterSettings();
                adminData_xmlWriterSettings.OmitXmlDeclaration = true;
                adminData_xmlWriterSettings.ConformanceLevel = ConformanceLevel.Auto;
                var adminData_xmlWriter = XmlWriter.Create(adminData_stringwriter,
                    adminData_xmlWriterSettings);

                // Any exception while writing is swallowed; the string then stays empty and no
                // property is written.
                try
                {
                    srcObj.AdminData.WriteAsXml(adminData_xmlWriter);
                    adminData_xmlWriter.Flush();
                    adminData_xmlWriter.Close();

                    adminDataOfInternalBehavior_string =
                        adminData_stringwriter.ToString();
                }
                catch
                {
                }
            }

            if (!string.IsNullOrEmpty(adminDataOfInternalBehavior_string))
            {
                // Reuses an existing AdminDataOfInternalBehavior child or adds a new property
                // value list, so repeated imports do not create duplicates.
                var internalBehaviorAdminData_ddObject = destObj.GetChildByPath("AdminDataOfInternalBehavior", false)
                                                         ??
                                                         destObj.AddChild("AdminDataOfInternalBehavior",
                                                             ObjectKindEnum.PropertyValueList, -1);
                if (internalBehaviorAdminData_ddObject != null)
                {
                    var internalBehaviorAdminData_pVList = new PropertyValueList();
                    // A return value of 0 is treated as a successful connection; otherwise the
                    // admin data is not stored.
                    if (internalBehaviorAdminData_pVList.ConnectToDDObject(internalBehaviorAdminData_ddObject.Handle, true) ==
                        0)
                    {
                        // A null or empty property name skips storing the XML.
                        var propertyName = GetAdminDataPropertyName();

                        if (!string.IsNullOrEmpty(propertyName))
                        {
                            internalBehaviorAdminData_pVList.AddProperty(
                                propertyName,
                                adminDataOfInternalBehavior_string);
                        }
                    }
                }
            }
            #endregion


        }

        #endregion

        #region ImportSwcImplementation

        internal void ImportSwcImplementation(IArPackage package)
        {
            Diagnostic.Service.Trace("Importing SwcImplementations");
            // Only elements of type ISwcImplementation in the package are processed.
            foreach (var swcImpl in package.Elements.GetSubcollection<ISwcImplementation>())
            {
                // A null result skips this implementation entirely.
                var destSwcImpl = ImportDemandingServer.DemandSwcImplementation(swcImpl);
                // SwcImpl
                if (destSwcImpl != null)
                {
                    destSwcImpl.SetImplementationName(swcImpl.ShortName);

                    if (!string.IsNullOrEmpty(swcImpl.Uuid))
                    {
                        destSwcImpl.SetImplementationUuid(swcImpl.Uuid);
                    }

                    if (swcImpl.Desc != null &&
                        swcImpl.Desc.L2s.Count > 0 && swcImpl.Desc.L2s[0] != null)
                    {
                        var text = swcImpl.Desc.L2s[0].ValueAsString;
                        if (text != null)
                        {
                            destSwcImpl.SetImplementationDescription(text);
                        }
                    }

                    // The source file name is recorded only when the SaveFileNames option is on
                    // and the server returns a non-empty name.
                    if (Options.GetOptions().SaveFileNames)
                    {
                        var filename = ARServer.GetServer().GetFileNameForAutosarPackageOfSwcImplementation(package,
                            swcImpl);

                        if (!string.IsNullOrEmpty(filename))
                        {
                            destSwcImpl.SetImplementationFileName(filename);
                        }
                    }

                    if (!string.IsNullOrEmpty(swcImpl.SwVersion))
                    {
                        destSwcImpl.SetVersion(swcImpl.SwVersion);
                    }

                    #region DeliveryFormat

                    // Delivery format is set only when code descriptors exist; otherwise it is
                    // left unchanged.
                    if (swcImpl.CodeDescriptors.Count > 0)
                    {
                        var foundIsSwObj = false;
                        // check categories inside codedescriptors
                        foreach (var codeIt in swcImpl.CodeDescriptors)
                        {
                            foreach (var atomicCodeDescriptorsIt in codeIt.ArtifactDescriptors)
                            {
                                // Case-sensitive match; for example, two descriptors where only
                                // the second has an artifact "SWOBJ" still give Object, and none
                                // matching gives Source.
                                if (atomicCodeDescriptorsIt.Category == "SWOBJ")
                                {
                                    foundIsSwObj = true;
                                    // Leaves only the inner loop; the outer loop keeps running,
                                    // but the flag stays true.
                                    break;
                                }
                            }
                        }

                        destSwcImpl.SetDeliveryFormat(foundIsSwObj
                            ? DeliveryFormatEnum.Object
                            : DeliveryFormatEnum.Source);
                    }
                    #endregion
                }
            }
            Diagnostic.Service.Trace("Imported SwcImplementations");
        }



        #endregion

        #region Import this BehaviorElements DataConstraintProperties

        /// <summary>
        /// Applies the SwDataDefProps of a variable data prototype to a DD Variable through the
        /// Variable's own setter delegates.
        /// </summary>
        internal void MIP_TranslateSwDataDefPropsOfPrototype(
            IVariableDataPrototype srcObj, Variable destObj)
        {
            // Exactly one non-null variant is required; zero, several or a null variant only trace
            // a message and leave destObj unchanged.
            if (srcObj.SwDataDefProps == null || srcObj.SwDataDefProps.SwDataDefPropsVariants == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants.Count != 1 ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants[0] == null)
            {
                Diagnostic.Service.Trace(
                    "SwDataDefsProps not transformed, because srcObj.SwDataDefProps.SwDataDefPropsVariants[0] not found");
                return;
            }

            var sdddpc = srcObj.SwDataDefProps.SwDataDefPropsVariants[0];
            // Setters are passed as delegates so the same helpers serve both prototype kinds;
            // Translate_DataConstr also gets destObj itself.
            Translate_DataConstr(destObj, sdddpc, destObj.SetMin, destObj.SetMax, destObj.SetConstrLevel);
            Translate_StepSize(sdddpc, destObj.SetStepSize);
            Translate_DisplayFormat(sdddpc, destObj.SetFormat);
            Translate_CalibrationAccess(sdddpc, destObj.SetCalibrationAccess);
            // Uses the prototype's short name together with the variant and the destination for
            // the compu method check.
            Check_NonExistingCompuMethod(sdddpc, srcObj.ShortName, destObj);
            Translate_SwImplPolicyFromSwDataDefProps(sdddpc, destObj);
            Translate_SwAddrMethodRef(sdddpc, destObj.SetSwAddrMethodRef, destObj);
            TranslateDisplayPresentation(sdddpc,
                destObj.SetDisplayPresentation);
        }


        /// <param name="srcObj">IParameterDataPrototype</param>
        /// <param name="destObj">parameter</param>
        internal void MIP_TranslateSwDataDefPropsOfPrototype(
            IParameterDataPrototype srcObj, Variable destObj)
        {
            // Same single-variant rule as the variable overload; zero or several variants leave
            // the parameter unchanged.
            if (srcObj.SwDataDefProps == null || srcObj.SwDataDefProps.SwDataDefPropsVariants == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants.Count != 1 ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants[0] == null)
            {
                Diagnostic.Service.Trace(
                    "SwDataDefsProps not transformed, because srcObj.SwDataDefProps.SwDataDefPropsVariants[0] not found");
                return;
            }

            var sdddpc = srcObj.SwDataDefProps.SwDataDefPropsVariants[0];
            // Runs the same helper sequence in the same order as the variable overload, so both
            // prototype kinds are translated alike.
            Translate_DataConstr(destObj, sdddpc, destObj.SetMin, destObj.SetMax, destObj.SetConstrLevel);
            Translate_StepSize(sdddpc, destObj.SetStepSize);
            Translate_DisplayFormat(sdddpc, destObj.SetFormat);
            Translate_CalibrationAccess(sdddpc, destObj.SetCalibrationAccess);
            Check_NonExistingCompuMethod(sdddpc, srcObj.ShortName, destObj);
            Translate_SwImplPolicyFromSwDataDefProps(sdddpc, destObj);
            Translate_SwAddrMethodRef(sdddpc, destObj.SetSwAddrMethodRef, destObj);
            TranslateDisplayPresentation(
                sdddpc, destObj.SetDisplayPresentation);
        }

        #endregion
    }
}
