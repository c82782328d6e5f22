/*
 * Imports several source element kinds, from persistency data elements to application errors, by
 * creating or reusing matching data dictionary objects under a given parent handle. Each kind has
 * a Create method and a Get method built on one pattern. Create derives a name, builds the path
 * under the parent and tries to connect to an object there. Depending on the result code and
 * ImportStrategy, it keeps that object, deletes and recreates it, creates a new one, or reports a
 * mismatch. Each success is recorded in DemandedDDObjects under the source object, which is the
 * only place the Get methods read from, so Create must run for a source object before its Get can
 * return anything.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using V4xx = torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using System;
using System.Linq;
using System.Text;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportDemandingServer
    {

        //PersistencyDataElement

        internal PersistencyDataElement CreatePersistencyDataElement(V4xx.IPersistencyDataElement srcObj, uint parentHandle)
        {
            // Every DD call in this method writes its status into ret, where zero means success.
            // Only the final value of ret decides whether destObj is returned and registered, so
            // later calls must keep assigning it.
            ushort ret = 0;
            PersistencyDataElement destObj = null;
            string objName = String.Empty;
            // A null source or an empty ShortName leaves no usable name, so a generated one is
            // used instead of failing here.
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // The template receives the kind label and a new GUID with every '-' replaced by
                // '_'. For example, a GUID shaped "aaaa-bbbb-cccc" contributes "aaaa_bbbb_cccc".
                // Because the GUID is new on each call, repeated nameless imports never produce
                // the same path.
                objName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PersistencyDataElement", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            // The parent is wrapped only to read its Path, which anchors the full path of the
            // object being created.
            DDObject parentObject = new DDObject(parentHandle);
            var objSb = new StringBuilder();
            // The full path is the parent path, a slash and the name. A parent at "/P/Q" and name
            // "X" give "/P/Q/X", which every later connect in this method reuses.
            objSb.Append(parentObject.Path);
            objSb.Append("/");
            objSb.Append(objName);
            destObj = new PersistencyDataElement();
            // Connecting first tells which case applies: zero means an object of this kind exists
            // at the path, and the two error codes handled below mean nothing exists there or
            // something of another kind does. Any other code falls straight through to the failure
            // check and yields null.
            ret = destObj.ConnectToDDObject(objSb.ToString(), true);
            if (ret == 0)
            {
                // With an existing match and no Overwrite strategy, the connected object is kept
                // as is and registered below, so its current content survives the import.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Overwrite replaces rather than updates. The old object is deleted before a
                    // new one with the same name is created under the same parent. If that
                    // constructor sets ret to an error, the deletion has already happened and the
                    // method still returns null.
                    destObj.Delete();
                    destObj = new PersistencyDataElement(objName, parentHandle, ref ret, true);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // A missing object is created whatever the strategy. The constructor reports its
                // outcome through ref ret, which the final check reads.
                destObj = new PersistencyDataElement(objName, parentHandle, ref ret, true);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // The path is occupied by an object that, as the mismatch message below reports,
                // does not correspond to the source object. Only Overwrite may clear it.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // A plain DDObject is used because the occupant cannot be connected through
                    // the specific type. It only needs to be reached so it can be deleted.
                    var ddObject = new DDObject();
                    ret = ddObject.ConnectToDDObject(objSb.ToString(), true);
                    // If even this generic connect fails, its error code stays in ret, nothing is
                    // deleted, and null is returned.
                    if (ret == 0)
                    {
                        ddObject.Delete();
                        // Only after the occupant is gone is the specific object created at the
                        // freed path.
                        destObj = new PersistencyDataElement(objName, parentHandle, ref ret, true);
                    }
                }
                else
                {
                    // Without Overwrite the occupant is left untouched. The generic connect only
                    // gives the error message an object to name, so its result is ignored.
                    var ddObject = new DDObject();
                    ddObject.ConnectToDDObject(objSb.ToString(), true);
                    var message = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddObject, srcObj.ShortName);
                    // After the mismatch is reported, ret still holds the mismatch code, so the
                    // method returns null and registers nothing.
                    message.Submit();
                }
            }
            // A single exit check covers every branch: any nonzero code discards destObj,
            // including a partly connected instance.
            if (ret != 0)
            {
                destObj = null;
            }
            else
            {
                // Registration happens only on success and is keyed by the source object, which is
                // what lets GetPersistencyDataElement find this result later.
                DemandedDDObjects.Add(srcObj, destObj);
            }
            return destObj;
        }

        /// <summary>
        /// Reads back what CreatePersistencyDataElement registered and never touches the dictionary
        /// itself. It returns null for a null source or one that was never created successfully.
        /// </summary>
        internal PersistencyDataElement GetPersistencyDataElement(V4xx.IPersistencyDataElement srcObj)
        {
            PersistencyDataElement ret = null;
            DDObject obj;
            if (srcObj != null)
            {
                if (DemandedDDObjects.TryGetValue(srcObj, out obj))
                {
                    // The map stores plain DDObject values, so the as-cast returns null when the
                    // entry for this source is of another kind, instead of throwing.
                    ret = obj as PersistencyDataElement;
                }
            }
            return ret;
        }

        //SwAddrMethod

        internal SwAddrMethod CreateSwAddrMethod(V4xx.ISwAddrMethod srcObj, uint parentHandle)
        {
            // Same status convention as the other Create methods: only a final ret of zero yields
            // a result.
            ushort ret = 0;
            SwAddrMethod destObj = null;
            string objName = String.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Same fallback as above, with the label "SwAddrMethod" and a GUID whose hyphens
                // become underscores.
                objName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SwAddrMethod", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            var objSb = new StringBuilder();
            // The path is parent path plus "/" plus name, and the same string serves both the
            // typed and the generic connect below.
            objSb.Append(parentObject.Path);
            objSb.Append("/");
            objSb.Append(objName);
            destObj = new SwAddrMethod();
            ret = destObj.ConnectToDDObject(objSb.ToString(), true);
            // Zero means an SwAddrMethod already sits at the path. Kept or replaced depending on
            // ImportStrategy.
            if (ret == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Deleted and rebuilt under Overwrite, so any content set on the old object
                    // does not carry over.
                    destObj.Delete();
                    destObj = new SwAddrMethod(objName, parentHandle, ref ret, true);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Not found: a new address method is created, and its constructor status becomes
                // ret.
                destObj = new SwAddrMethod(objName, parentHandle, ref ret, true);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddObject = new DDObject();
                    // A generic connect reaches the mismatching occupant so Overwrite can remove
                    // it. A failure here leaves ret nonzero.
                    ret = ddObject.ConnectToDDObject(objSb.ToString(), true);
                    if (ret == 0)
                    {
                        ddObject.Delete();
                        destObj = new SwAddrMethod(objName, parentHandle, ref ret, true);
                    }
                }
                else
                {
                    var ddObject = new DDObject();
                    // Outside Overwrite this connect only supplies the message with the occupant,
                    // and its status is not checked.
                    ddObject.ConnectToDDObject(objSb.ToString(), true);
                    var message = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddObject, srcObj.ShortName);
                    message.Submit();
                }
            }
            // Any branch ending with nonzero ret, including unhandled codes from the first
            // connect, returns null without registering.
            if (ret != 0)
            {
                destObj = null;
            }
            else
            {
                // Keyed by the source object, which GetSwAddrMethod reads.
                DemandedDDObjects.Add(srcObj, destObj);
            }
            return destObj;
        }

        /// <summary>
        /// Returns the SwAddrMethod registered for this source. Null if absent, null if the source
        /// is null, or null if the stored entry is not an SwAddrMethod.
        /// </summary>
        internal SwAddrMethod GetSwAddrMethod(V4xx.ISwAddrMethod srcObj)
        {
            SwAddrMethod ret = null;
            DDObject obj;
            if (srcObj != null)
            {
                if (DemandedDDObjects.TryGetValue(srcObj, out obj))
                {
                    ret = obj as SwAddrMethod;
                }
            }
            return ret;
        }

        //SwRecordLayout

        internal SwRecordLayout CreateSwRecordLayout(V4xx.ISwRecordLayout srcObj, uint parentHandle)
        {
            ushort ret = 0;
            SwRecordLayout destObj = null;
            string objName = String.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Generated name for nameless record layouts, built from the label
                // "SwRecordLayout" and a new GUID.
                objName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SwRecordLayout", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            var objSb = new StringBuilder();
            objSb.Append(parentObject.Path);
            objSb.Append("/");
            objSb.Append(objName);
            destObj = new SwRecordLayout();
            // Decides between keeping, replacing, creating or reporting a mismatch, exactly as in
            // the methods above.
            ret = destObj.ConnectToDDObject(objSb.ToString(), true);
            if (ret == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Under Overwrite an existing layout is removed before the new one is built.
                    // Content held by the old layout is lost even if rebuilding then fails.
                    destObj.Delete();
                    destObj = new SwRecordLayout(objName, parentHandle, ref ret, true);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                destObj = new SwRecordLayout(objName, parentHandle, ref ret, true);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddObject = new DDObject();
                    // The occupant of another kind is reached generically so it can be deleted,
                    // and ret reflects whether that succeeded.
                    ret = ddObject.ConnectToDDObject(objSb.ToString(), true);
                    if (ret == 0)
                    {
                        ddObject.Delete();
                        destObj = new SwRecordLayout(objName, parentHandle, ref ret, true);
                    }
                }
                else
                {
                    var ddObject = new DDObject();
                    ddObject.ConnectToDDObject(objSb.ToString(), true);
                    var message = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddObject, srcObj.ShortName);
                    // No object is created in this case, and the mismatch code left in ret makes
                    // the method return null.
                    message.Submit();
                }
            }
            if (ret != 0)
            {
                destObj = null;
            }
            else
            {
                // Only successful results reach the map, so GetSwRecordLayout never sees failed
                // attempts.
                DemandedDDObjects.Add(srcObj, destObj);
            }
            return destObj;
        }

        /// <summary>
        /// Lookup only: it returns whatever CreateSwRecordLayout registered for this source, cast
        /// to SwRecordLayout, or null.
        /// </summary>
        internal SwRecordLayout GetSwRecordLayout(V4xx.ISwRecordLayout srcObj)
        {
            SwRecordLayout ret = null;
            DDObject obj;
            if (srcObj != null)
            {
                if (DemandedDDObjects.TryGetValue(srcObj, out obj))
                {
                    ret = obj as SwRecordLayout;
                }
            }
            return ret;
        }

        //PortInterfaceToDataTypeMapping

        internal PortInterfaceToDataTypeMapping CreatePortInterfaceToDataTypeMapping(V4xx.IPortInterfaceToDataTypeMapping srcObj, uint parentHandle)
        {
            ushort ret = 0;
            PortInterfaceToDataTypeMapping destObj = null;
            string objName = String.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Generated name for a nameless mapping, built from the label
                // "PortInterfaceToDataTypeMapping" and a new GUID.
                objName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PortInterfaceToDataTypeMapping", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            var objSb = new StringBuilder();
            objSb.Append(parentObject.Path);
            objSb.Append("/");
            objSb.Append(objName);
            destObj = new PortInterfaceToDataTypeMapping();
            // Result zero means a mapping already exists at this path.
            ret = destObj.ConnectToDDObject(objSb.ToString(), true);
            if (ret == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    destObj.Delete();
                    destObj = new PortInterfaceToDataTypeMapping(objName, parentHandle, ref ret, true);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Not found under any strategy: a new mapping is created, and the ref status
                // governs the outcome.
                destObj = new PortInterfaceToDataTypeMapping(objName, parentHandle, ref ret, true);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddObject = new DDObject();
                    ret = ddObject.ConnectToDDObject(objSb.ToString(), true);
                    if (ret == 0)
                    {
                        ddObject.Delete();
                        // Recreated only after the generic occupant was deleted successfully.
                        destObj = new PortInterfaceToDataTypeMapping(objName, parentHandle, ref ret, true);
                    }
                }
                else
                {
                    var ddObject = new DDObject();
                    ddObject.ConnectToDDObject(objSb.ToString(), true);
                    var message = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddObject, srcObj.ShortName);
                    // The mismatch is reported and ret keeps the error, so the caller receives
                    // null.
                    message.Submit();
                }
            }
            if (ret != 0)
            {
                destObj = null;
            }
            else
            {
                // Registration keyed by source object, for GetPortInterfaceToDataTypeMapping.
                DemandedDDObjects.Add(srcObj, destObj);
            }
            return destObj;
        }

        /// <summary>
        /// Null source, missing entry or an entry of another kind all give null.
        /// </summary>
        internal PortInterfaceToDataTypeMapping GetPortInterfaceToDataTypeMapping(V4xx.IPortInterfaceToDataTypeMapping srcObj)
        {
            PortInterfaceToDataTypeMapping ret = null;
            DDObject obj;
            if (srcObj != null)
            {
                if (DemandedDDObjects.TryGetValue(srcObj, out obj))
                {
                    ret = obj as PortInterfaceToDataTypeMapping;
                }
            }
            return ret;
        }

        //TypedefComponent

        internal TypedefComponent CreateTypedefComponent(V4xx.ICppImplementationDataTypeElement srcObj, uint parentHandle)
        {
            ushort ret = 0;
            TypedefComponent destObj = null;
            string objName = String.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // The fallback label here is the source kind "CppImplementationDataTypeElement",
                // not the destination kind TypedefComponent, so generated names follow the source
                // element name.
                objName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "CppImplementationDataTypeElement", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            var objSb = new StringBuilder();
            objSb.Append(parentObject.Path);
            objSb.Append("/");
            objSb.Append(objName);
            destObj = new TypedefComponent();
            // The target kind is TypedefComponent, but the branching on the status code is the
            // same as in every other Create method.
            ret = destObj.ConnectToDDObject(objSb.ToString(), true);
            if (ret == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    destObj.Delete();
                    // Under Overwrite an existing typedef component is replaced, not updated.
                    destObj = new TypedefComponent(objName, parentHandle, ref ret, true);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Missing components are created whatever the strategy.
                destObj = new TypedefComponent(objName, parentHandle, ref ret, true);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddObject = new DDObject();
                    ret = ddObject.ConnectToDDObject(objSb.ToString(), true);
                    if (ret == 0)
                    {
                        ddObject.Delete();
                        // Recreated at the same path once the mismatching occupant is gone.
                        destObj = new TypedefComponent(objName, parentHandle, ref ret, true);
                    }
                }
                else
                {
                    var ddObject = new DDObject();
                    ddObject.ConnectToDDObject(objSb.ToString(), true);
                    var message = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddObject, srcObj.ShortName);
                    message.Submit();
                }
            }
            // Null comes back whenever the last DD call in the chosen branch failed.
            if (ret != 0)
            {
                destObj = null;
            }
            else
            {
                // The map key is the C++ implementation element, so GetTypedefComponent must be
                // given that same element.
                DemandedDDObjects.Add(srcObj, destObj);
            }
            return destObj;
        }

        /// <summary>
        /// Reads the TypedefComponent recorded for a C++ implementation element, or returns null.
        /// </summary>
        internal TypedefComponent GetTypedefComponent(V4xx.ICppImplementationDataTypeElement srcObj)
        {
            TypedefComponent ret = null;
            DDObject obj;
            if (srcObj != null)
            {
                if (DemandedDDObjects.TryGetValue(srcObj, out obj))
                {
                    ret = obj as TypedefComponent;
                }
            }
            return ret;
        }

        //ApApplicationErrorDomain

        internal ApApplicationErrorDomain CreateApApplicationErrorDomain(V4xx.IApApplicationErrorDomain srcObj, uint parentHandle)
        {
            ushort ret = 0;
            ApApplicationErrorDomain destObj = null;
            string objName = String.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Generated name built from the label "ApApplicationErrorDomain" when the source
                // has no short name.
                objName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ApApplicationErrorDomain", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            var objSb = new StringBuilder();
            objSb.Append(parentObject.Path);
            objSb.Append("/");
            objSb.Append(objName);
            destObj = new ApApplicationErrorDomain();
            // Connecting decides among the four outcomes of the shared pattern.
            ret = destObj.ConnectToDDObject(objSb.ToString(), true);
            if (ret == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    destObj.Delete();
                    // Overwrite deletes the existing error domain and builds a fresh one with the
                    // same name.
                    destObj = new ApApplicationErrorDomain(objName, parentHandle, ref ret, true);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                destObj = new ApApplicationErrorDomain(objName, parentHandle, ref ret, true);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddObject = new DDObject();
                    // The mismatching occupant is reached through a generic connect. Its failure
                    // leaves ret nonzero and skips creation.
                    ret = ddObject.ConnectToDDObject(objSb.ToString(), true);
                    if (ret == 0)
                    {
                        ddObject.Delete();
                        destObj = new ApApplicationErrorDomain(objName, parentHandle, ref ret, true);
                    }
                }
                else
                {
                    var ddObject = new DDObject();
                    ddObject.ConnectToDDObject(objSb.ToString(), true);
                    var message = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddObject, srcObj.ShortName);
                    // The user is informed of the mismatch, and no error domain is created or
                    // registered.
                    message.Submit();
                }
            }
            if (ret != 0)
            {
                destObj = null;
            }
            else
            {
                // Registered only on success, keyed by source, for GetApApplicationErrorDomain.
                DemandedDDObjects.Add(srcObj, destObj);
            }
            return destObj;
        }

        /// <summary>
        /// Lookup of the registered error domain. Null when the source is null, unregistered, or
        /// mapped to another kind.
        /// </summary>
        internal ApApplicationErrorDomain GetApApplicationErrorDomain(V4xx.IApApplicationErrorDomain srcObj)
        {
            ApApplicationErrorDomain ret = null;
            DDObject obj;
            if (srcObj != null)
            {
                if (DemandedDDObjects.TryGetValue(srcObj, out obj))
                {
                    ret = obj as ApApplicationErrorDomain;
                }
            }
            return ret;
        }

        //ApApplicationErrorSet

        internal ApApplicationErrorSet CreateApApplicationErrorSet(V4xx.IApApplicationErrorSet srcObj, uint parentHandle)
        {
            ushort ret = 0;
            ApApplicationErrorSet destObj = null;
            string objName = String.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Generated name built from the label "ApApplicationErrorSet" and a new GUID with
                // underscores.
                objName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ApApplicationErrorSet", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            var objSb = new StringBuilder();
            objSb.Append(parentObject.Path);
            objSb.Append("/");
            objSb.Append(objName);
            destObj = new ApApplicationErrorSet();
            // Same connect-then-branch logic as the other Create methods.
            ret = destObj.ConnectToDDObject(objSb.ToString(), true);
            if (ret == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    destObj.Delete();
                    // Overwrite deletes the existing set first, so the rebuilt set starts empty of
                    // earlier content.
                    destObj = new ApApplicationErrorSet(objName, parentHandle, ref ret, true);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // An absent set is created, and the outcome is read from ret afterwards.
                destObj = new ApApplicationErrorSet(objName, parentHandle, ref ret, true);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddObject = new DDObject();
                    ret = ddObject.ConnectToDDObject(objSb.ToString(), true);
                    if (ret == 0)
                    {
                        ddObject.Delete();
                        destObj = new ApApplicationErrorSet(objName, parentHandle, ref ret, true);
                    }
                }
                else
                {
                    var ddObject = new DDObject();
                    ddObject.ConnectToDDObject(objSb.ToString(), true);
                    var message = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddObject, srcObj.ShortName);
                    // Mismatch without Overwrite: report it and return null.
                    message.Submit();
                }
            }
            if (ret != 0)
            {
                destObj = null;
            }
            else
            {
                // Only successful sets are recorded, so GetApApplicationErrorSet returns null for
                // failed imports.
                DemandedDDObjects.Add(srcObj, destObj);
            }
            return destObj;
        }

        /// <summary>
        /// Returns the ApApplicationErrorSet recorded by CreateApApplicationErrorSet for this
        /// source, or null.
        /// </summary>
        internal ApApplicationErrorSet GetApApplicationErrorSet(V4xx.IApApplicationErrorSet srcObj)
        {
            ApApplicationErrorSet ret = null;
            DDObject obj;
            if (srcObj != null)
            {
                if (DemandedDDObjects.TryGetValue(srcObj, out obj))
                {
                    ret = obj as ApApplicationErrorSet;
                }
            }
            return ret;
        }

        //ApApplicationError

        internal ApApplicationError CreateApApplicationError(V4xx.IApApplicationError srcObj, uint parentHandle)
        {
            ushort ret = 0;
            ApApplicationError destObj = null;
            string objName = String.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Generated name built from the label "ApApplicationError" when no short name is
                // available.
                objName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ApApplicationError", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            var objSb = new StringBuilder();
            objSb.Append(parentObject.Path);
            objSb.Append("/");
            objSb.Append(objName);
            destObj = new ApApplicationError();
            // Zero keeps or replaces an existing error, the not-found code creates one, the
            // mismatch code deletes or reports, and any other code fails.
            ret = destObj.ConnectToDDObject(objSb.ToString(), true);
            if (ret == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    destObj.Delete();
                    // The existing error object is deleted and recreated under Overwrite.
                    destObj = new ApApplicationError(objName, parentHandle, ref ret, true);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                destObj = new ApApplicationError(objName, parentHandle, ref ret, true);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddObject = new DDObject();
                    ret = ddObject.ConnectToDDObject(objSb.ToString(), true);
                    if (ret == 0)
                    {
                        ddObject.Delete();
                        // Created only if the generic delete path connected successfully.
                        destObj = new ApApplicationError(objName, parentHandle, ref ret, true);
                    }
                }
                else
                {
                    var ddObject = new DDObject();
                    ddObject.ConnectToDDObject(objSb.ToString(), true);
                    var message = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddObject, srcObj.ShortName);
                    // The mismatch is submitted as a message, and ret remains nonzero, which
                    // yields null.
                    message.Submit();
                }
            }
            if (ret != 0)
            {
                destObj = null;
            }
            else
            {
                // On success the error is registered under its source so GetApApplicationError can
                // resolve it.
                DemandedDDObjects.Add(srcObj, destObj);
            }
            return destObj;
        }

        /// <summary>
        /// Final lookup of the pattern: the registered ApApplicationError for this source, or null
        /// when none matches.
        /// </summary>
        internal ApApplicationError GetApApplicationError(V4xx.IApApplicationError srcObj)
        {
            ApApplicationError ret = null;
            DDObject obj;
            if (srcObj != null)
            {
                if (DemandedDDObjects.TryGetValue(srcObj, out obj))
                {
                    ret = obj as ApApplicationError;
                }
            }
            return ret;
        }

    }

}
