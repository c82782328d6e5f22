using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using SwAddrMethod = torneTec.TargetLink.DDAPI.SwAddrMethod;
using torneTec.TargetLink.ARImpExp.Messages;
using System.Linq;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// The ImportTransformation class and its methods provide the needed transformations to transfer Autosar archxml object data into dSDD/TFS DATADICTIONARY_OBJECTS.
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Resolves an implementation data type by resolving its TYPE_REFERENCEs.
        /// </summary>
        /// <param name="autosarImplementationDataType">The Autosar implementation data type used for the extraction.</param>
        /// <param name="destObj">The TargetLink destination object used in case of a circular reference to generate a message.</param>
        /// <param name="resolveArray">If true, the chain is not followed beyond the first TYPE_REFERENCE.</param>
        /// <returns>The first implementation data type that is not a TYPE_REFERENCE if possible otherwise the first TYPE_REFERENCE, or null if an error was found.</returns>
        private static IImplementationDataType ResolveTypedefChainClassic(IImplementationDataType autosarImplementationDataType, DDObject destObj, bool resolveArray)
        {
            List<IImplementationDataType> typedefsSubChain = new List<IImplementationDataType>();

            while (autosarImplementationDataType != null && autosarImplementationDataType.Category == "TYPE_REFERENCE")
            {
                typedefsSubChain.Add(autosarImplementationDataType);
                // A typedef without SwDataDefProps variants has no reference to follow, so the
                // whole chain is given up and null is returned.
                ISwDataDefPropsConditional swDataDefPropsConditional = GetSwDataDefPropsConditional(autosarImplementationDataType);
                if (swDataDefPropsConditional == null)
                {
                    return null;
                }

                if (!swDataDefPropsConditional.ImplementationDataTypeRef.TryGetTarget(
                    out IImplementationDataType nextImplementationDataType,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    destObj,
                    "BaseType"))
                {
                    // TryGetTarget submits its own message when the target is missing, so no
                    // further message is raised here.
                    return null;
                }

                // The visited list holds every typedef seen so far, so a cycle of any length is
                // caught before the loop would run forever.
                if (typedefsSubChain.Contains(nextImplementationDataType))
                {
                    new ImportIdtTypeCircularDependencyErrorMessage(
                        destObj,
                        destObj.Name,
                        autosarImplementationDataType.ShortName,
                        swDataDefPropsConditional.ImplementationDataTypeRef.TargetPath,
                        "BaseType").Submit();
                    // On a cycle the message is submitted and the current typedef is returned
                    // rather than null, so the caller still gets a usable type.
                    return autosarImplementationDataType;
                }

                // With resolveArray the loop stops after one step, so only the first
                // TYPE_REFERENCE is returned; the target has already been checked for existence
                // and cycles.
                if (resolveArray)
                {
                    return autosarImplementationDataType;
                }

                autosarImplementationDataType = nextImplementationDataType;
            }

            // Reached when the input is null or not a TYPE_REFERENCE (returned unchanged), or when
            // a non-typedef type ends the chain.
            return autosarImplementationDataType;
        }

        /// <summary>
        /// Resolves an implementation data type by resolving its TYPE_REFERENCEs.
        /// </summary>
        /// <param name="autosarImplementationDataType">The Autosar implementation data type used for the extraction.</param>
        /// <param name="destObj">The TargetLink destination object used in case of a circular reference to generate a message.</param>
        /// <param name="resolveArray">Defines if the TargetLink Typedef will reference an Array at the end of the TYPE_REFERENCE chain.</param>
        /// <returns>The first implementation data type that is not a TYPE_REFERENCE if possible otherwise the first TYPE_REFERENCE, or null if an error was found.</returns>
        private static IStdCppImplementationDataType ResolveTypedefChain(IStdCppImplementationDataType autosarImplementationDataType, DDObject destObj, bool resolveArray)
        {
            // Platform type paths at which an array typedef chain stops; matched only against the
            // target's ElementPath, so a platform type stored at another path is followed past.
            string[] arPlatformTypeRefPaths = new[]
                                               {
                                                   "/AUTOSAR/StdTypes/bool",
                                                   "/AUTOSAR/StdTypes/float",
                                                   "/AUTOSAR/StdTypes/double",
                                                   "/AUTOSAR/StdTypes/int8_t",
                                                   "/AUTOSAR/StdTypes/int16_t",
                                                   "/AUTOSAR/StdTypes/int32_t",
                                                   "/AUTOSAR/StdTypes/uint8_t",
                                                   "/AUTOSAR/StdTypes/uint16_t",
                                                   "/AUTOSAR/StdTypes/uint32_t",
                                                   "/AUTOSAR/StdTypes/uint64_t",
                                                   "/AUTOSAR/StdTypes/int64_t"
                                               };

            List<IStdCppImplementationDataType> typedefsSubChain = new List<IStdCppImplementationDataType>();

            while (autosarImplementationDataType != null && autosarImplementationDataType.Category == "TYPE_REFERENCE")
            {
                typedefsSubChain.Add(autosarImplementationDataType);

                if (!autosarImplementationDataType.TypeReferenceRef.TryGetTarget(
                        out IStdCppImplementationDataType nextImplementationDataType,
                     AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    destObj,
                    "PlatformType"))
                {
                    return null;
                }

                if (typedefsSubChain.Contains(nextImplementationDataType))
                {
                    new ImportIdtTypeCircularDependencyErrorMessage(
                        destObj,
                        destObj.Name,
                        autosarImplementationDataType.ShortName,
                        autosarImplementationDataType.TypeReferenceRef.TargetPath,
                        "PlatformType").Submit();
                    return autosarImplementationDataType;
                }

                // With resolveArray, the last typedef before a platform type is returned instead
                // of the platform type, so the typedef itself stays the chain's end.
                if (resolveArray && arPlatformTypeRefPaths.Contains(nextImplementationDataType.ElementPath))
                {
                    return autosarImplementationDataType;
                }

                autosarImplementationDataType = nextImplementationDataType;
            }

            return autosarImplementationDataType;
        }

        /// <summary>
        /// Gets the type referenced by pointer or typedef
        /// </summary>
        /// <param name="autosarImplementationDataType">The corresponding AUTOSAR data type.</param>
        /// <param name="destObj">The TargetLink data dictionary object already created.</param>
        /// <returns>The target of the TYPE-REFERENCE if the given implementation data type was a typedef or null otherwise.</returns>
        private static IImplementationDataType GetTypedefReference(IImplementationDataType autosarImplementationDataType, DDObject destObj)
        {
            // Only typedefs have a reference target; any other category gives null without a
            // message.
            if (autosarImplementationDataType == null || autosarImplementationDataType.Category != "TYPE_REFERENCE")
            {
                return null;
            }

            ISwDataDefPropsConditional swDataDefPropsConditional = GetSwDataDefPropsConditional(autosarImplementationDataType);
            if (swDataDefPropsConditional == null)
            {
                return null;
            }

            if (!swDataDefPropsConditional.ImplementationDataTypeRef.TryGetTarget(
                    out IImplementationDataType t,
                AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                destObj,
                "BaseType"))
            {
                return null;
            }

            return t;
        }

        /// <summary>
        /// Extracts the SwDataDefPropsConditional from an Autosar ImplementationDataType.
        /// </summary>
        /// <param name="autosarImplementationDataType">The autosar implementation data type to handle.</param>
        /// <returns>The SwDataDefPropsConditional or null if non was found.</returns>
        private static ISwDataDefPropsConditional GetSwDataDefPropsConditional(IAbstractImplementationDataType autosarImplementationDataType)
        {
            // Only the first conditional variant is used; any further variants are ignored.
            if (autosarImplementationDataType != null &&
                autosarImplementationDataType.SwDataDefProps != null &&
                autosarImplementationDataType.SwDataDefProps.SwDataDefPropsVariants != null &&
                autosarImplementationDataType.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                return autosarImplementationDataType.SwDataDefProps.SwDataDefPropsVariants[0];
            }

            return null;
        }

        /// <summary>
        /// Extracts the SwDataDefPropsConditional from an Autosar ImplementationDataTypeElement.
        /// </summary>
        /// <param name="autosarImplementationDataTypeElement">The autosar implementation data type element to handle.</param>
        /// <returns>The SwDataDefPropsConditional or null if non was found.</returns>
        private static ISwDataDefPropsConditional GetSwDataDefPropsConditional(IImplementationDataTypeElement autosarImplementationDataTypeElement)
        {
            if (autosarImplementationDataTypeElement != null &&
                autosarImplementationDataTypeElement.SwDataDefProps != null &&
                autosarImplementationDataTypeElement.SwDataDefProps.SwDataDefPropsVariants != null &&
                autosarImplementationDataTypeElement.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                return autosarImplementationDataTypeElement.SwDataDefProps.SwDataDefPropsVariants[0];
            }

            return null;
        }

        /// <summary>
        /// Extracts the SwDataDefPropsConditional from an Autosar SwPointerTargetProps.
        /// </summary>
        /// <param name="autosarSwPointerTargetProps">The SwPointerTargetProps to handle.</param>
        /// <returns>The SwDataDefPropsConditional or null if non was found.</returns>
        private static ISwDataDefPropsConditional GetSwDataDefPropsConditional(ISwPointerTargetProps autosarSwPointerTargetProps)
        {
            if (autosarSwPointerTargetProps != null &&
                autosarSwPointerTargetProps.SwDataDefProps != null &&
                autosarSwPointerTargetProps.SwDataDefProps.SwDataDefPropsVariants != null &&
                autosarSwPointerTargetProps.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                return autosarSwPointerTargetProps.SwDataDefProps.SwDataDefPropsVariants[0];
            }

            return null;
        }

        /// <summary>
        /// Extracts the effective LowerLimit and UpperLimit from an Autosar ImplementationDataType.
        /// </summary>
        /// <param name="dsddObject">TargetLink object used for context and location references in case of errors.</param>
        /// <param name="dsddPropertyName">TargetLink property name used in case of errors.</param>
        /// <param name="autosarElementName">Autosar element path name used in case of an error.</param>
        /// <param name="limit">Min/Max limit instance to handle.</param>
        /// <param name="scalingFunction">Linear scaling to apply.</param>
        /// <param name="effLimit">The min or the max limit.</param>
        /// <param name="signedInfinity">The signedInfinity to use.</param>
        private static void ExtractEffectiveLimit(DDObject dsddObject, string dsddPropertyName, string autosarElementName, ILimit limit, LinearFunction scalingFunction, out double? effLimit, double signedInfinity)
        {
            if (limit == null)
            {
                effLimit = null;
                return;
            }

            // A limit without an interval type counts as closed.
            IntervalTypeEnum effIntervalType =
                limit.HasIntervalType ? limit.IntervalType : IntervalTypeEnum.CLOSED;

            switch (effIntervalType)
            {
                case IntervalTypeEnum.CLOSED:
                    // An "inf" or "NaN" text in a closed limit gives no limit instead of an
                    // infinite one; only an INFINITE interval type gives infinity.
                    if (!IsValueInfOrNan(limit.ValueAsString))
                    {
                        if (DoubleTryParse(dsddObject, dsddPropertyName, autosarElementName, limit.ValueAsString, out double limitValue, false))
                        {
                            // The raw value is scaled to the physical range, e.g. with factor 0.5
                            // and offset 10 a raw limit of 100 becomes 60.
                            effLimit = scalingFunction.Evaluate(limitValue);
                            return;
                        }
                        else
                        {
                            effLimit = null;
                            return;
                        }
                    }
                    else
                    {
                        effLimit = null;
                        return;
                    }

                // Open intervals can't be stored as a closed min/max, so the limit is dropped and
                // an error is submitted.
                case IntervalTypeEnum.OPEN:
                    effLimit = null;
                    new ImportDataTypeUnsupportedIntervalTypeErrorMessage(dsddObject, dsddObject.Name, effIntervalType.ToString()).Submit();
                    return;

                case IntervalTypeEnum.INFINITE:
                    // An INFINITE lower limit gives negative infinity and an upper one positive
                    // infinity, as chosen by ExtractEffectiveLimits.
                    effLimit = signedInfinity;
                    return;
                default:
                    effLimit = null;
                    new ImportDataTypeUnsupportedIntervalTypeErrorMessage(dsddObject, dsddObject.Name, effIntervalType.ToString()).Submit();
                    return;
            }
        }

        /// <summary>
        /// Extracts the effective LowerLimit and UpperLimit from an Autosar ImplementationDataType.
        /// </summary>
        /// <param name="dsddObject">TargetLink object used for context and location references in case of errors.</param>
        /// <param name="constrTypeName">"INTERNAL-CONSTRS" if internal limits should be extracted, "PHYS-CONSTRS" for the physical limits.</param>
        /// <param name="lowerLimit">Min limit instance to handle.</param>
        /// <param name="upperLimit">Max limit instance to handle.</param>
        /// <param name="scalingFunction">Linear scaling to apply.</param>
        /// <param name="effLower">The min limit.</param>
        /// <param name="effUpper">The max limit.</param>
        private static void ExtractEffectiveLimits(DDObject dsddObject, string constrTypeName, ILimit lowerLimit, ILimit upperLimit, LinearFunction scalingFunction, out double? effLower, out double? effUpper)
        {
            // The element paths name the exact XML location for messages; the property names "Min"
            // and "Max" name the destination fields.
            ExtractEffectiveLimit(dsddObject, "Min", $"DATA-CONSTR-RULES/DATA-CONSTR-RULE/{constrTypeName}/LOWER-LIMIT", lowerLimit, scalingFunction, out effLower, double.NegativeInfinity);
            ExtractEffectiveLimit(dsddObject, "Max", $"DATA-CONSTR-RULES/DATA-CONSTR-RULE/{constrTypeName}/UPPER-LIMIT", upperLimit, scalingFunction, out effUpper, double.PositiveInfinity);
        }

        /// <summary>
        /// Extracts all TYPE-REFERENCEs from an Autosar ImplementationDataTypeElement.
        /// </summary>
        /// <param name="element">The ImplementationDataTypeElement to scan.</param>
        /// <returns>The references as Enumerable.</returns>
        private static IEnumerable<IImplementationDataType> ChildrenOfImplementationDataTypeElementIterator(IImplementationDataTypeElement element)
        {
            // Only typedefs and composite elements give child types; other categories, such as
            // values, give nothing.
            switch (((IIdentifiable)element).Category)
            {
                case "TYPE_REFERENCE":
                    ISwDataDefPropsConditional swDataDefProps = GetSwDataDefPropsConditional(element);

                    if (swDataDefProps != null)
                    {
                        // TargetAsImplementationDataType is read without TryGetTarget, so an
                        // unresolved reference is skipped silently here.
                        IImplementationDataType elementType = swDataDefProps.ImplementationDataTypeRef.TargetAsImplementationDataType;
                        if (elementType != null)
                        {
                            yield return elementType;
                        }
                    }

                    break;

                case "ARRAY":
                case "STRUCTURE":
                case "UNION":
                    // Elements of arrays, structures and unions are walked recursively, so types
                    // nested at any depth are returned.
                    foreach (IImplementationDataTypeElement subElement in element.SubElements)
                    {
                        foreach (IImplementationDataType childType in ChildrenOfImplementationDataTypeElementIterator(subElement))
                        {
                            yield return childType;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Iterator to scan ImplementationDataTypes by reference.
        /// </summary>
        /// <param name="shortName">Used for context in error messages.</param>
        /// <param name="type">The type to enumerate by reference.</param>
        /// <param name="labels">To avoid scanning the same type twice.</param>
        /// <returns>Enumerable the iterator returns.</returns>
        private static IEnumerable<IImplementationDataType> ImplementationDataTypesDfsIterator(
                                          string shortName,
                                          IImplementationDataType type,
                                          Dictionary<IImplementationDataType, States> labels)
        {
            States state;
            // Any earlier label, Visited or Finished, stops the walk, so each type is returned at
            // most once and cycles end.
            if (labels.TryGetValue(type, out state))
            {
                yield break;
            }

            // The type is marked before its children are walked, so a cycle back to it ends at the
            // check above.
            labels.Add(type, States.Visited);

            switch (((IIdentifiable)type).Category)
            {
                case "TYPE_REFERENCE":

                    ISwDataDefPropsConditional swDataDefPropsConditional = GetSwDataDefPropsConditional(type);

                    if (swDataDefPropsConditional != null)
                    {
                        IImplementationDataType childType = swDataDefPropsConditional.ImplementationDataTypeRef.TargetAsImplementationDataType;
                        if (childType != null)
                        {
                            foreach (IImplementationDataType implDataType in ImplementationDataTypesDfsIterator(string.Empty, childType, labels))
                            {
                                yield return implDataType;
                            }
                        }
                    }

                    break;

                // Pointers yield the pointer target type, found through SwPointerTargetProps and
                // its own first variant.
                case "DATA_REFERENCE":

                    ISwDataDefPropsConditional swDataDefPropsStructConditional = GetSwDataDefPropsConditional(type);

                    if (swDataDefPropsStructConditional != null && swDataDefPropsStructConditional.SwPointerTargetProps != null)
                    {
                        ISwDataDefPropsConditional swDataDefPropsConditional2 = GetSwDataDefPropsConditional(swDataDefPropsStructConditional.SwPointerTargetProps);

                        if (swDataDefPropsConditional2 != null)
                        {
                            IImplementationDataType childType = swDataDefPropsConditional2.ImplementationDataTypeRef.TargetAsImplementationDataType;
                            if (childType != null)
                            {
                                foreach (IImplementationDataType implDataType in ImplementationDataTypesDfsIterator(string.Empty, childType, labels))
                                {
                                    yield return implDataType;
                                }
                            }
                        }
                    }

                    break;

                case "ARRAY":
                case "STRUCTURE":
                case "UNION":
                    foreach (IImplementationDataTypeElement subElement in type.SubElements)
                    {
                        foreach (IImplementationDataType childType in ChildrenOfImplementationDataTypeElementIterator(subElement))
                        {
                            foreach (IImplementationDataType implDataType in ImplementationDataTypesDfsIterator(string.Empty, childType, labels))
                            {
                                yield return implDataType;
                            }
                        }
                    }

                    break;

                default:
                    break;
            }

            // Post-order: every type reachable from this one is returned before it, so
            // dependencies can be created first.
            labels[type] = States.Finished;
            yield return type;
        }

        /// <summary>
        /// Iterator to scan StdCppImplementationDataTypes by reference.
        /// </summary>
        /// <param name="shortName">Used for context in error messages.</param>
        /// <param name="type">The type to enumerate by reference.</param>
        /// <param name="labels">To avoid scanning the same type twice.</param>
        /// <returns>Enumerable the iterator returns.</returns>
        private static IEnumerable<IStdCppImplementationDataType> StdCppImplementationDataTypesDfsIterator(
                                          string shortName,
                                          IStdCppImplementationDataType type,
                                          Dictionary<IStdCppImplementationDataType, States> labels)
        {
            States state;
            if (labels.TryGetValue(type, out state))
            {
                yield break;
            }

            labels.Add(type, States.Visited);

            switch (((IIdentifiable)type).Category)
            {
                case "TYPE_REFERENCE":

                    IStdCppImplementationDataType cppimplType = type.TypeReferenceRef.TargetAsStdCppImplementationDataType;
                    if (cppimplType != null)
                    {
                        foreach (IStdCppImplementationDataType implDataType in StdCppImplementationDataTypesDfsIterator(string.Empty, cppimplType, labels))
                        {
                            yield return implDataType;
                        }
                    }

                    break;

                case "STRUCTURE":
                    foreach (ICppImplementationDataTypeElement subElement in type.SubElements)
                    {
                        foreach (IStdCppImplementationDataType childType in ChildrenOfImplementationDataTypeElementIterator(subElement))
                        {
                            foreach (IStdCppImplementationDataType implDataType in StdCppImplementationDataTypesDfsIterator(string.Empty, childType, labels))
                            {
                                yield return implDataType;
                            }
                        }
                    }

                    break;

                case "ARRAY":

                    // Only the first template argument is read as the array element type; an empty
                    // argument list throws here.
                    ICppTemplateArgument arg = type.TemplateArguments[0];
                    if (arg != null && arg.TemplateTypeRef.TargetAsStdCppImplementationDataType != null)
                    {
                        IStdCppImplementationDataType childType = arg.TemplateTypeRef.TargetAsStdCppImplementationDataType;
                        if (childType != null)
                        {
                            foreach (IStdCppImplementationDataType implDataType in StdCppImplementationDataTypesDfsIterator(string.Empty, childType, labels))
                            {
                                yield return implDataType;
                            }
                        }
                    }

                    break;

                default:
                    break;
            }

            labels[type] = States.Finished;
            yield return type;
        }

        /// <summary>
        /// Extracts all TYPE-REFERENCEs from an Autosar StsCppImplementationDataTypeElement.
        /// </summary>
        /// <param name="element">The StdCppImplementationDataTypeElement to scan.</param>
        /// <returns>The references as Enumerable.</returns>
        private static IEnumerable<IStdCppImplementationDataType> ChildrenOfImplementationDataTypeElementIterator(ICppImplementationDataTypeElement element)
        {
            // The null checks cover the whole reference chain, since an element may carry no type
            // reference.
            if (element.TypeReference != null && element.TypeReference.TypeReferenceRef != null && element.TypeReference.TypeReferenceRef.TargetAsStdCppImplementationDataType != null)
            {
                IStdCppImplementationDataType elementType = element.TypeReference.TypeReferenceRef.TargetAsStdCppImplementationDataType;
                if (elementType != null)
                {
                    yield return elementType;
                }
            }
        }

        /// <summary>
        /// Complete the given TargetLink Typedef based on its assigned Autosar DataType attributes.
        /// </summary>
        /// <param name="autosarSwDataDefPropsConditional">The relevant autosar SwDataDefPropsConditional information.</param>
        /// <param name="destObj">The TargetLink Data Dictionary object of the Typedef. Don't use DDI here, to prevent
        /// re-throwing already checked reference errors to be stored twice.</param>
        /// <param name="autosarElementShortName">The short name of the Autosar element for context in error messages.</param>
        /// <param name="isPlatformType">True if element is a platform type.</param>
        private void ApplySwDataDefPropsForCategoryValue(
            ISwDataDefPropsConditional autosarSwDataDefPropsConditional,
            Typedef destObj,
            string autosarElementShortName,
            bool isPlatformType = false)
        {
            // missing AUTOSAR settings for BaseType make usage of default settings
            // Evaluate Autosar defaults settings only if the object was not found earlier.
            // If the BaseType from the last baseType of the chain is missing in TargetLink
            // to find a mapping, make import using defaults.
            BaseTypeEnum? effectiveBaseType = ImportDemandingServer.GetBaseTypeEnum(autosarElementShortName);
            ISwBaseType dataTypeSwBaseType = null;
            if (!effectiveBaseType.HasValue)
            {
                if (autosarSwDataDefPropsConditional == null)
                {
                    new ImportDataTypeBaseTypeRefMissingTypeErrorMessage(destObj, autosarElementShortName).Submit();
                }
                else
                {
                    if (autosarSwDataDefPropsConditional.BaseTypeRef.TryGetTarget(
                        out dataTypeSwBaseType,
                        AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                        destObj,
                        "BaseType"))
                    {
                        effectiveBaseType = ImportDemandingServer.GetBaseTypeEnum(dataTypeSwBaseType);
                        // GetBaseTypeEnum on a resolved SwBaseType is taken to always give a
                        // value; Value throws on null.
                        destObj.SetBaseType(effectiveBaseType.Value);
                        destObj.SetCreateTypedef(true);
                    }
                }
            }
            else
            {
                destObj.SetBaseType(effectiveBaseType.Value);
                destObj.SetCreateTypedef(false);
            }

            // Platform types take only the base type; scaling, limits, invalid value and display
            // settings are never applied to them.
            if (isPlatformType)
            {
                return;
            }

            if (autosarSwDataDefPropsConditional == null)
            {
                return;
            }

            // Without a BaseTypeRef none of the further properties are read, even when they are
            // present.
            if (autosarSwDataDefPropsConditional.BaseTypeRef == null)
            {
                return;
            }

            bool constraintsCreated = false;

            // Identity scaling is the default, so limits stay raw when no CompuMethod resolves.
            LinearFunction? scalingFunction = LinearFunction.Identity;

            if (autosarSwDataDefPropsConditional.CompuMethodRef.TryGetTarget(
                            out ICompuMethod scaling,
                            AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                            destObj,
                            "Constraints/ScalingRef"))
            {
                Scaling scalingDD = ImportDemandingServer.GetScaling(scaling);
                // Constraints are created only when something is written to them;
                // constraintsCreated stops a second creation.
                destObj.CreateConstraints();
                constraintsCreated = true;

                // The scaling is built before the limits are read, so the limits are already
                // scaled.
                scalingFunction = CreateLinearFunctionFromScaling(scalingDD);

                destObj.SetConstraintsScalingRef(scalingDD.NormalizedPath);
            }

            if (autosarSwDataDefPropsConditional.DataConstrRef.TryGetTarget(
                    out IDataConstr dataConstr,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                    destObj,
                    "Constraints/Min' and 'Constraints/Max"))
            {
                ExtractMinMaxFromDataConstrPreferInternal(destObj, autosarElementShortName, dataConstr, out double? max, out double? min, scalingFunction, false);

                // If both limits and the base type are known and the limits fit the base type,
                // neither is stored, as the base type already implies them.
                bool isConstrWithinTypeBounds = false;
                if (min.HasValue && max.HasValue && dataTypeSwBaseType != null)
                {
                    isConstrWithinTypeBounds = CheckIfBaseTypeConstraints(min.Value, max.Value, dataTypeSwBaseType.ShortName);
                }

                // A single known limit is always stored, as the bounds check needs both.
                if (max.HasValue && !isConstrWithinTypeBounds)
                {
                    if (!constraintsCreated)
                    {
                        destObj.CreateConstraints();
                        constraintsCreated = true;
                    }

                    destObj.SetConstraintsMax(max.Value);
                }

                if (min.HasValue && !isConstrWithinTypeBounds)
                {
                    if (!constraintsCreated)
                    {
                        destObj.CreateConstraints();
                        constraintsCreated = true;
                    }

                    destObj.SetConstraintsMin(min.Value);
                }

                // Constraint level "1" is mandatory and "0" optional; other non-empty levels still
                // create constraints but set no level.
                foreach (IDataConstrRule rule in dataConstr.DataConstrRules.Cast<IDataConstrRule>().Where(r => r != null))
                {
                    if (!string.IsNullOrEmpty(rule.ConstrLevel))
                    {
                        if (!constraintsCreated)
                        {
                            destObj.CreateConstraints();
                            constraintsCreated = true;
                        }

                        if (rule.ConstrLevel == "1")
                        {
                            destObj.SetConstraintsConstrLevel(ConstrLevelEnum.MANDATORY);
                        }
                        else if (rule.ConstrLevel == "0")
                        {
                            destObj.SetConstraintsConstrLevel(ConstrLevelEnum.OPTIONAL);
                        }
                    }
                }
            }

            var invalidValueToken = string.Empty;
            if (AutosarObjectExtensionMethods.TryGetInvalidValue(autosarSwDataDefPropsConditional, out double autosarInvalidValue, ref invalidValueToken, destObj, autosarElementShortName))
            {
                // A text token takes precedence over the numeric invalid value; only one of them
                // is set.
                if (!string.IsNullOrEmpty(invalidValueToken))
                {
                    destObj.SetInvalidValueToken(invalidValueToken);
                }
                else
                {
                    destObj.SetInvalidValue(autosarInvalidValue);
                }
            }

            if (autosarSwDataDefPropsConditional.SwAddrMethodRef.TryGetTarget(
                    out ISwAddrMethod dataTypeSwAddrMethod,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                    destObj,
                    "SwAddrMethodRef"))
            {
                SwAddrMethod destSwAddrMethod = ImportDemandingServer.GetSwAddrMethod(dataTypeSwAddrMethod);
                destObj.SetSwAddrMethodRef(destSwAddrMethod.NormalizedPath);
            }

            if (autosarSwDataDefPropsConditional.HasSwCalibrationAccess)
            {
                this.Translate_CalibrationAccess(autosarSwDataDefPropsConditional, new SetCalibrationAccessDelegate(destObj.SetCalibrationAccess));
            }

            if (!string.IsNullOrEmpty(autosarSwDataDefPropsConditional.DisplayFormat))
            {
                destObj.SetDisplayFormat(autosarSwDataDefPropsConditional.DisplayFormat);
            }

            // Always called; what it does with an absent presentation is left to
            // TranslateDisplayPresentation.
            TranslateDisplayPresentation(autosarSwDataDefPropsConditional, destObj.SetDisplayPresentation);
        }
    }
}
