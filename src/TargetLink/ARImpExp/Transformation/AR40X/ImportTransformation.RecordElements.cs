/*
 * Walks AUTOSAR application data types in dependency order and copies the properties of
 * application record elements onto data dictionary ApplicationDataTypeComponent objects. A
 * depth-first iterator yields each type, array element or record element only after everything it
 * refers to, using a caller-supplied labels dictionary so that each object comes out at most once
 * and reference cycles are cut. The record element translation finds the already-imported DD
 * counterpart of the element's type through ImportDemandingServer and stores its path as the
 * component's type reference. It then sets IsOptional and, from the first SwDataDefProps variant,
 * min/max (converted through the component's compiled scaling), display format and display
 * presentation. The GetSwDataDefProps overloads give that first variant for each kind of AUTOSAR
 * element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    #region ImportTransformation

    internal partial class ImportTransformation : IImportTransformation
    {
        // Depth-First-Search (DFS) which returns a iterator of IIdentifiable in reverse order.
        private static IEnumerable<IIdentifiable> ApplicationDataTypesDfsIterator(IIdentifiable type, Dictionary<IIdentifiable, States> labels)
        {
            // A null input yields nothing; this covers an array type whose Element is null.
            if (type == null)
            {
                yield break;
            }

            // Any existing label, Visited or Finished, makes the type be skipped. If a type still
            // marked Visited is reached again, the recursion has come back to a type that is still
            // being expanded. That cycle is cut here, and the type is yielded once, when its outer
            // expansion finishes.
            var state = States.Unvisited;

            // try get the state for type from the labels
            if (labels.TryGetValue(type, out state))
            {
                // already labelled types are skipped.
            }
            else
            {
                // set type to visited
                labels.Add(type, States.Visited);
                // Now "visit" the inner types / dependencies of type.
                if (type is IApplicationPrimitiveDataType)
                {
                    // primitive types do not have inner types.
                }
                else if (type is IApplicationArrayDataType array)
                {
                    // Just visiting(iterating) the element type of the array type is sufficient.
                    foreach (var newObject in ApplicationDataTypesDfsIterator(array.Element, labels))
                    {
                        // The iterator is lazy, so labels change only as the caller enumerates. If
                        // enumeration stops early, some types keep the Visited label and are never
                        // yielded by later calls that share the same dictionary.
                        yield return newObject;
                    }
                }
                else if (type is IApplicationArrayElement aae)
                {
                    // For an array element the index data type is walked first and then the
                    // element's own type. Only primitive, array and record targets are followed.
                    Diagnostic.Service.Trace("AAE");

                    if (aae.IndexDataTypeRef.Target != null)
                    {
                        foreach (var newObject in ApplicationDataTypesDfsIterator(aae.IndexDataTypeRef.Target, labels))
                        {
                            yield return newObject;
                        }
                    }
                    // A null target, or one of any other kind, is only traced. The array element
                    // itself is still labelled and yielded below.
                    if (aae.TypeTref.Target is IApplicationPrimitiveDataType)
                    {
                        foreach (var newObject in ApplicationDataTypesDfsIterator(aae.TypeTref.TargetAsApplicationPrimitiveDataType, labels))
                        {
                            yield return newObject;
                        }
                    }
                    else if (aae.TypeTref.Target is IApplicationArrayDataType aad)
                    {
                        foreach (var newObject in ApplicationDataTypesDfsIterator(aae.TypeTref.TargetAsApplicationArrayDataType, labels))
                        {
                            yield return newObject;
                        }
                    }
                    else if (aae.TypeTref.Target is IApplicationRecordDataType ard)
                    {
                        foreach (var newObject in ApplicationDataTypesDfsIterator(aae.TypeTref.TargetAsApplicationRecordDataType, labels))
                        {
                            yield return newObject;
                        }
                    }
                    else
                    {
                        Diagnostic.Service.Trace("AAE - ???");
                    }
                }
                else if (type is IApplicationRecordDataType record)
                {
                    //go into the record elements
                    foreach (var ar in record.Elements)
                    {
                        // Each record element is labelled and yielded as an object of its own, so
                        // the output mixes elements with data types. Example: record R with e1 of
                        // primitive P and e2 of record R2, where R2's f1 is also of type P, yields
                        // P, e1, f1, R2, e2, R. P appears only once because it is already labelled
                        // when f1 is reached.
                        foreach (var newObject in ApplicationDataTypesDfsIterator(ar, labels))
                        {
                            yield return newObject;
                        }
                    }
                }
                else if (type is IApplicationRecordElement ar)
                {
                    //go into the record element
                    if (ar.TypeTref.Target is IApplicationPrimitiveDataType p)
                    {
                        // The element is followed into its target type through the typed TargetAs
                        // accessor that matches the runtime check above.
                        foreach (var arPrim in ApplicationDataTypesDfsIterator(ar.TypeTref.TargetAsApplicationPrimitiveDataType, labels))
                        {
                            yield return arPrim;
                        }
                    }
                    else if (ar.TypeTref.Target is IApplicationArrayDataType ad)
                    {
                        foreach (var arArray in ApplicationDataTypesDfsIterator(ar.TypeTref.TargetAsApplicationArrayDataType, labels))
                        {
                            yield return arArray;
                        }
                    }
                    else if (ar.TypeTref.Target is IApplicationRecordDataType rd)
                    {
                        foreach (var arRecord in ApplicationDataTypesDfsIterator(ar.TypeTref.TargetAsApplicationRecordDataType, labels))
                        {
                            yield return arRecord;
                        }
                    }
                    else
                    {
                        // An unsupported or missing target is only traced. The element is still
                        // marked Finished and yielded afterwards.
                        Diagnostic.Service.Trace("ARE - ???");
                    }
                }
                else
                {
                    // An object of an unrecognised kind is not recursed into. It is still marked
                    // Finished and yielded, so every non-null input that was not already labelled
                    // appears exactly once, after its dependencies.
                    Diagnostic.Service.Trace("???");
                }
                // set type to finished.
                labels[type] = States.Finished;

                // and return the type.
                yield return type;
            }
        }


        /// <summary>
        /// Fills one DD record component from an AUTOSAR record element: type reference,
        /// IsOptional, then min/max, display format and display presentation from the element's
        /// first SwDataDefProps variant. The referenced DD type is found through
        /// ImportDemandingServer, so it must already have been imported for the reference to be
        /// set.
        /// </summary>
        private void MIP_TranslateApplicationRecordDataTypeElement(IApplicationRecordElement autosarApplicationRecordElement, ApplicationDataTypeComponent dsddApplicationDataTypeComponent)
        {
            // Holds the status codes of the DD calls. GetCompiledScalingTarget receives it by ref,
            // and ConnectToDDObject's result is the one tested, where 0 means success.
            ushort returnValue = 0;

            // Without a resolvable type reference nothing is written to the component, not even
            // IsOptional or limits.
            if (autosarApplicationRecordElement.TypeTref == null || autosarApplicationRecordElement.TypeTref.Target == null)
            {
                return;
            }

            // Dest is the declared kind of the reference. The concrete kinds resolve the target
            // with TryGetTarget of that type. The generic kinds inspect the runtime type of Target
            // first. Any other Dest value sets no reference and goes straight on to IsOptional.
            switch (autosarApplicationRecordElement.TypeTref.Dest)
            {
                case ApplicationDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE:
                    // TryGetTarget gets the component and the DD property and AUTOSAR reference
                    // names as context. The branch runs only when the target resolves as the
                    // requested type.
                    if(autosarApplicationRecordElement.TypeTref.TryGetTarget<IApplicationPrimitiveDataType>(out var autosarApplicationPrimitiveDataType, dsddApplicationDataTypeComponent, "ApplicationDataTypeRef", "REFERENCE"))
                    {
                        // A null result means no DD counterpart was found. The reference is then
                        // left unset, and no message is submitted here.
                        var dsddApplicationPrimitiveDataType = ImportDemandingServer.GetApplicationDataType(autosarApplicationPrimitiveDataType);

                        if(dsddApplicationPrimitiveDataType != null)
                        {
                            returnValue = dsddApplicationDataTypeComponent.SetApplicationDataTypeRef(dsddApplicationPrimitiveDataType.NormalizedPath);
                        }
                    }
                    break;

                case ApplicationDataTypeSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE:
                    if(autosarApplicationRecordElement.TypeTref.TryGetTarget<IApplicationArrayDataType>(out var autosarApplicationArrayDataType, dsddApplicationDataTypeComponent, "ApplicationDataTypeRef", "REFERENCE"))
                    {
                        var dsddApplicationArrayDataType = ImportDemandingServer.GetApplicationDataType(autosarApplicationArrayDataType);

                        if(dsddApplicationArrayDataType != null)
                        {
                            returnValue = dsddApplicationDataTypeComponent.SetApplicationDataTypeRef(dsddApplicationArrayDataType.NormalizedPath);
                        }
                    }
                    break;

                case ApplicationDataTypeSubtypesEnum.APPLICATION_RECORD_DATA_TYPE:
                    if(autosarApplicationRecordElement.TypeTref.TryGetTarget<IApplicationRecordDataType>(out var autosarApplicationRecordDataType, dsddApplicationDataTypeComponent, "ApplicationDataTypeRef", "REFERENCE"))
                    {
                        var dsddApplicationRecordDataType = ImportDemandingServer.GetApplicationDataType(autosarApplicationRecordDataType);

                        if(dsddApplicationRecordDataType != null)
                        {
                            // circularity check!
                            if (((DDObject)dsddApplicationDataTypeComponent).Parent.Parent.Handle ==
                                ((DDObject)dsddApplicationRecordDataType).Handle)
                            {
                                // The component's grandparent in the DD is compared with the
                                // referenced record by handle. If they are the same, the element
                                // would point at the record that holds it. In that case a circular
                                // dependency error is submitted instead of setting the reference.
                                // This comparison is made only in the APPLICATION_RECORD_DATA_TYPE
                                // branch.
                                new Messages.ImportAdtTypeCircularDependencyErrorMessage(((DDObject)dsddApplicationDataTypeComponent).Parent.Parent,
                                    ((DDObject)dsddApplicationDataTypeComponent).Parent.Parent.Name,
                                    autosarApplicationRecordElement.ShortName,
                                    autosarApplicationRecordElement.TypeTref.TargetPath).Submit();
                            }
                            else
                            {
                                returnValue = dsddApplicationDataTypeComponent.SetApplicationDataTypeRef(dsddApplicationRecordDataType.NormalizedPath);
                            }
                        }
                    }
                    break;
                // A generic application data type reference picks its branch from the runtime type
                // of the target. A target that is not primitive, array or record produces an
                // invalid value warning and no reference.
                case ApplicationDataTypeSubtypesEnum.APPLICATION_DATA_TYPE:
                    if(autosarApplicationRecordElement.TypeTref.Target is IApplicationPrimitiveDataType)
                    {
                        if (autosarApplicationRecordElement.TypeTref.TryGetTarget<IApplicationPrimitiveDataType>(out var autosarPrimitiveDataType, dsddApplicationDataTypeComponent, "ApplicationDataTypeRef", "REFERENCE"))
                        {
                            var dsddApplicationPrimitiveDataType = ImportDemandingServer.GetApplicationDataType(autosarPrimitiveDataType);

                            if (dsddApplicationPrimitiveDataType != null)
                            {
                                returnValue = dsddApplicationDataTypeComponent.SetApplicationDataTypeRef(dsddApplicationPrimitiveDataType.NormalizedPath);
                            }
                        }
                    }
                    else if (autosarApplicationRecordElement.TypeTref.Target is IApplicationArrayDataType)
                    {
                        if (autosarApplicationRecordElement.TypeTref.TryGetTarget<IApplicationArrayDataType>(out var autosarArrayDataType, dsddApplicationDataTypeComponent, "ApplicationDataTypeRef", "REFERENCE"))
                        {
                            var dsddApplicationArrayDataType = ImportDemandingServer.GetApplicationDataType(autosarArrayDataType);

                            if (dsddApplicationArrayDataType != null)
                            {
                                returnValue = dsddApplicationDataTypeComponent.SetApplicationDataTypeRef(dsddApplicationArrayDataType.NormalizedPath);
                            }
                        }
                    }
                    else if (autosarApplicationRecordElement.TypeTref.Target is IApplicationRecordDataType)
                    {
                        if(autosarApplicationRecordElement.TypeTref.TryGetTarget<IApplicationRecordDataType>(out var autosarRecordDataType, dsddApplicationDataTypeComponent, "ApplicationDataTypeRef", "REFERENCE"))
                        {
                            var dsddApplicationRecordDataType = ImportDemandingServer.GetApplicationDataType(autosarRecordDataType);

                            if (dsddApplicationRecordDataType != null)
                            {
                                returnValue = dsddApplicationDataTypeComponent.SetApplicationDataTypeRef(dsddApplicationRecordDataType.NormalizedPath);
                            }
                        }
                    }
                    else
                    {
                        new Messages.ImportAdtInvalidValueWarningMessage(dsddApplicationDataTypeComponent, autosarApplicationRecordElement.ShortName).Submit();
                    }
                    break;
                // A composite reference accepts only array or record targets. A primitive target,
                // or any other kind, gets the invalid value warning.
                case ApplicationDataTypeSubtypesEnum.APPLICATION_COMPOSITE_DATA_TYPE:
                    if (autosarApplicationRecordElement.TypeTref.Target is IApplicationArrayDataType)
                    {
                        if (autosarApplicationRecordElement.TypeTref.TryGetTarget<IApplicationArrayDataType>(out var autosarArrayDataType, dsddApplicationDataTypeComponent, "ApplicationDataTypeRef", "REFERENCE"))
                        {
                            var dsddApplicationArrayDataType = ImportDemandingServer.GetApplicationDataType(autosarArrayDataType);

                            if (dsddApplicationArrayDataType != null)
                            {
                                returnValue = dsddApplicationDataTypeComponent.SetApplicationDataTypeRef(dsddApplicationArrayDataType.NormalizedPath);
                            }
                        }
                    }
                    else if (autosarApplicationRecordElement.TypeTref.Target is IApplicationRecordDataType)
                    {
                        if (autosarApplicationRecordElement.TypeTref.TryGetTarget<IApplicationRecordDataType>(out var autosarRecordDataType, dsddApplicationDataTypeComponent, "ApplicationDataTypeRef", "REFERENCE"))
                        {
                            var dsddApplicationRecordDataType = ImportDemandingServer.GetApplicationDataType(autosarRecordDataType);

                            if (dsddApplicationRecordDataType != null)
                            {
                                returnValue = dsddApplicationDataTypeComponent.SetApplicationDataTypeRef(dsddApplicationRecordDataType.NormalizedPath);
                            }
                        }
                    }
                    else
                    {
                        new Messages.ImportAdtInvalidValueWarningMessage(dsddApplicationDataTypeComponent, autosarApplicationRecordElement.ShortName).Submit();
                    }
                    break;
            }

            // IsOptional attribute

            if (!string.IsNullOrEmpty(autosarApplicationRecordElement.IsOptional))
            {
                // IsOptional is written only when the AUTOSAR text is non-empty and
                // BooleanTryParse accepts it. Otherwise the component keeps its current value.
                var bVal = false;

                if (BooleanTryParse(dsddApplicationDataTypeComponent, "IsOptional", "IsOptional", autosarApplicationRecordElement.IsOptional, out bVal, false))
                {
                    dsddApplicationDataTypeComponent.SetIsOptional(bVal);
                }
            }

            // If there are no SwDataDefProps variants, the method stops here. The type reference
            // and IsOptional are already applied, but limits, display format and presentation stay
            // untouched.
            var swDataDefPropsConditionalRef = GetSwDataDefProps(autosarApplicationRecordElement);

            if (swDataDefPropsConditionalRef == null)
            {
                return;
            }

            // Limits are converted with the identity function unless the component's scaling can
            // be read below.
            Nullable<LinearFunction> applicationToPhysicalScalingLinearFunction = LinearFunction.Identity;

            // Retrieve and convert scaling implementation.
            var realDsddCouplingObject = dsddApplicationDataTypeComponent.GetCompiledScalingTarget(ref returnValue);

            // A fresh Scaling wrapper is connected to the component's compiled scaling target. A
            // return value of 0 means the connection worked and its scaling can be turned into a
            // linear function.
            var dsddSwBaseType = new Scaling();
            returnValue = dsddSwBaseType.ConnectToDDObject(realDsddCouplingObject, true);

            if (returnValue == 0 && dsddSwBaseType != null)
            {
                // The scaling replaces the identity function, so the limits extracted below are
                // converted with the component's actual scaling.
                applicationToPhysicalScalingLinearFunction = CreateLinearFunctionFromScaling(dsddSwBaseType);
            }

            // Min and max come from the referenced data constraint, with physical limits
            // preferred, and are passed through the linear function. Each bound is written only if
            // present; for example, a constraint with only an upper limit sets Max alone.
            if (swDataDefPropsConditionalRef.DataConstrRef.TryGetTarget<IDataConstr>(out var dataConstrRef, dsddApplicationDataTypeComponent, "Min' and 'Max", "DATA-CONSTR-REF"))
            {
                Nullable<double> max; Nullable<double> min;
                ExtractMinMaxFromDataConstrPreferPhysical(dsddApplicationDataTypeComponent,
                    autosarApplicationRecordElement.ShortName, dataConstrRef, out max, out min, applicationToPhysicalScalingLinearFunction);

                if (min.HasValue)
                {
                    returnValue = dsddApplicationDataTypeComponent.SetMin(min.Value);
                }

                if (max.HasValue)
                {
                    returnValue = dsddApplicationDataTypeComponent.SetMax(max.Value);
                }
            }

            // Display Format

            if (!string.IsNullOrEmpty(swDataDefPropsConditionalRef.DisplayFormat))
            {
                // The display format is copied only when non-empty. TranslateDisplayPresentation
                // then gets the component's setter as a delegate to store the display presentation
                // derived from the same variant.
                dsddApplicationDataTypeComponent.SetDisplayFormat(swDataDefPropsConditionalRef.DisplayFormat);
            }

            // Unit & Compu Method & Display Presentation

            TranslateDisplayPresentation(swDataDefPropsConditionalRef, dsddApplicationDataTypeComponent.SetDisplayPresentation);
        }

        /// <summary>
        /// Applies only the IsOptional rule of the full translation: it writes the flag when the
        /// text is non-empty and parses as a boolean.
        /// </summary>
        private void MIP_TranslateApplicationRecordDataTypeIsOptional(IApplicationRecordElement autosarApplicationRecordElement, ApplicationDataTypeComponent dsddApplicationDataTypeComponent)
        {
            // IsOptional attribute
            if (!string.IsNullOrEmpty(autosarApplicationRecordElement.IsOptional))
            {
                var bVal = false;

                if (BooleanTryParse(dsddApplicationDataTypeComponent, "IsOptional", "IsOptional", autosarApplicationRecordElement.IsOptional, out bVal, false))
                {
                    dsddApplicationDataTypeComponent.SetIsOptional(bVal);
                }
            }
        }

        /// <summary>
        /// Each GetSwDataDefProps overload returns the first conditional variant. It returns null
        /// when the props or the variant list are missing or the list is empty, and further
        /// variants are ignored.
        /// </summary>
        private ISwDataDefPropsConditional GetSwDataDefProps(IApplicationPrimitiveDataType autosarApplicationPrimitiveDataType)
        {
            if (autosarApplicationPrimitiveDataType.SwDataDefProps != null &&
                autosarApplicationPrimitiveDataType.SwDataDefProps.SwDataDefPropsVariants != null &&
                autosarApplicationPrimitiveDataType.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                return autosarApplicationPrimitiveDataType.SwDataDefProps.SwDataDefPropsVariants[0];
            }
            return null;
        }

        private ISwDataDefPropsConditional GetSwDataDefProps(IApplicationArrayDataType autosarApplicationArrayDataType)
        {
            if (autosarApplicationArrayDataType.SwDataDefProps != null &&
                autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants != null &&
                autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                return autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0];
            }
            return null;
        }

        private ISwDataDefPropsConditional GetSwDataDefProps(IApplicationArrayElement autosarApplicationArrayElement)
        {
            if (autosarApplicationArrayElement.SwDataDefProps != null &&
                autosarApplicationArrayElement.SwDataDefProps.SwDataDefPropsVariants != null &&
                autosarApplicationArrayElement.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                return autosarApplicationArrayElement.SwDataDefProps.SwDataDefPropsVariants[0];
            }
            return null;
        }

        private ISwDataDefPropsConditional GetSwDataDefProps(IApplicationRecordDataType autosarApplicationRecordDataType)
        {
            if (autosarApplicationRecordDataType.SwDataDefProps != null &&
                autosarApplicationRecordDataType.SwDataDefProps.SwDataDefPropsVariants != null &&
                autosarApplicationRecordDataType.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                return autosarApplicationRecordDataType.SwDataDefProps.SwDataDefPropsVariants[0];
            }
            return null;
        }

        /// <summary>
        /// The record element overload is the one used by the translation above, and its null
        /// result ends that method early.
        /// </summary>
        private ISwDataDefPropsConditional GetSwDataDefProps(IApplicationRecordElement autosarApplicationRecordElement)
        {
            if (autosarApplicationRecordElement.SwDataDefProps != null && autosarApplicationRecordElement.SwDataDefProps.SwDataDefPropsVariants != null &&
                autosarApplicationRecordElement.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                return autosarApplicationRecordElement.SwDataDefProps.SwDataDefPropsVariants[0];
            }
            return null;
        }
    }

    #endregion
}
