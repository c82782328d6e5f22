/*
 * Transfers imported AUTOSAR types and value specifications onto DDAPI objects. Small extension
 * readers wrap each DDAPI getter that reports a ushort return code: 0 counts as success, and any
 * other code becomes null, an empty array, an empty string or a zero default. On top of these,
 * TransferStructure builds a variable's component tree from a Typedef or ApplicationDataType. The
 * TransferValueSpecification overloads then walk a value specification recursively, dispatch on
 * its kind and write scalars, vectors, matrices or array-of-struct slots. They return
 * TransferValueSpecificationErrorMessage entries for the caller to submit with its own context;
 * helpers at the end collapse identical array-of-struct values and parse integer literals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Globalization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Extension methods for DD objects
    /// </summary>
    internal static class DsddObjectExtensionMethods
    {
        #region ApplicationDataType
        /// <summary>
        /// Get the referenced ApplicationDataType, or null if no ApplicationDataType or the ApplicationDataType is self referenced
        /// </summary>
        /// <param name="dsddApplicationDataType"></param>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.ApplicationDataType dsddApplicationDataType)
        {
            // Resolves the ApplicationDataType this type refers to. A failed read, a missing
            // target, or a target with this type's own Handle all yield null, so a caller
            // following the reference chain cannot loop on a self reference.
            ushort ret = 0;
            DDAPI.ApplicationDataType targetApplicationDataType = dsddApplicationDataType.GetApplicationDataTypeRefTarget(ref ret);
            // The self-reference test compares Handle values, the same identity that GetWidths
            // stores in its visited list.
            if (ret == 0 && targetApplicationDataType != null && targetApplicationDataType.Handle != dsddApplicationDataType.Handle)
            {
                return targetApplicationDataType;
            }
            return null;
        }

        /// <summary>
        /// Get the ApplicationDataTypeKind
        /// </summary>
        /// <param name="dsddApplicationDataType"></param>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataTypeKindEnum GetApplicationDataTypeKind(this DDAPI.ApplicationDataType dsddApplicationDataType)
        {
            // The kind starts at enum value 0, and 0 is also returned when the read fails, so a
            // failure cannot be told apart from a stored 0. Elsewhere in this class, a kind of 0
            // together with a COM_AXIS, CURVE or MAP category marks a composite type.
            DDAPI.ApplicationDataTypeKindEnum applicationDataTypeKind = 0;
            if (dsddApplicationDataType.GetApplicationDataTypeKind(ref applicationDataTypeKind) == 0)
            {
                return applicationDataTypeKind;
            }
            return 0;
        }

        /// <summary>
        /// Get all child ApplicationDataTypes
        /// </summary>
        /// <param name="dsddApplicationDataType"></param>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType[] GetChilds(this DDAPI.ApplicationDataType dsddApplicationDataType)
        {
            // Collects the ApplicationDataTypes that the components point at, in component order.
            // A component whose target cannot be read, or is null, is skipped, so the result can
            // be shorter than GetComponents; its indices then no longer line up with component
            // positions.
            ushort ret = 0;
            List<DDAPI.ApplicationDataType> childApplicationDataTypes = new List<DDAPI.ApplicationDataType>();
            DDAPI.DDObject dsddApplicationDataTypeComponents = dsddApplicationDataType.GetComponents(ref ret);
            // The NumOfChildren test avoids iterating an empty container. With no container, a
            // failed read or no children, the method returns an empty array, never null.
            if (ret == 0 && dsddApplicationDataTypeComponents != null && dsddApplicationDataTypeComponents.NumOfChildren > 0)
            {
                foreach (DDAPI.ApplicationDataTypeComponent dsddApplicationDataTypeComponent in new DDAPI.ChildObjectIterator<DDAPI.ApplicationDataTypeComponent>(dsddApplicationDataTypeComponents))
                {
                    // ret is overwritten for every component. A failed read drops only that one
                    // child and the loop continues with the next component.
                    DDAPI.ApplicationDataType dsddChildApplicationDataType = dsddApplicationDataTypeComponent.GetApplicationDataTypeRefTarget(ref ret);
                    if (ret == 0 && dsddChildApplicationDataType != null)
                    {
                        childApplicationDataTypes.Add(dsddChildApplicationDataType);
                    }
                }
            }
            return childApplicationDataTypes.ToArray();
        }

        /// <summary>
        /// Get all components
        /// </summary>
        /// <param name="dsddApplicationDataType"></param>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataTypeComponent[] GetComponents(this DDAPI.ApplicationDataType dsddApplicationDataType)
        {
            // Returns the component objects themselves, not their targets, so there is one entry
            // per component. The record handlers index this array by field position and compare
            // its length with the record's field count.
            ushort ret = 0;
            List<DDAPI.ApplicationDataTypeComponent> components = new List<DDAPI.ApplicationDataTypeComponent>();
            DDAPI.DDObject dsddApplicationDataTypeComponents = dsddApplicationDataType.GetComponents(ref ret);
            if (ret == 0 && dsddApplicationDataTypeComponents != null && dsddApplicationDataTypeComponents.NumOfChildren > 0)
            {
                foreach (DDAPI.ApplicationDataTypeComponent dsddApplicationDataTypeComponent in new DDAPI.ChildObjectIterator<DDAPI.ApplicationDataTypeComponent>(dsddApplicationDataTypeComponents))
                {
                    // Components are added unconditionally, including those whose type reference
                    // cannot be resolved.
                    components.Add(dsddApplicationDataTypeComponent);
                }
            }
            return components.ToArray();
        }

        /// <summary>
        /// Get the referenced Scaling, or null if no Scaling.
        /// </summary>
        /// <param name="dsddApplicationDataType"></param>
        /// <returns></returns>
        internal static DDAPI.Scaling GetScaling(this DDAPI.ApplicationDataType dsddApplicationDataType)
        {
            // Reads the directly referenced Scaling. A scaling named VOID_SCALING counts as no
            // scaling and yields null, the same rule every scaling lookup in this class applies.
            ushort ret = 0;
            DDAPI.Scaling scaling = dsddApplicationDataType.GetScalingRefTarget(ref ret);
            if (ret == 0 && scaling != null && scaling.Name != "VOID_SCALING")
            {

                return scaling;
            }
            return null;
        }

        /// <summary>
        /// Get all widths
        /// </summary>
        /// <param name="dsddApplicationDataType"></param>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.ApplicationDataType dsddApplicationDataType)
        {
            // Starts the recursive width collection with an empty visited list. The list is shared
            // by the whole recursion, so each ApplicationDataType adds its widths at most once.
            List<uint> visitedApplicationDataTypeHandlesList = new List<uint>();
            return GetWidths(dsddApplicationDataType, visitedApplicationDataTypeHandlesList);
        }
        /// <summary>
        /// Get all widths
        /// </summary>
        /// <param name="dsddApplicationDataType"></param>
        /// <param name="visitedApplicationDataTypeHandlesList"></param>
        /// <returns></returns>
        private static uint[] GetWidths(this DDAPI.ApplicationDataType dsddApplicationDataType, List<uint> visitedApplicationDataTypeHandlesList)
        {
            ushort ret = 0;
            List<uint> widths = new List<uint>();
            // An already visited handle contributes nothing, which ends reference cycles: if A
            // refers to B and B refers back to A, the walk A, B stops when A comes round again.
            if (visitedApplicationDataTypeHandlesList.Contains(dsddApplicationDataType.Handle))
            {
                return widths.ToArray();
            }
            // The handle is recorded before any lookup, so a type referring to itself is caught on
            // the first recursive call.
            visitedApplicationDataTypeHandlesList.Add(dsddApplicationDataType.Handle);

            uint[] tempWidths = new uint[0];
            // The type's own widths come first in the result; a failed read or a null array adds
            // nothing.
            ret = dsddApplicationDataType.GetWidth(ref tempWidths);
            if (ret == 0 && tempWidths != null)
            {
                widths.AddRange(tempWidths);
            }

            // Widths of the referenced type are appended after the own ones. Example: A with width
            // [3] referring to B with width [4] yields [3, 4]; when B refers to nothing, the
            // recursion stops at B.
            DDAPI.ApplicationDataType appDataType = dsddApplicationDataType.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0 && appDataType != null)
            {
                // The referenced type is resolved with the same visited list.
                widths.AddRange(appDataType.GetWidths(visitedApplicationDataTypeHandlesList));
            }
            // The result is a fresh array built from the list, so callers may keep or change it
            // freely.
            return widths.ToArray();
        }
        #endregion

        #region ApplicationDataTypeComponent
        /// <summary>
        /// Get the referenced ApplicationDataType
        /// </summary>
        /// <param name="dsddApplicationDataTypeComponent"></param>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.ApplicationDataTypeComponent dsddApplicationDataTypeComponent)
        {
            // A component has no self-reference risk, so only a failed read or a missing target
            // yields null.
            ushort ret = 0;
            DDAPI.ApplicationDataType applicationDataType = dsddApplicationDataTypeComponent.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0 && applicationDataType != null)
            {
                return applicationDataType;
            }
            return null;
        }
        #endregion

        #region CalPrmElement
        /// <summary>
        /// Get the referenced ApplicationDataType, or null if no ApplicationDataType
        /// </summary>
        /// <param name="dsddCalPrmElement"></param>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.CalPrmElement dsddCalPrmElement)
        {
            // On a successful read the target is returned as read, which can itself be null when
            // no reference is set; a failed read also yields null.
            ushort ret = 0;
            DDAPI.ApplicationDataType appDataType = dsddCalPrmElement.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0)
            {
                return appDataType;
            }
            return null;
        }

        /// <summary>
        /// Get all child CalPrmElements
        /// </summary>
        /// <param name="dsddCalPrmElement"></param>
        /// <returns></returns>
        internal static DDAPI.CalPrmElement[] GetChilds(this DDAPI.CalPrmElement dsddCalPrmElement)
        {
            // Children are the objects below the node reached by the relative path "/Components".
            // An element without that node has no children and gets an empty array.
            List<DDAPI.CalPrmElement> childCalPrmElements = new List<DDAPI.CalPrmElement>();
            DDAPI.DDObject components = dsddCalPrmElement.GetChildByPath("/Components");
            if (components != null)
            {
                // The iterator is typed to CalPrmElement, so each object under the Components node
                // is handled as that type.
                foreach (DDAPI.CalPrmElement childComponent in new DDAPI.ChildObjectIterator<DDAPI.CalPrmElement>(components))
                {
                    childCalPrmElements.Add(childComponent);
                }
            }
            return childCalPrmElements.ToArray();
        }

        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef.
        /// </summary>
        /// <param name="dsddCalPrmElement"></param>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.CalPrmElement dsddCalPrmElement)
        {
            // Returns the type reference target when the read succeeds, which may be null; a
            // failed read also yields null.
            ushort ret = 0;
            DDAPI.Typedef type = dsddCalPrmElement.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return type;
            }
            return null;
        }

        /// <summary>
        /// Get the widths
        /// </summary>
        /// <param name="dsddCalPrmElement"></param>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.CalPrmElement dsddCalPrmElement)
        {
            // Width reads fall back to an empty array on a failed read or a null result, so an
            // empty array means either no width or an unreadable one.
            uint[] widths = new uint[0];
            if (dsddCalPrmElement.GetWidth(ref widths) == 0 && widths != null)
            {
                return widths;
            }
            return new uint[0];
        }

        /// <summary>
        /// Get the widths of the child source elements (children of those elements return empty arrays)
        /// </summary>
        /// <param name="dsddCalPrmElement"></param>
        /// <returns></returns>
        internal static uint[][] GetWidthsOfSubcomponents(this DDAPI.CalPrmElement dsddCalPrmElement)
        {
            // Produces one width array per direct child, in child order, without visiting the
            // children's own children. Example: two children with widths [3] and none give [[3],
            // []].
            List<uint[]> list = new List<uint[]>();
            foreach (var f in dsddCalPrmElement.GetChilds())
            {
                list.Add(f.GetWidths());
            }

            return list.ToArray();
        }
        #endregion

        #region DataElement
        /// <summary>
        /// Get the referenced ApplicationDataType, or null if no ApplicationDataType
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.DataElement dsddDataElement)
        {
            // Returns the ApplicationDataType target on a successful read, possibly null; a failed
            // read yields null.
            ushort ret = 0;
            DDAPI.ApplicationDataType appDataType = dsddDataElement.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0)
            {
                return appDataType;
            }
            return null;
        }

        /// <summary>
        /// Get all child DataElements
        /// </summary>
        /// <param name="dsddDataElement"></param>
        /// <returns></returns>
        internal static DDAPI.DataElement[] GetChilds(this DDAPI.DataElement dsddDataElement)
        {
            // As for CalPrmElement, children are found under the "/Components" node and iterated
            // as DataElement; no node means an empty array.
            List<DDAPI.DataElement> childDataElements = new List<DDAPI.DataElement>();
            DDAPI.DDObject components = dsddDataElement.GetChildByPath("/Components");
            if (components != null)
            {
                foreach (DDAPI.DataElement childComponent in new DDAPI.ChildObjectIterator<DDAPI.DataElement>(components))
                {
                    childDataElements.Add(childComponent);
                }
            }
            return childDataElements.ToArray();
        }

        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef.
        /// </summary>
        /// <param name="dsddDataElement"></param>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.DataElement dsddDataElement)
        {
            // Returns the type reference target on a successful read, possibly null; a failed read
            // yields null.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddDataElement.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return typedef;
            }
            return null;
        }

        /// <summary>
        /// Get the widths
        /// </summary>
        /// <param name="dsddDataElement"></param>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.DataElement dsddDataElement)
        {
            // An empty result covers both a data element without width and a failed width read.
            uint[] widths = new uint[0];
            if (dsddDataElement.GetWidth(ref widths) == 0 && widths != null)
            {
                return widths;
            }
            return new uint[0];
        }

        /// <summary>
        /// Get the widths of the child source elements (children of those elements return empty arrays)
        /// </summary>
        /// <param name="dsddDataElement"></param>
        /// <returns></returns>
        internal static uint[][] GetWidthsOfSubcomponents(this DDAPI.DataElement dsddDataElement)
        {
            // One width array per direct child, in child order; a child without width contributes
            // an empty array at its position.
            List<uint[]> list = new List<uint[]>();
            foreach (var f in dsddDataElement.GetChilds())
            {
                list.Add(f.GetWidths());
            }

            return list.ToArray();
        }
        #endregion

        #region DDObject
        /// <summary>
        /// Writes a reference path and reads it back from variant 0 to see how it was stored. When
        /// the read-back value with a leading slash equals refPath, the path is written again to
        /// variant 0 with one more leading slash. Example: refPath "/A/B" that reads back as "A/B"
        /// is written again as "//A/B". A non-zero code from the first write or from the read is
        /// returned without the second write.
        /// </summary>
        internal static ushort MyWriteRefPath2DDK(this DDAPI.DDObject dsddObject, string propertyName, string refPath, ushort variant = 0)
        {
            ushort ret = dsddObject.WriteRefPath2DDK(propertyName, refPath, variant);
            if (ret == 0)
            {
                string verifyRefPath = string.Empty;
                // The check reads variant 0 whatever variant was written first, and the second
                // write also goes to variant 0.
                ret = dsddObject.ReadRefPathFromDDK(propertyName, ref verifyRefPath, 0);
                if (ret == 0)
                {
                    if (refPath == "/" + verifyRefPath)
                    {
                        ret = dsddObject.WriteRefPath2DDK(propertyName, "/" + refPath, 0);
                    }
                }
            }
            // The return code is that of the last DDAPI call made: the first write, the read, or
            // the second write.
            return ret;
        }
        #endregion

        #region OperationArgument
        /// <summary>
        /// Get the referenced ApplicationDataType, or null if no ApplicationDataType
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.OperationArgument dsddOperationArgument)
        {
            // Returns the ApplicationDataType target on a successful read, possibly null; a failed
            // read yields null.
            ushort ret = 0;
            DDAPI.ApplicationDataType appDataType = dsddOperationArgument.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0)
            {
                return appDataType;
            }
            return null;
        }

        /// <summary>
        /// Get all child OperationArguments
        /// </summary>
        /// <param name="dsddOperationArgument"></param>
        /// <returns></returns>
        internal static DDAPI.OperationArgument[] GetChilds(this DDAPI.OperationArgument dsddOperationArgument)
        {
            // Children come from the "/Components" node and are iterated as OperationArgument;
            // without the node the array is empty.
            List<DDAPI.OperationArgument> childOperationArguments = new List<DDAPI.OperationArgument>();
            DDAPI.DDObject components = dsddOperationArgument.GetChildByPath("/Components");
            if (components != null)
            {
                foreach (DDAPI.OperationArgument childComponent in new DDAPI.ChildObjectIterator<DDAPI.OperationArgument>(components))
                {
                    childOperationArguments.Add(childComponent);
                }
            }
            return childOperationArguments.ToArray();
        }

        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef.
        /// </summary>
        /// <param name="dsddOperationArgument"></param>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.OperationArgument dsddOperationArgument)
        {
            // Returns the type reference target on a successful read, possibly null; a failed read
            // yields null.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddOperationArgument.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return typedef;
            }
            return null;
        }

        /// <summary>
        /// Get the widths
        /// </summary>
        /// <param name="dsddOperationArgument"></param>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.OperationArgument dsddOperationArgument)
        {
            // A failed read or a null array gives an empty width array.
            uint[] widths = new uint[0];
            if (dsddOperationArgument.GetWidth(ref widths) == 0 && widths != null)
            {
                return widths;
            }
            return new uint[0];
        }

        /// <summary>
        /// Get the widths of the child source elements (children of those elements return empty arrays)
        /// </summary>
        /// <param name="dsddOperationArgument"></param>
        /// <returns></returns>
        internal static uint[][] GetWidthsOfSubcomponents(this DDAPI.OperationArgument dsddOperationArgument)
        {
            // One width array per direct child argument, in child order; deeper levels are not
            // visited.
            List<uint[]> list = new List<uint[]>();
            foreach (var f in dsddOperationArgument.GetChilds())
            {
                list.Add(f.GetWidths());
            }

            return list.ToArray();
        }
        #endregion

        #region PortDefinedArgument
        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef.
        /// </summary>
        /// <param name="dsddPortDefinedArgument"></param>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.PortDefinedArgument dsddPortDefinedArgument)
        {
            // Returns the type reference target on a successful read, possibly null; a failed read
            // yields null.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddPortDefinedArgument.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return typedef;
            }
            return null;
        }

        /// <summary>
        /// Get the value
        /// </summary>
        /// <param name="dsddPortDefinedArgument"></param>
        /// <returns></returns>
        internal static double GetValue(this DDAPI.PortDefinedArgument dsddPortDefinedArgument)
        {
            // A failed read returns 0.0, the same as a stored zero, so callers cannot tell the two
            // apart from the result alone.
            double value = 0.0;
            if (dsddPortDefinedArgument.GetValue(ref value) == 0)
            {
                return value;
            }
            return 0.0;
        }
        #endregion

        #region SoftwareComponent
        /// <summary>
        /// Get the symbolic name
        /// </summary>
        /// <param name="dsddSoftwareComponent"></param>
        /// <returns></returns>
        internal static string GetSymbolicName(this DDAPI.SoftwareComponent dsddSoftwareComponent)
        {
            // Returns string.Empty both when the read fails and when the stored symbolic name is
            // empty.
            string symbolicName = string.Empty;
            if (dsddSoftwareComponent.GetSymbolicName(ref symbolicName) == 0)
            {
                return symbolicName;
            }
            return string.Empty;
        }
        #endregion

        #region Typedef
        /// <summary>
        /// Get the member if the typedef describes an Autosar array type otherwise null
        /// </summary>
        /// <param name="dsddTypedef"></param>
        /// <returns></returns>
        internal static DDAPI.Typedef GetAutosarArrayElementRef(this DDAPI.Typedef dsddTypedef)
        {
            // Follows a Typedef's array element reference. A failure or missing target is written
            // to the diagnostic trace with the typedef's name and path, and null is returned. The
            // deep form of GetWidths uses this to find the next dimension of a nested array.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddTypedef.GetAutosarArrayElementRefTarget(ref ret);
            if (ret == 0 && typedef != null)
            {
                return typedef;
            }
            string message = "Can not find AutosarArrayElementRef for " + dsddTypedef.Name + "=" + dsddTypedef.Path;
            Diagnostic.Service.Trace(message);
            return null;
        }

        /// <summary>
        /// Get all child Typedefs
        /// </summary>
        /// <param name="dsddTypedef"></param>
        /// <returns></returns>
        internal static DDAPI.Typedef[] GetChilds(this DDAPI.Typedef dsddTypedef)
        {
            // Children are the Typedefs that the TypedefComponents point at through their type
            // reference. Components without a readable target are skipped, so the result may be
            // shorter than GetComponents.
            ushort ret = 0;
            List<DDAPI.Typedef> childTypedefs = new List<DDAPI.Typedef>();
            DDAPI.DDObject dsddTypedefComponents = dsddTypedef.GetComponents(ref ret);
            if (ret == 0 && dsddTypedefComponents != null && dsddTypedefComponents.NumOfChildren > 0)
            {
                foreach (DDAPI.TypedefComponent dsddTypedefComponent in new DDAPI.ChildObjectIterator<DDAPI.TypedefComponent>(dsddTypedefComponents))
                {
                    // ret is overwritten for each component, so one failed read only drops that
                    // component.
                    DDAPI.Typedef dsddChildTypedef = dsddTypedefComponent.GetTypeTarget(ref ret);
                    if (ret == 0 && dsddChildTypedef != null)
                    {
                        childTypedefs.Add(dsddChildTypedef);
                    }
                }
            }
            return childTypedefs.ToArray();
        }

        /// <summary>
        /// Get all components
        /// </summary>
        /// <param name="dsddTypedef"></param>
        /// <returns></returns>
        internal static DDAPI.TypedefComponent[] GetComponents(this DDAPI.Typedef dsddTypedef)
        {
            // Returns the component objects in container order, one per component.
            // TransferRecordValueSpecification and IsRecordValueSpecificationValid index and count
            // this array against the record's fields.
            ushort ret = 0;
            List<DDAPI.TypedefComponent> components = new List<DDAPI.TypedefComponent>();
            DDAPI.DDObject dsddTypedefComponents = dsddTypedef.GetComponents(ref ret);
            if (ret == 0 && dsddTypedefComponents != null && dsddTypedefComponents.NumOfChildren > 0)
            {
                foreach (DDAPI.TypedefComponent dsddTypedefComponent in new DDAPI.ChildObjectIterator<DDAPI.TypedefComponent>(dsddTypedefComponents))
                {
                    components.Add(dsddTypedefComponent);
                }
            }
            return components.ToArray();
        }

        /// <summary>
        /// Get the LSB and the offset
        /// </summary>
        /// <param name="dsddTypedef"></param>
        /// <param name="lsb"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        internal static bool GetLsbAndOffset(this DDAPI.Typedef dsddTypedef, out double lsb, out double offset)
        {
            // The out values start at the neutral pair lsb 1.0 and offset 0.0, and are reset to
            // that pair when either read fails. Callers therefore receive both values from the
            // Scaling or neither; false means no usable Scaling or a failed read.
            lsb = 1.0;
            offset = 0.0;
            // GetScaling already filters out VOID_SCALING, so null covers both a missing reference
            // and that placeholder.
            DDAPI.Scaling dsddScaling = dsddTypedef.GetScaling();
            if (dsddScaling == null)
            {
                return false;
            }
            // Short-circuit evaluation skips the offset read when the LSB read fails; either
            // failure leads to the reset below.
            if (dsddScaling.GetLSB(ref lsb) != 0
                || dsddScaling.GetOffset(ref offset) != 0)
            {
                lsb = 1.0;
                offset = 0.0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get the referenced Scaling, or null if no Scaling
        /// </summary>
        /// <param name="dsddTypedef"></param>
        /// <returns></returns>
        internal static DDAPI.Scaling GetScaling(this DDAPI.Typedef dsddTypedef)
        {
            ushort ret = 0;
            // Typedefs are read through their constraints scaling reference, while
            // ApplicationDataType and Variable use their direct scaling references; VOID_SCALING
            // is filtered the same way.
            DDAPI.Scaling scaling = dsddTypedef.GetConstraintsScalingRefTarget(ref ret);
            if (ret == 0 && scaling != null && scaling.Name != "VOID_SCALING")
            {
                return scaling;
            }
            return null;
        }

        /// <summary>
        /// Get all widths
        /// </summary>
        /// <param name="dsddTypedef"></param>
        /// <param name="deep"></param>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.Typedef dsddTypedef, bool deep)
        {
            // deep controls whether one level of array element is followed. The visited list
            // guards against a typedef whose element reference leads back to itself.
            List<uint> visitedTypedefHandlesList = new List<uint>();
            return GetWidths(dsddTypedef, deep, visitedTypedefHandlesList);
        }

        /// <summary>
        /// Get all widths
        /// </summary>
        /// <param name="dsddTypedef"></param>
        /// <param name="deep"></param>
        /// <param name="visitedTypedefHandlesList"></param>
        /// <returns></returns>
        private static uint[] GetWidths(this DDAPI.Typedef dsddTypedef, bool deep, List<uint> visitedTypedefHandlesList)
        {
            uint[] widths = new uint[0];
            // An already visited typedef contributes nothing, which ends reference cycles.
            if (visitedTypedefHandlesList.Contains(dsddTypedef.Handle))
            {
                return widths;
            }
            visitedTypedefHandlesList.Add(dsddTypedef.Handle);

            // Widths come from the AutosarArrayWidth property, not from a Width property; a failed
            // read or a null array gives an empty result.
            if (dsddTypedef.ReadUInt32VectorFromDDK("AutosarArrayWidth", ref widths) == 0 && widths != null)
            {
                // An empty width list or a shallow request returns the own widths directly, so
                // element typedefs are only consulted for types that are arrays themselves.
                if (widths.Length < 1 || !deep)
                {
                    return widths;
                }

                //Check members for multidimensional AUTOSAR arrays
                DDAPI.Typedef member = dsddTypedef.GetAutosarArrayElementRef();
                if (member != null)
                {
                    // The member is read with deep=false and the same visited list, so at most one
                    // extra level is added. Example: own widths [2] and member widths [5] give [2,
                    // 5]; any level below the member is left out.
                    uint[] tempWidths = member.GetWidths(false, visitedTypedefHandlesList);
                    List<uint> tempListWidths = new List<uint>();
                    tempListWidths.AddRange(widths);
                    tempListWidths.AddRange(tempWidths);
                    return tempListWidths.ToArray();
                }
                else
                {
                    // Without a member typedef the own widths are returned;
                    // GetAutosarArrayElementRef has already traced the missing reference.
                    return widths;
                }
            }
            else
            {
                return new uint[0];
            }
        }

        /// <summary>
        /// Get ResolvedNameTemplate or set it to the name of the Typedef if not set
        /// </summary>
        /// <param name="dsddTypedef"></param>
        /// <returns></returns>
        internal static string GetResolvedNameTemplate(this DDAPI.Typedef dsddTypedef)
        {
            // Resolves the name template by replacing every "$D" with the typedef name; for
            // example, template "T_$D" for typedef "Speed" gives "T_Speed". A failed read or an
            // empty template falls back to the plain typedef name.
            string resolvedNameTemplate = string.Empty;
            if (dsddTypedef.GetNameTemplate(ref resolvedNameTemplate) == 0 && !String.IsNullOrEmpty(resolvedNameTemplate))
            {
                resolvedNameTemplate = resolvedNameTemplate.Replace("$D", dsddTypedef.Name);
            }
            else
            {
                resolvedNameTemplate = dsddTypedef.Name;
            }
            return resolvedNameTemplate;
        }
        #endregion

        #region TypedefComponent
        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef
        /// </summary>
        /// <param name="dsddTypedefComponent"></param>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.TypedefComponent dsddTypedefComponent)
        {
            // Unlike several other readers in this class, this one also maps a successfully read
            // null target to null explicitly.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddTypedefComponent.GetTypeTarget(ref ret);
            if (ret == 0 && typedef != null)
            {
                return typedef;
            }
            return null;
        }

        /// <summary>
        /// Get the widths
        /// </summary>
        /// <param name="dsddTypedefComponent"></param>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.TypedefComponent dsddTypedefComponent)
        {
            // A failed read or a null array yields an empty width array, so a component without
            // its own width looks like a scalar.
            uint[] widths = new uint[0];
            if (dsddTypedefComponent.GetWidth(ref widths) == 0 && widths != null)
            {
                return widths;
            }
            return new uint[0];
        }
        #endregion

        #region Variable
        /// <summary>
        /// Add a component  
        /// Preconditions: Node has no type or width properties
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="componentName"></param>
        /// <param name="nameSuffix"></param>
        /// <param name="dsddTypedef"></param>
        /// <returns></returns>
        internal static DDAPI.Variable AddComponent(this DDAPI.Variable dsddVariable, string componentName, string nameSuffix, DDAPI.Typedef dsddTypedef)
        {
            // ret holds the return code of each DDAPI call in turn and drives the branches below.
            ushort ret = 0;

            // The Components node is only created when it does not exist yet; an existing node is
            // reused, and the new component is appended to it.
            DDAPI.DDObject dsddVariableComponents = dsddVariable.GetChildByPath("/Components");

            if (dsddVariableComponents == null)
            {
                dsddVariableComponents = dsddVariable.AddComponents(ref ret);

                // If there is no struct type defined for structure containers, use the DefaultValue settings in the DD Database to...

                // ...assign one.
                if (ret == 6013)
                {
                    dsddVariable.SetType(DefaultValueServer.GetServer().StandardDdPathForStructuredTypedefs);
                    dsddVariableComponents = dsddVariable.AddComponents(ref ret);
                }

                // If creation still fails, IE0095 is submitted with the return code and null is
                // returned; the variable keeps no Components node.
                if (ret != 0 || dsddVariableComponents == null)
                {
                    new Messages.InternalErrorOccuredErrorMessage(dsddVariable, "IE0095", "Components can not be created, because " + ret.ToString() + " was raised").Submit();
                    return null;
                }
            }
            // Name choice when none is given: without a typedef, the name counts on from the
            // existing children, so two children give "Comp3". With a typedef, the name is the
            // typedef name plus nameSuffix.
            if (string.IsNullOrEmpty(componentName))
            {
                if (dsddTypedef == null)
                {
                    componentName = "Comp" + (dsddVariable.GetChilds().Length + 1).ToString();
                }
                else
                {
                    componentName = dsddTypedef.Name + nameSuffix;
                }
            }
            // This is the DDAPI instance call that takes the container name and ref ret, not this
            // extension method, which has a different parameter list.
            DDAPI.Variable variableComponent = dsddVariable.AddComponent("Components", componentName, ref ret);
            if (ret == 0 && variableComponent != null)
            {
                if (dsddTypedef != null)
                {
                    // With a typedef, the new component receives that type's widths and nested
                    // components through TransferStructure. The component is returned whatever
                    // TransferStructure reports.
                    TransferStructure(variableComponent, dsddTypedef, nameSuffix);
                }
                return variableComponent;
            }
            // A failed component creation returns null without a message; callers must check the
            // result before using it.
            return null;
        }

        /// <summary>
        /// Get the number of components
        /// </summary>
        /// <returns></returns>
        internal static int GetComponentsCount(this DDAPI.Variable dsddVariable)
        {
            // Counts only the direct children of the Components node; a variable without that node
            // reports 0.
            DDAPI.DDObject dsddVariableComponents = dsddVariable.GetChildByPath("/Components");
            if (dsddVariableComponents != null)
            {
                return dsddVariableComponents.NumOfChildren;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Check if there is a components node
        /// </summary>
        /// <returns></returns>
        internal static bool HasComponentNode(this DDAPI.DDObject dsddVariable)
        {
            // Accepts any DDAPI object. It is used before RemoveComponentNode and in the
            // array-of-struct comparison to decide whether to recurse.
            if(dsddVariable.GetChildByPath("/Components") == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if there is a value in the object of one of its children
        /// </summary>
        /// <returns></returns>
        internal static bool HasValues(this DDAPI.Variable dsddVariable)
        {
            // True when this variable holds a non-empty value and its class initialises at
            // definition, or when any descendant does. The search is depth-first and stops at the
            // first match.
            ushort ret = 0;
            double[,] values = new double[0, 0];
            ret = dsddVariable.GetValue(ref values);
            if (ret == 0 && values != null && values.Length > 0)
            {
                //Check VariableClass of AxBoundaries: Other variables may have a Value but InitAtDefinition == false
                DDAPI.VariableClass dsddVariableClass = dsddVariable.GetClassTarget(ref ret);
                // A value alone is not enough: with no readable class, or with InitAtDefinition
                // false, the method goes on to the children instead of returning.
                if (ret == 0 && dsddVariableClass != null)
                {
                    bool initAtDefinition = false;
                    ret = dsddVariableClass.GetInitAtDefinition(ref initAtDefinition);
                    if (ret == 0)
                    {
                        if (initAtDefinition)
                        {
                            return true;
                        }
                    }
                }
            }
            // Children are checked even when this variable has a value, so a parent whose class
            // does not initialise at definition still reports true for an initialised child.
            foreach (var sub in dsddVariable.GetChilds())
            {
                if (sub.HasValues())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Remove Component node
        /// </summary>
        /// <returns></returns>
        internal static bool RemoveComponentNode(this DDAPI.DDObject dsddVariable)
        {
            // Deletes the whole Components subtree, children included. The method returns true in
            // every case, including when no node existed.
            DDAPI.DDObject dsddVariableComponents = dsddVariable.GetChildByPath("/Components");
            if (dsddVariableComponents != null)
            {
                dsddVariableComponents.Delete();
            }

            return true;
        }

        /// <summary>
        /// Replace the variable by its members till everything is transferred
        /// !!!Attention: No read support for dsdd attributes, nested properties and connections AFTER Initialize in plug-in!!!
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="dsddTypedef"></param>
        /// <returns></returns>
        internal static bool TransferStructure(this DDAPI.Variable dsddVariable, DDAPI.Typedef dsddTypedef, string nameSuffix)
        {
            // Refuses to overwrite: a variable that already has widths or children is reported
            // with IE0094 and left unchanged. Callers must therefore start from a bare variable.
            if (dsddVariable.GetWidths().Length != 0 || dsddVariable.GetChilds().Length != 0)
            {
                new Messages.InternalErrorOccuredErrorMessage(dsddVariable, "IE0094", "Variable has already widths or components").Submit();
                return false;
            }
            ushort ret = 0;
            bool back = true;
            // This sets the Category according to the Typedef
            ret = dsddVariable.SetType(dsddTypedef.NormalizedPath);
            // Only the typedef's own widths are copied (deep=false); element dimensions are added
            // later when a value is transferred. back records a failed SetWidth, but the transfer
            // continues.
            uint[] widths = dsddTypedef.GetWidths(false);
            if (widths.Length != 0)
            {
                ret = dsddVariable.SetWidth(widths);
                back &= ret == 0;
            }
            // A typedef with children turns the variable into a structure. Its type is replaced by
            // the structured default typedef, overriding the SetType above, and one component is
            // created per child typedef.
            DDAPI.Typedef[] childs = dsddTypedef.GetChilds();
            if (childs.Length != 0)
            {
                dsddVariable.SetType(DefaultValueServer.GetServer().StandardDdPathForStructuredTypedefs);
                DDAPI.DDObject dsddVariableComponents = dsddVariable.AddComponents(ref ret);
                if (ret != 0 || dsddVariableComponents == null)
                {
                    new Messages.InternalErrorOccuredErrorMessage(dsddVariable, "IE0095", "Components can not be created, because " + ret.ToString() + " was raised").Submit();
                    return false;
                }
                foreach (DDAPI.Typedef child in childs)
                {
                    // Component names are the child typedef name plus nameSuffix; for example,
                    // child "Gain" with suffix "_c" gives "Gain_c". Each component is then filled
                    // recursively, and back collects all results.
                    DDAPI.Variable componentVariable = dsddVariable.AddComponent("Components", child.Name + nameSuffix, ref ret);
                    if (ret == 0 && componentVariable != null)
                    {
                        back &= TransferStructure(componentVariable, child, nameSuffix);
                    }
                    else
                    {
                        // A failed component creation stops at once with IE0096; components
                        // created before it stay in place.
                        new Messages.InternalErrorOccuredErrorMessage(dsddVariable, "IE0096", "Component can not be created, because " + ret.ToString() + " was raised").Submit();
                        return false;
                    }
                }
            }
            return back;
        }

        /// <summary>
        /// Replace the variable by its members till everything is transferred
        /// !!!Attention: No read support for dsdd attributes, nested properties and connections AFTER Initialize in plug-in!!!
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="dsddApplicationDataType"></param>
        /// <returns></returns>
        internal static bool TransferStructure(this DDAPI.Variable dsddVariable, DDAPI.ApplicationDataType dsddApplicationDataType, string nameSuffix)
        {
            // Same flow as the Typedef overload, but widths come from the ApplicationDataType
            // reference chain and the variable's type is not set to the source. Only structures
            // get the structured default typedef.
            if (dsddVariable.GetWidths().Length != 0 || dsddVariable.GetChilds().Length != 0)
            {
                new Messages.InternalErrorOccuredErrorMessage(dsddVariable, "IE0097", "Variable has already widths or components").Submit();
                return false;
            }
            ushort ret = 0;
            bool back = true;
            // This GetWidths follows the ApplicationDataType reference chain, so widths of
            // referenced types are appended after the own ones.
            uint[] widths = dsddApplicationDataType.GetWidths();
            if (widths.Length != 0)
            {
                ret = dsddVariable.SetWidth(widths);
                back &= ret == 0;
            }
            // GetChilds skips components without a resolvable target, so only those members become
            // variable components.
            DDAPI.ApplicationDataType[] childs = dsddApplicationDataType.GetChilds();
            if (childs.Length != 0)
            {
                dsddVariable.SetType(DefaultValueServer.GetServer().StandardDdPathForStructuredTypedefs);
                DDAPI.DDObject dsddVariableComponents = dsddVariable.AddComponents(ref ret);
                if (ret != 0 || dsddVariableComponents == null)
                {
                    new Messages.InternalErrorOccuredErrorMessage(dsddVariable, "IE0098",  "Components can not be created, because " + ret.ToString() + " was raised").Submit();
                    return false;
                }
                foreach (DDAPI.ApplicationDataType child in childs)
                {
                    // Names follow the same rule as the Typedef overload: child
                    // ApplicationDataType name plus nameSuffix.
                    DDAPI.Variable componentVariable = dsddVariable.AddComponent("Components", child.Name + nameSuffix, ref ret);
                    if (ret == 0 && componentVariable != null)
                    {
                        back &= TransferStructure(componentVariable, child, nameSuffix);
                    }
                    else
                    {
                        // As in the Typedef overload, components created before the failure
                        // remain.
                        new Messages.InternalErrorOccuredErrorMessage(dsddVariable, "IE0099",  "Component can not be created, because " + ret.ToString() + " was raised").Submit();
                        return false;
                    }
                }
            }
            return back;
        }

        /// <summary>
        /// Switch overtaken typedefs to others
        /// Preconditions: Structure fits, Category in base must be STRUCTURE
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="dsddTypedef"></param>
        /// <returns></returns>
        internal static bool TransferTypedefs(this DDAPI.Variable dsddVariable, DDAPI.Typedef dsddTypedef)
        {
            // Reassigns types along an existing variable tree without creating or deleting
            // anything: the variable takes the typedef, then child variable i takes child typedef
            // i.
            bool back = true;

            // This sets the Category according to the Typedef
            dsddVariable.SetType(dsddTypedef.NormalizedPath);

            DDAPI.Typedef[] childsTypedefs = dsddTypedef.GetChilds();
            DDAPI.Variable[] childsVariables = dsddVariable.GetChilds();

            // A different number of children on the two sides returns false before any child is
            // touched; by then the parent's type has already been set.
            if (childsTypedefs.Length != childsVariables.Length)
            {
                return false;
            }
            int c = 0;
            foreach (DDAPI.Variable childVariable in childsVariables)
            {
                // Pairing is purely by position; the names of variables and typedefs are not
                // compared.
                back &= TransferTypedefs(childVariable, childsTypedefs[c]);
                c++;
            }
            return back;
        }

        /// <summary>
        /// Transfer InitConstant properties from object to variable
        /// </summary>
        /// <param name="dsddObject4Variable"></param>
        /// <param name="dsddObject4Constant"></param>
        internal static void TransferInitConstantProperties(this DDAPI.Variable dsddObject4Variable, DDAPI.Variable dsddObject4Constant)
        {
            // Copies the identity of a constant variable onto another variable: the constant's
            // name, the package and file name of its parent group, and its UUID. Each value is
            // written only when its read succeeds and it is non-empty.
            string name = string.Empty;
            if (dsddObject4Constant.GetName(ref name) == DDAPI.ErrorCode.RET_NO_ERROR && !string.IsNullOrEmpty(name))
            {
                dsddObject4Variable.SetInitConstantName(name);
            }

            // By the time a missing parent stops the method with IE033, the name has already been
            // copied; package, file name and UUID are then skipped.
            if (dsddObject4Constant.Parent == null)
            {
                new Messages.InternalErrorOccuredErrorMessage(dsddObject4Constant, "IE033", "The object has no parent").Submit();
                return;
            }

            //Package
            string groupInfoPackage = string.Empty;
            // A VariableGroup wrapper is attached to the parent's handle so that the group info
            // getters can be used on that parent.
            DDAPI.VariableGroup dsddVariableGroup = new DDAPI.VariableGroup();
            dsddVariableGroup.ConnectToDDObject(dsddObject4Constant.Parent.Handle);
            if (dsddVariableGroup.GetGroupInfoPackage(ref groupInfoPackage) == DDAPI.ErrorCode.RET_NO_ERROR && !string.IsNullOrEmpty(groupInfoPackage))
            {
                dsddObject4Variable.SetInitConstantPackage(groupInfoPackage);
            }

            //FileName
            string groupInfoAutosarFileName = string.Empty;
            if (dsddVariableGroup.GetGroupInfoAutosarFileName(ref groupInfoAutosarFileName) == DDAPI.ErrorCode.RET_NO_ERROR && !string.IsNullOrEmpty(groupInfoAutosarFileName))
            {
                // The file name is copied only when the SaveFileNames option is set; the package
                // is copied regardless of options.
                if (Options.GetOptions().SaveFileNames)
                {
                    dsddObject4Variable.SetInitConstantFileName(groupInfoAutosarFileName);
                }
            }

            // The UUID is read from the constant itself, not from its group.
            string uuid = string.Empty;
            if (dsddObject4Constant.GetUuid(ref uuid) == DDAPI.ErrorCode.RET_NO_ERROR && !string.IsNullOrEmpty(uuid))
            {
                dsddObject4Variable.SetInitConstantUuid(uuid);
            }
        }

        /// <summary>
        /// Transfer the variable value from ValueSpecification to Variable. Only applicable to primitive, potentially vector- and matrix-typed DD variables
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="dsddTypedef">Optional. Transfers data type and clears array attributes</param>
        /// <param name="dsddApplicationDataType">Optional. Transfers application data type</param>
        /// <param name="autosarValueSpecification"></param>
        /// <param name="className"></param>
        /// <param name="constantSpecificationShortName"></param>
        /// <param name="aosIndex">-1 stands for no array of struct</param>
        /// <returns></returns>
        internal static TransferValueSpecificationErrorMessage[] TransferValueSpecification(this DDAPI.Variable dsddVariable, DDAPI.Typedef dsddTypedef, DDAPI.ApplicationDataType dsddApplicationDataType, IValueSpecification autosarValueSpecification, string className, string constantSpecificationShortName, int aosIndex = -1, bool compWidthIsSet = false)
        {
            // Typedef-driven entry point. It first prepares the variable's shape from the typedef,
            // then dispatches on the runtime kind of the value specification. Handlers return an
            // empty array on success, a single Aborted entry when they stopped early, or typed
            // entries for shape mismatches.
            if (dsddTypedef != null)
            {
                // Structures / Arrays have been transfered already. When there are more elements in the structure
                // / array components there shall be components. When there are more elements than components
                // before the revert maybe wrong values...
                string category = string.Empty;
                // The read result is not used; a failed read leaves the category empty, which
                // takes the non-STRUCTURE, non-ARRAY path below.
                dsddTypedef.GetCategory(ref category);
                // Components are removed unless the type is a structure, or an array whose values
                // go into an array-of-struct slot. Example: ARRAY with aosIndex -1 removes them;
                // ARRAY with aosIndex 0 keeps them.
                if ((category != "STRUCTURE") && !(category == "ARRAY" && aosIndex != -1))
                {
                    if (dsddVariable.HasComponentNode())
                    {
                        dsddVariable.RemoveComponentNode();
                    }
                }
                // Non-array types lose any leftover width and value. compWidthIsSet protects a
                // width that the record handler has just copied from the typedef component.
                if (category != "ARRAY")
                {
                    if (!compWidthIsSet)
                    {
                        // Optional properties can be deleted; a mandatory Width can only be
                        // emptied.
                        if (dsddVariable.PropertyIsOptional("Width"))
                        {
                            dsddVariable.DeleteProperty("Width");
                        }
                        else
                        {
                            dsddVariable.SetWidthToEmpty();
                        }
                    }

                    // The stored value is only cleared when it reads back non-empty, again
                    // deleting it if optional and emptying it otherwise.
                    if (dsddVariable.HasProperty("Value"))
                    {
                        string value = string.Empty;
                        dsddVariable.GetPropertyValue("Value", ref value);
                        if (!string.IsNullOrEmpty(value))
                        {
                            if (dsddVariable.PropertyIsOptional("Value"))
                            {
                                dsddVariable.DeleteProperty("Value");
                            }
                            else
                            {
                                dsddVariable.WriteFloat64Empty2DDK("Value");
                            }
                        }
                    }
                }
                // for the composite arrays
                dsddVariable.SetType(dsddTypedef.NormalizedPath);
            }

            // The ApplicationDataType reference is written before the null check, so it is set
            // even when no value is transferred.
            if(dsddApplicationDataType != null)
            {
                dsddVariable.SetApplicationDataTypeRef(dsddApplicationDataType.NormalizedPath);
            }

            // A missing specification returns an Aborted entry, which submits no message later.
            if (autosarValueSpecification == null)
            {
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            }
            
            // Full widths including one element dimension are written here, unless a component
            // width is already in place. Example: typedef widths [2] with an element typedef of
            // width [5] set the variable to [2, 5].
            if(dsddTypedef != null && !compWidthIsSet)
            {
                uint[] widths = dsddTypedef.GetWidths(true);
                if(widths.Length != 0)
                {
                    dsddVariable.SetWidth(widths);
                }
            }
            // An array-of-struct variable or type always writes slot-indexed values, so the marker
            // -1 becomes the first slot, 0, before dispatch.
            if (dsddVariable.IsAutosarStructArray() || (dsddApplicationDataType != null && dsddApplicationDataType.IsAutosarStructArrayType()))
            {
                if (aosIndex == -1)
                {
                    //start with index 0
                    aosIndex = 0;
                }
            }

            // Dispatch tests the interfaces in this order; a specification matching several
            // interfaces takes the first matching branch.
            INumericalValueSpecification autosarNumericalValueSpecification = autosarValueSpecification as INumericalValueSpecification;
            if (autosarNumericalValueSpecification != null)
            {
                return dsddVariable.TransferNumericalValueSpecification(dsddTypedef, autosarNumericalValueSpecification, className, constantSpecificationShortName, aosIndex);
            }
            IArrayValueSpecification autosarArrayValueSpecification = autosarValueSpecification as IArrayValueSpecification;
            if (autosarArrayValueSpecification != null)
            {
                // This array call passes null as the IDT specification, so the availability
                // bitfield steps inside the array and record handlers do not run on this path.
                return dsddVariable.TransferArrayValueSpecification(dsddTypedef, dsddApplicationDataType, autosarArrayValueSpecification, className, constantSpecificationShortName, null, aosIndex, compWidthIsSet);
            }
            IRecordValueSpecification autosarRecordValueSpecification = autosarValueSpecification as IRecordValueSpecification;
            if (autosarRecordValueSpecification != null)
            {
                // Arguments in the order Typedef, ApplicationDataType without an IDT specification
                // select the typedef-driven record overload.
                return dsddVariable.TransferRecordValueSpecification(dsddTypedef, dsddApplicationDataType, autosarRecordValueSpecification, className, constantSpecificationShortName, aosIndex);
            }
            IApplicationValueSpecification autosarApplicationValueSpecification = autosarValueSpecification as IApplicationValueSpecification;
            if (autosarApplicationValueSpecification != null)
            {
                return dsddVariable.TransferApplicationValueSpecification(dsddTypedef, autosarApplicationValueSpecification, className, constantSpecificationShortName, aosIndex);
            }
            ITextValueSpecification autosarTextValueSpecification = autosarValueSpecification as ITextValueSpecification;
            if (autosarTextValueSpecification != null)
            {
                return dsddVariable.TransferTextValueSpecification(dsddTypedef, autosarTextValueSpecification, className, constantSpecificationShortName, aosIndex);
            }

            IConstantReference autosarConstantReference = autosarValueSpecification as IConstantReference;
            // A constant reference is resolved, and TryGetTarget is asked to raise messages when
            // the target is missing. The resolved specification is transferred recursively with
            // the same types and slot, while compWidthIsSet falls back to its default false.
            if (autosarConstantReference != null
                && AutosarObjectExtensionMethods.TryGetTarget<IConstantSpecification>(autosarConstantReference.ConstantRef, out var autosarConstantSpecification, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, dsddVariable, "Value", "Value"))
            {
                return TransferValueSpecification(dsddVariable, dsddTypedef, dsddApplicationDataType,
                    autosarConstantSpecification.ValueSpec, className, constantSpecificationShortName, aosIndex);
            }

            // Any other kind, or an unresolved reference, is reported as an invalid constant
            // specification and ends as Aborted.
            new Messages.ImportConstantSpecificationInvalidErrorMessage(dsddVariable, constantSpecificationShortName).Submit();
            return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
        }

        /// <summary>
        /// Transfer the variable value from RecordValueSpecification to Variable. Only applicable to primitive, potentially vector- and matrix-typed DD variables
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="autosarRecordValueSpecification"></param>
        private static TransferValueSpecificationErrorMessage[] TransferRecordValueSpecification(this DDAPI.Variable dsddVariable, DDAPI.Typedef dsddTypedef, DDAPI.ApplicationDataType dsddApplicationDataType, IRecordValueSpecification autosarRecordValueSpecification, string className, string constantSpecificationShortName, int aosIndex = -1)
        {
            // Writes a record specification field by field into component variables. The class is
            // set first, then the typedef is checked against the record, then each field is paired
            // with the component at the same index and transferred recursively.
            ushort ret = 0;
            if (!string.IsNullOrEmpty(className))
            {
                ret = dsddVariable.SetClass(className);
            }
            if (autosarRecordValueSpecification == null)
            {
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            }

            DDAPI.TypedefComponent[] dsddTypedefComponents = null;

            if (dsddTypedef != null)
            {
                dsddTypedefComponents = dsddTypedef.GetComponents();
                uint[] arrayWidthsType = dsddTypedef.GetWidths(true);
                // kind names the typedef's shape for messages: "record" if it has components,
                // "array" if it has widths, otherwise "primitive".
                string kind = dsddTypedefComponents.Length != 0 ? "record" : arrayWidthsType.Length != 0 ? "array" : "primitive";
                // Three checks run in order: a typedef without components cannot take a record;
                // field count must equal component count; and a typedef with widths that is not an
                // array of structs needs an array specification. Example: 3 fields against 2
                // components give RecordValueSpecWrongComponents.
                if (dsddTypedefComponents.Length < 1)
                {
                    return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.PrimitiveValueSpecMissing, "record", kind) };
                }
                if (autosarRecordValueSpecification.Fields.Count != dsddTypedefComponents.Length)
                {
                    return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.RecordValueSpecWrongComponents, "record", kind) };
                }
                if (!dsddTypedef.IsAutosarStructArrayType() && arrayWidthsType.Length != 0)
                {
                    return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.ArrayValueSpecMissing, "record", kind) };
                }
            }

            List<TransferValueSpecificationErrorMessage> transferValueSpecificationErrorMessages = new List<TransferValueSpecificationErrorMessage>();
            // Existing child variables are read once before the loop; components added inside the
            // loop do not appear in this array.
            DDAPI.Variable[] childsVariables = dsddVariable.GetChilds();
            int c = 0;
            foreach (IValueSpecification autosarValueSpecificationSub in autosarRecordValueSpecification.Fields)
            {
                DDAPI.Variable childVariable;
                if (childsVariables.Length > c)
                {
                    // An existing child is reused only when its name equals the typedef component
                    // at the same index. Otherwise a new component is added, so a renamed or
                    // reordered child leads to an extra component rather than an overwrite.
                    if (dsddTypedefComponents != null && dsddTypedefComponents[c].Name != childsVariables[c].Name)
                    {
                        string componentName = CreateRecordComponentName(dsddTypedefComponents, autosarValueSpecificationSub, c);
                        childVariable = dsddVariable.AddComponent(componentName, string.Empty, null);
                    }
                    else
                    {
                        childVariable = childsVariables[c];
                    }
                }
                else
                {
                    // Beyond the existing children a component is always added, named after the
                    // typedef component, the field's ShortLabel, or Comp followed by the 1-based
                    // index.
                    string componentName = CreateRecordComponentName(dsddTypedefComponents, autosarValueSpecificationSub, c);
                    childVariable = dsddVariable.AddComponent(componentName, string.Empty, null);
                }
                // SetChildIdx stores the field position, which keeps component order aligned with
                // the record even when components were appended.
                childVariable.SetChildIdx(c);

                string newClassName = string.Empty;

                // Inside struct constants, a field whose type is an array of structs with a
                // non-empty compiled width keeps the struct class. Every other field gets the
                // struct component class.
                if (className == DefaultValueServer.GetServer().ConstantVariableStructClass || className == DefaultValueServer.GetServer().ConstantVariableStructComponentClass)
                {
                    bool classIsSet = false;
                    if (dsddTypedefComponents != null && dsddTypedefComponents[c] != null)
                    {
                        DDAPI.Typedef dsddTypedefComponentType = dsddTypedefComponents[c].GetTypeTarget(ref ret);

                        if (dsddTypedefComponentType != null && dsddTypedefComponentType.IsAutosarStructArrayType())
                        {
                            uint[] widths = new uint[0];
                            dsddTypedefComponentType.GetCompiledWidth(ref widths);
                            if (widths.Length != 0)
                            {
                                newClassName = DefaultValueServer.GetServer().ConstantVariableStructClass;
                                classIsSet = true;
                            }
                        }
                    }

                    if (!classIsSet)
                    {
                        newClassName = DefaultValueServer.GetServer().ConstantVariableStructComponentClass;
                    }
                }
                else if (className != DefaultValueServer.GetServer().ConstantVariableComponentClass)
                {
                    // Reached only when className is neither a struct class nor the constant
                    // component class. The child class is derived from the parent's class only if
                    // CheckIfVariableShouldBeOverwritten allows it; otherwise newClassName stays
                    // empty and the handlers below leave the child's class as it is.
                    string className2 = string.Empty;
                    dsddVariable.GetClass(ref className2);
                    if (ImportTransformation.CheckIfVariableShouldBeOverwritten(dsddVariable.NormalizedPath))
                    {
                        // The parent's class is matched as a suffix of the configured class paths.
                        // PIM or constant component map to the constant component class, static
                        // memory and constant memory keep their own class, and anything else
                        // becomes the calibration component class.
                        if (!string.IsNullOrEmpty(className2) && (DefaultValueServer.GetServer().PimVariableClass.EndsWith(className2) || DefaultValueServer.GetServer().ConstantVariableComponentClass.EndsWith(className2)))
                        {
                            // if the PIM/Constant container was already preped ConstantValue will be
                            // the Class for the varaible
                            newClassName = DefaultValueServer.GetServer().ConstantVariableComponentClass;
                        }
                        else if (!string.IsNullOrEmpty(className2) && DefaultValueServer.GetServer().StaticMemoryVariableClass.EndsWith(className2))
                        {
                            newClassName = DefaultValueServer.GetServer().StaticMemoryVariableClass;
                        }
                        else if (!string.IsNullOrEmpty(className2) && DefaultValueServer.GetServer().ConstantMemoryVariableClass.EndsWith(className2))
                        {
                            newClassName = DefaultValueServer.GetServer().ConstantMemoryVariableClass;
                        }
                        else
                        {
                            newClassName = DefaultValueServer.GetServer().ConstantCalVariableComponentClass;
                        }
                    }
                }

                // The typedef components are read again, and the one at index c gives the child
                // its width. widthIsSet is passed on as compWidthIsSet, so the recursive call
                // neither clears nor replaces that width.
                bool widthIsSet = false;
                if (dsddTypedef != null)
                {
                    dsddTypedefComponents = dsddTypedef.GetComponents();
                    // The loop stops at i == c, so only the component at the field's index is
                    // consulted.
                    for (int i = 0; i < dsddTypedefComponents.Length; i++)
                    {
                        if (c == i)
                        {
                            uint[] arrayWidthsComponents = dsddTypedefComponents[i].GetWidths();
                            if (arrayWidthsComponents.Length != 0)
                            {
                                childVariable.SetWidth(arrayWidthsComponents);
                                widthIsSet = true;
                            }
                            break;
                        }
                    }
                }

                // The field's ApplicationDataType comes from the component at the same index, and
                // only when that many components exist.
                DDAPI.ApplicationDataType variableApplicationDataType = null;
                if (dsddApplicationDataType != null)
                {
                    DDAPI.ApplicationDataTypeComponent[] dsddApplicationDataTypeComponents = dsddApplicationDataType.GetComponents();

                    if (dsddApplicationDataTypeComponents != null && dsddApplicationDataTypeComponents.Length > c)
                    {
                        variableApplicationDataType = dsddApplicationDataTypeComponents[c].GetApplicationDataTypeRefTarget(ref ret);
                    }
                }

                // The recursion uses the typedef-driven overload with the component's own typedef
                // (null without a parent typedef) and the same array-of-struct slot, so nested
                // fields land in the same slot.
                transferValueSpecificationErrorMessages.AddRange(TransferValueSpecification(childVariable,
                    dsddTypedefComponents == null ? null : dsddTypedefComponents[c].GetTypedef(),
                    variableApplicationDataType,
                    autosarValueSpecificationSub, newClassName, constantSpecificationShortName, aosIndex, widthIsSet));
                c++;
            }

            // After the children, the type is set back to the record typedef, because AddComponent
            // may have switched it to the structured default while creating the Components node.
            if (dsddTypedef != null)
            {
                ret = dsddVariable.SetType(dsddTypedef.NormalizedPath);
            }

            return transferValueSpecificationErrorMessages.ToArray();
        }

        /// <summary>
        /// Transfer the variable value from ValueSpecification to Variable, driven by the ApplicationDataType
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="dsddApplicationDataType">Optional. Transfers application data type</param>
        /// <param name="dsddTypedef">Optional. Used when there is no ApplicationDataType</param>
        /// <param name="autosarValueSpecification"></param>
        /// <param name="className"></param>
        /// <param name="constantSpecificationShortName"></param>
        /// <param name="idtAutosarValueSpecification"></param>
        /// <param name="aosIndex">-1 stands for no array of struct</param>
        /// <returns></returns>
        internal static TransferValueSpecificationErrorMessage[] TransferValueSpecification(this DDAPI.Variable dsddVariable, DDAPI.ApplicationDataType dsddApplicationDataType, DDAPI.Typedef dsddTypedef, IValueSpecification autosarValueSpecification, string className, string constantSpecificationShortName, IValueSpecification idtAutosarValueSpecification, int aosIndex = -1)
        {
            // ApplicationDataType-driven entry point: the ApplicationDataType decides the
            // variable's shape, and the typedef is used only when no ApplicationDataType is given.
            // idtAutosarValueSpecification is passed down so the record handler can fill
            // availability bitfields.
            if (dsddApplicationDataType != null)
            {
                DDAPI.ApplicationDataTypeKindEnum applicationDataTypeKind = 0;
                dsddApplicationDataType.GetApplicationDataTypeKind(ref applicationDataTypeKind);
                bool isCompositeCategory = false;
                string category = string.Empty;
                dsddApplicationDataType.GetCategory(ref category);
                // A kind of 0 together with category COM_AXIS, CURVE or MAP marks a composite that
                // keeps its components like a record.
                if (applicationDataTypeKind == 0 && !string.IsNullOrEmpty(category))
                {
                    if (category == "COM_AXIS" || category == "CURVE" || category == "MAP")
                    {
                        isCompositeCategory = true;
                    }
                }
                // Components are removed unless the type is a record or composite, or an array
                // whose values go into an array-of-struct slot.
                if (applicationDataTypeKind != DDAPI.ApplicationDataTypeKindEnum.ApplicationDataTypeKindEnum_RECORD && !isCompositeCategory)
                {
                    if (applicationDataTypeKind != DDAPI.ApplicationDataTypeKindEnum.ApplicationDataTypeKindEnum_ARRAY || aosIndex == -1)
                    {
                        if (dsddVariable.HasComponentNode())
                        {
                            dsddVariable.RemoveComponentNode();
                        }
                    }
                }
                // Every non-array type has its width emptied and its stored value cleared; unlike
                // the typedef-driven overload, no compWidthIsSet guard applies here.
                if (applicationDataTypeKind != DDAPI.ApplicationDataTypeKindEnum.ApplicationDataTypeKindEnum_ARRAY)
                {
                    dsddVariable.SetWidthToEmpty();

                    if (dsddVariable.HasProperty("Value"))
                    {
                        string value = string.Empty;
                        dsddVariable.GetPropertyValue("Value", ref value);
                        if (!string.IsNullOrEmpty(value))
                        {
                            if (dsddVariable.PropertyIsOptional("Value"))
                            {
                                dsddVariable.DeleteProperty("Value");
                            }
                            else
                            {
                                dsddVariable.WriteFloat64Empty2DDK("Value");
                            }
                        }
                    }
                }
                dsddVariable.SetApplicationDataTypeRef(dsddApplicationDataType.NormalizedPath);
            }

            if (autosarValueSpecification == null)
            {
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            }

            bool isAdtArrayType = false;
            // Widths come from the ApplicationDataType's compiled width when that read succeeds.
            // Without an ApplicationDataType, they come from the typedef including one element
            // dimension.
            if (dsddApplicationDataType != null)
            {
                isAdtArrayType = dsddApplicationDataType.IsAutosarStructArrayType();
                uint[] compiledWidths = new uint[0];
                if (dsddApplicationDataType.GetCompiledWidth(ref compiledWidths) == 0)
                {
                    dsddVariable.SetWidth(compiledWidths);
                }
            }
            else if (dsddTypedef != null)
            {
                isAdtArrayType = dsddTypedef.IsAutosarStructArrayType();
                uint[] typedefWidths = dsddTypedef.GetWidths(true);
                if (typedefWidths.Length != 0)
                {
                    dsddVariable.SetWidth(typedefWidths);
                }
            }
            // The widths are read back after the writes above; only the NotAvailable handler uses
            // them.
            uint[] widths = dsddVariable.GetWidths();
            if (isAdtArrayType && aosIndex == -1)
            {
                //start with index 0
                aosIndex = 0;
            }

            INumericalValueSpecification autosarNumericalValueSpecification = autosarValueSpecification as INumericalValueSpecification;
            if (autosarNumericalValueSpecification != null)
            {
                // Numerical and text handlers get null instead of the typedef on this path, so
                // their type-shape checks do not run.
                return dsddVariable.TransferNumericalValueSpecification(null, autosarNumericalValueSpecification, className, constantSpecificationShortName, aosIndex);
            }
            IArrayValueSpecification autosarArrayValueSpecification = autosarValueSpecification as IArrayValueSpecification;
            if (autosarArrayValueSpecification != null)
            {
                // The array handler receives the IDT specification and compWidthIsSet false, so
                // widths are taken from the typedef when one is given.
                return dsddVariable.TransferArrayValueSpecification(dsddTypedef, dsddApplicationDataType, autosarArrayValueSpecification, className, constantSpecificationShortName, idtAutosarValueSpecification, aosIndex, false);
            }
            IRecordValueSpecification autosarRecordValueSpecification = autosarValueSpecification as IRecordValueSpecification;
            if (autosarRecordValueSpecification != null)
            {
                // Passing the ApplicationDataType first together with the IDT specification
                // selects the ApplicationDataType-driven record overload.
                return dsddVariable.TransferRecordValueSpecification(dsddApplicationDataType, dsddTypedef, autosarRecordValueSpecification, className, constantSpecificationShortName, idtAutosarValueSpecification, aosIndex);
            }
            IApplicationValueSpecification autosarApplicationValueSpecification = autosarValueSpecification as IApplicationValueSpecification;
            if (autosarApplicationValueSpecification != null)
            {
                return dsddVariable.TransferApplicationValueSpecification(dsddTypedef, autosarApplicationValueSpecification, className, constantSpecificationShortName, aosIndex);
            }
            ITextValueSpecification autosarTextValueSpecification = autosarValueSpecification as ITextValueSpecification;
            if (autosarTextValueSpecification != null)
            {
                return dsddVariable.TransferTextValueSpecification(null, autosarTextValueSpecification, className, constantSpecificationShortName, aosIndex);
            }
            INotAvailableValueSpecification autosarNotAvailableValueSpecification = autosarValueSpecification as INotAvailableValueSpecification;
            if (autosarNotAvailableValueSpecification != null)
            {
                // Only this entry point handles NotAvailable specifications; they are filled with
                // zeros sized by the widths read above.
                return dsddVariable.TransferNotAvailableValueSpecification(autosarNotAvailableValueSpecification, className, widths);
            }

            IConstantReference autosarConstantReference = autosarValueSpecification as IConstantReference;
            if (autosarConstantReference != null
                && AutosarObjectExtensionMethods.TryGetTarget<IConstantSpecification>(autosarConstantReference.ConstantRef, out var autosarConstantSpecification, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, dsddVariable, "Value", "Value"))
            {
                // A resolved constant reference recurses with the same arguments, keeping the IDT
                // specification and slot.
                return TransferValueSpecification(dsddVariable, dsddApplicationDataType, dsddTypedef,
                    autosarConstantSpecification.ValueSpec, className, constantSpecificationShortName, idtAutosarValueSpecification, aosIndex);
            }

            new Messages.ImportConstantSpecificationInvalidErrorMessage(dsddVariable, constantSpecificationShortName).Submit();
            return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
        }

        /// <summary>
        /// Transfer the variable value from RecordValueSpecification to Variable, driven by the ApplicationDataType
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="dsddApplicationDataType"></param>
        /// <param name="dsddTypedef"></param>
        /// <param name="autosarRecordValueSpecification"></param>
        /// <param name="className"></param>
        /// <param name="constantSpecificationShortName"></param>
        /// <param name="idtAutosarValueSpecification"></param>
        /// <param name="aosIndex"></param>
        private static TransferValueSpecificationErrorMessage[] TransferRecordValueSpecification(this DDAPI.Variable dsddVariable, DDAPI.ApplicationDataType dsddApplicationDataType, DDAPI.Typedef dsddTypedef, IRecordValueSpecification autosarRecordValueSpecification, string className, string constantSpecificationShortName, IValueSpecification idtAutosarValueSpecification, int aosIndex = -1)
        {
            // Writes a record driven by the ApplicationDataType, with the typedef as fallback.
            // After validation, each field picks or creates a child, gets a class and is
            // transferred by the matching overload. Afterwards the type references are restored
            // and the availability bitfield is filled.
            ushort ret = 0;
            if (!string.IsNullOrEmpty(className))
            {
                ret = dsddVariable.SetClass(className);
            }
            if (autosarRecordValueSpecification == null)
            {
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            }

            DDAPI.ApplicationDataTypeComponent[] dsddApplicationDataTypeComponents = null;
            DDAPI.TypedefComponent[] dsddTypedefComponents = null;
            // Typedef components are read before validation, because
            // IsRecordValueSpecificationValid uses them for composite types.
            if (dsddTypedef != null)
            {
                dsddTypedefComponents = dsddTypedef.GetComponents();
            }

            bool isAdtComposite = false;
            // errorMessage starts as a single Aborted entry and is replaced by a typed entry when
            // validation fails.
            TransferValueSpecificationErrorMessage[] errorMessage = new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            // Validation may fill dsddApplicationDataTypeComponents, dsddTypedefComponents and
            // isAdtComposite through ref, and the loop below depends on those values.
            if (!IsRecordValueSpecificationValid(autosarRecordValueSpecification, ref isAdtComposite, dsddApplicationDataType, dsddTypedef, ref dsddApplicationDataTypeComponents, ref dsddTypedefComponents, ref errorMessage))
            {
                return errorMessage;
            }

            List<TransferValueSpecificationErrorMessage> transferValueSpecificationErrorMessages = new List<TransferValueSpecificationErrorMessage>();
            DDAPI.Variable[] childsVariables = dsddVariable.GetChilds();
            int c = 0;
            foreach (IValueSpecification autosarValueSpecificationSub in autosarRecordValueSpecification.Fields)
            {
                DDAPI.Variable childVariable;
                if (childsVariables.Length > c)
                {
                    // Composites and typedef-only records match children against the typedef
                    // components; ordinary ApplicationDataType records match them against the
                    // ApplicationDataType component names.
                    if (isAdtComposite || dsddApplicationDataType == null)
                    {
                        if (dsddTypedefComponents != null && dsddTypedefComponents[c].Name != childsVariables[c].Name)
                        {
                            string componentName = CreateRecordComponentName(dsddTypedefComponents, autosarValueSpecificationSub, c);
                            childVariable = dsddVariable.AddComponent(componentName, string.Empty, null);
                        }
                        else
                        {
                            childVariable = childsVariables[c];
                        }
                    }
                    else
                    {
                        if (dsddApplicationDataTypeComponents != null && dsddApplicationDataTypeComponents[c].Name != childsVariables[c].Name)
                        {
                            string componentName = CreateRecordComponentName(dsddApplicationDataTypeComponents, autosarValueSpecificationSub, c);
                            childVariable = dsddVariable.AddComponent(componentName, string.Empty, null);
                        }
                        else
                        {
                            childVariable = childsVariables[c];
                        }
                    }
                }
                else
                {
                    // New components take their names from whichever component array matched
                    // above, then from the field's ShortLabel, then from Comp followed by the
                    // 1-based index.
                    if (isAdtComposite || dsddApplicationDataType == null)
                    {
                        string componentName = CreateRecordComponentName(dsddTypedefComponents, autosarValueSpecificationSub, c);
                        childVariable = dsddVariable.AddComponent(componentName, string.Empty, null);
                    }
                    else
                    {
                        string componentName = CreateRecordComponentName(dsddApplicationDataTypeComponents, autosarValueSpecificationSub, c);
                        childVariable = dsddVariable.AddComponent(componentName, string.Empty, null);
                    }
                }
                // As in the typedef-driven overload, the field index is stored on the child.
                childVariable.SetChildIdx(c);

                string newClassName = string.Empty;

                if (className == DefaultValueServer.GetServer().ConstantVariableStructClass || className == DefaultValueServer.GetServer().ConstantVariableStructComponentClass)
                {
                    bool classIsSet = false;
                    // The array-of-struct test uses the ApplicationDataType component when such
                    // components exist, and falls back to the typedef component only otherwise.
                    if (dsddApplicationDataTypeComponents != null && dsddApplicationDataTypeComponents.Length != 0 && dsddApplicationDataTypeComponents[c] != null)
                    {
                        DDAPI.ApplicationDataType dsddApplicationDataTypeChild = dsddApplicationDataTypeComponents[c].GetApplicationDataTypeRefTarget(ref ret);

                        if (dsddApplicationDataTypeChild != null && dsddApplicationDataTypeChild.IsAutosarStructArrayType())
                        {
                            uint[] widths = new uint[0];
                            dsddApplicationDataTypeChild.GetCompiledWidth(ref widths);
                            if (widths.Length != 0)
                            {
                                newClassName = DefaultValueServer.GetServer().ConstantVariableStructClass;
                                classIsSet = true;
                            }
                        }
                    }
                    else if (dsddTypedefComponents != null && dsddTypedefComponents[c] != null)
                    {
                        DDAPI.Typedef dsddTypedefComponentType = dsddTypedefComponents[c].GetTypeTarget(ref ret);

                        if (dsddTypedefComponentType != null && dsddTypedefComponentType.IsAutosarStructArrayType())
                        {
                            uint[] widths = new uint[0];
                            dsddTypedefComponentType.GetCompiledWidth(ref widths);
                            if (widths.Length != 0)
                            {
                                newClassName = DefaultValueServer.GetServer().ConstantVariableStructClass;
                                classIsSet = true;
                            }
                        }
                    }

                    if (!classIsSet)
                    {
                        newClassName = DefaultValueServer.GetServer().ConstantVariableStructComponentClass;
                    }
                }
                else
                {
                    // Unlike the typedef-driven overload, the parent class is mapped to a child
                    // class here without the overwrite check, and this also happens when className
                    // is the constant component class.
                    string className2 = string.Empty;
                    dsddVariable.GetClass(ref className2);
                    if (!string.IsNullOrEmpty(className2) && (DefaultValueServer.GetServer().PimVariableClass.EndsWith(className2) || DefaultValueServer.GetServer().ConstantVariableComponentClass.EndsWith(className2)))
                    {
                        // if the PIM/Constant container was already preped ConstantValue will be
                        // the Class for the varaible
                        newClassName = DefaultValueServer.GetServer().ConstantVariableComponentClass;
                    }
                    else if (!string.IsNullOrEmpty(className2) && DefaultValueServer.GetServer().StaticMemoryVariableClass.EndsWith(className2))
                    {
                        newClassName = DefaultValueServer.GetServer().StaticMemoryVariableClass;
                    }
                    else if (!string.IsNullOrEmpty(className2) && DefaultValueServer.GetServer().ConstantMemoryVariableClass.EndsWith(className2))
                    {
                        newClassName = DefaultValueServer.GetServer().ConstantMemoryVariableClass;
                    }
                    else
                    {
                        newClassName = DefaultValueServer.GetServer().ConstantCalVariableComponentClass;
                    }
                }

                // Composite fields are transferred typedef-driven with the typedef component's
                // type. All other fields go ApplicationDataType-driven with the component's target
                // type. The casts give the null argument its static type for overload selection.
                if (isAdtComposite)
                {
                    transferValueSpecificationErrorMessages.AddRange(TransferValueSpecification(childVariable,
                        (DDAPI.ApplicationDataType)null,
                        dsddTypedefComponents == null ? null : dsddTypedefComponents[c].GetTypedef(),
                        autosarValueSpecificationSub, newClassName, constantSpecificationShortName, idtAutosarValueSpecification, aosIndex));
                }
                else
                {
                    transferValueSpecificationErrorMessages.AddRange(TransferValueSpecification(childVariable,
                        dsddApplicationDataTypeComponents == null ? null : dsddApplicationDataTypeComponents[c].GetApplicationDataType(),
                        (DDAPI.Typedef)null,
                        autosarValueSpecificationSub, newClassName, constantSpecificationShortName, idtAutosarValueSpecification, aosIndex));
                }
                c++;
            }

            // this variable must be resetted back to the parent data type after all operation with the child components is complete
            // otherwise creating of the components inside Short Term Informations may not work properly for non-array structures
            if (dsddApplicationDataType != null)
            {
                dsddVariable.SetApplicationDataTypeRef(dsddApplicationDataType.NormalizedPath);
            }
            if (dsddTypedef != null)
            {
                dsddVariable.SetType(dsddTypedef.NormalizedPath);
            }

            // c counts the transferred fields, so the bitfield step runs only for a non-empty
            // record. It expects the IDT record to have c + 1 fields, the first of them being the
            // bitfield array.
            if (c > 0 && idtAutosarValueSpecification != null)
            {
                // To ensure that all the all bit field have been filled correctly when record/array value specification is empty (no component)
                TranslateAvailabilityBitfieldInitValue(idtAutosarValueSpecification, dsddVariable, c, false);

                // Check if it is from constant reference

                IConstantReference autosarConstantReference = idtAutosarValueSpecification as IConstantReference;
                // When the IDT specification is a constant reference, the referenced constant's
                // specification is translated into the same variable as well.
                if (autosarConstantReference != null
                    && AutosarObjectExtensionMethods.TryGetTarget<IConstantSpecification>(autosarConstantReference.ConstantRef, out var autosarConstantSpecification, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, dsddVariable, "Value", "Value"))
                {
                    TranslateAvailabilityBitfieldInitValue(autosarConstantSpecification.ValueSpec, dsddVariable, c, false);
                }
            }

            return transferValueSpecificationErrorMessages.ToArray();
        }

        /// <summary>
        /// Create the component name
        /// </summary>
        /// <param name="dsddApplicationDataTypeComponents"></param>
        /// <param name="autosarValueSpecificationSub"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private static string CreateRecordComponentName(DDAPI.ApplicationDataTypeComponent[] dsddApplicationDataTypeComponents, IValueSpecification autosarValueSpecificationSub, int index)
        {
            // Name order: the ApplicationDataType component at index, then the field's ShortLabel,
            // then Comp followed by index + 1. When the array is given, index must be below its
            // length.
            string componentName = string.Empty;
            //1. Try to use the name from the corresponding DD ApplicationDataType
            if (string.IsNullOrEmpty(componentName) && dsddApplicationDataTypeComponents != null)
            {
                componentName = dsddApplicationDataTypeComponents[index].Name;
            }

            //2. Create dummy name in relation to the index
            if (string.IsNullOrEmpty(componentName))
            {
                componentName = CreateRecordComponentNameIfNotAtType(autosarValueSpecificationSub, index);
            }
            return componentName;
        }

        /// <summary>
        /// Create the component name
        /// </summary>
        /// <param name="dsddTypedefComponents"></param>
        /// <param name="autosarValueSpecificationSub"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private static string CreateRecordComponentName(DDAPI.TypedefComponent[] dsddTypedefComponents, IValueSpecification autosarValueSpecificationSub, int index)
        {
            // Same order as the ApplicationDataType variant, using the typedef component's name
            // first.
            string componentName = string.Empty;
            //1. Try to use the name from the corresponding DD Typedef
            if (string.IsNullOrEmpty(componentName) && dsddTypedefComponents != null)
            {
                componentName = dsddTypedefComponents[index].Name;
            }

            //2. Create dummy name in relation to the index
            if (string.IsNullOrEmpty(componentName))
            {
                componentName = CreateRecordComponentNameIfNotAtType(autosarValueSpecificationSub, index);
            }
            return componentName;
        }

        /// <summary>
        /// Create the record component name
        /// </summary>
        /// <param name="autosarValueSpecificationSub">The Autosar ValueSpec</param>
        /// <param name="index">The index</param>
        /// <returns></returns>
        private static string CreateRecordComponentNameIfNotAtType(IValueSpecification autosarValueSpecificationSub, int index)
        {
            // Used when no type component supplies a name: the field's ShortLabel, else "Comp"
            // plus the 1-based index, so index 0 gives "Comp1".
            string componentName = string.Empty;
            //3. Without type? (may fail when a RecordValueSpecification is unequal a Typedef-Structure)
            if (string.IsNullOrEmpty(componentName) && autosarValueSpecificationSub.ShortLabel != null)
            {
                componentName = autosarValueSpecificationSub.ShortLabel;
            }
            //4. Create dummy name
            if (string.IsNullOrEmpty(componentName))
            {
                componentName = "Comp" + (index + 1).ToString();
            }
            return componentName;
        }

        /// <summary>
        /// Check if the RecordValueSpecification and the corresponding subspecs fit together
        /// </summary>
        /// <param name="autosarRecordValueSpecification"></param>
        /// <param name="isAdtComposite"></param>
        /// <param name="dsddApplicationDataType"></param>
        /// <param name="dsddTypedef"></param>
        /// <param name="dsddApplicationDataTypeComponents"></param>
        /// <param name="dsddTypedefComponents"></param> 
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        static bool IsRecordValueSpecificationValid(IRecordValueSpecification autosarRecordValueSpecification, ref bool isAdtComposite, DDAPI.ApplicationDataType dsddApplicationDataType, DDAPI.Typedef dsddTypedef, ref DDAPI.ApplicationDataTypeComponent[] dsddApplicationDataTypeComponents, ref DDAPI.TypedefComponent[] dsddTypedefComponents, ref TransferValueSpecificationErrorMessage[] errorMessage)
        {
            // Checks that a record specification fits the target type and hands component arrays
            // and the composite flag back through ref. There are four cases: a plain
            // ApplicationDataType, an array-of-struct ApplicationDataType, a plain typedef without
            // ApplicationDataType, and anything else, which passes.
            ushort ret = 0;
            if (dsddApplicationDataType != null && !dsddApplicationDataType.IsAutosarStructArrayType())
            {
                DDAPI.ApplicationDataTypeKindEnum applicationDataTypeKind = 0;
                dsddApplicationDataType.GetApplicationDataTypeKind(ref applicationDataTypeKind);
                string category = string.Empty;
                dsddApplicationDataType.GetCategory(ref category);
                // Here only COM_AXIS with a kind of 0 sets isAdtComposite.
                if (applicationDataTypeKind == 0 && !String.IsNullOrEmpty(category))
                {
                    if (category == "COM_AXIS")
                    {
                        isAdtComposite = true;
                    }
                }
                dsddApplicationDataTypeComponents = dsddApplicationDataType.GetComponents();
                // Widths along the ApplicationDataType reference chain mean an array type, which
                // needs an array specification. Example: widths [4] give ArrayValueSpecMissing,
                // with kind "record" if the type also has components.
                uint[] arrayWidthsType = dsddApplicationDataType.GetWidths();
                string kind = dsddApplicationDataTypeComponents.Length != 0 ? "record" : arrayWidthsType.Length != 0 ? "array" : "primitive";
                if (arrayWidthsType.Length != 0)
                {
                    errorMessage = new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.ArrayValueSpecMissing, "record", kind) };
                    return false;
                }
                // For composites with a typedef, the record is matched against the typedef
                // components read by the caller; that array must be non-null whenever a typedef is
                // given.
                if (isAdtComposite && dsddTypedef != null)
                {
                    if (dsddTypedefComponents.Length < 1)
                    {
                        errorMessage = new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.PrimitiveValueSpecMissing, "record", kind) };
                        return false;
                    }
                    if (autosarRecordValueSpecification.Fields.Count != dsddTypedefComponents.Length)
                    {
                        errorMessage = new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.RecordValueSpecWrongComponents, "record", kind) };
                        return false;
                    }
                }
                else
                {
                    // Otherwise the ApplicationDataType components decide: none gives
                    // PrimitiveValueSpecMissing, and a different field count gives
                    // RecordValueSpecWrongComponents.
                    if (dsddApplicationDataTypeComponents.Length < 1)
                    {
                        errorMessage = new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.PrimitiveValueSpecMissing, "record", kind) };
                        return false;
                    }

                    if (autosarRecordValueSpecification.Fields.Count != dsddApplicationDataTypeComponents.Length)
                    {
                        errorMessage = new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.RecordValueSpecWrongComponents, "record", kind) };
                        return false;
                    }
                }
            }
            else if (dsddApplicationDataType != null && dsddApplicationDataType.IsAutosarStructArrayType())
            {
                // For an array of structs, the element type is reached through its primitive type
                // handle, with uint.MaxValue treated as no handle. Only a RECORD element type is
                // checked against its components, and messages use kind "array".
                uint primitiveTypeHandle = dsddApplicationDataType.GetPrimitiveType(ref ret);
                if (ret == 0 && primitiveTypeHandle != uint.MaxValue)
                {
                    DDAPI.ApplicationDataType primitiveType = new DDAPI.ApplicationDataType(primitiveTypeHandle);
                    DDAPI.ApplicationDataTypeKindEnum dsddKind = 0;
                    primitiveType.GetApplicationDataTypeKind(ref dsddKind);
                    if (dsddKind == DDAPI.ApplicationDataTypeKindEnum.ApplicationDataTypeKindEnum_RECORD)
                    {
                        dsddApplicationDataTypeComponents = primitiveType.GetComponents();
                        if (dsddApplicationDataTypeComponents.Length < 1)
                        {
                            errorMessage = new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.PrimitiveValueSpecMissing, "record", "array") };
                            return false;
                        }

                        if (autosarRecordValueSpecification.Fields.Count != dsddApplicationDataTypeComponents.Length)
                        {
                            errorMessage = new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.RecordValueSpecWrongComponents, "record", "array") };
                            return false;
                        }
                    }
                }
            }
            else if (dsddTypedef != null && !dsddTypedef.IsAutosarStructArrayType())
            {
                // The typedef branch reads the compiled array width only to name the kind in
                // messages; an array typedef is not rejected here.
                dsddTypedefComponents = dsddTypedef.GetComponents();
                uint[] arrayWidthsType = new uint[0];
                dsddTypedef.GetCompiledAutosarArrayWidth(ref arrayWidthsType);
                string kind = dsddTypedefComponents.Length != 0 ? "record" : arrayWidthsType.Length != 0 ? "array" : "primitive";
                if (dsddTypedefComponents.Length < 1)
                {
                    errorMessage = new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.PrimitiveValueSpecMissing, "record", kind) };
                    return false;
                }
                if (autosarRecordValueSpecification.Fields.Count != dsddTypedefComponents.Length)
                {
                    errorMessage = new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.RecordValueSpecWrongComponents, "record", kind) };
                    return false;
                }
            }

            // An array-of-struct typedef, or no type at all, passes without checks.
            return true;
        }

        /// <summary>
        /// Translate AvailabilityBitfield from its ValueSpecification into init value of mapped DD variable
        /// </summary>
        /// <param name="valueSpecification">The AvailabilityBitfield constant specification</param>
        /// <param name="dsddVariable">The initial const DD variable</param>
        /// <param name="index"></param>
        /// <param name="isAoS"></param>
        private static void TranslateAvailabilityBitfieldInitValue(IValueSpecification valueSpecification, DDAPI.Variable dsddVariable, int index, bool isAoS)
        {
            // Writes the first record field, an array of bitfield values, into a component named
            // availabilityBitfield. index is the number of other fields, so the record must have
            // exactly index + 1 fields. isAoS chooses between a single record and an array of
            // records.
            ushort ret = 0;
            // Get scaling
            DDAPI.Scaling dsddScaling = dsddVariable.GetCompiledScalingTarget(ref ret);
            // The variable's compiled scaling is preferred. A failed read, no scaling or
            // VOID_SCALING fall back to the ApplicationDataType's compiled scaling.
            if (ret != 0 || dsddScaling == null || dsddScaling.Name == "VOID_SCALING")
            {
                DDAPI.ApplicationDataType dsddApplicationDataType = dsddVariable.GetApplicationDataType();
                if (dsddApplicationDataType != null)
                {
                    dsddScaling = dsddApplicationDataType.GetCompiledScalingRefTarget(ref ret);
                }
            }
            
            // Translate
            if (!isAoS)
            {
                IRecordValueSpecification recordValueSpec = valueSpecification as IRecordValueSpecification;
                if (recordValueSpec != null)
                {
                    // Example: after 3 transferred fields (index 3), only a record with 4 fields
                    // gets a bitfield component.
                    if (recordValueSpec.Fields.Count() > 0 && recordValueSpec.Fields.Count() == index + 1)
                    {
                        IArrayValueSpecification availabilityBitfieldArrayValueSpec = recordValueSpec.Fields[0] as IArrayValueSpecification;
                        if (availabilityBitfieldArrayValueSpec != null)
                        {
                            // A new component is added each time this runs; ChildIdx 0 places it
                            // first among the children.
                            DDAPI.Variable availabilityBitfieldComponent = dsddVariable.AddComponent("availabilityBitfield", string.Empty, null);
                            availabilityBitfieldComponent.ChildIdx = 0;

                            // apply no lsb and offset
                            double lsb = 1;
                            double offset = 0;
                            // Values1D and Values2D are both tried with lsb 1 and offset 0. A
                            // non-empty vector is written to the component, and a non-empty matrix
                            // is written to it as well.
                            double[] elementOfArrayOfStructConverted = AutosarObjectExtensionMethods.Values1D(availabilityBitfieldArrayValueSpec, lsb, offset, dsddVariable, dsddVariable.GetWidths(), true, dsddScaling);
                            if (elementOfArrayOfStructConverted.Length != 0)
                            {
                                availabilityBitfieldComponent.SetValue(elementOfArrayOfStructConverted);
                            }

                            double[,] elementOfArrayOfArrayOfStructConverted = AutosarObjectExtensionMethods.Values2D(availabilityBitfieldArrayValueSpec, lsb, offset, dsddVariable, dsddVariable.GetWidths(), dsddScaling);
                            if (elementOfArrayOfArrayOfStructConverted.Length > 0)
                            {
                                availabilityBitfieldComponent.SetValue(elementOfArrayOfArrayOfStructConverted);
                            }
                        }
                    }
                }
            }
            else
            {
                // Array case: each record element writes its bitfield into its own slot. Element 0
                // goes to slot 0 and element k > 0 to slot k + 1, the slot rule the value handlers
                // use; elements 0, 1, 2 go to slots 0, 2, 3.
                IArrayValueSpecification arrayOfStructValueSpec = valueSpecification as IArrayValueSpecification;
                if (arrayOfStructValueSpec != null)
                {
                    // The field count is checked on the first record only; the loop then handles
                    // every record element.
                    if (arrayOfStructValueSpec.Elements.GetSubcollection<IRecordValueSpecification>().Count > 0)
                    {
                        IRecordValueSpecification arrayOfStructRecordValueSpec = arrayOfStructValueSpec.Elements[0] as IRecordValueSpecification;
                        if (arrayOfStructRecordValueSpec != null && arrayOfStructValueSpec.Elements.Count() > 0 && arrayOfStructRecordValueSpec.Fields.Count() == index + 1)
                        {
                            DDAPI.Variable availabilityBitfieldComponent = dsddVariable.AddComponent("availabilityBitfield", string.Empty, null);
                            availabilityBitfieldComponent.ChildIdx = 0;

                            // apply no lsb and offset
                            double lsb = 1;
                            double offset = 0;
                            int elementCounter = 0;
                            foreach (var element in arrayOfStructValueSpec.Elements.GetSubcollection<IRecordValueSpecification>())
                            {
                                // Records whose first field is not an array specification write
                                // nothing, but they still advance the slot counter.
                                IArrayValueSpecification availabilityBitfieldArrayValueSpec = element.Fields[0] as IArrayValueSpecification;
                                if (availabilityBitfieldArrayValueSpec != null)
                                {
                                    double[] elementOfArrayOfStructConverted = AutosarObjectExtensionMethods.Values1D(availabilityBitfieldArrayValueSpec, lsb, offset, dsddVariable, dsddVariable.GetWidths(), true, dsddScaling);
                                    if (elementOfArrayOfStructConverted.Length != 0)
                                    {
                                        if (elementCounter == 0)
                                        {
                                            availabilityBitfieldComponent.SetArrayOfStructValue(elementCounter, elementOfArrayOfStructConverted);
                                        }
                                        else
                                        {
                                            availabilityBitfieldComponent.SetArrayOfStructValue(elementCounter + 1, elementOfArrayOfStructConverted);
                                        }
                                    }

                                    double[,] elementOfArrayOfArrayOfStructConverted = AutosarObjectExtensionMethods.Values2D(availabilityBitfieldArrayValueSpec, lsb, offset, dsddVariable, dsddVariable.GetWidths(), dsddScaling);
                                    if (elementOfArrayOfArrayOfStructConverted.Length > 0)
                                    {
                                        if (elementCounter == 0)
                                        {
                                            // The two-dimensional result is written to the parent
                                            // variable's slot, not to the bitfield component.
                                            dsddVariable.SetArrayOfStructValue(elementCounter, elementOfArrayOfArrayOfStructConverted);
                                        }
                                        else
                                        {
                                            dsddVariable.SetArrayOfStructValue(elementCounter + 1, elementOfArrayOfArrayOfStructConverted);
                                        }
                                    }
                                }
                                elementCounter++;
                            }
                        }
                    }
                    else if (arrayOfStructValueSpec.Elements.GetSubcollection<IArrayValueSpecification>().Count > 0)
                    {
                        // Array of arrays of records: each inner array counts as a column. A
                        // bitfield component is added for every column whose first record passes
                        // the field check.
                        int colCounter = 0;
                        foreach (var colElement in arrayOfStructValueSpec.Elements.GetSubcollection<IArrayValueSpecification>())
                        {
                            IRecordValueSpecification arrayOfStructRecordValueSpec = colElement.Elements[0] as IRecordValueSpecification;
                            if (arrayOfStructRecordValueSpec != null && arrayOfStructValueSpec.Elements.Count() > 0 && arrayOfStructRecordValueSpec.Fields.Count() == index + 1)
                            {
                                DDAPI.Variable availabilityBitfieldComponent = dsddVariable.AddComponent("availabilityBitfield", string.Empty, null);
                                availabilityBitfieldComponent.ChildIdx = 0;

                                // apply no lsb and offset
                                double lsb = 1;
                                double offset = 0;
                                int elementCounter = 0;
                                foreach (var element in colElement.Elements.GetSubcollection<IRecordValueSpecification>())
                                {
                                    IArrayValueSpecification availabilityBitfieldArrayValueSpec = element.Fields[0] as IArrayValueSpecification;
                                    if (availabilityBitfieldArrayValueSpec != null)
                                    {
                                        // Linear slot index built from column and element
                                        // position. Example: with 3 elements per column, column 1
                                        // and element 2 give 1*3+2 = 5, which is then shifted to
                                        // slot 6 by the n+1 rule.
                                        // Column 0 and element 0 give 0 and stay at slot 0.
                                        int sizeOfRow = (colCounter * colElement.Elements.Count) + elementCounter;
                                        double[] elementOfArrayOfStructConverted = AutosarObjectExtensionMethods.Values1D(availabilityBitfieldArrayValueSpec, lsb, offset, dsddVariable, dsddVariable.GetWidths(), true, dsddScaling);
                                        if (elementOfArrayOfStructConverted.Length != 0)
                                        {
                                            if (sizeOfRow == 0)
                                            {
                                                availabilityBitfieldComponent.SetArrayOfStructValue(sizeOfRow, elementOfArrayOfStructConverted);
                                            }
                                            else
                                            {
                                                availabilityBitfieldComponent.SetArrayOfStructValue(sizeOfRow + 1, elementOfArrayOfStructConverted);
                                            }
                                        }

                                        double[,] elementOfArrayOfArrayOfStructConverted = AutosarObjectExtensionMethods.Values2D(availabilityBitfieldArrayValueSpec, lsb, offset, dsddVariable, dsddVariable.GetWidths(), dsddScaling);
                                        if (elementOfArrayOfArrayOfStructConverted.Length > 0)
                                        {
                                            if (sizeOfRow == 0)
                                            {
                                                dsddVariable.SetArrayOfStructValue(sizeOfRow, elementOfArrayOfArrayOfStructConverted);
                                            }
                                            else
                                            {
                                                dsddVariable.SetArrayOfStructValue(sizeOfRow + 1, elementOfArrayOfArrayOfStructConverted);
                                            }
                                        }
                                    }
                                    elementCounter++;
                                }
                            }
                            colCounter++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Transfer the variable value from NumericalValueSpecification to Variable. Only applicable to primitive, potentially vector- and matrix-typed DD variables
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="autosarNumericalValueSpecification"></param>
        private static TransferValueSpecificationErrorMessage[] TransferNumericalValueSpecification(this DDAPI.Variable dsddVariable, DDAPI.Typedef dsddTypedef, INumericalValueSpecification autosarNumericalValueSpecification, string className, string constantSpecificationShortName, int aosIndex = -1)
        {
            // Writes a single number. With a typedef, the type is set, and any record or array
            // shape rejects the primitive value. The ApplicationDataType's compiled scaling is
            // then copied to the variable before lsb and offset are read.
            ushort ret = 0;
            if (!string.IsNullOrEmpty(className))
            {
                ret = dsddVariable.SetClass(className);
            }
            if (dsddTypedef != null)
            {
                ret = dsddVariable.SetType(dsddTypedef.NormalizedPath);
                DDAPI.TypedefComponent[] dsddTypedefComponents = dsddTypedef.GetComponents();
                uint[] arrayWidthsType = dsddTypedef.GetWidths(true);
                // kind describes the typedef for messages, while "primitive" names the
                // specification found.
                string kind = dsddTypedefComponents.Length != 0 ? "record" : arrayWidthsType.Length != 0 ? "array" : "primitive";
                if (dsddTypedefComponents.Length != 0)
                {
                    return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.RecordValueSpecMissing, "primitive", kind) };
                }
                if (arrayWidthsType.Length != 0)
                {
                    return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.ArrayValueSpecMissing, "primitive", kind) };
                }
            }
            if (autosarNumericalValueSpecification == null)
            {
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            }
            
            DDAPI.ApplicationDataType dsddApplicationDataType = dsddVariable.GetApplicationDataType();
            if (dsddApplicationDataType != null)
            {
                var compiledScaling = dsddApplicationDataType.GetCompiledScalingRefTarget(ref ret);
                // A scaling whose ObjectKind is Unknown is treated as no scaling and is not
                // written to the variable.
                if (ret == 0 && compiledScaling != null && (compiledScaling.ObjectKind) != DDAPI.ObjectKindEnum.ObjectKind_Unknown)
                {
                    dsddVariable.SetScaling(compiledScaling.NormalizedPath);
                }
            }

            double lsb;
            double offset;
            // GetLsbAndOffset tries the variable's own scaling and then the typedef's; with
            // neither, it yields lsb 1 and offset 0.
            dsddVariable.GetLsbAndOffset(out lsb, out offset);
            // The specification's own Values method computes the number from lsb and offset.
            double value = autosarNumericalValueSpecification.Values(lsb, offset);
            // Slot rule: -1 writes the plain value, 0 writes slot 0, and n > 0 writes slot n + 1.
            // Example: aosIndex 2 writes ArrayOfStructValue slot 3.
            if (aosIndex == -1)
            {
                ret = dsddVariable.SetValue(value);
            }
            else if (aosIndex == 0)
            {
                ret = dsddVariable.SetArrayOfStructValue(aosIndex, value);
            }
            else
            {
                ret = dsddVariable.SetArrayOfStructValue(aosIndex + 1, value);
            }

            // An empty array means success; the return codes of the writes are not turned into
            // entries.
            return new TransferValueSpecificationErrorMessage[0];
        }

        /// <summary>
        /// Transfer the variable value from TextValueSpecification to Variable. Only applicable to primitive, potentially vector- and matrix-typed DD variables
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="autosarTextValueSpecification"></param>
        private static TransferValueSpecificationErrorMessage[] TransferTextValueSpecification(this DDAPI.Variable dsddVariable, DDAPI.Typedef dsddTypedef, ITextValueSpecification autosarTextValueSpecification, string className, string constantSpecificationShortName, int aosIndex = -1)
        {
            // Same class, type-shape checks and scaling copy as the numerical handler. The text is
            // then converted by the specification's Values method, which gets the variable's
            // compiled scaling and the variable.
            ushort ret = 0;
            if (!string.IsNullOrEmpty(className))
            {
                ret = dsddVariable.SetClass(className);
            }
            if (dsddTypedef != null)
            {
                ret = dsddVariable.SetType(dsddTypedef.NormalizedPath);
                DDAPI.TypedefComponent[] dsddTypedefComponents = dsddTypedef.GetComponents();
                uint[] arrayWidthsType = dsddTypedef.GetWidths(true);
                string kind = dsddTypedefComponents.Length != 0 ? "record" : arrayWidthsType.Length != 0 ? "array" : "primitive";
                if (dsddTypedefComponents.Length != 0)
                {
                    return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.RecordValueSpecMissing, "primitive", kind) };
                }
                if (arrayWidthsType.Length != 0)
                {
                    return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.ArrayValueSpecMissing, "primitive", kind) };
                }
            }
            if (autosarTextValueSpecification == null)
            {
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            }
            
            DDAPI.ApplicationDataType dsddApplicationDataType = dsddVariable.GetApplicationDataType();
            if (dsddApplicationDataType != null)
            {
                var compiledScaling = dsddApplicationDataType.GetCompiledScalingRefTarget(ref ret);
                if (ret == 0 && compiledScaling != null && (compiledScaling.ObjectKind) != DDAPI.ObjectKindEnum.ObjectKind_Unknown)
                {
                    dsddVariable.SetScaling(compiledScaling.NormalizedPath);
                }
            }

            // The compiled scaling is read after the copy above, so an ApplicationDataType scaling
            // written there takes part.
            DDAPI.Scaling dsddScaling = dsddVariable.GetCompiledScalingTarget(ref ret);
            double valueAsDouble = autosarTextValueSpecification.Values(dsddScaling, dsddVariable);
            // Same slot rule as the numerical handler: -1 plain, 0 slot 0, n > 0 slot n + 1.
            if (aosIndex == -1)
            {
                ret = dsddVariable.SetValue(valueAsDouble);
            }
            else if (aosIndex == 0)
            {
                ret = dsddVariable.SetArrayOfStructValue(aosIndex, valueAsDouble);
            }
            else
            {
                ret = dsddVariable.SetArrayOfStructValue(aosIndex + 1, valueAsDouble);
            }

            return new TransferValueSpecificationErrorMessage[0];
        }

        /// <summary>
        /// Transfer the variable value from ArrayValueSpecification to Variable. Only applicable to primitive, potentially vector- and matrix-typed DD variables
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="autosarArrayValueSpecification"></param>
        /// <param name="constantSpecificationShortName"></param>
        private static TransferValueSpecificationErrorMessage[] TransferArrayValueSpecification(this DDAPI.Variable dsddVariable, DDAPI.Typedef dsddTypedef, DDAPI.ApplicationDataType dsddApplicationDataType, IArrayValueSpecification autosarArrayValueSpecification, string className, string constantSpecificationShortName, IValueSpecification idtAutosarValueSpecification, int aosIndex = -1, bool compWidthIsSet = false)
        {
            // If the ValueSpec are to faulty we don't import it
            if (!IsArrayValueSpecificationValid(autosarArrayValueSpecification, false, dsddVariable, constantSpecificationShortName))
            {
                // Structural validation runs before anything is written. Every failing path there
                // has already submitted its own message, so only a trace line is added and Aborted
                // is returned.
                Diagnostic.Service.Trace("ArrayValueSpecification '" + autosarArrayValueSpecification.ShortLabel + "' is not valid");
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            }
            // After validation the class is set. The expected shape is then taken from the typedef
            // or, without one, from the variable's ApplicationDataType reference.
            ushort ret = 0;
            if (!string.IsNullOrEmpty(className))
            {
                ret = dsddVariable.SetClass(className);
            }

            uint[] widthsVariable = null; // widths of the original variable
            string kind = string.Empty; // kind of ValueSpecification: record, array, primitive
            bool isAdtArrayType = false; // flag for the ARRAY_OF_STRUCT detection
            DDAPI.ApplicationDataType dsddApplicationDataTypeResult = null; // the application data type result if the ARArray is simple a ref to application data type not have the kind type
            bool isDsddApplDataTypeRefExisting = false; // the flag to check if the application data type resuls is exits

            if (dsddTypedef != null)
            {
                // widthsVariable is the expected shape: the component width already on the
                // variable when compWidthIsSet, otherwise the typedef's widths including one
                // element dimension.
                isAdtArrayType = dsddTypedef.IsAutosarStructArrayType();
                ret = dsddVariable.SetType(dsddTypedef.NormalizedPath);
                DDAPI.TypedefComponent[] dsddTypedefComponents = dsddTypedef.GetComponents();
                widthsVariable = compWidthIsSet ? dsddVariable.GetWidths() : dsddTypedef.GetWidths(true);
                kind = dsddTypedefComponents.Length != 0 ? "record" : widthsVariable.Length != 0 ? "array" : "primitive";
                // radManaged cannot handle STRUCTURE -> marked isAdtArrayType -> create dummy to write composite AUTOSAR array content in array transformation method later
                if (!isAdtArrayType && dsddTypedefComponents.Length != 0)
                {
                    return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.RecordValueSpecMissing, "array", kind) };
                }
                // A typedef without widths cannot take an array, except on a variable named
                // availabilityBitfield, whose width is checked against its parent's type further
                // below.
                if (widthsVariable.Length < 1 && dsddVariable.Name != "availabilityBitfield") // Exemption to the Exemption
                {
                    return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.PrimitiveValueSpecMissing, "array", kind) };
                }
            }
            else // sometimes array type are contained in application data type instead of type definition
            {
                // Without a typedef, the ApplicationDataType referenced by the variable decides
                // whether this is an array of structs. widthsVariable stays null, which skips the
                // width comparisons later.
                dsddApplicationDataTypeResult = dsddVariable.GetApplicationDataTypeRefTarget(ref ret);
                if (ret == 0 && dsddApplicationDataTypeResult != null)
                {
                    isDsddApplDataTypeRefExisting = true;
                    isAdtArrayType = dsddApplicationDataTypeResult.IsAutosarStructArrayType(); // checking ARRAY_OF_STRUCT
                }
            }
            // That referenced ApplicationDataType also replaces a null dsddApplicationDataType
            // argument for the scaling steps.
            if (dsddApplicationDataType == null && dsddApplicationDataTypeResult != null)
            {
                dsddApplicationDataType = dsddApplicationDataTypeResult;
            }

            if (autosarArrayValueSpecification == null)
            {
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            }

            #region ARRAY_OF_STRUCT
            // Array-of-struct branch: each element is written into its own slot of the variable's
            // components. The slot base is aosIndex times the element count plus the element
            // position, so nested arrays of structs spread over consecutive slots.
            if (isAdtArrayType && aosIndex != -1)
            {
                int numOfArrayOfStruct = 0;
                foreach (var autosarValueSpecificationSub in autosarArrayValueSpecification.Elements)
                {
                    //Do we have any reference?
                    bool anyReferenceResolved = false;
                    IValueSpecification autosarValueSpecificationSubValue = autosarValueSpecificationSub;

                    // Example: aosIndex 1 with 3 elements puts element 2 at slot 1 * 3 + 2 = 5;
                    // the handlers then apply the n + 1 rule and write slot 6.
                    int numberInDDArrayOfStruct = (aosIndex * autosarArrayValueSpecification.Elements.Count) + numOfArrayOfStruct;

                    // A constant reference is replaced by its target's specification. Even an
                    // unresolved reference counts as handled, so it does not trigger the invalid
                    // message below.
                    IConstantReference autosarConstantReference = autosarValueSpecificationSub as IConstantReference;
                    if (autosarConstantReference != null)
                    {
                        anyReferenceResolved = true;
                        if (AutosarObjectExtensionMethods.TryGetTarget<IConstantSpecification>(autosarConstantReference.ConstantRef, out var autosarConstantSpecification, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, dsddVariable, "Value", "Value"))
                        {
                            if (autosarConstantSpecification != null)
                            {
                                autosarValueSpecificationSubValue = autosarConstantSpecification.ValueSpec;
                            }
                        }
                    }

                    IRecordValueSpecification autosarRecordValueSpecification = autosarValueSpecificationSubValue as IRecordValueSpecification;
                    if (autosarRecordValueSpecification != null)
                    {
                        anyReferenceResolved = true;
                        // Records go to the ApplicationDataType-driven record overload when the
                        // variable references an ApplicationDataType, and to the typedef-driven
                        // one otherwise; both use the struct class.
                        if (isDsddApplDataTypeRefExisting)
                        {
                            dsddVariable.TransferRecordValueSpecification(dsddApplicationDataTypeResult, dsddTypedef, autosarRecordValueSpecification, DefaultValueServer.GetServer().ConstantVariableStructClass, constantSpecificationShortName, idtAutosarValueSpecification, numberInDDArrayOfStruct);
                        }
                        else
                        {
                            dsddVariable.TransferRecordValueSpecification(dsddTypedef, dsddApplicationDataTypeResult, autosarRecordValueSpecification, DefaultValueServer.GetServer().ConstantVariableStructClass, constantSpecificationShortName, numberInDDArrayOfStruct);
                        }
                    }
                    IArrayValueSpecification autosarArrayValueSpecificationInAdt = autosarValueSpecificationSubValue as IArrayValueSpecification;
                    if (autosarArrayValueSpecificationInAdt != null)
                    {
                        anyReferenceResolved = true;
                        // Nested arrays go back to the typedef-driven entry point with the
                        // computed slot.
                        dsddVariable.TransferValueSpecification(dsddTypedef, dsddApplicationDataType, (IValueSpecification)autosarArrayValueSpecificationInAdt, DefaultValueServer.GetServer().ConstantVariableStructClass, constantSpecificationShortName, numberInDDArrayOfStruct);
                    }

                    ICompositeRuleBasedValueSpecification autosarCompositeRuleBasedValueSpecification = autosarValueSpecificationSubValue as ICompositeRuleBasedValueSpecification;
                    if (autosarCompositeRuleBasedValueSpecification != null)
                    {
                        anyReferenceResolved = true;
                        // A composite rule-based specification lists its arguments in order. Each
                        // record argument fills the next slot, then FILL_UNTIL_END repeats the
                        // last argument until the first width is reached.
                        if (autosarCompositeRuleBasedValueSpecification.Arguments.GetSubcollection<IRecordValueSpecification>().Count > 0)
                        {
                            IRecordValueSpecification autosarRecordValueSpecificationInRuleBased = null;
                            foreach (var autosarRecordValueSpecificationInRuleBasedIter in autosarCompositeRuleBasedValueSpecification.Arguments.GetSubcollection<IRecordValueSpecification>())
                            {
                                autosarRecordValueSpecificationInRuleBased = autosarRecordValueSpecificationInRuleBasedIter;
                                if (isDsddApplDataTypeRefExisting)
                                {
                                    dsddVariable.TransferRecordValueSpecification(dsddApplicationDataTypeResult, dsddTypedef, autosarRecordValueSpecificationInRuleBasedIter, DefaultValueServer.GetServer().ConstantVariableStructClass, constantSpecificationShortName, idtAutosarValueSpecification, numberInDDArrayOfStruct);
                                }
                                else
                                {
                                    dsddVariable.TransferRecordValueSpecification(dsddTypedef, dsddApplicationDataTypeResult, autosarRecordValueSpecificationInRuleBasedIter, DefaultValueServer.GetServer().ConstantVariableStructClass, constantSpecificationShortName, numberInDDArrayOfStruct);
                                }
                                numberInDDArrayOfStruct++;
                            }

                            uint[] dsddVariableWidths = dsddVariable.GetWidths();
                            if (dsddVariableWidths.Length != 0 && autosarRecordValueSpecificationInRuleBased != null)
                            {
                                uint availableElements = dsddVariableWidths[0];

                                // element counter with data from previous structure
                                int numberInDDArrayOfStructTemp = numberInDDArrayOfStruct;
                                // Example: width 5 and two record arguments from slot 0 write
                                // slots 0 and 1, then repeat the second argument 5 - 2 = 3 times
                                // for slots 2, 3 and 4. The long cast keeps the difference signed,
                                // so a counter at or past the width gives no repetition.
                                for (int widthsCounter = 0; widthsCounter < (long)availableElements - numberInDDArrayOfStructTemp; widthsCounter++)
                                {
                                    // let's assign the last available element since no further elements present in AR
                                    if (isDsddApplDataTypeRefExisting)
                                    {
                                        dsddVariable.TransferRecordValueSpecification(dsddApplicationDataTypeResult, dsddTypedef, autosarRecordValueSpecificationInRuleBased, DefaultValueServer.GetServer().ConstantVariableStructClass, constantSpecificationShortName, idtAutosarValueSpecification, numberInDDArrayOfStruct);
                                    }
                                    else
                                    {
                                        dsddVariable.TransferRecordValueSpecification(dsddTypedef, dsddApplicationDataTypeResult, autosarRecordValueSpecificationInRuleBased, DefaultValueServer.GetServer().ConstantVariableStructClass, constantSpecificationShortName, numberInDDArrayOfStruct);
                                    }
                                    numberInDDArrayOfStruct++;
                                }
                            }
                        }

                        // Array arguments follow the same fill rule as record arguments, each
                        // through the typedef-driven entry point.
                        if (autosarCompositeRuleBasedValueSpecification.Arguments.GetSubcollection<IArrayValueSpecification>().Count > 0)
                        {
                            IArrayValueSpecification autosarArrayValueSpecificationInRuleBased = null;
                            foreach (var autosarArrayValueSpecificationInRuleBasedIter in autosarCompositeRuleBasedValueSpecification.Arguments.GetSubcollection<IArrayValueSpecification>())
                            {
                                autosarArrayValueSpecificationInRuleBased = autosarArrayValueSpecificationInRuleBasedIter;
                                dsddVariable.TransferValueSpecification(dsddTypedef, dsddApplicationDataType, autosarArrayValueSpecificationInRuleBasedIter, DefaultValueServer.GetServer().ConstantVariableStructClass, constantSpecificationShortName, numberInDDArrayOfStruct);
                                numberInDDArrayOfStruct++;
                            }

                            uint[] dsddVariableWidths = dsddVariable.GetWidths();
                            if (dsddVariableWidths.Length != 0 && autosarArrayValueSpecificationInRuleBased != null)
                            {
                                uint availableElements = dsddVariableWidths[0];

                                // element counter with data from previous structure
                                int numberInDDArrayOfStructTemp = numberInDDArrayOfStruct;
                                for (int widthsCounter = 0; widthsCounter < (long)availableElements - numberInDDArrayOfStructTemp; widthsCounter++)
                                {
                                    // let's assign the last available element since no further elements present in AR
                                    dsddVariable.TransferValueSpecification(dsddTypedef, dsddApplicationDataType, autosarArrayValueSpecificationInRuleBased, DefaultValueServer.GetServer().ConstantVariableStructClass, constantSpecificationShortName, numberInDDArrayOfStruct);
                                    numberInDDArrayOfStruct++;
                                }
                            }
                        }
                    }
                    // An element of any other kind stops the whole transfer with an
                    // invalid-constant message; slots already written stay.
                    if (!anyReferenceResolved)
                    {
                        new Messages.ImportConstantSpecificationInvalidErrorMessage(dsddVariable, constantSpecificationShortName).Submit();
                        return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
                    }
                    numOfArrayOfStruct++;
                }
                //after all modifications we have to set the availability bitfield
                DDAPI.Variable[] childsVariables = dsddVariable.GetChilds();
                // The bitfield step runs only for variables with components, using the child count
                // as the number of non-bitfield fields.
                if (childsVariables.Length != 0)
                {
                    if (idtAutosarValueSpecification != null)
                    {
                        TranslateAvailabilityBitfieldInitValue(idtAutosarValueSpecification, dsddVariable, childsVariables.Length, true);

                        // Check if it is from constant reference
                        IConstantReference autosarConstantReference = idtAutosarValueSpecification as IConstantReference;
                        if (autosarConstantReference != null
                            && AutosarObjectExtensionMethods.TryGetTarget<IConstantSpecification>(autosarConstantReference.ConstantRef, out var autosarConstantSpecification, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, dsddVariable, "Value", "Value"))
                        {
                            // For a referenced IDT constant, the number of processed elements is
                            // passed as index instead of the child count.
                            TranslateAvailabilityBitfieldInitValue(autosarConstantSpecification.ValueSpec, dsddVariable, numOfArrayOfStruct, true);
                        }
                    }
                }
                // Reaching this point returns success for the whole array-of-struct transfer.
                return new TransferValueSpecificationErrorMessage[0];
            }
            #endregion

            // Plain array branch: the scaling is settled first, then the values are read as a
            // vector and, if that gives nothing, as a matrix.
            double lsb;
            double offset;

            // Workaround using applicationDataType:
            // In fact lsb and offset from Scaling are inherited from compu method used for DataPrototype
            // using of ApplicationDataType can be avoided when scaling reference is set directly to a variable by Typedef
            if (dsddApplicationDataType != null)
            {
                var compiledScaling = dsddApplicationDataType.GetCompiledScalingRefTarget(ref ret);
                if (ret == 0 && compiledScaling != null && (compiledScaling.ObjectKind) != DDAPI.ObjectKindEnum.ObjectKind_Unknown)
                {
                    dsddVariable.SetScaling(compiledScaling.NormalizedPath);
                }
            }

            // lsb and offset are read after the scaling copy, so an ApplicationDataType scaling
            // takes part in the conversion.
            dsddVariable.GetLsbAndOffset(out lsb, out offset);

            // there is no informations about the relation between Scaling and Variable, so fall back to the ApplicationDataType scaling
            DDAPI.Scaling dsddScaling = dsddVariable.GetCompiledScalingTarget(ref ret);
            if (ret != 0 || dsddScaling == null || dsddScaling.Name == "VOID_SCALING")
            {
                DDAPI.ApplicationDataType dsddApplicationDataType2 = dsddVariable.GetApplicationDataType();
                if (dsddApplicationDataType2 != null)
                {
                    dsddScaling = dsddApplicationDataType2.GetCompiledScalingRefTarget(ref ret);
                }
            }

            // Values1D receives the current variable widths and the scaling; an empty result means
            // the specification does not yield a vector.
            double[] values = autosarArrayValueSpecification.Values1D(lsb, offset, dsddVariable, dsddVariable.GetWidths(), true, dsddScaling);
            if (values.Length != 0)
            {
                bool availabilityBitfieldManualException = false;
                // Only a typedef-given shape is compared: it must be one dimension equal to the
                // value count. Example: widths [4] with 4 values pass; widths [2, 2] with 4 values
                // fail.
                if (widthsVariable != null)
                {
                    // Compare with NameTemplate from Scaling is not well-defined enough
                    if (widthsVariable.Length != 1 || widthsVariable[0] != values.Length)
                    {
                        // Exemption mainly for AvailabilityBitfield
                        if (dsddVariable.Name == "availabilityBitfield")
                        {
                            // parent is presumable "availableCont" which has the type we have to check now, since width could not be defined properly from availabilityBitfield which should replicate the width of verticalArrangement ISequenceFragmentCont
                            DDAPI.DDObject availabilityBitfieldParent = dsddVariable.Parent;
                            // For availabilityBitfield, the nearest ancestor that is a Variable is
                            // found by walking Parent. The first component of that ancestor's type
                            // must have a first width equal to the value count for the mismatch to
                            // be accepted.
                            while (availabilityBitfieldParent != null)
                            {
                                if (availabilityBitfieldParent.ObjectKind == DDAPI.ObjectKindEnum.ObjectKind_Variable)
                                {
                                    break;
                                }
                                availabilityBitfieldParent = availabilityBitfieldParent.Parent;
                            }
                            if (availabilityBitfieldParent != null)
                            {
                                DDAPI.Variable availabilityBitfieldParentVar = new DDAPI.Variable(availabilityBitfieldParent.Handle);
                                DDAPI.Typedef availabilityBitfieldParentType = availabilityBitfieldParentVar.GetTypeTarget(ref ret);
                                if (ret == 0)
                                {
                                    DDAPI.DDObject availabilityBitfieldParentTypeTypedefs = availabilityBitfieldParentType.GetComponents(ref ret);
                                    if (ret == 0 && availabilityBitfieldParentTypeTypedefs != null && availabilityBitfieldParentTypeTypedefs.NumOfChildren > 0)
                                    {
                                        // Only the first component is examined; both outcomes
                                        // leave the loop after it.
                                        foreach (DDAPI.TypedefComponent availabilityBitfieldParentTypeTypedef in new DDAPI.ChildObjectIterator<DDAPI.TypedefComponent>(availabilityBitfieldParentTypeTypedefs))
                                        {
                                            if (availabilityBitfieldParentTypeTypedef.GetWidths().Length == 0 || availabilityBitfieldParentTypeTypedef.GetWidths()[0] != values.Length)
                                            {
                                                break;
                                            }
                                            availabilityBitfieldManualException = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        // Without that exemption, a shape mismatch is returned as
                        // ArrayValueSpecWrongWidths and nothing is written.
                        if (!availabilityBitfieldManualException)
                        {
                            return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.ArrayValueSpecWrongWidths, "array", kind) };
                        }
                    }
                }
                
                // Same slot rule: -1 plain, 0 slot 0, n > 0 slot n + 1.
                if (aosIndex == -1)
                {
                    ret = dsddVariable.SetValue(values);
                }
                else if (aosIndex == 0)
                {
                    ret = dsddVariable.SetArrayOfStructValue(aosIndex, values);
                }
                else
                {
                    ret = dsddVariable.SetArrayOfStructValue(aosIndex + 1, values);
                }
                // A variable that still has no width gets the value count as a one-dimensional
                // width; for example, 6 values set width 6.
                if (dsddVariable.GetWidths().Length == 0)
                {
                    ret = dsddVariable.SetWidth((uint)values.Length);
                }
                
                return new TransferValueSpecificationErrorMessage[0];
            }

            // Matrix path: when a typedef gave a shape, rows and columns must equal it exactly.
            // Example: widths [2, 3] require a 2-by-3 matrix.
            double[,] matrix = autosarArrayValueSpecification.Values2D(lsb, offset, dsddVariable, dsddVariable.GetWidths(), dsddScaling);
            if (matrix.Length > 0)
            {
                if (widthsVariable != null)
                {
                    // Compare with NameTemplate from Scaling is not well-defined enough
                    if (widthsVariable.Length != 2 || widthsVariable[0] != matrix.GetLength(0) || widthsVariable[1] != matrix.GetLength(1))
                    {
                        return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.ArrayValueSpecWrongWidths, "array", kind) };
                    }
                }
                
                if (aosIndex == -1)
                {
                    ret = dsddVariable.SetValue(matrix);
                }
                else if (aosIndex == 0)
                {
                    ret = dsddVariable.SetArrayOfStructValue(aosIndex, matrix);
                }
                else
                {
                    ret = dsddVariable.SetArrayOfStructValue(aosIndex + 1, matrix);
                }
                // Missing widths are set from the matrix's row and column counts.
                if(dsddVariable.GetWidths().Length == 0)
                {
                    ret = dsddVariable.SetWidth(new uint[] { (uint)matrix.GetLength(0), (uint)matrix.GetLength(1) });
                }
               
                return new TransferValueSpecificationErrorMessage[0];
            }

            // Neither a vector nor a matrix came out. With a typedef shape that is not an array of
            // structs, this is a width error; otherwise Aborted.
            if (widthsVariable != null && !isAdtArrayType)
            {
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.ArrayValueSpecWrongWidths, "array", kind) };
            }

            return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
        }

        /// <summary>
        /// Transfer the variable value from ApplicationValueSpecification to Variable. Only applicable to primitive, potentially vector- and matrix-typed DD variables
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="autosarApplicationValueSpecification"></param>
        private static TransferValueSpecificationErrorMessage[] TransferApplicationValueSpecification(this DDAPI.Variable dsddVariable, DDAPI.Typedef dsddTypedef, IApplicationValueSpecification autosarApplicationValueSpecification, string className, string constantSpecificationShortName, int aosIndex = -1)
        {
            // Writes an ApplicationValueSpecification. The variable's ApplicationDataType
            // reference is read to reject record and array kinds, and to detect COM_AXIS, CURVE
            // and MAP categories, which bypass the typedef shape checks.
            ushort ret = 0;
            if (!string.IsNullOrEmpty(className))
            {
                ret = dsddVariable.SetClass(className);
            }

            // radManaged cannot handle COM_AXIS, CURVE and MAP -> marked == "array" to skip kind checking below
            bool containsArrayofStruct = false;
            DDAPI.ApplicationDataType dsddApplicationDataType = dsddVariable.GetApplicationDataTypeRefTarget(ref ret);
            
            if (ret == 0 && dsddApplicationDataType != null)
            {
                DDAPI.ApplicationDataTypeKindEnum dsddApplicationKind = 0;
                dsddApplicationDataType.GetApplicationDataTypeKind(ref dsddApplicationKind);
                string kind;
                // Any non-zero kind is refused: RECORD is reported as record, and any other
                // non-zero kind as array.
                if (dsddApplicationKind != 0)
                {
                    dsddApplicationDataType.GetComponents();
                    kind = dsddApplicationKind == DDAPI.ApplicationDataTypeKindEnum.ApplicationDataTypeKindEnum_RECORD ? "record" : "array";
                    return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.ValueSpecWrongSpecification, "primitive", kind) };
                }

                string category = string.Empty;
                dsddApplicationDataType.GetCategory(ref category);
                if (!string.IsNullOrEmpty(category))
                {
                    if (category == "COM_AXIS" || category == "CURVE" || category == "MAP")
                    {
                        containsArrayofStruct = true;
                    }
                }
            }

            // With a typedef the type is always set, but shape checks run only when the category
            // did not mark a composite.
            if (dsddTypedef != null)
            {
                dsddVariable.SetType(dsddTypedef.NormalizedPath);
                if (!containsArrayofStruct)
                {
                    DDAPI.TypedefComponent[] dsddTypedefComponents = dsddTypedef.GetComponents();
                    uint[] arrayWidthsType = dsddTypedef.GetWidths(true);
                    string kind = dsddTypedefComponents.Length != 0 ? "record" : arrayWidthsType.Length != 0 ? "array" : "primitive";
                    if (dsddTypedefComponents.Length != 0)
                    {
                        return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.RecordValueSpecMissing, "primitive", kind) };
                    }
                    if (arrayWidthsType.Length != 0)
                    {
                        return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.ArrayValueSpecMissing, "primitive", kind) };
                    }
                }
            }
            // lsb and offset stay at 1 and 0 throughout this handler; the scaling is passed
            // separately to the conversion calls.
            double lsb = 1;
            double offset = 0;

            if (autosarApplicationValueSpecification == null)
            {
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            }
            if (autosarApplicationValueSpecification.Category != null)
            {
                if (!string.IsNullOrEmpty(autosarApplicationValueSpecification.Category))
                {
                    string term2_ty    = string.Empty;
                    dsddApplicationDataType?.GetCategory(ref term2_ty);

                    // A MAP specification is converted as one matrix and written with SetValue,
                    // whatever aosIndex is. The specification category is upper-cased for the
                    // test, while the ApplicationDataType category is compared as read.
                    if (autosarApplicationValueSpecification.Category.ToUpper() == "MAP")
                    {
                        double[,] map = autosarApplicationValueSpecification.ValuesMap(lsb, offset, dsddVariable);
                        ret = dsddVariable.SetValue(map);
                        return new TransferValueSpecificationErrorMessage[0];
                    }
                    else
                    {                    
                        // A non-MAP specification for a MAP ApplicationDataType is rejected as a
                        // wrong specification of kind map.
                        if(term2_ty == "MAP")
                        {
                            return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage(TransferValueSpecificationErrorMessage.ErrorTypes.ValueSpecWrongSpecification, "primitive", "map") };
                        }
                    }
                }
            }

            // It seems that a variable can have a valid Scaling in its ApplicationDataType reference AND (!) in its
            // Typedef reference.
            // But creation of ApplicationDataTypes seems to be buggy: initialization of ApplicationDataTypes does not 
            // necessarily imply that their Scaling references are up-to-date (in contrast to Typedefs whose Scalings are
            // always considered as up-to-date)
            // So maybe the best solution is to always consider the Scaling of the Typedef and take the Scaling of the
            // ApplicationDataType only if there is no Typedef.

            DDAPI.Scaling dsddScaling = dsddVariable.GetCompiledScalingTarget(ref ret);
            // When the variable has no usable compiled scaling, the ApplicationDataType's compiled
            // scaling is used. It is also written to the variable unless its ObjectKind is
            // Unknown.
            if (ret != 0 || dsddScaling == null || dsddScaling.Name == "VOID_SCALING")
            {
                DDAPI.ApplicationDataType dsddApplicationDataType2 = dsddVariable.GetApplicationDataType();
                if (dsddApplicationDataType2 != null)
                {
                    dsddScaling = dsddApplicationDataType2.GetCompiledScalingRefTarget(ref ret);
                    if (ret == 0 && dsddScaling != null && (dsddScaling.ObjectKind) != DDAPI.ObjectKindEnum.ObjectKind_Unknown)
                    {
                        dsddVariable.SetScaling(dsddScaling.NormalizedPath);
                    }
                }
            }

            // Verbatim-string values are checked against the scaling before any value is written;
            // a failure returns Aborted after its message.
            if (!IsApplicationValueSpecificationValid(autosarApplicationValueSpecification, dsddScaling, dsddVariable))
            {
                return new TransferValueSpecificationErrorMessage[] { new TransferValueSpecificationErrorMessage() };
            }

            // A vector result is written with the slot rule. If it has more than one value and the
            // variable has no width, the value count becomes a one-dimensional width; a single
            // value leaves the width alone.
            double[] values = autosarApplicationValueSpecification.Values1D(lsb, offset, dsddScaling, dsddVariable);
            if (values.Length != 0)
            {
                if (aosIndex == -1)
                {
                    ret = dsddVariable.SetValue(values);
                }
                else if (aosIndex == 0)
                {
                    ret = dsddVariable.SetArrayOfStructValue(aosIndex, values);
                }
                else
                {
                    ret = dsddVariable.SetArrayOfStructValue(aosIndex + 1, values);
                }

                if (values.Length > 1)
                {
                    if(dsddVariable.GetWidths().Length < 1)
                    {
                        ret = dsddVariable.SetWidth((uint)values.Length);
                    }
                }
                return new TransferValueSpecificationErrorMessage[0];
            }

            // Otherwise the specification is read as a single value and written with the slot
            // rule.
            double value = autosarApplicationValueSpecification.Values(lsb, offset, dsddScaling, dsddVariable);
            if (aosIndex == -1)
            {
                ret = dsddVariable.SetValue(value);
            }
            else if (aosIndex == 0)
            {
                ret = dsddVariable.SetArrayOfStructValue(aosIndex, value);
            }
            else
            {
                ret = dsddVariable.SetArrayOfStructValue(aosIndex + 1, value);
            }
            return new TransferValueSpecificationErrorMessage[0];
        }

        /// <summary>
        /// Transfer the variable value from NotAvailableValueSpecification to Variable
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="valueSpecification"></param>
        /// <param name="className"></param>
        /// <param name="widths"></param>
        private static TransferValueSpecificationErrorMessage[] TransferNotAvailableValueSpecification(this DDAPI.Variable dsddVariable, INotAvailableValueSpecification valueSpecification, string className, uint[] widths)
        {
            // Fills a not-available specification with zeros shaped by widths, after applying its
            // DefaultPattern.
            if (!string.IsNullOrEmpty(className))
            {
                dsddVariable.SetClass(className);
            }

            #region caution: default pattern for n dimension
            int intDefaultPattern;
            // DefaultPattern is parsed by ImportTransformation.Int32TryParse with the variable and
            // property names for messages. Only 0 to 255 is written, as ushort; "255" is kept and
            // "256" is reported.
            if (!string.IsNullOrEmpty(valueSpecification.DefaultPattern) && ImportTransformation.Int32TryParse(dsddVariable, "DefaultPattern", "DefaultPattern", valueSpecification.DefaultPattern, out intDefaultPattern))
            {
                if (intDefaultPattern >= 0 && intDefaultPattern <= 255)
                {
                    ushort defaultPattern = Convert.ToUInt16(intDefaultPattern);
                    dsddVariable.SetDefaultPattern(defaultPattern);
                }
                else
                {
                    new Messages.ImportValueInvalidErrorMessage("DefaultPattern", "NotAvailableValueSpecification", "[0...255]").Submit();
                }
            }
            #endregion

            #region set correct arrays, matrix needs 1 element 
            // One width gives a zero vector, so [3] gives {0, 0, 0}. Two or more widths use the
            // first two as rows and columns of a zero matrix, so [2, 3] gives a 2-by-3 matrix.
            if (widths.Length != 0)
            {
                double[] values = new double[0];
                if (widths.Length == 1)
                {
                    List<double> zeroValues = new List<double>();
                    for (int counter = 0; counter < widths[0]; counter++)
                    {
                        zeroValues.Add(0);
                    }
                    if (zeroValues.Count > 0)
                    {
                        values = zeroValues.ToArray();
                    }
                    dsddVariable.SetValue(values);
                }
                else
                {
                    #region Special 2D case
                    // maxDim2 takes the column count of the first row, and each later row is
                    // compared with it; the matrix is sized rows by maxDim2.
                    int maxDim2 = -1;
                    List<double[]> allCols = new List<double[]>();
                    for (int counter = 0; counter < widths[0]; counter++)
                    {
                        List<double> zeroValues = new List<double>();
                        for (int counterInner = 0; counterInner < widths[1]; counterInner++)
                        {
                            zeroValues.Add(0);
                        }

                        double[] colValues = zeroValues.ToArray();
                        if (maxDim2 < 0)
                        {
                            maxDim2 = colValues.Length;
                        }
                        else
                        {
                            if (maxDim2 != colValues.Length)
                            {
                                Diagnostic.Service.Trace("No consistent length in 2nd Dimension");
                            }
                        }

                        allCols.Add(colValues);
                    }
                    double[,] matrix = new double[allCols.Count, maxDim2];

                    int rowCount = 0;
                    foreach (double[] colValues in allCols)
                    {
                        for (int colCount = 0; colCount < maxDim2; colCount++)
                        {
                            if (colCount < colValues.Length)
                            {
                                matrix[rowCount, colCount] = colValues[colCount];
                            }
                        }
                        rowCount++;
                    }
                    dsddVariable.SetValue(matrix);
                    #endregion
                }
                return new TransferValueSpecificationErrorMessage[0];
            }
            #endregion
            
            // Without widths, a single 0.0 is written as a scalar.
            dsddVariable.SetValue(0.0);
            return new TransferValueSpecificationErrorMessage[0];
        }

        /// <summary>
        /// Check if the ArrayValueSpecification and the corresponding subspecs fit together
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="autosarArrayValueSpecification"></param>
        /// <param name="isDim2"></param>
        private static bool IsArrayValueSpecificationValid(IArrayValueSpecification autosarArrayValueSpecification, bool isDim2, DDAPI.Variable dsddVariable, string constantSpecificationShortName)
        {
            // Accepts an array specification only if it is non-empty and all elements belong to
            // one family. Each branch sets its flag and fails with a structure message if a
            // conflicting flag is already set. Rule-based elements are validated further, and
            // nested arrays must share one element count; numerical then array elements fail at
            // the array.
            if (autosarArrayValueSpecification.Elements.Count == 0)
            {
                new Messages.ImportConstantIdtArrayEmptyErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                return false;
            }

            bool hasNumerical = false;
            bool hasArray = false;
            bool hasRecord = false;
            bool hasComposite = false;
            bool hasCrule = false;
            bool hasNrule = false;
            bool hasText = false;

            int minDim1 = -1;

            foreach (IValueSpecification autosarValueSpecification in autosarArrayValueSpecification.Elements)
            {
                // Numerical and application values share the hasNumerical flag, so they may appear
                // together.
                if (autosarValueSpecification is INumericalValueSpecification)
                {
                    hasNumerical = true;
                    if (hasArray || hasRecord || hasCrule || hasNrule || hasComposite || hasText)
                    {
                        new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                        return false;
                    }
                }
                else if (autosarValueSpecification is IApplicationValueSpecification)
                {
                    hasNumerical = true;
                    if (hasArray || hasRecord || hasCrule || hasNrule || hasComposite || hasText)
                    {
                        new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                        return false;
                    }
                }
                else if (autosarValueSpecification is ITextValueSpecification)
                {
                    hasText = true;
                    if (hasArray || hasRecord || hasNumerical || hasCrule || hasNrule || hasComposite)
                    {
                        new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                        return false;
                    }
                }
                else if (autosarValueSpecification is IArrayValueSpecification)
                {
                    // isDim2 forbids nested arrays; the only call in this class passes false.
                    hasArray = true;
                    if (isDim2)
                    {
                        new Messages.ImportConstantIdtArraySizeErrorMessage(dsddVariable).Submit();
                        return false;
                    }
                    if (hasNumerical || hasRecord || hasCrule || hasNrule || hasComposite || hasText)
                    {
                        new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                        return false;
                    }
                    // In a "*dim*\verticalArrangement" multiidimensional array element and its value specification 
                    // can be defined as an dim-n-1 array respectively when there are more elements in the first 
                    // value specification (it is not defined which one) that will be used as default init pattern
                    if (minDim1 == -1)
                    {
                        // The first nested array sets minDim1, and every later nested array must
                        // have the same element count. Example: sizes 3 and 3 pass; 3 and 2 fail.
                        minDim1 = ((IArrayValueSpecification)autosarValueSpecification).Elements.Count;
                    }
                    else
                    {
                        if (minDim1 != ((IArrayValueSpecification)autosarValueSpecification).Elements.Count)
                        {
                            new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                            return false;
                        }
                    }
                }
                else if (autosarValueSpecification is IRecordValueSpecification)
                {
                    hasRecord = true;
                    if (hasNumerical || hasArray || hasCrule || hasNrule || hasComposite || hasText)
                    {
                        new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                        return false;
                    }
                }
                else if (autosarValueSpecification is IApplicationRuleBasedValueSpecification)
                {
                    hasNrule = true;
                    if (hasNumerical || hasArray || hasRecord || hasCrule || hasComposite)
                    {
                        new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                        return false;
                    }
                    else
                    {
                        // Rule-based elements pass the array's runtime type name as the parent
                        // element name used in messages.
                        if (!IsApplicationRuleBasedValueValid((IApplicationRuleBasedValueSpecification)autosarValueSpecification, dsddVariable, autosarArrayValueSpecification.GetType().Name))
                        {
                            return false;
                        }
                    }
                }
                else if (autosarValueSpecification is INumericalRuleBasedValueSpecification)
                {
                    hasCrule = true;
                    if (hasNumerical || hasArray || hasRecord || hasNrule || hasComposite)
                    {
                        new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                        return false;
                    }
                    else
                    {
                        if (!IsNumericalRuleBasedValueValid((INumericalRuleBasedValueSpecification)autosarValueSpecification, dsddVariable, autosarArrayValueSpecification.GetType().Name))
                        {
                            return false;
                        }
                    }
                }
                else if (autosarValueSpecification is ICompositeRuleBasedValueSpecification compositeRuleBasedValueSpecification)
                {
                    hasComposite = true;
                    if (hasNumerical || hasArray || hasRecord || hasCrule || hasNrule)
                    {
                        new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                        return false;
                    }
                    else
                    {
                        // Composite rule-based elements need at least one argument and the rule
                        // FILL_UNTIL_END, the fill rule the array-of-struct transfer applies.
                        if (compositeRuleBasedValueSpecification.Arguments == null || compositeRuleBasedValueSpecification.Arguments.Count == 0)
                        {
                            new Messages.ImportMissingAutosarElementErrorMessage(dsddVariable, autosarArrayValueSpecification.GetType().Name, dsddVariable.Name, "ARGUMENTS").Submit();
                            return false;
                        }
                        else
                        {
                            if (compositeRuleBasedValueSpecification.Rule == null || compositeRuleBasedValueSpecification.Rule.Value != "FILL_UNTIL_END")
                            {
                                string ruleType = string.Empty;
                                if (compositeRuleBasedValueSpecification.Rule != null && !string.IsNullOrEmpty(compositeRuleBasedValueSpecification.Rule.Value))
                                {
                                    ruleType = compositeRuleBasedValueSpecification.Rule.Value;
                                }
                                new Messages.ImportValueUnsupportedErrorMessage(dsddVariable, "RULE", ruleType, "FILL_UNTIL_END").Submit();
                                return false;
                            }
                        }
                    }
                }
                else if (autosarValueSpecification is IConstantReference autosarConstantReference && autosarConstantReference.ConstantRef.Target != null)
                {
                    // A resolved constant reference is classified by its target's value
                    // specification and checked by the same family rules; an unresolved reference
                    // falls through to the unsupported message at the end.
                    if (autosarConstantReference.ConstantRef.Target.ValueSpec is INumericalValueSpecification)
                    {
                        hasNumerical = true;
                        if (hasArray || hasRecord || hasCrule || hasNrule || hasComposite)
                        {
                            new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                            return false;
                        }
                    }
                    else if (autosarConstantReference.ConstantRef.Target.ValueSpec is IApplicationValueSpecification)
                    {
                        hasNumerical = true;
                        if (hasArray || hasRecord || hasCrule || hasNrule || hasComposite)
                        {
                            new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                            return false;
                        }
                    }
                    else if (autosarConstantReference.ConstantRef.Target.ValueSpec is ITextValueSpecification)
                    {
                        hasText = true;
                        if (hasArray || hasRecord || hasNumerical)
                        {
                            new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                            return false;
                        }
                    }
                    else if (autosarConstantReference.ConstantRef.Target.ValueSpec is IArrayValueSpecification)
                    {
                        hasArray = true;
                        if (isDim2)
                        {
                            new Messages.ImportConstantIdtArraySizeErrorMessage(dsddVariable).Submit();
                            return false;
                        }
                        if (hasNumerical || hasRecord || hasCrule || hasNrule || hasComposite || hasText)
                        {
                            new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                            return false;
                        }

                        // In a "*dim*\verticalArrangement" multiidimensional array element and its value specification 
                        // can be defined as an dim-n-1 array respectively when there are more elements in the first 
                        // value specification (it is not defined which one) that will be used as default init pattern
                        if (minDim1 == -1)
                        {
                            minDim1 = ((IArrayValueSpecification)autosarConstantReference.ConstantRef.Target.ValueSpec).Elements.Count;
                        }
                        else
                        {
                            if (minDim1 != ((IArrayValueSpecification)autosarConstantReference.ConstantRef.Target.ValueSpec).Elements.Count)
                            {
                                new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                                return false;
                            }
                        }
                    }
                    else if (autosarConstantReference.ConstantRef.Target.ValueSpec is IRecordValueSpecification)
                    {
                        hasRecord = true;
                        if (hasNumerical || hasArray || hasCrule || hasNrule || hasComposite || hasText)
                        {
                            new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                            return false;
                        }
                    }
                    else if (autosarConstantReference.ConstantRef.Target.ValueSpec is IApplicationRuleBasedValueSpecification)
                    {
                        hasNrule = true;
                        if (hasNumerical || hasArray || hasRecord || hasCrule || hasComposite || hasText)
                        {
                            new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                            return false;
                        }
                        else
                        {
                            if (!IsApplicationRuleBasedValueValid(autosarConstantReference.ConstantRef.Target.ValueSpec as IApplicationRuleBasedValueSpecification, dsddVariable, autosarArrayValueSpecification.GetType().Name))
                            {
                                return false;
                            }
                        }
                    }
                    else if (autosarConstantReference.ConstantRef.Target.ValueSpec is INumericalRuleBasedValueSpecification)
                    {
                        hasCrule = true;
                        if (hasNumerical || hasArray || hasRecord || hasNrule || hasComposite || hasText)
                        {
                            new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                            return false;
                        }
                        else
                        {
                            if (!IsNumericalRuleBasedValueValid(autosarConstantReference.ConstantRef.Target.ValueSpec as INumericalRuleBasedValueSpecification, dsddVariable, autosarArrayValueSpecification.GetType().Name))
                            {
                                return false;
                            }
                        }
                    }
                    else if (autosarConstantReference.ConstantRef.Target.ValueSpec is ICompositeRuleBasedValueSpecification)
                    {
                        hasComposite = true;
                        if (hasNumerical || hasArray || hasRecord || hasNrule || hasCrule || hasText)
                        {
                            new Messages.ImportConstantIdtArrayStructureErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                            return false;
                        }
                        else
                        {
                            ICompositeRuleBasedValueSpecification compositeRuleBasedValueSpecification2 = autosarConstantReference.ConstantRef.Target.ValueSpec as ICompositeRuleBasedValueSpecification;
                            if (compositeRuleBasedValueSpecification2 != null)
                            {
                                if (compositeRuleBasedValueSpecification2.Arguments == null || compositeRuleBasedValueSpecification2.Arguments.Count == 0)
                                {
                                    new Messages.ImportMissingAutosarElementErrorMessage(dsddVariable, autosarArrayValueSpecification.GetType().Name, dsddVariable.Name, "ARGUMENTS").Submit();
                                    return false;
                                }
                                else
                                {
                                    if (compositeRuleBasedValueSpecification2.Rule == null || compositeRuleBasedValueSpecification2.Rule.Value != "FILL_UNTIL_END")
                                    {
                                        string ruleType = string.Empty;
                                        if (compositeRuleBasedValueSpecification2.Rule != null && !string.IsNullOrEmpty(compositeRuleBasedValueSpecification2.Rule.Value))
                                        {
                                            ruleType = compositeRuleBasedValueSpecification2.Rule.Value;
                                        }
                                        new Messages.ImportValueUnsupportedErrorMessage(dsddVariable, "RULE", ruleType, "FILL_UNTIL_END").Submit();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A resolved reference to any other kind of specification is unsupported.
                        new Messages.ImportConstantIdtValueSpecificationUnsupportedErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                        return false;
                    }
                }
                else
                {
                    // Any element kind not listed above, including an unresolved constant
                    // reference, is unsupported.
                    new Messages.ImportConstantIdtValueSpecificationUnsupportedErrorMessage(dsddVariable, constantSpecificationShortName, dsddVariable.Name).Submit();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Check the rule based value based on the FILL_UNTIL_END criteria
        /// </summary>
        /// <param name="autosarApplicationRuleBasedValueSpecificationElement"></param>
        /// <param name="dsddVariable"></param>
        /// <param name="parentElementName"></param>
        /// <returns></returns>
        private static bool IsApplicationRuleBasedValueValid(IApplicationRuleBasedValueSpecification autosarApplicationRuleBasedValueSpecificationElement,
            DDAPI.Variable dsddVariable, string parentElementName)
        {
            // Checks an application rule-based value from the outside in. SW-VALUE-CONT,
            // RULE-BASED-VALUES and at least one argument must exist, a set category must be
            // ARRAY, and the rule must be FILL_UNTIL_END. The first failing check submits its
            // message and returns false.
            if (autosarApplicationRuleBasedValueSpecificationElement.SwValueCont == null)
            {
                new Messages.ImportMissingAutosarElementErrorMessage(dsddVariable, parentElementName, dsddVariable.Name, "SW-VALUE-CONT").Submit();
                return false;
            }
            if (autosarApplicationRuleBasedValueSpecificationElement.SwValueCont.RuleBasedValues == null)
            {
                new Messages.ImportMissingAutosarElementErrorMessage(dsddVariable, parentElementName, dsddVariable.Name, "RULE-BASED-VALUES").Submit();
                return false;
            }
            if (autosarApplicationRuleBasedValueSpecificationElement.SwValueCont.RuleBasedValues.Argumentss == null || autosarApplicationRuleBasedValueSpecificationElement.SwValueCont.RuleBasedValues.Argumentss.Count == 0)
            {
                new Messages.ImportMissingAutosarElementErrorMessage(dsddVariable, parentElementName, dsddVariable.Name, "ARGUMENTS").Submit();
                return false;
            }
            if (autosarApplicationRuleBasedValueSpecificationElement.SwValueCont != null && autosarApplicationRuleBasedValueSpecificationElement.Category != null && !String.IsNullOrEmpty(autosarApplicationRuleBasedValueSpecificationElement.Category))
            {
                if (autosarApplicationRuleBasedValueSpecificationElement.Category != "ARRAY")
                {
                    new Messages.ImportValueUnsupportedErrorMessage(dsddVariable, "CATEGORY", autosarApplicationRuleBasedValueSpecificationElement.Category, "ARRAY").Submit();
                    return false;
                }
            }
            // An absent rule, or one with an empty value, is reported with an empty rule name.
            if (autosarApplicationRuleBasedValueSpecificationElement.SwValueCont.RuleBasedValues.Rule == null || autosarApplicationRuleBasedValueSpecificationElement.SwValueCont.RuleBasedValues.Rule.Value != "FILL_UNTIL_END")
            {
                string ruleType = string.Empty;
                if (autosarApplicationRuleBasedValueSpecificationElement.SwValueCont.RuleBasedValues.Rule != null && !string.IsNullOrEmpty(autosarApplicationRuleBasedValueSpecificationElement.SwValueCont.RuleBasedValues.Rule.Value))
                {
                    ruleType = autosarApplicationRuleBasedValueSpecificationElement.SwValueCont.RuleBasedValues.Rule.Value;
                }
                new Messages.ImportValueUnsupportedErrorMessage(dsddVariable, "RULE", ruleType, "FILL_UNTIL_END").Submit();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check the rule based value based on the FILL_UNTIL_END criteria
        /// </summary>
        /// <param name="autosarNumericalRuleBasedValueSpecification"></param>
        /// <param name="dsddVariable"></param>
        /// <param name="parentElementName"></param>
        /// <returns></returns>
        private static bool IsNumericalRuleBasedValueValid(INumericalRuleBasedValueSpecification autosarNumericalRuleBasedValueSpecification, 
            DDAPI.Variable dsddVariable, string parentElementName)
        {
            // Same checks as the application variant, without the SW-VALUE-CONT level and without
            // the category test.
            if (autosarNumericalRuleBasedValueSpecification.RuleBasedValues == null)
            {
                new Messages.ImportMissingAutosarElementErrorMessage(dsddVariable, parentElementName, dsddVariable.Name, "RULE-BASED-VALUES").Submit();
                return false;
            }
            if (autosarNumericalRuleBasedValueSpecification.RuleBasedValues.Argumentss == null || autosarNumericalRuleBasedValueSpecification.RuleBasedValues.Argumentss.Count == 0)
            {
                new Messages.ImportMissingAutosarElementErrorMessage(dsddVariable, parentElementName, dsddVariable.Name, "ARGUMENTS").Submit();
                return false;
            }
            if (autosarNumericalRuleBasedValueSpecification.RuleBasedValues.Rule == null || autosarNumericalRuleBasedValueSpecification.RuleBasedValues.Rule.Value != "FILL_UNTIL_END")
            {
                string ruleType = string.Empty;
                if (autosarNumericalRuleBasedValueSpecification.RuleBasedValues.Rule != null && !string.IsNullOrEmpty(autosarNumericalRuleBasedValueSpecification.RuleBasedValues.Rule.Value))
                {
                    ruleType = autosarNumericalRuleBasedValueSpecification.RuleBasedValues.Rule.Value;
                }
                new Messages.ImportValueUnsupportedErrorMessage(dsddVariable, "RULE", ruleType, "FILL_UNTIL_END").Submit();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if the ApplicationValueSpecification and the corresponding subspecs fit together
        /// </summary>
        /// <param name="autosarApplicationValueSpecification"></param>
        /// <param name="dsddScaling"></param>
        /// <param name="dsddVariable"></param>
        /// <returns></returns>
        private static bool IsApplicationValueSpecificationValid(IApplicationValueSpecification autosarApplicationValueSpecification, DDAPI.Scaling dsddScaling, DDAPI.Variable dsddVariable)
        {
            //In case of VerbatimString check for corresponding DD object
            if (autosarApplicationValueSpecification != null && autosarApplicationValueSpecification.SwValueCont != null && autosarApplicationValueSpecification.SwValueCont.SwValuesPhys != null && autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems != null && autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<IVerbatimString>().Count > 0)
            {
                // Only specifications whose physical values contain verbatim strings are checked;
                // all others pass. errorFound marks that the text lookup below was performed,
                // which suppresses the rejection messages after it.
                bool errorFound = false;
                // Without a scaling, a verbatim string cannot be mapped and is rejected with the
                // no-TEXTTABLE message.
                if (dsddScaling != null)
                {
                    DDAPI.ConversionTypeEnum conversionType = 0;
                    dsddScaling.GetConversionType(ref conversionType);
                    string category = string.Empty;
                    dsddScaling.GetCategory(ref category);
                    bool hasConversionSymbolValues = false;
                    List<string> conversionSymbolValues = new List<string>();
                    if (dsddScaling.GetConversionSymbolValues(ref conversionSymbolValues) == 0 && conversionSymbolValues != null && conversionSymbolValues.Count > 0)
                    {
                        hasConversionSymbolValues = true;
                    }
                    // Text lookup applies to LOOKUP conversions, and to TEXTTABLE conversions of
                    // category SCALE_LINEAR_AND_TEXTTABLE, only when the scaling has no symbol
                    // values.
                    if (conversionType == DDAPI.ConversionTypeEnum.ConversionTypeEnum_LOOKUP
                        || (conversionType == DDAPI.ConversionTypeEnum.ConversionTypeEnum_TEXTTABLE && category == "SCALE_LINEAR_AND_TEXTTABLE"))
                    {
                        if (!hasConversionSymbolValues)
                        {
                            errorFound = true;
                            List<string> symbols = new List<string>();
                            dsddScaling.GetConversionSymbols(ref symbols);
                            List<string> convStrings = new List<string>();
                            dsddScaling.GetConversionStrings(ref convStrings);
                            List<string> SLs = new List<string>();
                            dsddScaling.GetConversionShortLabels(ref SLs);
                            double[,] convTable = new double[0, 0];
                            dsddScaling.GetConversionTable(ref convTable);
                            // Each string is searched in the conversion symbols, then the
                            // conversion strings, then the short labels. One string found nowhere
                            // rejects the whole specification; "ON" found only among the short
                            // labels passes.
                            foreach(IVerbatimString verbatimString in autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<IVerbatimString>())
                            {
                                string value = verbatimString.Value;
                                int index = -1;
                                if (symbols.Any())
                                {
                                    index = symbols.IndexOf(value);
                                }
                                if (index == -1 && convStrings.Any())
                                {
                                    index = convStrings.IndexOf(value);
                                }
                                if (index == -1 && SLs.Any())
                                {
                                    index = SLs.IndexOf(value);
                                }

                                if (index == -1)
                                {
                                    //Cannot find symbols or text
                                    new Messages.ImportConstantValueSpecificationInvalidMessage(dsddVariable, dsddVariable.Name, "The value of the VerbatimString could not be found in the corresponding DD Scaling object").Submit();
                                    return false;
                                }
                            }
                        }
                    }
                    // Reaching here without the lookup means the scaling cannot map strings. A
                    // LOOKUP with symbol values gets the BITFIELD_TEXTTABLE message; any other
                    // scaling gets the generic unsupported message.
                    if (!errorFound)
                    {
                        if (conversionType == DDAPI.ConversionTypeEnum.ConversionTypeEnum_LOOKUP && hasConversionSymbolValues)
                        {
                            new Messages.ImportConstantValueSpecificationInvalidMessage(dsddVariable, dsddVariable.Name, "The value is defined as VerbatimString but the corresponding DD Scaling object is with category BITFIELD_TEXTTABLE. This is not supported").Submit();
                            return false;
                        }
                        new Messages.ImportConstantValueSpecificationInvalidMessage(dsddVariable, dsddVariable.Name, "The value is defined as VerbatimString but the corresponding DD Scaling object is not supported").Submit();
                        return false;
                    }
                }
                if (!errorFound)
                {
                    new Messages.ImportConstantValueSpecificationInvalidMessage(dsddVariable, dsddVariable.Name, "The value is defined as VerbatimString but no corresponding DD Scaling object with TEXTTABLE information is defined").Submit();
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region VariableGroup
        /// <summary>
        /// Get the referenced ApplicationDataType, or null if no ApplicationDataType
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.Variable dsddVariable)
        {
            // Returns the target on a successful read, possibly null. The handlers above use it to
            // find a fallback scaling.
            ushort ret = 0;
            DDAPI.ApplicationDataType appDataType = dsddVariable.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0)
            {
                return appDataType;
            }
            return null;
        }

        /// <summary>
        /// Get all child Variables
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <returns></returns>
        internal static DDAPI.Variable[] GetChilds(this DDAPI.Variable dsddVariable)
        {
            // Children are the Variables under the "/Components" node in iteration order.
            // TransferTypedefs and the record handlers pair children by this position.
            List<DDAPI.Variable> childVariables = new List<DDAPI.Variable>();
            DDAPI.DDObject components = dsddVariable.GetChildByPath("/Components");
            if (components != null)
            {
                foreach (DDAPI.Variable childComponent in new DDAPI.ChildObjectIterator<DDAPI.Variable>(components))
                {
                    childVariables.Add(childComponent);
                }
            }
            return childVariables.ToArray();
        }

        /// <summary>
        /// Get the LSB and the offset
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <param name="lsb"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        internal static bool GetLsbAndOffset(this DDAPI.Variable dsddVariable, out double lsb, out double offset)
        {
            // Same contract as the Typedef overload, but GetScaling(true) also falls back to the
            // typedef's scaling.
            lsb = 1.0;
            offset = 0.0;
            DDAPI.Scaling dsddScaling = dsddVariable.GetScaling(true);
            if (dsddScaling == null || dsddScaling.Name == "VOID_SCALING")
            {
                return false;
            }
            if (dsddScaling.GetLSB(ref lsb) != 0
                || dsddScaling.GetOffset(ref offset) != 0)
            {
                lsb = 1.0;
                offset = 0.0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get the referenced Scaling, optionally falling back to the Scaling of the Typedef
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.Scaling GetScaling(this DDAPI.Variable dsddVariable, bool deep)
        {
            // The variable's own scaling is used unless it is missing, unreadable or VOID_SCALING.
            // With deep, the typedef's constraints scaling is tried next; otherwise null.
            ushort ret = 0;
            DDAPI.Scaling scaling = dsddVariable.GetScalingTarget(ref ret);
            if (ret == 0 && scaling != null && scaling.Name != "VOID_SCALING")
            {
                return scaling;
            }
            if (!deep)
            {
                return null;
            }
            DDAPI.Typedef typedef = dsddVariable.GetTypedef();
            if (typedef == null)
            {
                return null;
            }
            else
            {
                return typedef.GetScaling();
            }
        }

        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.Variable dsddVariable)
        {
            // Returns the type reference target on a successful read, possibly null; a failed read
            // yields null.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddVariable.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return typedef;
            }
            return null;
        }

        /// <summary>
        /// Get the widths
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.Variable dsddVariable)
        {
            // A failed read or a null array yields an empty width array, so an empty result also
            // stands for a scalar.
            uint[] widths = new uint[0];
            if (dsddVariable.GetWidth(ref widths) == 0 && widths != null)
            {
                return widths;
            }
            return new uint[0];
        }

        /// <summary>
        /// Get the widths of the child source elements (children of those elements return empty arrays)
        /// </summary>
        /// <param name="dsddVariable"></param>
        /// <returns></returns>
        internal static uint[][] GetWidthsOfSubcomponents(this DDAPI.Variable dsddVariable)
        {
            // One width array per direct child, in child order; the transfer code compares such
            // arrays against typedef component widths.
            List<uint[]> list = new List<uint[]>();
            foreach (var f in dsddVariable.GetChilds())
            {
                list.Add(f.GetWidths());
            }

            return list.ToArray();
        }
        #endregion

        #region NvDataElement
        /// <summary>
        /// Get the referenced ApplicationDataType, or null if no ApplicationDataType
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.NvDataElement dsddNvDataElement)
        {
            // Returns the ApplicationDataType target on a successful read, possibly null; a failed
            // read yields null.
            ushort ret = 0;
            DDAPI.ApplicationDataType appDataType = dsddNvDataElement.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0)
            {
                return appDataType;
            }
            return null;
        }

        /// <summary>
        /// Get all child Variables
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.NvDataElement[] GetChilds(this DDAPI.NvDataElement dsddNvDataElement)
        {
            // Unlike Variable, children are reached through GetComponents(ref ret) and iterated
            // only when it returns RET_NO_ERROR with a non-null container.
            ushort ret = 0;
            List<DDAPI.NvDataElement> childNvDataElements = new List<DDAPI.NvDataElement>();
            DDAPI.DDObject components = dsddNvDataElement.GetComponents(ref ret);
            if (components != null && ret == DDAPI.ErrorCode.RET_NO_ERROR)
            {
                foreach (DDAPI.NvDataElement childComponent in new DDAPI.ChildObjectIterator<DDAPI.NvDataElement>(components))
                {
                    childNvDataElements.Add(childComponent);
                }
            }
            return childNvDataElements.ToArray();
        }

        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.NvDataElement dsddNvDataElement)
        {
            // Returns the type reference target on a successful read, possibly null; a failed read
            // yields null.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddNvDataElement.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return typedef;
            }
            return null;
        }

        /// <summary>
        /// Get the widths
        /// </summary>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.NvDataElement dsddNvDataElement)
        {
            // A failed read or a null array yields an empty width array.
            uint[] widths = new uint[0];
            if (dsddNvDataElement.GetWidth(ref widths) == 0 && widths != null)
            {
                return widths;
            }
            return new uint[0];
        }

        /// <summary>
        /// Get the widths of the child source elements (children of those elements return empty arrays)
        /// </summary>
        /// <returns></returns>
        internal static uint[][] GetWidthsOfSubcomponents(this DDAPI.NvDataElement dsddNvDataElement)
        {
            // One width array per direct child, in child order; deeper levels are not visited.
            List<uint[]> list = new List<uint[]>();
            foreach (var f in dsddNvDataElement.GetChilds())
            {
                list.Add(f.GetWidths());
            }

            return list.ToArray();
        }
        #endregion

        #region InterRunnableVariable
        /// <summary>
        /// Get the referenced ApplicationDataType, or null if no ApplicationDataType
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.InterRunnableVariable dsddInterRunnableVariable)
        {
            // Returns the ApplicationDataType target on a successful read, possibly null; a failed
            // read yields null.
            ushort ret = 0;
            DDAPI.ApplicationDataType appDataType = dsddInterRunnableVariable.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0)
            {
                return appDataType;
            }
            return null;
        }

        /// <summary>
        /// Get all child Variables
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.InterRunnableVariable[] GetChilds(this DDAPI.InterRunnableVariable dsddInterRunnableVariable)
        {
            // Children come from GetComponents(ref ret) and are iterated only on RET_NO_ERROR with
            // a non-null container.
            ushort ret = 0;
            List<DDAPI.InterRunnableVariable> childInterRunnableVariables = new List<DDAPI.InterRunnableVariable>();
            DDAPI.DDObject components = dsddInterRunnableVariable.GetComponents(ref ret);
            if (components != null && ret == DDAPI.ErrorCode.RET_NO_ERROR)
            {
                foreach (DDAPI.InterRunnableVariable childComponent in new DDAPI.ChildObjectIterator<DDAPI.InterRunnableVariable>(components))
                {
                    childInterRunnableVariables.Add(childComponent);
                }
            }
            return childInterRunnableVariables.ToArray();
        }

        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.InterRunnableVariable dsddInterRunnableVariable)
        {
            // Returns the type reference target on a successful read, possibly null; a failed read
            // yields null.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddInterRunnableVariable.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return typedef;
            }
            return null;
        }

        /// <summary>
        /// Get the widths
        /// </summary>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.InterRunnableVariable dsddInterRunnableVariable)
        {
            // A failed read or a null array yields an empty width array.
            uint[] widths = new uint[0];
            if (dsddInterRunnableVariable.GetWidth(ref widths) == 0 && widths != null)
            {
                return widths;
            }
            return new uint[0];
        }

        /// <summary>
        /// Get the widths of the child source elements (children of those elements return empty arrays)
        /// </summary>
        /// <returns></returns>
        internal static uint[][] GetWidthsOfSubcomponents(this DDAPI.InterRunnableVariable dsddInterRunnableVariable)
        {
            // One width array per direct child, in child order.
            List<uint[]> list = new List<uint[]>();
            foreach (var f in dsddInterRunnableVariable.GetChilds())
            {
                list.Add(f.GetWidths());
            }

            return list.ToArray();
        }
        #endregion

        #region ArEvent
        /// <summary>
        /// Get the referenced ApplicationDataType, or null if no ApplicationDataType
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.ArEvent dsddArEvent)
        {
            // Returns the ApplicationDataType target on a successful read, possibly null; a failed
            // read yields null.
            ushort ret = 0;
            DDAPI.ApplicationDataType appDataType = dsddArEvent.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0)
            {
                return appDataType;
            }
            return null;
        }

        /// <summary>
        /// Get all child ArEvents
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.ArEvent[] GetChilds(this DDAPI.ArEvent dsddArEvent)
        {
            // Children come from GetComponents(ref ret) and are iterated only on RET_NO_ERROR with
            // a non-null container.
            ushort ret = 0;
            List<DDAPI.ArEvent> childArEvents = new List<DDAPI.ArEvent>();
            DDAPI.DDObject components = dsddArEvent.GetComponents(ref ret);
            if (components != null && ret == DDAPI.ErrorCode.RET_NO_ERROR)
            {
                foreach (DDAPI.ArEvent childComponent in new DDAPI.ChildObjectIterator<DDAPI.ArEvent>(components))
                {
                    childArEvents.Add(childComponent);
                }
            }
            return childArEvents.ToArray();
        }

        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.ArEvent dsddAdaptiveAutosarEvent)
        {
            // Returns the type reference target on a successful read, possibly null; a failed read
            // yields null.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddAdaptiveAutosarEvent.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return typedef;
            }
            return null;
        }

        /// <summary>
        /// Get the widths
        /// </summary>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.ArEvent dsddAdaptiveAutosarEvent)
        {
            // A failed read or a null array yields an empty width array.
            uint[] widths = new uint[0];
            if (dsddAdaptiveAutosarEvent.GetWidth(ref widths) == 0 && widths != null)
            {
                return widths;
            }
            return new uint[0];
        }

        /// <summary>
        /// Get the widths of the child source elements (children of those elements return empty arrays)
        /// </summary>
        /// <returns></returns>
        internal static uint[][] GetWidthsOfSubcomponents(this DDAPI.ArEvent dsddAdaptiveAutosarEvent)
        {
            // One width array per direct child event, in child order.
            List<uint[]> list = new List<uint[]>();
            foreach (var f in dsddAdaptiveAutosarEvent.GetChilds())
            {
                list.Add(f.GetWidths());
            }

            return list.ToArray();
        }
        #endregion

        #region ArField
        /// <summary>
        /// Get the referenced ApplicationDataType, or null if no ApplicationDataType
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.ArField dsddField)
        {
            // Returns the ApplicationDataType target on a successful read, possibly null; a failed
            // read yields null.
            ushort ret = 0;
            DDAPI.ApplicationDataType appDataType = dsddField.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0)
            {
                return appDataType;
            }
            return null;
        }

        /// <summary>
        /// Get all child ArFields
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.ArField[] GetChilds(this DDAPI.ArField dsddField)
        {
            // Children come from GetComponents(ref ret) and are iterated only on RET_NO_ERROR with
            // a non-null container.
            ushort ret = 0;
            List<DDAPI.ArField> childArFields = new List<DDAPI.ArField>();
            DDAPI.DDObject components = dsddField.GetComponents(ref ret);
            if (components != null && ret == DDAPI.ErrorCode.RET_NO_ERROR)
            {
                foreach (DDAPI.ArField childComponent in new DDAPI.ChildObjectIterator<DDAPI.ArField>(components))
                {
                    childArFields.Add(childComponent);
                }
            }
            return childArFields.ToArray();
        }

        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.ArField dsddField)
        {
            // Returns the type reference target on a successful read, possibly null; a failed read
            // yields null.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddField.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return typedef;
            }
            return null;
        }

        /// <summary>
        /// Get the widths
        /// </summary>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.ArField dsddField)
        {
            // A failed read or a null array yields an empty width array.
            uint[] widths = new uint[0];
            if (dsddField.GetWidth(ref widths) == 0 && widths != null)
            {
                return widths;
            }
            return new uint[0];
        }

        /// <summary>
        /// Get the widths of the child source elements (children of those elements return empty arrays)
        /// </summary>
        /// <returns></returns>
        internal static uint[][] GetWidthsOfSubcomponents(this DDAPI.ArField dsddField)
        {
            // One width array per direct child field, in child order.
            List<uint[]> list = new List<uint[]>();
            foreach (var f in dsddField.GetChilds())
            {
                list.Add(f.GetWidths());
            }

            return list.ToArray();
        }
        #endregion

        #region PersistencyDataElement
        /// <summary>
        /// Get the referenced ApplicationDataType, or null if no ApplicationDataType
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.ApplicationDataType GetApplicationDataType(this DDAPI.PersistencyDataElement dsddPersistencyDataElement)
        {
            // Returns the ApplicationDataType target on a successful read, possibly null; a failed
            // read yields null.
            ushort ret = 0;
            DDAPI.ApplicationDataType appDataType = dsddPersistencyDataElement.GetApplicationDataTypeRefTarget(ref ret);
            if (ret == 0)
            {
                return appDataType;
            }
            return null;
        }

        /// <summary>
        /// Get all child PersistencyDataElements
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.PersistencyDataElement[] GetChilds(this DDAPI.PersistencyDataElement dsddPersistencyDataElement)
        {
            // Children come from GetComponents(ref ret) and are iterated only on RET_NO_ERROR with
            // a non-null container.
            ushort ret = 0;
            List<DDAPI.PersistencyDataElement> childPersistencyDataElements = new List<DDAPI.PersistencyDataElement>();
            DDAPI.DDObject components = dsddPersistencyDataElement.GetComponents(ref ret);
            if (components != null && ret == DDAPI.ErrorCode.RET_NO_ERROR)
            {
                foreach (DDAPI.PersistencyDataElement childComponent in new DDAPI.ChildObjectIterator<DDAPI.PersistencyDataElement>(components))
                {
                    childPersistencyDataElements.Add(childComponent);
                }
            }
            return childPersistencyDataElements.ToArray();
        }

        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.PersistencyDataElement dsddPersistencyDataElement)
        {
            // Returns the type reference target on a successful read, possibly null; a failed read
            // yields null.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddPersistencyDataElement.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return typedef;
            }
            return null;
        }

        /// <summary>
        /// Get the widths
        /// </summary>
        /// <returns></returns>
        internal static uint[] GetWidths(this DDAPI.PersistencyDataElement dsddPersistencyDataElement)
        {
            // A failed read or a null array yields an empty width array.
            uint[] widths = new uint[0];
            if (dsddPersistencyDataElement.GetWidth(ref widths) == 0 && widths != null)
            {
                return widths;
            }
            return new uint[0];
        }

        /// <summary>
        /// Get the widths of the child source elements (children of those elements return empty arrays)
        /// </summary>
        /// <returns></returns>
        internal static uint[][] GetWidthsOfSubcomponents(this DDAPI.PersistencyDataElement dsddPersistencyDataElement)
        {
            // One width array per direct child element, in child order.
            List<uint[]> list = new List<uint[]>();
            foreach (var f in dsddPersistencyDataElement.GetChilds())
            {
                list.Add(f.GetWidths());
            }

            return list.ToArray();
        }
        #endregion

        #region VariationPointProxy
        /// <summary>
        /// Get the referenced Typedef, or null if no Typedef
        /// </summary>
        /// <returns></returns>
        internal static DDAPI.Typedef GetTypedef(this DDAPI.VariationPointProxy dsddVariationPointProxy)
        {
            // Returns the type reference target on a successful read, possibly null; a failed read
            // yields null.
            ushort ret = 0;
            DDAPI.Typedef typedef = dsddVariationPointProxy.GetTypeTarget(ref ret);
            if (ret == 0)
            {
                return typedef;
            }
            return null;
        }
        #endregion

        #region Additional conversion processing
        /// <summary>
        /// Collapses array-of-struct values to plain values when every slot of every component
        /// holds the same data. Values are compared first, then slot data is copied into Value for
        /// each component, and finally all ArrayOfStructValue properties below the root are
        /// deleted. If any component differs, nothing changes.
        /// </summary>
        internal static void TransformArrayOfStructValuesIfEqual(DDAPI.Variable rootVariable)
        {
            DDAPI.DDObject dsddVariableComponents = rootVariable.GetChildByPath("/Components");
            if (CheckIfArrayOfStructValuesAreEqual(dsddVariableComponents))
            {
                SwapArrayOfStructValueWithValue(dsddVariableComponents);
                rootVariable.DeleteArrayOfStructValuesConsiderChildren();
            }
        }

        /// <summary>
        /// Recursive check over a Components node. Each component with ArrayOfStructValue
        /// properties must hold equal data in all its slots; components without them but with their
        /// own Components node are checked recursively. The compared shape follows the width count:
        /// none is scalar, one a vector, two a matrix.
        /// </summary>
        internal static bool CheckIfArrayOfStructValuesAreEqual(DDAPI.DDObject dsddVariableComponents)
        {
            foreach (DDAPI.Variable dsddVariableComponent in new DDAPI.ChildObjectIterator<DDAPI.Variable>(dsddVariableComponents))
            {
                // The indices name the slots stored as auto-renamed ArrayOfStructValue properties;
                // every slot is compared with the first one read.
                int[] indices = dsddVariableComponent.GetIndicesOfAutoRenameProperty("ArrayOfStructValue");
                if (indices != null && indices.Length > 0)
                {
                    int counter = 0;
                    uint[] widths = dsddVariableComponent.GetWidths();
                    if (widths.Length == 0)
                    {
                        //Scalar
                        double valueNext = 0.0;
                        // Example: scalar slots 1.5, 1.5, 1.5 pass; 1.5, 1.5, 2.0 return false at
                        // the third slot.
                        foreach (int index in indices)
                        {
                            double value = 0.0;
                            dsddVariableComponent.GetArrayOfStructValue(index, ref value);
                            if (counter == 0)
                            {
                                valueNext = value;
                            }
                            else if (!IsDoubleEqual(valueNext, value))
                            {
                                return false;
                            }
                            counter++;
                        }
                    }
                    else if (widths.Length == 1)
                    {
                        //Vector 
                        double[] valuesNext = new double[0];
                        foreach (int index in indices)
                        {
                            double[] values = new double[0];
                            dsddVariableComponent.GetArrayOfStructValue(index, ref values);
                            if (counter == 0)
                            {
                                valuesNext = values;
                            }
                            else if (valuesNext.Length == values.Length)
                            {
                                // Vectors are compared element by element with IsDoubleEqual.
                                for (int vectorCount = 0; vectorCount < values.Length; vectorCount++)
                                {
                                    if (!IsDoubleEqual(valuesNext[vectorCount], values[vectorCount]))
                                    {
                                        return false;
                                    }
                                }
                            }
                            counter++;
                        }
                    }
                    else if (widths.Length == 2)
                    {
                        //Matrix
                        double[,] matrixNext = new double[0, 0];
                        foreach (int index in indices)
                        {
                            double[,] matrix = new double[0, 0];
                            dsddVariableComponent.GetArrayOfStructValue(index, ref matrix);
                            if (counter == 0)
                            {
                                matrixNext = matrix;
                            }
                            else if (matrixNext.Length == matrix.Length)
                            {
                                // Matrices are compared cell by cell once their row and column
                                // counts, taken from GetUpperBound + 1, agree.
                                int dim1 = matrix.GetUpperBound(0) + 1;
                                int dim2 = matrix.GetUpperBound(1) + 1;

                                int dim1Next = matrixNext.GetUpperBound(0) + 1;
                                int dim2Next = matrixNext.GetUpperBound(1) + 1;
                                if (dim1 == dim1Next && dim2 == dim2Next)
                                {
                                    for (int matrixRowCount = 0; matrixRowCount < dim1; matrixRowCount++)
                                    {
                                        for (int matrixColCount = 0; matrixColCount < dim2; matrixColCount++)
                                        {
                                            if (!IsDoubleEqual(matrixNext[matrixRowCount, matrixColCount], matrix[matrixRowCount, matrixColCount]))
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                            counter++;
                        }
                    }
                }
                else if (dsddVariableComponent.HasComponentNode())
                {
                    // A nested structure without its own slots is searched recursively, and any
                    // difference there makes the whole result false.
                    if (!CheckIfArrayOfStructValuesAreEqual(dsddVariableComponent.GetChildByPath("/Components")))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the first listed slot of each component into its plain Value, with the same
        /// scalar, vector or matrix choice by width count, and recurses into nested Components
        /// nodes. The ArrayOfStructValue properties stay; TransformArrayOfStructValuesIfEqual
        /// deletes them afterwards.
        /// </summary>
        internal static void SwapArrayOfStructValueWithValue(DDAPI.DDObject dsddVariableComponents)
        {
            foreach (DDAPI.Variable dsddVariableComponent in new DDAPI.ChildObjectIterator<DDAPI.Variable>(dsddVariableComponents))
            {
                int[] indices = dsddVariableComponent.GetIndicesOfAutoRenameProperty("ArrayOfStructValue");
                if (indices != null && indices.Length > 0)
                {
                    uint[] widths = dsddVariableComponent.GetWidths();
                    if (widths.Length == 0)
                    {
                        //Scalar
                        double valueNext = 0.0;
                        dsddVariableComponent.GetArrayOfStructValue(indices[0], ref valueNext);
                        dsddVariableComponent.SetValue(valueNext);
                    }
                    else if (widths.Length == 1)
                    {
                        //Vector 
                        double[] valuesNext = new double[0];
                        dsddVariableComponent.GetArrayOfStructValue(indices[0], ref valuesNext);
                        dsddVariableComponent.SetValue(valuesNext);
                    }
                    else if (widths.Length == 2)
                    {
                        //Matrix
                        double[,] matrixNext = new double[0, 0];
                        dsddVariableComponent.GetArrayOfStructValue(indices[0], ref matrixNext);
                        dsddVariableComponent.SetValue(matrixNext);
                    }
                }
                else if (dsddVariableComponent.HasComponentNode())
                {
                    SwapArrayOfStructValueWithValue(dsddVariableComponent.GetChildByPath("/Components"));
                }
            }
        }

        /// <summary>
        /// Uses an absolute tolerance of 1e-12, independent of magnitude. For example, 0.1 + 0.2
        /// and 0.3 differ by about 5.6e-17 and count as equal, while values 1e-11 apart do not.
        /// </summary>
        internal static bool IsDoubleEqual(double d1, double d2)
        {
            return Math.Abs(d1 - d2) < 0.000000000001;
        }
        #endregion

        #region String processing
        /// <summary>
        /// Parses an integer literal by its prefix: 0x is hexadecimal, 0b is binary, a leading 0
        /// followed by 0 to 7 is octal, and 08 or 09 give null. Everything else, including
        /// one-character strings, goes through Int32.Parse with NumberStyles.Any and the invariant
        /// culture. Any exception, such as bad digits, overflow or a null string, ends in null.
        /// </summary>
        private static int? Int32TryParse(String valueString)
        {
            try
            {
                if (valueString.Length >= 2)
                {
                    switch (valueString.Substring(0, 2))
                    {
                        case "0x":
                            {
                                // Example: "0x1F" parses "1F" as hexadecimal, giving 31.
                                return Int32.Parse(valueString.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                            }
                        case "0b":
                            {
                                // Example: "0b101" parses "101" in base 2, giving 5.
                                return Convert.ToInt32(valueString.Substring(2), 2);
                            }
                        case "00":
                            {
                                // Only the first 0 is removed, so "007" parses "07" in base 8,
                                // giving 7.
                                return Convert.ToInt32(valueString.Substring(1), 8);
                            }
                        case "01":
                        case "02":
                        case "03":
                        case "04":
                        case "05":
                        case "06":
                        case "07":
                            {
                                // Example: "012" parses "12" in base 8, giving 10.
                                return Convert.ToInt32(valueString.Substring(1), 8);
                            }
                        case "08":
                        case "09":
                            {
                                // 08 and 09 cannot be octal, so they return null without throwing.
                                return null;
                            }
                        default:
                            {
                                // Example: "1,000" gives 1000, because NumberStyles.Any allows the
                                // invariant culture's thousands separator.
                                return Int32.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
                            }
                    }
                }
                else
                {
                    return Int32.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }
            return null;
        }
        #endregion

        #region TransferValueSpecificationErrorMessage
        /// <summary>
        /// Error collected while transferring a ValueSpecification, submitted later with the context of the caller
        /// </summary>
        internal class TransferValueSpecificationErrorMessage
        {
            /// <summary>
            /// errorType selects the message in Submit; constantSpecificationKind names the
            /// specification kind found (record, array or primitive), and typeKind names the shape
            /// the type expects.
            /// </summary>
            private readonly ErrorTypes errorType;
            private readonly string constantSpecificationKind = string.Empty;
            private readonly string typeKind = string.Empty;

            /// <summary>
            /// The parameterless form marks an aborted transfer, for which Submit writes no
            /// message.
            /// </summary>
            internal TransferValueSpecificationErrorMessage()
            {
                errorType = ErrorTypes.Aborted;
            }

            internal TransferValueSpecificationErrorMessage(ErrorTypes errorType, string constantSpecificationKind, string typeKind)
            {
                this.errorType = errorType;
                this.constantSpecificationKind = constantSpecificationKind;
                this.typeKind = typeKind;
            }

            /// <summary>
            /// Turns the stored error into a user message with the caller's context: the DDAPI
            /// object, the constant's short name, and the variable and prototype names. The
            /// missing-specification types share one message class and differ only in the expected
            /// specification text.
            /// </summary>
            internal void Submit(DDAPI.DDObject dsddObject, string autosarConstantSpecificationShortname, string dsddVariableName, string dsddPrototypeName)
            {
                switch (errorType)
                {
                    case ErrorTypes.PrimitiveValueSpecMissing:
                        new Messages.ImportConstantValueSpecificationMissingErrorMessage(dsddObject, constantSpecificationKind, autosarConstantSpecificationShortname, dsddVariableName, dsddPrototypeName, typeKind, "NumericalValueSpecification or ApplicationValueSpecification").Submit();
                        return;
                    case ErrorTypes.ArrayValueSpecMissing:
                        new Messages.ImportConstantValueSpecificationMissingErrorMessage(dsddObject, constantSpecificationKind, autosarConstantSpecificationShortname, dsddVariableName, dsddPrototypeName, typeKind, "ArrayValueSpecification").Submit();
                        return;
                    case ErrorTypes.ArrayValueSpecWrongWidths:
                        new Messages.ImportConstantArrayValueSpecificationWrongWidthsErrorMessage(dsddObject, constantSpecificationKind, autosarConstantSpecificationShortname, dsddVariableName, dsddPrototypeName).Submit();
                        return;
                    case ErrorTypes.RecordValueSpecMissing:
                        new Messages.ImportConstantValueSpecificationMissingErrorMessage(dsddObject, constantSpecificationKind, autosarConstantSpecificationShortname, dsddVariableName, dsddPrototypeName, typeKind, "RecordValueSpecification").Submit();
                        return;
                    case ErrorTypes.RecordValueSpecWrongComponents:
                        new Messages.ImportConstantRecordValueSpecificationWrongComponentsErrorMessage(dsddObject, constantSpecificationKind, autosarConstantSpecificationShortname, dsddVariableName, dsddPrototypeName).Submit();
                        return;
                    case ErrorTypes.ValueSpecWrongSpecification:
                        new Messages.ImportConstantValueSpecificationWrongDefinition(dsddObject, constantSpecificationKind, autosarConstantSpecificationShortname, dsddVariableName, dsddPrototypeName).Submit();
                        return;
                    // Aborted is silent: the transfer that produced it either submitted its own
                    // message or stopped with nothing to transfer.
                    case ErrorTypes.Aborted:
                        break;
                    default:
                        // An enum value outside the listed cases is reported as internal error
                        // 00099, with the value in the text.
                        new Messages.InternalErrorOccuredErrorMessage(dsddObject, "00099", "Unknown errorType=" + errorType.ToString()).Submit();
                        break;
                }
            }

            /// <summary>
            /// Each member has an explicit number, so reordering the declarations does not change
            /// the values.
            /// </summary>
            internal enum ErrorTypes
            {
                PrimitiveValueSpecMissing = 0,
                ArrayValueSpecMissing = 1,
                ArrayValueSpecWrongWidths = 2,
                RecordValueSpecMissing = 3,
                RecordValueSpecWrongComponents = 4,
                Aborted = 5,
                ValueSpecWrongSpecification = 6,
            }
        }
        #endregion
    }
}
