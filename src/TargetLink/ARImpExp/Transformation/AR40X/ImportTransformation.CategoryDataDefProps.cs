using System.Linq;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Applies the given AUTOSAR SwDataDefPropsConditional for a DataReference object taking into account all specialties.
        /// </summary>
        /// <param name="autosarElementShortName">Is used for Messages.</param>
        private void ApplySwDataDefPropsForCategoryDataReference(ISwDataDefPropsConditional autosarSwDataDefPropsConditional, Typedef destObj, string autosarElementShortName)
        {
            ushort ddapierror = 0;

            // LABEL and excluded from code generation are set before any early return, so an
            // object whose pointee cannot be resolved still keeps these defaults.
            destObj.SetBaseType(BaseTypeEnum.LABEL); // default
            destObj.SetExcludeFromCodeGeneration(true);

            // Create resp. get PointeeType

            DDObject typedefPointee = destObj.GetPointerDest(ref ddapierror);
            // A failed lookup and a missing pointee are treated the same way: the pointee is
            // created and looked up again, so it exists before any early return.
            if (ddapierror != 0 || typedefPointee == null)
            {
                destObj.CreatePointerDest();
                typedefPointee = destObj.GetPointerDest(ref ddapierror);
            }

            var swDataDefPropsConditionalTargetPointee = GetSwDataDefPropsConditional(autosarSwDataDefPropsConditional.SwPointerTargetProps);

            // If there are no pointer target props, or neither a base type nor an implementation
            // type is referenced, the pointee is left without a type.
            if (swDataDefPropsConditionalTargetPointee == null || swDataDefPropsConditionalTargetPointee.BaseTypeRef == null && swDataDefPropsConditionalTargetPointee.ImplementationDataTypeRef == null)
            {
                return;
            }

            // If both an implementation data type and a base type resolve, the base type is
            // written last and its path overwrites the "Type" reference.
            if (swDataDefPropsConditionalTargetPointee.ImplementationDataTypeRef?.Target != null)
            {
                var implementationDataType = swDataDefPropsConditionalTargetPointee.ImplementationDataTypeRef.TargetAsImplementationDataType;

                // The reference has a target, but it is not an implementation data type.
                if (implementationDataType == null)
                {
                    new ImportRequiredElementMissingErrorMessage(destObj, "IMPLEMENTATION-DATA-TYPE-REF", "Type", destObj.Name, "Type").Submit();
                    return;
                }

                var typedef = ImportDemandingServer.GetTypedef(implementationDataType);

                // A resolved AUTOSAR type that has no DD counterpart is reported as an internal
                // error and the pointee stays untyped.
                if (typedef == null)
                {
                    new InternalErrorOccuredErrorMessage(destObj, "IE043", implementationDataType.ElementPath + " was not converted to DD-object").Submit();
                    return;
                }

                typedefPointee.MyWriteRefPath2DDK("Type", typedef.NormalizedPath);
            }

            if (swDataDefPropsConditionalTargetPointee.BaseTypeRef?.Target != null)
            {
                // The base type is resolved through TryGetTarget, so a missing target is reported
                // as a message here.
                if (swDataDefPropsConditionalTargetPointee.BaseTypeRef.TryGetTarget(out ISwBaseType baseTypeElement, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    destObj, "Type"))
                {
                    var swBaseType = ImportDemandingServer.GetTypedef(baseTypeElement);
                    typedefPointee.MyWriteRefPath2DDK("Type", swBaseType.NormalizedPath);
                }
            }

            // Only the Const policy is mapped; any other policy leaves the pointee's Const flag
            // untouched.
            if (swDataDefPropsConditionalTargetPointee.HasSwImplPolicy)
            {
                if (swDataDefPropsConditionalTargetPointee.SwImplPolicy == SwImplPolicyEnum.CONST)
                {
                    typedefPointee.WriteBOOLScalar2DDK("Const", true);
                }
            }
        }

        /// <summary>
        /// Applies the given AUTOSAR SwDataDefPropsConditional for a TypeReference object taking into account all specialties.
        /// </summary>
        /// <param name="autosarElementShortName">Is used for Messages.</param>
        /// <param name="baseTypeName"> we need the basetype for the checks for min and mas</param>
        /// <param name="originIsArray">origin is array == true name says it all</param>
        private void ApplySwDataDefPropsForCategoryTypeReference(ISwDataDefPropsConditional autosarSwDataDefPropsConditional, Typedef destObj, string autosarElementShortName, string baseTypeName, bool originIsArray)
        {
            ushort ddapierror = 0;

            // Without an implementation data type reference nothing is imported, not even the
            // display presentation at the end.
            if (autosarSwDataDefPropsConditional == null || autosarSwDataDefPropsConditional.ImplementationDataTypeRef == null)
            {
                return;
            }

            // for arrays it doesn't make sense neither for typedefs nor for variables to import SwAddrMethod
            if (!originIsArray)
            {
                if (autosarSwDataDefPropsConditional.SwAddrMethodRef.TryGetTarget(out ISwAddrMethod swAddrMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj,
                    "SwAddrMethodRef"))
                {
                    var extSwAddrMethod = ImportDemandingServer.GetSwAddrMethod(swAddrMethod);
                    // The dictionary object for the AUTOSAR address method is looked up, and its
                    // normalized path becomes the reference.
                    ddapierror = destObj.SetSwAddrMethodRef(extSwAddrMethod.NormalizedPath);
                }

                if (autosarSwDataDefPropsConditional.HasSwCalibrationAccess)
                {
                    Translate_CalibrationAccess(autosarSwDataDefPropsConditional, destObj.SetCalibrationAccess);
                }

                if (!string.IsNullOrEmpty(autosarSwDataDefPropsConditional.DisplayFormat))
                {
                    destObj.SetDisplayFormat(autosarSwDataDefPropsConditional.DisplayFormat);
                }
            }

            DDObject constraintsObject = destObj.GetConstraints(ref ddapierror);
            // A nonzero error or a null result both count as no Constraints object; each later
            // branch creates it on demand and sets this flag, so it is created at most once.
            bool constraintsObjectExists = ddapierror == 0 && constraintsObject != null;

            // this flag will be set while processing CompuMethod; if any scaling is found, MIN/MAX are not taken from NotionalDataDefProps
            bool hasOwnScalings = false; 

            // default linear function for calculating raw values. Change it while processing scaling if any is found
            var linearFunction = (LinearFunction?)LinearFunction.Identity;

            // scaling is not necessary for displaying, but we still can get min and max from the first scaling for the first constraints

            if (autosarSwDataDefPropsConditional.CompuMethodRef.TryGetTarget(out ICompuMethod autosarCompuMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                destObj, "Constraints/ScalingRef"))
            {
                hasOwnScalings = true; // scaling found, min/max will be stored there

                var ddScaling = ImportDemandingServer.GetScaling(autosarCompuMethod);

                if (!constraintsObjectExists)
                {
                    destObj.CreateConstraints();
                    constraintsObjectExists = true;
                }

                // This must run before the DataConstr step, which reads linearFunction to convert
                // its limits.
                linearFunction = CreateLinearFunctionFromScaling(ddScaling);
                destObj.SetConstraintsScalingRef(ddScaling.NormalizedPath);
            }

            // trying to get NotionalDataConstr, may be null
            if (autosarSwDataDefPropsConditional.DataConstrRef.TryGetTarget(out IDataConstr autosarNotionalDataConstr,
                AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "Constraints/Min and Constraints/Max"))
            {
                // The min and max are passed through linearFunction, which is the identity unless
                // a CompuMethod supplied a scaling, so their conversion depends on the scaling
                // step running first.
                ExtractMinMaxFromDataConstrPreferInternal(destObj, autosarElementShortName, autosarNotionalDataConstr, out double? maximum, out double? minimum, linearFunction, false);

                bool constraintsMinMaxMatchBaseTypeConstraints = false;
                // Both values must be present to compare them with the base type limits; with only
                // one bound the comparison is skipped and that bound is written as it is.
                if ((!hasOwnScalings) && (minimum.HasValue && maximum.HasValue))
                {
                    // Checking against basetype minmax is only important, when no scaling is available
                    constraintsMinMaxMatchBaseTypeConstraints = CheckIfBaseTypeConstraints(minimum.Value, maximum.Value, baseTypeName);
                }

                if (minimum.HasValue && !constraintsMinMaxMatchBaseTypeConstraints)
                {
                    if (!constraintsObjectExists)
                    {
                        ddapierror = destObj.CreateConstraints();
                        constraintsObjectExists = true;
                    }

                    // Both bounds are written only when they do not simply repeat the limits of
                    // baseTypeName; that check runs only without a CompuMethod, so with a scaling
                    // the bounds are always written when present.
                    ddapierror = destObj.SetConstraintsMin(minimum.Value);
                }
                if (maximum.HasValue && !constraintsMinMaxMatchBaseTypeConstraints)
                {
                    if (!constraintsObjectExists)
                    {
                        ddapierror = destObj.CreateConstraints();
                        constraintsObjectExists = true;
                    }

                    ddapierror = destObj.SetConstraintsMax(maximum.Value);
                }

                // Null rules are skipped. Each rule with a level overwrites the previous one, so
                // the last non-empty level wins; levels other than "1" and "0" leave the setting
                // unchanged.
                foreach (var dataConstraintElement in autosarNotionalDataConstr.DataConstrRules.Cast<IDataConstrRule>().Where(r => r != null))
                {
                    if (!string.IsNullOrEmpty(dataConstraintElement.ConstrLevel))
                    {
                        // constraintslevel should stay default for array typedefs, otherwise will we see the error "dsdriv:4771: The element type 'IV5' of array type 'instanceEcho' has strict constraints" 
                        if (!originIsArray)
                        {
                            if (!constraintsObjectExists)
                            {
                                ddapierror = destObj.CreateConstraints();
                                constraintsObjectExists = true;
                            }

                            if (dataConstraintElement.ConstrLevel == "1")
                            {
                                destObj.SetConstraintsConstrLevel(ConstrLevelEnum.strict);
                            }
                            else if (dataConstraintElement.ConstrLevel == "0")
                            {
                                destObj.SetConstraintsConstrLevel(ConstrLevelEnum.warning);
                            }
                        }
                    }
                }
            }

            // setting invalid/nan/missingValue value or symbol
            // why for arrays also? -> Because: 
            //      in a TL model one can define a typedef 'INF' for array types that uses this missing value token in InvalidValueToken.
            //      and if we do not take this also from arxml when exporting (which works currently), then element types of the array that refers to this typedef 'INF'
            //      will have a mising value token 'invalidEnum' that will be errorenous. This situation happens e.g. in cal_maps_wo_axes.dd
            uint[] dummy = new uint[0];
            // An empty width array means the type is not a multidimensional AUTOSAR array; only
            // then is an invalid value or token applied.
            ddapierror = destObj.GetCompiledAutosarArrayWidth(ref dummy); // check on multidimensional arrays
            if (dummy.Length == 0)
            {
                string invalidValueName = string.Empty;
                // A named token takes precedence over the numeric value when both are returned.
                if (autosarSwDataDefPropsConditional.TryGetInvalidValue(out double invalidValue, ref invalidValueName, destObj, autosarElementShortName))
                {
                    if (!string.IsNullOrEmpty(invalidValueName))
                    {
                        destObj.SetInvalidValueToken(invalidValueName);
                    }
                    else
                    {
                        destObj.SetInvalidValue(invalidValue);
                    }
                }
            }

            // Set DisplayPresentation in any case is there an InvalidValue defined or not.
            // No need to check array or scalar here, because only scalar types are affected.
            TranslateDisplayPresentation(autosarSwDataDefPropsConditional, destObj.SetDisplayPresentation);
        }

        /// <summary>
        /// Base type and the typedef-creation flag are set before the null checks, so every
        /// structure gets them even without props.
        /// </summary>
        private void ApplySwDataDefPropsForCategoryStructure(ISwDataDefPropsConditional autosarSwDataDefPropsConditional, Typedef destObj, string autosarElementShortName, bool setBaseType)
        {
            destObj.SetBaseType(BaseTypeEnum.STRUCTURE);

            destObj.SetCreateTypedef(false);

            // Without an implementation data type reference, only the structure defaults above are
            // applied.
            if (autosarSwDataDefPropsConditional == null || autosarSwDataDefPropsConditional.ImplementationDataTypeRef == null)
            {
                return;
            }

            if (autosarSwDataDefPropsConditional.SwAddrMethodRef.TryGetTarget(out ISwAddrMethod swAddrMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                destObj, "SwAddrMethodRef"))
            {
                var extSwAddrMethod = ImportDemandingServer.GetSwAddrMethod(swAddrMethod);
                destObj.SetSwAddrMethodRef(extSwAddrMethod.NormalizedPath);
            }
        }

        /// <summary>
        /// Applies the given AUTOSAR SwDataDefPropsConditional for a constant pointer object taking into account all specialties.
        /// </summary>
        private void ApplySwDataDefPropsForCategoryDataReference(ISwDataDefPropsConditional autosarSwDataDefPropsConditional, Typedef destObj)
        {
            ushort ddapierror = 0;

            // Create resp. get PointeeType

            DDObject typedefPointee = destObj.GetPointerDest(ref ddapierror);
            // The pointee is created before the null check on the props, so it exists even when
            // the props are absent.
            if (ddapierror != 0 || typedefPointee == null)
            {
                destObj.CreatePointerDest();
                typedefPointee = destObj.GetPointerDest(ref ddapierror);
            }

            // Unlike the other overload, null props or missing pointer target props are handled
            // here without throwing.
            if (autosarSwDataDefPropsConditional == null || autosarSwDataDefPropsConditional.SwPointerTargetProps == null)
            {
                return;
            }

            var swDataDefPropsConditionalTargetPointee = GetSwDataDefPropsConditional(autosarSwDataDefPropsConditional.SwPointerTargetProps);

            if (swDataDefPropsConditionalTargetPointee == null || swDataDefPropsConditionalTargetPointee.BaseTypeRef == null && swDataDefPropsConditionalTargetPointee.ImplementationDataTypeRef == null)
            {
                return;
            }

            // When both references resolve, the base type written below replaces this "Type" path.
            if (swDataDefPropsConditionalTargetPointee.ImplementationDataTypeRef?.Target != null)
            {
                var implementationDataType = swDataDefPropsConditionalTargetPointee.ImplementationDataTypeRef.TargetAsImplementationDataType;

                if (implementationDataType == null)
                {
                    new ImportRequiredElementMissingErrorMessage(destObj, "IMPLEMENTATION-DATA-TYPE-REF", "Type", destObj.Name, "Type").Submit();
                    return;
                }

                var typedef = ImportDemandingServer.GetTypedef(implementationDataType);

                if (typedef == null)
                {
                    new InternalErrorOccuredErrorMessage(destObj, "IE043", implementationDataType.ElementPath + " was not converted to DD-object").Submit();
                    return;
                }

                typedefPointee.MyWriteRefPath2DDK("Type", typedef.NormalizedPath);
            }

            if (swDataDefPropsConditionalTargetPointee.BaseTypeRef?.Target != null)
            {
                if (swDataDefPropsConditionalTargetPointee.BaseTypeRef.TryGetTarget(out ISwBaseType baseTypeElement, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
                {
                    var typedef = ImportDemandingServer.GetTypedef(baseTypeElement);
                    typedefPointee.MyWriteRefPath2DDK("Type", typedef.NormalizedPath);
                }
            }

            // Only Const is mapped; other implementation policies are ignored.
            if (swDataDefPropsConditionalTargetPointee.HasSwImplPolicy)
            {
                if (swDataDefPropsConditionalTargetPointee.SwImplPolicy == SwImplPolicyEnum.CONST)
                {
                    typedefPointee.WriteBOOLScalar2DDK("Const", true);
                }
            }
        }
    }
}
