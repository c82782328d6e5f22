/*
 * Copies invalid-value, address-method, calibration-access, display and constraint settings from
 * an AUTOSAR array implementation data type onto a TargetLink DD typedef, and checks whether an
 * element tree contains arrays. MipTranslateSwDataDefPropsArrayIdt makes two passes. The first
 * applies the array type's own SwDataDefProps and records, per setting, whether the DD setter
 * returned 0. The second reads the first sub-element's props and fills in only the settings whose
 * flag is still false, so array-level values take precedence. AnyArrayExists recursively walks
 * sub-elements and referenced implementation data types, stopping at structures.
 */
using System;
using System.Linq;
using System.Diagnostics;
using torneTec.TargetLink.DDAPI;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using dAutosar = torneTec.DomainClasses.Autosar;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    ///  Import perspective of transforming an AR 4.xx model into a TargetLink dd model 
    ///  (reads ARXML as source).
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        #region old Code

            #region Mip Helpers

            /// <summary>
            /// Translates the MIP elements of a Array specific IImplementationDataType to the corresponding DDAPI object.
            /// </summary>
            /// <param name="srcObj">The source object.</param>
            /// <param name="destObj">The DD object that should be set up.</param>
            /// <param name="platformTypeName">The platform's type name. Used for constraints.</param>
            internal void MipTranslateSwDataDefPropsArrayIdt(IImplementationDataType srcObj, torneTec.TargetLink.DDAPI.Typedef destObj, string platformTypeName)
            {
                // Each flag becomes true only when the array-level setter returned 0; the element
                // pass below skips any setting whose flag is true. For example, if
                // SetDisplayFormat returns 0 here, a display format on the first element is never
                // applied.
                bool invalidValueName = false;
                bool SwAddrMethodRef = false;
                bool CalibrationAccess = false;
                bool DisplayPresentation = false;
                bool DisplayFormat = false;
                // constraintsChanged is overwritten by every constraint setter call, so it
                // reflects only the last min, max or level call made in the array pass, not all of
                // them.
                bool constraintsChanged = false;

                // When this returns null the whole array-level pass is skipped and every flag
                // stays false, so any values set for the typedef come from the first element.
                ISwDataDefPropsConditional swDataDefProps = GetSwDataDefPropsConditional(srcObj);
                if (swDataDefProps != null)
                {
                    //Invalid Value
                    double[,] matrixValue;
                    double[] arrayValue;
                    if (swDataDefProps.InvalidValue != null)
                    {
                        // Both buffers start empty so the length checks below can tell which shape
                        // was filled; if both are non-empty, the one-dimensional value is used.
                        matrixValue = new double[0, 0];
                        arrayValue = new double[0];
                        if (swDataDefProps.TryGetMatrixInvalidValue(ref arrayValue, ref matrixValue, destObj, destObj.Name))
                        {
                            if (arrayValue.Length > 0)
                            {
                                invalidValueName = (destObj.SetInvalidValue(arrayValue) == 0);
                            }
                            else if (matrixValue.Length > 0)
                            {
                                invalidValueName = (destObj.SetInvalidValue(matrixValue) == 0);
                            }
                        }
                    }

                    //SwAddrMethodRef
                    if (swDataDefProps.SwAddrMethodRef != null)
                    {
                        ISwAddrMethod swAddrMethodRefTarget;
                        // On failure no address method is set and the flag stays false; destObj
                        // and the label are passed for error reporting when the reference is
                        // invalid.
                        if (swDataDefProps.SwAddrMethodRef.TryGetTarget(out swAddrMethodRefTarget, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SwAddrMethodRef"))
                        {
                            // The AUTOSAR address method is mapped to its DD counterpart, and the
                            // typedef is given that object's NormalizedPath rather than the object
                            // itself.
                            torneTec.TargetLink.DDAPI.SwAddrMethod swAddrMethodRef = ImportDemandingServer.GetSwAddrMethod(swAddrMethodRefTarget);
                            SwAddrMethodRef = destObj.SetSwAddrMethodRef(swAddrMethodRef.NormalizedPath) == 0;
                        }
                    }

                    //SwCalibrationAccess
                    if (swDataDefProps.HasSwCalibrationAccess)
                    {
                        // The typedef's setter is passed as a delegate; the bool the helper
                        // returns becomes the flag that blocks the element-level calibration
                        // access.
                        CalibrationAccess = this.Translate_CalibrationAccess(swDataDefProps, destObj.SetCalibrationAccess);
                    }

                    // Called whether or not presentation data exists; its bool return alone
                    // decides whether the element pass may still set a presentation.
                    DisplayPresentation = TranslateDisplayPresentation(swDataDefProps, destObj.SetDisplayPresentation);

                    if (!String.IsNullOrEmpty(swDataDefProps.DisplayFormat))
                    {
                        DisplayFormat = destObj.SetDisplayFormat(swDataDefProps.DisplayFormat) == 0;
                    }

                    //Constraints
                    bool createdConstraints = false;
                    IDataConstr swConstraints;
                    // Min, max and constraint level are taken only from a data constraint whose
                    // reference resolves; otherwise none of them is written at array level.
                    if (swDataDefProps.DataConstrRef.TryGetTarget(out swConstraints, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "Constraints"))
                    {
                        // The out parameters come in max-then-min order, the reverse of how they
                        // are used below.
                        ExtractMinMaxFromDataConstrPreferInternal(destObj,
                            ((IAutosarReferrableObject)srcObj).ShortName, swConstraints,
                            out double? maxValue, out double? minValue,
                            new LinearFunction(1, 0), false);

                        bool skipBaseTypeConstraints = false;
                        if (minValue.HasValue && maxValue.HasValue)
                        {
                            // Runs only when both bounds are known. If it returns true, min and
                            // max are not written, but the constraint-level rules below are still
                            // processed.
                            skipBaseTypeConstraints = CheckIfBaseTypeConstraints(minValue.Value, maxValue.Value, platformTypeName);
                        }

                        if (minValue.HasValue && !skipBaseTypeConstraints)
                        {
                            // createdConstraints makes sure CreateConstraints is called at most
                            // once per pass, so min, max and level all go into the same
                            // constraints block.
                            destObj.CreateConstraints();
                            createdConstraints = true;
                            constraintsChanged = (destObj.SetConstraintsMin(minValue.Value) == 0);
                        }
                        if (maxValue.HasValue && !skipBaseTypeConstraints)
                        {
                            if (createdConstraints == false)
                            {
                                destObj.CreateConstraints();
                                createdConstraints = true;
                            }
                            constraintsChanged = (destObj.SetConstraintsMax(maxValue.Value) == 0);
                        }
                        // Null rules are skipped. A rule with a non-empty ConstrLevel creates
                        // constraints even when no bound was written. Only "1" and "0" map to on
                        // and off. Any other text creates the block but sets no level, and when
                        // several rules qualify, the last one wins.
                        foreach (IDataConstrRule rule in swConstraints.DataConstrRules.Cast<IDataConstrRule>().Where(r => r != null))
                        {
                            if (!String.IsNullOrEmpty(rule.ConstrLevel))
                            {
                                if (createdConstraints == false)
                                {
                                    destObj.CreateConstraints();
                                    createdConstraints = true;
                                }
                                if (rule.ConstrLevel == "1")
                                {
                                        constraintsChanged = (destObj.SetConstraintsConstrLevel(ConstrLevelEnum.on) == 0);
                                }
                                else if (rule.ConstrLevel == "0")
                                {
                                        constraintsChanged = (destObj.SetConstraintsConstrLevel(ConstrLevelEnum.off) == 0);
                                }
                            }
                        }
                    }
                }

                // Only the first sub-element is read. The pass is skipped when there are no
                // sub-elements or the first one is null.
                var srcElements = srcObj.SubElements;
                if (srcElements.Count > 0 && srcElements[0] != null)
                {
                    ISwDataDefPropsConditional childSwDataDefProps = GetSwDataDefPropsConditional(srcElements[0]);
                    if (childSwDataDefProps != null)
                    {
                        //Invalid Value
                        double[,] matrixValue;
                        double[] arrayValue;
                        // From here on, element values are applied only where the matching
                        // array-level flag is false, and the setters' return values are not
                        // checked.
                        if (childSwDataDefProps.InvalidValue != null && !invalidValueName)
                        {
                            matrixValue = new double[0, 0];
                            arrayValue = new double[0];
                            if (childSwDataDefProps.TryGetMatrixInvalidValue(ref arrayValue, ref matrixValue, destObj, destObj.Name))
                            {
                                if (arrayValue.Length > 0)
                                {
                                    destObj.SetInvalidValue(arrayValue);
                                }
                                else if (matrixValue.Length > 0)
                                {
                                    destObj.SetInvalidValue(matrixValue);
                                }
                            }
                        }


                        //SwAddrMethodRef
                        if (childSwDataDefProps.SwAddrMethodRef != null && !SwAddrMethodRef)
                        {
                            // Same resolution as at array level, used only when the array did not
                            // set an address method successfully.
                            ISwAddrMethod swAddrMethodRefTarget;
                            if (childSwDataDefProps.SwAddrMethodRef.TryGetTarget(out swAddrMethodRefTarget, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SwAddrMethodRef"))
                            {
                                torneTec.TargetLink.DDAPI.SwAddrMethod swAddrMethodRef = ImportDemandingServer.GetSwAddrMethod(swAddrMethodRefTarget);
                                destObj.SetSwAddrMethodRef(swAddrMethodRef.NormalizedPath);

                            }
                        }

                        //SwCalibrationAccess
                        if (childSwDataDefProps.HasSwCalibrationAccess && !CalibrationAccess)
                        {
                            // The bool result is ignored here because no later step depends on it.
                            Translate_CalibrationAccess(childSwDataDefProps, destObj.SetCalibrationAccess);
                        }

                        // Runs whenever the array-level presentation call did not return true,
                        // including when the array had no SwDataDefProps at all.
                        if (!DisplayPresentation)
                        {
                            TranslateDisplayPresentation(childSwDataDefProps, destObj.SetDisplayPresentation);
                        }

                        if (!String.IsNullOrEmpty(childSwDataDefProps.DisplayFormat) && !DisplayFormat)
                        {
                            destObj.SetDisplayFormat(childSwDataDefProps.DisplayFormat);
                        }

                        //Constraints
                        if (!constraintsChanged)
                        {
                            bool createdConstraints = false;
                            IDataConstr constraints;
                            if (childSwDataDefProps.DataConstrRef.TryGetTarget(out constraints, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "Constraints"))
                            {
                                // The extraction is labelled with the array's ShortName, not the
                                // element's.
                                ExtractMinMaxFromDataConstrPreferInternal(destObj,
                                    ((IAutosarReferrableObject)srcObj).ShortName, constraints,
                                    out double? maxValue, out double? minValue,
                                    new LinearFunction(1, 0), false);

                                // Setting min or max, or a qualifying rule, creates the
                                // constraints block the first time, as in the array pass.
                                if (minValue.HasValue)
                                {
                                    destObj.CreateConstraints();
                                    createdConstraints = true;
                                    destObj.SetConstraintsMin(minValue.Value);
                                }
                                if (maxValue.HasValue)
                                {
                                    if (createdConstraints == false)
                                    {
                                        destObj.CreateConstraints();
                                        createdConstraints = true;
                                    }
                                    destObj.SetConstraintsMax(maxValue.Value);
                                }
                                // Rule handling mirrors the array pass: "1" means on, "0" means
                                // off, other non-empty values only create the block, and later
                                // rules override earlier ones.
                                foreach (IDataConstrRule rule in constraints.DataConstrRules.Cast<IDataConstrRule>().Where(r => r != null))
                                {
                                    if (!String.IsNullOrEmpty(rule.ConstrLevel))
                                    {
                                        if (createdConstraints == false)
                                        {
                                            destObj.CreateConstraints();
                                            createdConstraints = true;
                                        }
                                        if (rule.ConstrLevel == "1")
                                        {
                                            destObj.SetConstraintsConstrLevel(ConstrLevelEnum.on);
                                        }
                                        else if (rule.ConstrLevel == "0")
                                        {
                                            destObj.SetConstraintsConstrLevel(ConstrLevelEnum.off);
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }

            #region Array Structure Element specific two dimensional Properties

            /// <summary>
            /// Any array exists.
            /// </summary>
            /// <param name="autosarImplementationDataTypeElement">The autosar implementation data type element.</param>
            /// <returns>True, if any array exists, false otherwise.</returns>
            private bool AnyArrayExists(IImplementationDataTypeElement autosarImplementationDataTypeElement)
            {
                // A STRUCTURE node ends the search with false, even if its members contain arrays.
                if (autosarImplementationDataTypeElement.Category == @"STRUCTURE")
                {
                    return false;
                }

                // Writes each visited node's category and name to the trace listeners.
                Trace.WriteLine("Checking " + autosarImplementationDataTypeElement.Category + " " + autosarImplementationDataTypeElement.ShortName);
                foreach (IImplementationDataTypeElement element in autosarImplementationDataTypeElement.SubElements)
                {
                    // This tests the current node's category, not the sub-element's. An ARRAY node
                    // with at least one sub-element returns true on the first iteration, while an
                    // ARRAY node with no sub-elements falls through to the type reference check.
                    if (autosarImplementationDataTypeElement.Category == @"ARRAY")
                    {
                        return true;
                    }
                    // Recursion goes depth-first and stops at the first branch that reports an
                    // array.
                    if (this.AnyArrayExists(element))
                    {
                        return true;
                    }
                }

                // Only the first variant's implementation type reference is followed; each link in
                // the chain is null-checked before the referenced type is read.
                if (autosarImplementationDataTypeElement.SwDataDefProps != null 
                    && autosarImplementationDataTypeElement.SwDataDefProps.SwDataDefPropsVariants != null 
                    && autosarImplementationDataTypeElement.SwDataDefProps.SwDataDefPropsVariants[0] != null
                    && autosarImplementationDataTypeElement.SwDataDefProps.SwDataDefPropsVariants[0].ImplementationDataTypeRef != null
                    && autosarImplementationDataTypeElement.SwDataDefProps.SwDataDefPropsVariants[0].ImplementationDataTypeRef.Target != null)
                {
                    // The referenced type's own category decides first: ARRAY gives true,
                    // STRUCTURE gives false, and any other category leads to a search of its
                    // sub-elements.
                    IImplementationDataType Idt = autosarImplementationDataTypeElement.SwDataDefProps.SwDataDefPropsVariants[0].ImplementationDataTypeRef.TargetAsImplementationDataType;

                    if (Idt.Category == @"ARRAY")
                    {
                        return true;
                    }

                    if (Idt.Category == @"STRUCTURE")
                    {
                        return false;
                    }

                    foreach (IImplementationDataTypeElement element in Idt.SubElements)
                    {
                        // Again the outer element's category is tested. So an ARRAY element
                        // without sub-elements of its own returns true as soon as the referenced
                        // type has any sub-element.
                        if (autosarImplementationDataTypeElement.Category == @"ARRAY")
                        {
                            return true;
                        }
                        if (this.AnyArrayExists(element))
                        {
                            return true;
                        }
                    }
                }

                // Reached when neither the element's own sub-elements nor its referenced type led
                // to an array.
                return false;
            }
            #endregion
        #endregion
        #endregion
    }
}
