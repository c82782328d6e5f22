/*
 * Part of the AUTOSAR 4.0.x import transformation, covering three steps: linking a root software
 * component prototype to the DD SoftwareComponent of its referenced type, importing the predefined
 * variants of one package, and translating a primitive application data type into a DD
 * ApplicationDataType. Each step asks ImportDemandingServer for the DD counterpart of an AUTOSAR
 * element and stores that counterpart's path as a reference on the destination object. Unresolved
 * references, unsupported kinds and unknown categories are reported by creating message objects
 * and calling Submit on them, after which processing continues. The data type translation first
 * clears properties on the destination and then fills only those the source actually defines.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using PredefinedVariant = torneTec.TargetLink.DDAPI.PredefinedVariant;
using RootSwComponentPrototype = torneTec.TargetLink.DDAPI.RootSwComponentPrototype;
using SwAddrMethod = torneTec.TargetLink.DDAPI.SwAddrMethod;
using SwCalprmAxisSet = torneTec.TargetLink.DDAPI.SwCalprmAxisSet;
using SwRecordLayout = torneTec.TargetLink.DDAPI.SwRecordLayout;
using Unit = torneTec.TargetLink.DDAPI.Unit;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Copies identity and admin data from the AUTOSAR prototype, then resolves
        /// ApplicationTypeTref to a DD SoftwareComponent and stores that component's NormalizedPath
        /// as SoftwareComponentRef on destObj.
        /// </summary>
        internal void AR2DD_RootSwComponentPrototype(IRootSwComponentPrototype srcObj, RootSwComponentPrototype destObj)
        {
            // These two calls run before and independently of the reference handling, so identity
            // and admin data are copied even when the component reference later fails to resolve.
            TranslateIdentifiable(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
            // A null ApplicationTypeTref ends the method without any message. When the target is
            // missing, TryGetTarget is told to raise the error itself (WhenTargetMissing), so this
            // method adds no second message for that case.
            if (srcObj.ApplicationTypeTref != null
                && srcObj.ApplicationTypeTref.TryGetTarget(out ISwComponentType applicationTypeTref, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    destObj, "SoftwareComponentRef", "ApplicationTypeTref"))
            {
                // Even after a successful TryGetTarget, a null target is checked for and skipped
                // silently.
                if (applicationTypeTref != null)
                {
                    // The type tests run in the order written and only the first matching branch
                    // executes. Each branch passes the typed TargetAs accessor that matches its
                    // interface, so GetSoftwareComponent receives the concrete component type.
                    if (applicationTypeTref is ISensorActuatorSwComponentType)
                    {
                        // Sensor/actuator branch: a non-null result links the component, and a
                        // null result falls through to the invalid-reference message.
                        SoftwareComponent swc = ImportDemandingServer.GetSoftwareComponent(srcObj.ApplicationTypeTref.TargetAsSensorActuatorSwComponentType);
                        if (swc != null)
                        {
                            destObj.SetSoftwareComponentRef(swc.NormalizedPath);
                        }
                        else
                        {
                            // Arguments are the destination object, the source reference name, the
                            // unresolved target path, the expected element kind and the
                            // destination property. Every branch below submits the same message
                            // with the same arguments.
                            new ImportInvalidReferenceErrorMessage(
                                destObj,
                                "ApplicationTypeTref",
                                srcObj.ApplicationTypeTref.TargetPath,
                                "SwComponentType",
                                "SoftwareComponentRef").Submit();
                        }
                    }
                    else if (applicationTypeTref is IApplicationSwComponentType)
                    {
                        // Same lookup-and-link pattern for application component types.
                        SoftwareComponent swc = ImportDemandingServer.GetSoftwareComponent(srcObj.ApplicationTypeTref.TargetAsApplicationSwComponentType);
                        if (swc != null)
                        {
                            destObj.SetSoftwareComponentRef(swc.NormalizedPath);
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(
                                destObj,
                                "ApplicationTypeTref",
                                srcObj.ApplicationTypeTref.TargetPath,
                                "SwComponentType",
                                "SoftwareComponentRef").Submit();
                        }
                    }
                    else if (applicationTypeTref is IServiceSwComponentType)
                    {
                        // Same lookup-and-link pattern for service component types.
                        SoftwareComponent swc = ImportDemandingServer.GetSoftwareComponent(srcObj.ApplicationTypeTref.TargetAsServiceSwComponentType);
                        if (swc != null)
                        {
                            destObj.SetSoftwareComponentRef(swc.NormalizedPath);
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(
                                destObj,
                                "ApplicationTypeTref",
                                srcObj.ApplicationTypeTref.TargetPath,
                                "SwComponentType",
                                "SoftwareComponentRef").Submit();
                        }
                    }
                    else if (applicationTypeTref is IEcuAbstractionSwComponentType)
                    {
                        // Same lookup-and-link pattern for ECU abstraction component types.
                        SoftwareComponent swc = ImportDemandingServer.GetSoftwareComponent(srcObj.ApplicationTypeTref.TargetAsEcuAbstractionSwComponentType);
                        if (swc != null)
                        {
                            destObj.SetSoftwareComponentRef(swc.NormalizedPath);
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(
                                destObj,
                                "ApplicationTypeTref",
                                srcObj.ApplicationTypeTref.TargetPath,
                                "SwComponentType",
                                "SoftwareComponentRef").Submit();
                        }
                    }
                    else if (applicationTypeTref is IComplexDeviceDriverSwComponentType)
                    {
                        // Same lookup-and-link pattern for complex device driver component types.
                        SoftwareComponent swc = ImportDemandingServer.GetSoftwareComponent(srcObj.ApplicationTypeTref.TargetAsComplexDeviceDriverSwComponentType);
                        if (swc != null)
                        {
                            destObj.SetSoftwareComponentRef(swc.NormalizedPath);
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(
                                destObj,
                                "ApplicationTypeTref",
                                srcObj.ApplicationTypeTref.TargetPath,
                                "SwComponentType",
                                "SoftwareComponentRef").Submit();
                        }
                    }
                    else if (applicationTypeTref is IServiceProxySwComponentType)
                    {
                        // Same lookup-and-link pattern for service proxy component types.
                        SoftwareComponent swc = ImportDemandingServer.GetSoftwareComponent(srcObj.ApplicationTypeTref.TargetAsServiceProxySwComponentType);
                        if (swc != null)
                        {
                            destObj.SetSoftwareComponentRef(swc.NormalizedPath);
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(
                                destObj,
                                "ApplicationTypeTref",
                                srcObj.ApplicationTypeTref.TargetPath,
                                "SwComponentType",
                                "SoftwareComponentRef").Submit();
                        }
                    }
                    else if (applicationTypeTref is IAdaptiveApplicationSwComponentType)
                    {
                        // Same lookup-and-link pattern for adaptive application component types.
                        SoftwareComponent swc = ImportDemandingServer.GetSoftwareComponent(srcObj.ApplicationTypeTref.TargetAsAdaptiveApplicationSwComponentType);
                        if (swc != null)
                        {
                            destObj.SetSoftwareComponentRef(swc.NormalizedPath);
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(
                                destObj,
                                "ApplicationTypeTref",
                                srcObj.ApplicationTypeTref.TargetPath,
                                "SwComponentType",
                                "SoftwareComponentRef").Submit();
                        }
                    }
                    else if (applicationTypeTref is IParameterSwComponentType)
                    {
                        // Same lookup-and-link pattern for parameter component types.
                        SoftwareComponent swc = ImportDemandingServer.GetSoftwareComponent(srcObj.ApplicationTypeTref.TargetAsParameterSwComponentType);
                        if (swc != null)
                        {
                            destObj.SetSoftwareComponentRef(swc.NormalizedPath);
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(
                                destObj,
                                "ApplicationTypeTref",
                                srcObj.ApplicationTypeTref.TargetPath,
                                "SwComponentType",
                                "SoftwareComponentRef").Submit();
                        }
                    }
                    else if (applicationTypeTref is ICompositionSwComponentType)
                    {
                        // Same lookup-and-link pattern for composition component types.
                        SoftwareComponent swc = ImportDemandingServer.GetSoftwareComponent(srcObj.ApplicationTypeTref.TargetAsCompositionSwComponentType);
                        if (swc != null)
                        {
                            destObj.SetSoftwareComponentRef(swc.NormalizedPath);
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(
                                destObj,
                                "ApplicationTypeTref",
                                srcObj.ApplicationTypeTref.TargetPath,
                                "SwComponentType",
                                "SoftwareComponentRef").Submit();
                        }
                    }
                    else
                    {
                        // A target whose type matches none of the interfaces above is reported
                        // exactly like a component that could not be found, so the message does
                        // not tell the two cases apart.
                        new ImportInvalidReferenceErrorMessage(
                            destObj,
                            "ApplicationTypeTref",
                            srcObj.ApplicationTypeTref.TargetPath,
                            "SwComponentType",
                            "SoftwareComponentRef").Submit();
                    }
                }
            }
        }

        /// <summary>
        /// Walks every IPredefinedVariant element of the package, obtains its DD PredefinedVariant
        /// through ImportDemandingServer and hands both objects to
        /// MIP_TranslatePredefinedVariantIncludedVariants.
        /// </summary>
        private void ImportPredefinedVariantIncludedVariants(IArPackage package)
        {
            // GetSubcollection is called again for the trace, the guard and the loop, so each use
            // queries the package elements anew.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IPredefinedVariant>().Count + " PredefinedVariant of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IPredefinedVariant>().Count > 0)
            {
                foreach (IPredefinedVariant swcTypeElement in package.Elements.GetSubcollection<IPredefinedVariant>())
                {
                    Diagnostic.Service.Trace("Importing IPredefinedVariant " + swcTypeElement.ShortName + " of package " + package.ShortName);

                    // The DD variant comes from the demanding server and is passed on as returned,
                    // with no null check here.
                    PredefinedVariant dsddComponent = ImportDemandingServer.GetPredefinedVariant(swcTypeElement);
                    // Translation of the included variants happens per element inside the loop, in
                    // package element order.
                    MIP_TranslatePredefinedVariantIncludedVariants(swcTypeElement, dsddComponent);
                    Diagnostic.Service.Trace(
                        "Imported  CompositionSwComponentType " + swcTypeElement.ShortName + " of package " + package.ShortName);
                }
            }
            // This closing trace reports the count of ICompositionSwComponentType elements in the
            // package, not the number of variants processed above.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<ICompositionSwComponentType>().Count + " CompositionSwComponentTypes of package " + package.ShortName);
        }

        /// <summary>
        /// Resets the destination ADT to the Implement kind, removes components, Width and
        /// ApplicationDataTypeRef, and then fills scaling, limits, display, invalid value,
        /// references and axis data from the primitive's SwDataDefProps, but only for the
        /// categories it supports.
        /// </summary>
        internal void MIP_TranslateApplicationDataType(
                IApplicationPrimitiveDataType autosarApplicationPrimitiveDataType,
                ApplicationDataType dsddApplicationDataType)
        {
            // The kind is set to Implement first. It is then read back into a local, so the
            // component deletion below depends on the value the object reports rather than on the
            // value just written.
            dsddApplicationDataType.SetApplicationDataTypeKind(ApplicationDataTypeKindEnum.adsAdtKindImplement);
            ApplicationDataTypeKindEnum kindImplement = ApplicationDataTypeKindEnum.adsAdtKindImplement;
            // kindImplement is passed by ref. The Implement value it starts with is what remains
            // if the getter leaves it unchanged.
            dsddApplicationDataType.GetApplicationDataTypeKind(ref kindImplement);
            // Components are kept only when the reported kind is Dynamic.
            if (kindImplement != ApplicationDataTypeKindEnum.adsAdtKindDynamic)
            {
                // Index 0 is passed by ref to pick the components object. It is deleted only when
                // it exists and has at least one child.
                ushort i = 0;
                DDObject components = dsddApplicationDataType.GetComponents(ref i);
                if (components != null && components.NumOfChildren > 0)
                {
                    components.Delete();
                }
            }
            // For now the default behaviour will be to delete the Width from the
            // imported ADT.
            if (dsddApplicationDataType.HasProperty("Width"))
            {
                // Width is read as a string. An empty or missing value means there is nothing to
                // clear.
                string strWidth = string.Empty;
                dsddApplicationDataType.GetPropertyValue("Width", ref strWidth, 0);
                if (!string.IsNullOrEmpty(strWidth))
                {
                    // An optional Width property can be removed. A mandatory one cannot, so it is
                    // written as an empty UInt32 with value 0 instead.
                    if (dsddApplicationDataType.PropertyIsOptional("Width"))
                    {
                        dsddApplicationDataType.DeleteProperty("Width");
                    }
                    else
                    {
                        dsddApplicationDataType.WriteUInt32Empty2DDK("Width", 0);
                    }
                }
            }
            // Any existing ApplicationDataTypeRef is dropped unconditionally whenever the property
            // is present.
            if (dsddApplicationDataType.HasProperty("ApplicationDataTypeRef"))
            {
                dsddApplicationDataType.DeleteProperty("ApplicationDataTypeRef");
            }

            // Matching is by exact, case-sensitive string, so a category such as "value" in lower
            // case reaches the default branch and is reported as unknown.
            switch (autosarApplicationPrimitiveDataType.Category)
            {
                // These five categories share one translation path. The error messages below still
                // name only VALUE and BOOLEAN as expected categories.
                case "VALUE":
                case "BOOLEAN":
                case "COM_AXIS":
                case "CURVE":
                case "MAP":
                {
                    // Without SwDataDefProps nothing below is imported. The clearing steps above
                    // have still been applied.
                    ISwDataDefPropsConditional swDataDefPropsConditional =
                            GetSwDataDefProps(autosarApplicationPrimitiveDataType);
                    if (swDataDefPropsConditional == null)
                    {
                        break;
                    }
                    // Identity is the fallback when no scaling resolves. In that case the min/max
                    // extraction below receives an unscaled function, which is why scaling must be
                    // handled before the data constraint.
                    LinearFunction linear = LinearFunction.Identity;
                    // Scaling (only for primitives)
                    if (
                        swDataDefPropsConditional.CompuMethodRef.TryGetTarget(out ICompuMethod compuMethod, dsddApplicationDataType, "ScalingRef", "COMPU-METHOD-REF"))
                    {
                        // A compu method that resolves but yields no DD Scaling is only traced.
                        // linear then stays Identity and ScalingRef is left unset.
                        Scaling scaling = ImportDemandingServer.GetScaling(compuMethod);
                        if (scaling == null)
                        {
                            Diagnostic.Service.Trace("The scaling of ADT can not be demanded.");
                        }
                        else
                        {
                            // The linear function derived from the scaling is what
                            // ExtractMinMaxFromDataConstrPreferPhysical uses for the limits below.
                            linear = CreateLinearFunctionFromScaling(scaling);
                            dsddApplicationDataType.SetScalingRef(scaling.NormalizedPath);
                        }
                    }
                    if (
                        swDataDefPropsConditional.DataConstrRef.TryGetTarget(out IDataConstr dataConstr, dsddApplicationDataType,
                            "Min' and 'Max", "DATA-CONSTR-REF"))
                    {
                        // Note the out parameter order: max comes before min. Each limit is
                        // nullable and is written only when the extractor produced it.
                        ExtractMinMaxFromDataConstrPreferPhysical(
                                dsddApplicationDataType,
                                autosarApplicationPrimitiveDataType.ShortName,
                                dataConstr,
                                out var max,
                                out var min,
                                linear);
                        if (min != null)
                        {
                            dsddApplicationDataType.SetMin(min.Value);
                        }
                        if (max != null)
                        {
                            dsddApplicationDataType.SetMax(max.Value);
                        }
                        // Null rules are filtered out. ConstrLevel "1" maps to Erroneous and "0"
                        // to Plausible, and any other value is ignored. With several rules, the
                        // last rule carrying 0 or 1 decides the level.
                        foreach (IDataConstrRule dataConstrRule in dataConstr.DataConstrRules.Cast<IDataConstrRule>().Where(r => r is not null))
                        {
                            if (!string.IsNullOrEmpty(dataConstrRule.ConstrLevel))
                            {
                                if (dataConstrRule.ConstrLevel == "1")
                                {
                                    dsddApplicationDataType.SetConstrLevel(ConstrLevelEnum.adsConstrLevelErroneous);
                                }
                                else if (dataConstrRule.ConstrLevel == "0")
                                {
                                    dsddApplicationDataType.SetConstrLevel(ConstrLevelEnum.adsConstrLevelPlausible);
                                }
                            }
                        }
                    }
                    // Display Format
                    if (!string.IsNullOrEmpty(swDataDefPropsConditional.DisplayFormat))
                    {
                        // DisplayFormat is copied only when non-empty, so an existing value on the
                        // destination is not overwritten with an empty string.
                        dsddApplicationDataType.SetDisplayFormat(swDataDefPropsConditional.DisplayFormat);
                    }
                    // invalid value
                    double invalidValue = 0;
                    string invalidValueToken = string.Empty;
                    // When the source defines an invalid value, a non-empty token takes
                    // precedence. Only when the token is empty is the numeric value written, so
                    // the two are never set together.
                    if (swDataDefPropsConditional.TryGetInvalidValue(out invalidValue, ref invalidValueToken, dsddApplicationDataType, autosarApplicationPrimitiveDataType.ShortName))
                    {
                        if (!string.IsNullOrEmpty(invalidValueToken))
                        {
                            dsddApplicationDataType.SetInvalidValueToken(invalidValueToken);
                        }
                        else
                        {
                            dsddApplicationDataType.SetInvalidValue(invalidValue);
                        }
                    }
                    // Stepsize
                    if (swDataDefPropsConditional.HasStepSize)
                    {
                        // StepSize is copied only when the source flags it as present, so a
                        // default StepSize is not written.
                        dsddApplicationDataType.SetStepSize(swDataDefPropsConditional.StepSize);
                    }
                    // The calibration access translation is given the setter as a delegate and
                    // decides itself whether to call it.
                    Translate_CalibrationAccess(swDataDefPropsConditional, dsddApplicationDataType.SetCalibrationAccess);
                    // Unit
                    if (swDataDefPropsConditional.UnitRef.TryGetTarget(out IUnit unit, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, dsddApplicationDataType, "UnitRef"))
                    {
                        // Unit, SwAddrMethod and SwRecordLayout follow the same pattern: an
                        // invalid reference is reported by TryGetTarget (WhenReferenceInvalid),
                        // and a null DD counterpart from the demanding server leaves the reference
                        // unset without a message.
                        Unit dsddUnit = ImportDemandingServer.GetUnit(swDataDefPropsConditional.UnitRef.Target);
                        if (dsddUnit != null)
                        {
                            dsddApplicationDataType.SetUnitRef(dsddUnit.NormalizedPath);
                        }
                    }
                    // Address Method
                    if (
                        swDataDefPropsConditional.SwAddrMethodRef.TryGetTarget(out ISwAddrMethod swAddrMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                            dsddApplicationDataType, "SwAddrMethodRef"))
                    {
                        // The address method reference is resolved through the demanding server
                        // and stored by NormalizedPath.
                        SwAddrMethod dsddSwAddrMethod = ImportDemandingServer.GetSwAddrMethod(swDataDefPropsConditional.SwAddrMethodRef.Target);
                        if (dsddSwAddrMethod != null)
                        {
                            dsddApplicationDataType.SetSwAddrMethodRef(dsddSwAddrMethod.NormalizedPath);
                        }
                    }
                    // SwRecordLayout
                    if (
                        swDataDefPropsConditional.SwRecordLayoutRef.TryGetTarget(out ISwRecordLayout swRecordLayout, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                            dsddApplicationDataType, "SwRecordLayoutRef"))
                    {
                        // The record layout reference is resolved through the demanding server and
                        // stored by NormalizedPath.
                        SwRecordLayout dsddSwRecordLayout = ImportDemandingServer.GetSwRecordLayout(swDataDefPropsConditional.SwRecordLayoutRef.Target);
                        if (dsddSwRecordLayout != null)
                        {
                            dsddApplicationDataType.SetSwRecordLayoutRef(dsddSwRecordLayout.NormalizedPath);
                        }
                    }
                    // DisplayPresentation
                    TranslateDisplayPresentation(swDataDefPropsConditional, dsddApplicationDataType.SetDisplayPresentation);
                    // ValueAxisDataTypeRef
                    if (swDataDefPropsConditional.ValueAxisDataTypeRef?.Target != null)
                    {
                        // The value axis type is demanded as a DD ApplicationDataType. Unlike the
                        // references above, it is stored by Path and not by NormalizedPath.
                        if (swDataDefPropsConditional.ValueAxisDataTypeRef.Target != null)
                        {
                            ApplicationDataType valueAxisDataType = null;
                            valueAxisDataType = ImportDemandingServer.GetApplicationDataType(swDataDefPropsConditional.ValueAxisDataTypeRef.Target);
                            if (valueAxisDataType != null)
                            {
                                dsddApplicationDataType.SetValueAxisDataTypeRef(valueAxisDataType.Path);
                            }
                        }
                    }
                    // SwCalprmAxisSet
                    if (swDataDefPropsConditional.SwCalprmAxisSet?.SwCalprmAxis?.Count > 0)
                    {
                        // Runs only when the source axis set has at least one axis. A null set or
                        // a null axis list makes the condition false through the null-conditional
                        // operators.
                        SwCalprmAxisSet dsddSwCalprmAxisSet;
                        // num starts at 0 and is passed by ref. When the getter leaves it
                        // non-zero, a new axis set is created and the returned index is used to
                        // fetch it again; otherwise the set from the first call is used.
                        ushort num = 0;
                        dsddSwCalprmAxisSet = dsddApplicationDataType.GetSwCalprmAxisSet(ref num);
                        if (num != 0)
                        {
                            num = dsddApplicationDataType.CreateSwCalprmAxisSet();
                            dsddSwCalprmAxisSet = dsddApplicationDataType.GetSwCalprmAxisSet(ref num);
                        }
                        // The source axes are translated into whichever DD axis set was selected
                        // above.
                        Translate_SwCalprmAxisSet(swDataDefPropsConditional.SwCalprmAxisSet, dsddSwCalprmAxisSet);
                    }
                    // Leaving the handled categories here skips the error reporting branches
                    // below.
                    break;
                }
                case "ARRAY":
                case "BIT":
                case "RES-AXIS":
                case "STRING":
                case "STRUCTURE":
                case "VAL_BLK":
                    // These categories are recognised but not supported for primitives. The
                    // message names the actual category and the expected ones, and the ADT keeps
                    // only the clearing done before the switch.
                    new ImportAdtCategoryUnsupportedErrorMessage(
                        dsddApplicationDataType,
                        autosarApplicationPrimitiveDataType.ShortName,
                        "primitive",
                        autosarApplicationPrimitiveDataType.Category,
                        "VALUE, BOOLEAN").Submit();
                    break;
                // A missing and an empty category are treated alike and reported as unspecified
                // rather than unknown.
                case null:
                case "":
                    new ImportAdtCategoryUnspecifiedErrorMessage(
                        dsddApplicationDataType,
                        autosarApplicationPrimitiveDataType.ShortName,
                        "primitive",
                        "VALUE, BOOLEAN").Submit();
                    break;
                default:
                    // Any other category string, including differently cased forms of the
                    // supported ones, is reported as unknown.
                    new ImportAdtCategoryUnknownErrorMessage(
                        dsddApplicationDataType,
                        autosarApplicationPrimitiveDataType.ShortName,
                        "primitive",
                        autosarApplicationPrimitiveDataType.Category,
                        "VALUE, BOOLEAN").Submit();
                    break;
            }
        }
    }
}
