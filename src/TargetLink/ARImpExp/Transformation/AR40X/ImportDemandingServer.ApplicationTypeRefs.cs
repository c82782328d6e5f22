/*
 * Maps AUTOSAR type references onto TargetLink data dictionary objects and checks the data type
 * maps that pair application data types (ADTs) with implementation typedefs (IDTs).
 * TryTransformTrefAsAdt branches on the kind of the referenced type: primitive, array or record.
 * It clears the destination properties and components that kind cannot carry, then passes the
 * resolved ADT path and any widths to delegates supplied by the caller. CheckDataTypeMaps walks
 * the demanded mapping sets, checks each map with the recursive IsStructureEqual, and stores the
 * accepted pairs in associatedTypedefs, keyed by ADT handle. GetTypedef only reads that
 * dictionary, so it returns null for an ADT until CheckDataTypeMaps has associated it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.ARImpExp.Messages;

using DD = torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportDemandingServer
    {
        #region ---------- components ----------

        /// <summary>
        /// Transforms an Autosar Reference to a Autosar Data Type
        /// </summary>
        /// <param name="autosarDataTypeTarget">autosar data type target</param>
        /// <param name="targetPath">target path</param>
        /// <param name="dataTypeTargetIsMandatory">data type target is mandatory</param>
        /// <param name="destObj">dest object</param>
        /// <param name="setApplicationDataTypeRefDelegate">set application data type ref delegate</param>
        /// <param name="setWidthDelegate">set width delegate</param>
        /// <param name="setWidthWithVariantDelegate">set width with variant delegate</param>
        /// <returns></returns>
        private bool TryTransformTrefAsAdt(
            IAutosarDataType autosarDataTypeTarget,
            string targetPath,
            bool dataTypeTargetIsMandatory,
            DD.DDObject destObj,
            SetApplicationDataTypeRefDelegate setApplicationDataTypeRefDelegate,
            SetWidthDelegate setWidthDelegate,
            SetWidthWithVariantDelegate setWidthWithVariantDelegate)
        {
            // A missing target is reported only when the caller marks it mandatory; the method
            // returns false either way, so callers cannot tell an optional absence from a failure
            // by the result alone.
            if (autosarDataTypeTarget == null)
            {
                if (dataTypeTargetIsMandatory)
                {
                    new ImportMissingAutosarElementErrorMessage(destObj, destObj.GetType().Name, destObj.Name, "TYPE-TREF").Submit();
                }
                return false;
            }

            // A primitive ADT describes a scalar, so any existing Width and any component children
            // left from an earlier array or record typing are cleared before the new reference is
            // set.
            if (autosarDataTypeTarget is IApplicationPrimitiveDataType)
            {
                if (destObj.HasProperty("Width"))
                {
                    string value = string.Empty;
                    destObj.GetPropertyValue("Width", ref value);
                    // Width is touched only when it currently holds a non-empty value. If the
                    // property is optional it is deleted; if it is mandatory it cannot be removed,
                    // so it is overwritten with an empty UInt32 value instead.
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (destObj.PropertyIsOptional("Width"))
                        {
                            destObj.DeleteProperty("Width");
                        }
                        else
                        {
                            destObj.WriteUInt32Empty2DDK("Width");
                        }
                    }
                }

                // Only these four object kinds have components to clear; any other kind passes
                // through with its components untouched. The error code from GetComponents is not
                // inspected, so a component folder is deleted only when one is returned and it has
                // at least one child.
                switch (destObj.ObjectKind)
                {
                    case DD.ObjectKindEnum.OKE_DATA_ELEMENT:
                        DD.DataElement de = destObj as DD.DataElement;
                        if (de != null)
                        {
                            ushort errorCode = 0;
                            var components = de.GetComponents(ref errorCode);
                            if (components != null && components.NumOfChildren > 0)
                            {
                                components.Delete();
                            }
                        }

                        break;
                    case DD.ObjectKindEnum.OKE_OPERATION_ARGUMENT:
                        DD.OperationArgument solveArgument = destObj as DD.OperationArgument;
                        if (solveArgument != null)
                        {
                            ushort errorCode = 0;
                            var components = solveArgument.GetComponents(ref errorCode);
                            if (components != null && components.NumOfChildren > 0)
                            {
                                components.Delete();
                            }
                        }

                        break;
                    case DD.ObjectKindEnum.OKE_CALPRM_ELEMENT:
                        DD.CalPrmElement calPrmElement = destObj as DD.CalPrmElement;
                        if (calPrmElement != null)
                        {
                            ushort errorCode = 0;
                            var components = calPrmElement.GetComponents(ref errorCode);
                            if (components != null && components.NumOfChildren > 0)
                            {
                                components.Delete();
                            }
                        }

                        break;
                    // Variables expose their components through a component node instead of a
                    // components folder, so they use the HasComponentNode and RemoveComponentNode
                    // pair.
                    case DD.ObjectKindEnum.OKE_VARIABLE:
                        DD.Variable variable = destObj as DD.Variable;
                        if (variable != null && variable.HasComponentNode())
                        {
                            variable.RemoveComponentNode();
                        }

                        break;
                }

                // we are only interested in TREFs to IDT standing for Application Primitive Data Types (ADTs)
                var adt = GetApplicationDataType(autosarDataTypeTarget as IApplicationPrimitiveDataType);
                // The delegate's status decides the result, so a failure while writing the
                // reference makes the whole transformation return false.
                if (adt != null)
                {
                    // take over the reference to the corresponding TargetLink ADT
                    return setApplicationDataTypeRefDelegate(adt.NormalizedPath) == DD.Status.cObjectOk;
                }
                // Reached when the primitive type has no matching TargetLink ADT; the message
                // names the expected element kind so the user can find the broken reference at
                // targetPath.
                new ImportInvalidReferenceErrorMessage(destObj, "TYPE-TREF", "ApplicationDataTypeRef", targetPath, "ApplicationPrimitiveDataType").Submit();
                return false;
            }

            // Unlike the primitive and record branches, this branch leaves Width alone, because
            // the widths are written through a delegate further down. The components are still
            // cleared, since an array is not a structure.
            if (autosarDataTypeTarget is IApplicationArrayDataType)
            {
                switch (destObj.ObjectKind)
                {
                    case DD.ObjectKindEnum.OKE_DATA_ELEMENT:
                        DD.DataElement de = destObj as DD.DataElement;
                        if (de != null)
                        {
                            ushort errorCode = 0;
                            var components = de.GetComponents(ref errorCode);
                            if (components != null && components.NumOfChildren > 0)
                            {
                                components.Delete();
                            }
                        }

                        break;
                    case DD.ObjectKindEnum.OKE_OPERATION_ARGUMENT:
                        DD.OperationArgument solveArgument = destObj as DD.OperationArgument;
                        if (solveArgument != null)
                        {
                            ushort errorCode = 0;
                            var components = solveArgument.GetComponents(ref errorCode);
                            if (components != null && components.NumOfChildren > 0)
                            {
                                components.Delete();
                            }
                        }

                        break;
                    case DD.ObjectKindEnum.OKE_CALPRM_ELEMENT:
                        DD.CalPrmElement calPrmElement = destObj as DD.CalPrmElement;
                        if (calPrmElement != null)
                        {
                            ushort errorCode = 0;
                            var components = calPrmElement.GetComponents(ref errorCode);
                            if (components != null && components.NumOfChildren > 0)
                            {
                                components.Delete();
                            }
                        }

                        break;
                    case DD.ObjectKindEnum.OKE_VARIABLE:
                        DD.Variable variable = destObj as DD.Variable;
                        if (variable != null && variable.HasComponentNode())
                        {
                            variable.RemoveComponentNode();
                        }

                        break;
                }

                // we are only interested in TREFs to IDT standing for Application Array Data Types (ADTs)
                var adt = GetApplicationDataType(autosarDataTypeTarget as IApplicationArrayDataType);
                if (adt != null)
                {
                    // Widths come from the AUTOSAR array type, one entry per dimension; for
                    // example, a 4x3 array gives [4, 3].
                    uint[] widths = ((IApplicationArrayDataType)autosarDataTypeTarget).GetWidths();

                    // if no widths are set then we are working with a 1x1 matrix
                    if (widths == null || widths.Length < 1)
                    {
                        // An array with no width information is treated as a single element, so
                        // null or an empty array becomes [1].
                        widths = new uint[] { 1 };
                    }

                    // When the caller supplies no plain width delegate, the widths go through the
                    // variant-aware delegate, with 0 as its second argument. Because &&
                    // short-circuits, no width delegate is called if setting the ADT reference
                    // fails.
                    if (setWidthDelegate == null)
                    {
                        return setApplicationDataTypeRefDelegate(adt.NormalizedPath) == DD.Status.cObjectOk &&
                               setWidthWithVariantDelegate(widths, 0) == DD.Status.cObjectOk;
                    }

                    // take over the references to the corresponding TargetLink ADT and DD.Width element
                    return setApplicationDataTypeRefDelegate(adt.NormalizedPath) == DD.Status.cObjectOk &&
                           setWidthDelegate(widths) == DD.Status.cObjectOk;
                }
                // Reached when the array type has no matching TargetLink ADT; no reference or
                // widths are written in that case.
                new ImportInvalidReferenceErrorMessage(destObj, "TYPE-TREF", "ApplicationDataTypeRef", targetPath, "ApplicationArrayDataType").Submit();
                return false;
            }

            // A record keeps its components, which describe its fields. Only the scalar-style
            // Width and Value properties are cleared, each deleted when optional or overwritten
            // with an empty value of its type when mandatory.
            if (autosarDataTypeTarget is IApplicationRecordDataType)
            {
                if (destObj.HasProperty("Width"))
                {
                    string value = string.Empty;
                    destObj.GetPropertyValue("Width", ref value);
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (destObj.PropertyIsOptional("Width"))
                        {
                            destObj.DeleteProperty("Width");
                        }
                        else
                        {
                            destObj.WriteUInt32Empty2DDK("Width");
                        }
                    }
                }

                if (destObj.HasProperty("Value"))
                {
                    string value = string.Empty;
                    destObj.GetPropertyValue("Value", ref value);
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (destObj.PropertyIsOptional("Value"))
                        {
                            destObj.DeleteProperty("Value");
                        }
                        else
                        {
                            // Value is emptied with the Float64 writer, whereas Width used the
                            // UInt32 writer, matching the type of each property.
                            destObj.WriteFloat64Empty2DDK("Value");
                        }
                    }
                }

                // we are only interested TREFs to IDT standing for Application Record Data Types (ADTs)
                var adt = GetApplicationDataType(autosarDataTypeTarget as IApplicationRecordDataType);
                if (adt != null)
                {
                    // take over the reference to the corresponding TargetLink ADT
                    return setApplicationDataTypeRefDelegate(adt.NormalizedPath) == DD.Status.cObjectOk;
                }
                // Reached when the record type has no matching TargetLink ADT.
                new ImportInvalidReferenceErrorMessage(destObj, "TYPE-TREF", "ApplicationDataTypeRef", targetPath, "ApplicationRecordDataType").Submit();
                return false;
            }
            // Any target that is not a primitive, array or record application type, such as an
            // implementation type, lands here and is reported against the generic
            // ApplicationDataType kind.
            new ImportInvalidReferenceErrorMessage(destObj, "TYPE-TREF", "ApplicationDataTypeRef", targetPath, "ApplicationDataType").Submit();
            return false;
        }

        /// <summary>
        /// Checks the data type maps.
        /// </summary>
        internal void CheckDataTypeMaps()
        {
            // Walks every data type map in the demanded mapping sets and fills associatedTypedefs
            // with the ADT-to-IDT pairs that pass the checks. Maps are skipped with a trace
            // message, never with an error, when either side is unresolved or the structures
            // differ.
            Diagnostic.Service.Trace("Checking DataTypeMaps");

            ushort errorCode = 0;
            // Only DataTypeMappingSet objects among the demanded objects are considered; every
            // other demanded object is ignored here.
            foreach (var dataTypeMappingSet in DemandedDDObjects.Values.OfType<DD.DataTypeMappingSet>())
            {
                DD.DDObject DTTFolder = dataTypeMappingSet.GetDataTypeMaps(ref errorCode);
                // A mapping set whose map folder cannot be read is skipped whole, and the loop
                // moves on to the next set.
                if (errorCode != 0)
                {
                    continue;
                }

                foreach (var dataTypeMap in new DD.ChildObjectIterator<DD.DataTypeMap>(DTTFolder))
                {
                    DD.Typedef typedefTarget = dataTypeMap.GetTypedefRefTarget(ref errorCode);
                    // A map is skipped when the call reports an error or returns no typedef, so an
                    // unresolved IDT never reaches the structure check.
                    if (errorCode != 0 || typedefTarget == null)
                    {
                        Diagnostic.Service.Trace($"IDT was not resolved of TypeMap '{dataTypeMap.Name}'");
                        continue;
                    }

                    // Implementation data types are not allowed to be referenced from more than one data type map
                    // In case several data type maps reference the same IDT, the reference for the second one is deleted  -> ADTRefTarget = null
                    DD.ApplicationDataType dsddApplicationDataType = dataTypeMap.GetApplicationDataTypeRefTarget(ref errorCode);
                    if (errorCode != 0 || dsddApplicationDataType == null)
                    {
                        Diagnostic.Service.Trace($"ADT was not resolved of TypeMap '{dataTypeMap.Name}'");
                        continue;
                    }

                    // Structure sub-elements in the COM_AXIS, CURVE or MAP categories bypass the
                    // structure comparison and are associated directly. Every other ADT must match
                    // its IDT in widths and child layout.
                    DD.ApplicationDataTypeKindEnum kind = 0;
                    dsddApplicationDataType.GetApplicationDataTypeKind(ref kind);
                    bool switchAdtStructureCheck = false;
                    if (kind == DD.ApplicationDataTypeKindEnum.ADK_StructureSubElement)
                    {
                        string category = string.Empty;
                        dsddApplicationDataType.GetCategory(ref category);

                        if (!string.IsNullOrEmpty(category))
                        {
                            if (category == "COM_AXIS" || category == "CURVE" || category == "MAP")
                            {
                                switchAdtStructureCheck = true;
                            }
                        }
                    }

                    // The ADT and IDT need to be structural equal in regards of widths and structure
                    if (!switchAdtStructureCheck && !IsStructureEqual(typedefTarget, dsddApplicationDataType))
                    {
                        Diagnostic.Service.Trace($"ADT '{dsddApplicationDataType.Name}' differs in structure to IDT '{typedefTarget.Name}'");
                        continue;
                    }

                    // TryAdd keeps the first typedef stored for an ADT handle. A later map
                    // pointing at the same ADT neither replaces it nor logs a success message.
                    if (associatedTypedefs.TryAdd(dsddApplicationDataType.Handle, typedefTarget))
                    {
                        Diagnostic.Service.Trace($"Successful ADT '{dsddApplicationDataType.Name}' associated to IDT '{typedefTarget.Name}'");
                    }
                }
            }

            Diagnostic.Service.Trace("Checked  DataTypeMaps");
        }

        /// <summary>
        /// Compares a typedef and an ADT recursively: first the number of width dimensions, then
        /// each width in order, then the child count, then each pair of children by position. For
        /// example, typedef widths [2, 3] against ADT widths [2, 4] fail at dimension 1, and
        /// children that are equal but listed in a different order also fail.
        /// </summary>
        private bool IsStructureEqual(DD.Typedef dsddTypedef, DD.ApplicationDataType dsddApplicationDataType)
        {
            uint[] typedefWidths = new uint[0];
            // The typedef widths are read in their compiled AUTOSAR form, so they are compared
            // against the ADT widths as AUTOSAR would see them.
            dsddTypedef.GetCompiledAutosarArrayWidth(ref typedefWidths);
            uint[] widths = dsddApplicationDataType.GetWidths();

            // check for width dimensions equality
            if (typedefWidths.Length != widths.Length)
            {
                Diagnostic.Service.Trace($"ADT '{dsddApplicationDataType.Name}' differs in width dimensions to IDT '{dsddTypedef.Name}'");
                return false;
            }

            // check for widths equality of certain dimensions
            for (int i = 0; i < typedefWidths.Length; i++)
            {
                if (typedefWidths[i] != widths[i])
                {
                    Diagnostic.Service.Trace($"ADT '{dsddApplicationDataType.Name}' width of {widths[i]} differs in dimension {i} to IDT '{dsddTypedef.Name}' width of {typedefWidths[i]}");
                    return false;
                }
            }

            // Children are matched by index, not by name, so both lists must list their components
            // in the same order.
            DD.Typedef[] typedefChilds = dsddTypedef.GetChilds();
            DD.ApplicationDataType[] adtChilds = dsddApplicationDataType.GetChilds();

            // check for child counts equality
            if (typedefChilds.Length != adtChilds.Length)
            {
                Diagnostic.Service.Trace($"ADT '{dsddApplicationDataType.Name}' component count of {adtChilds.Length} differs to IDT '{dsddTypedef.Name}' component count of {typedefChilds.Length}");
                return false;
            }

            for (int i = 0; i < typedefChilds.Length; i++)
            {
                // Each nested mismatch logs its own trace line before this one, which gives one
                // line per level from the innermost difference outward.
                if (!IsStructureEqual(typedefChilds[i], adtChilds[i]))
                {
                    Diagnostic.Service.Trace($"ADT '{dsddApplicationDataType.Name}' differs in structure to IDT '{dsddTypedef.Name}'");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the typedef that CheckDataTypeMaps associated with this ADT, or null for a null
        /// ADT, an ADT whose maps failed the checks, or any lookup made before the maps were
        /// checked.
        /// </summary>
        internal DD.Typedef GetTypedef(DD.ApplicationDataType dsddApplicationDataType)
        {
            if (dsddApplicationDataType == null)
            {
                return null;
            }

            DD.Typedef result;
            if (associatedTypedefs.TryGetValue(dsddApplicationDataType.Handle, out result))
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Builds a constant name from the configured template, with arguments in the order prefix,
        /// parent name, index, suffix. The index starts at 1 and counts up until the name is not
        /// yet in constantSpecificationsNamesList. For example, if the names for indices 1 and 2
        /// are taken, the name for index 3 is returned.
        /// </summary>
        internal string BuildConstantSpecificationName(string parentName, string constantSuffix)
        {
            int index = 1;
            // The index is formatted with the invariant culture, so the digits in the name do not
            // depend on the machine's regional settings.
            string constantSpecificationName = string.Format(DefaultValueServer.GetServer().NameTemplateForConst, DefaultValueServer.ConstPrefix, parentName, index.ToString(CultureInfo.InvariantCulture), constantSuffix);
            while (constantSpecificationsNamesList.Contains(constantSpecificationName))
            {
                index++;
                constantSpecificationName = string.Format(DefaultValueServer.GetServer().NameTemplateForConst, DefaultValueServer.ConstPrefix, parentName, index.ToString(CultureInfo.InvariantCulture), constantSuffix);
            }
            // The chosen name is recorded right away, so a later call with the same parent and
            // suffix moves on to the next index instead of producing a duplicate.
            constantSpecificationsNamesList.Add(constantSpecificationName);
            return constantSpecificationName;
        }
        #endregion
    }
}
