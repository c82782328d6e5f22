/*
 * Creates or reuses data dictionary SoftwareComponent objects for eight kinds of imported AUTOSAR
 * component types, and records each result so later import steps can fetch it. Each
 * CreateSoftwareComponent overload takes a name from the source short name or from a generated
 * placeholder, builds the child path under the given parent handle, and tries to connect to
 * whatever already sits there. The import strategy then decides whether that object is kept,
 * deleted and rebuilt, or reported as a mismatch. A successful result is stored in the shared
 * DemandedDDObjects map under its source object, and the matching GetSoftwareComponent overload
 * reads it back from there. The overloads differ only in parameter type and in the type name
 * handed to the placeholder template.
 */
using System;
using System.Linq;
using System.Text;

using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
    using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

    using IApplicationSwComponentType = torneTec.DomainClasses.Autosar.V403.IApplicationSwComponentType;
    using IServiceSwComponentType = torneTec.DomainClasses.Autosar.V403.IServiceSwComponentType;
    using IEcuAbstractionSwComponentType = torneTec.DomainClasses.Autosar.V403.IEcuAbstractionSwComponentType;
    using IComplexDeviceDriverSwComponentType = torneTec.DomainClasses.Autosar.V403.IComplexDeviceDriverSwComponentType;
    using IServiceProxySwComponentType = torneTec.DomainClasses.Autosar.V403.IServiceProxySwComponentType;
    using IAdaptiveApplicationSwComponentType = torneTec.DomainClasses.Autosar.V403.IAdaptiveApplicationSwComponentType;
    using ICompositionSwComponentType = torneTec.DomainClasses.Autosar.V403.ICompositionSwComponentType;
    using IParameterSwComponentType = torneTec.DomainClasses.Autosar.V403.IParameterSwComponentType;

    internal partial class ImportDemandingServer
    {
        #region Misc

        #region ApplicationSwComponentType

        /// <summary>
        /// Returns the SoftwareComponent for an application component type under the parent handle,
        /// or null if any step ends with an error code. With the Overwrite strategy, an object
        /// found at the path is deleted and rebuilt when it can be reached. With any other
        /// strategy, a matching object is reused as it is, and a mismatching one is only reported.
        /// </summary>
        internal SoftwareComponent CreateSoftwareComponent(IApplicationSwComponentType srcObj, UInt32 parentHandle)
        {
            UInt16 error = 0;
            SoftwareComponent res = null;
            string name = string.Empty;

            // SoftwareComponent object:
            IAutosarReferrableObject srcObj_ref = (IAutosarReferrableObject)srcObj;
            // A null source or one without a short name takes the generated-name branch, so the
            // path built below never ends in an empty segment.
            if (srcObj_ref == null || string.IsNullOrEmpty(srcObj_ref.ShortName))
            {
                // The GUID keeps generated names apart across unnamed components; its dashes
                // become underscores, so a1b2c3d4-e5f6-... turns into a1b2c3d4_e5f6_... before it
                // is inserted into the template.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ApplicationSwComponentType", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else { name = srcObj_ref.ShortName; }

            // The child path is the parent's path, a slash and the name; for example, parent
            // /Pool/Components and name Engine give /Pool/Components/Engine.
            DDObject parent = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parent.Path);
            path.Append("/");
            path.Append(name);

            res = new SoftwareComponent();
            // The returned code sorts the outcome into three handled cases: found, not found, and
            // found but of another kind. Any other code skips all branches and reaches the final
            // check, which yields null.
            error = res.ConnectToDDObject(path.ToString(), true);
            if (error == ErrorCodes._DD_ERROR_NO_ERROR)
            {
                // Overwrite discards the found object and builds a fresh one with the same name,
                // so none of its earlier content is kept.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    res.Delete();
                    // The constructor reports through ref error, which replaces the NO_ERROR from
                    // the connect and becomes the deciding value at the end. If construction
                    // fails, the old object is already deleted and the method returns null.
                    res = new SoftwareComponent(name, parentHandle, ref error, true);
                }
            }
            else if (error == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                res = new SoftwareComponent(name, parentHandle, ref error, true);
            else if (error == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // IDS_DIFFERENT means something exists at the path but could not be connected as a
                // SoftwareComponent. Under Overwrite it is reached as a plain DDObject so that it
                // can be deleted whatever its kind.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    // If even this generic connect fails, its code stays in error, nothing is
                    // deleted, and the method returns null.
                    error = obj.ConnectToDDObject(path.ToString(), true);
                    if (error == ErrorCodes._DD_ERROR_NO_ERROR)
                    {
                        obj.Delete();
                        res = new SoftwareComponent(name, parentHandle, ref error, true);
                    }
                }
                else
                {
                    // Without Overwrite nothing is changed. The generic connection only gives the
                    // message an object to point at, and its return code is ignored. Error stays
                    // IDS_DIFFERENT, so the result is null.
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }

            // Only a final NO_ERROR registers the result. It is keyed by the source object in the
            // map that every overload shares, and GetSoftwareComponent reads that map. Any other
            // code drops res, including the unconnected instance left behind when the first
            // connect returned an unhandled code.
            if (error != ErrorCodes._DD_ERROR_NO_ERROR)
            {
                res = null;
            }
            else { this.DemandedDDObjects.Add(srcObj, res); }

            return res;
        }

        /// <summary>
        /// Looks up what Create stored for this source without querying the data dictionary. It
        /// returns null for a null source, for an unregistered one, or for an entry that is not a
        /// SoftwareComponent, because the as cast yields null instead of throwing.
        /// </summary>
        internal SoftwareComponent GetSoftwareComponent(IApplicationSwComponentType srcObj)
        {
            SoftwareComponent res = null;
            DDObject obj;
            // The null test short-circuits, so a null key never reaches TryGetValue.
            if ((srcObj != null) &&
                this.DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                res = obj as SoftwareComponent;
            }

            return res;
        }

        #endregion

        #region ServiceSwComponentType

        /// <summary>
        /// Runs the same flow as the application overload for service component types; only the
        /// type name passed to the placeholder template differs.
        /// </summary>
        internal SoftwareComponent CreateSoftwareComponent(IServiceSwComponentType srcObj, UInt32 parentHandle)
        {
            UInt16 error = 0;
            SoftwareComponent res = null;
            string name = string.Empty;

            // SoftwareComponent object:
            IAutosarReferrableObject srcObj_ref = (IAutosarReferrableObject)srcObj;
            if (srcObj_ref == null || string.IsNullOrEmpty(srcObj_ref.ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ServiceSwComponentType", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else { name = srcObj_ref.ShortName; }

            // The parent's Path is read from a new DDObject wrapped around the handle. A slash is
            // always inserted, so parent /A and name S give /A/S.
            DDObject parent = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parent.Path);
            path.Append("/");
            path.Append(name);

            res = new SoftwareComponent();
            error = res.ConnectToDDObject(path.ToString(), true);
            // Reuse happens only in this branch. With any strategy other than Overwrite, the
            // connected object is returned unchanged and is still registered below.
            if (error == ErrorCodes._DD_ERROR_NO_ERROR)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    res.Delete();
                    res = new SoftwareComponent(name, parentHandle, ref error, true);
                }
            }
            else if (error == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                res = new SoftwareComponent(name, parentHandle, ref error, true);
            else if (error == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Overwrite here deletes an object of another kind so that a SoftwareComponent can
                // take over its name and path.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    error = obj.ConnectToDDObject(path.ToString(), true);
                    if (error == ErrorCodes._DD_ERROR_NO_ERROR)
                    {
                        obj.Delete();
                        res = new SoftwareComponent(name, parentHandle, ref error, true);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }

            // A reused object is registered in the same way as a newly built one, so a later Get
            // returns either without telling them apart.
            if (error != ErrorCodes._DD_ERROR_NO_ERROR)
            {
                res = null;
            }
            else { this.DemandedDDObjects.Add(srcObj, res); }

            return res;
        }

        /// <summary>
        /// The map is keyed by source object only, so this overload finds whatever any Create
        /// overload stored under the same object.
        /// </summary>
        internal SoftwareComponent GetSoftwareComponent(IServiceSwComponentType srcObj)
        {
            SoftwareComponent res = null;
            DDObject obj;
            if ((srcObj != null) &&
                this.DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                res = obj as SoftwareComponent;
            }

            return res;
        }

        #endregion

        #region EcuAbstractionSwComponentType

        /// <summary>
        /// Handles ECU abstraction component types with the same find, reuse, replace or report
        /// logic. Its placeholder names carry EcuAbstractionSwComponentType.
        /// </summary>
        internal SoftwareComponent CreateSoftwareComponent
          (IEcuAbstractionSwComponentType srcObj, UInt32 parentHandle)
        {

            UInt16 error = 0;
            SoftwareComponent res = null;
            string name = string.Empty;

            // SoftwareComponent object:
            IAutosarReferrableObject srcObj_ref = (IAutosarReferrableObject)srcObj;
            if (srcObj_ref == null || string.IsNullOrEmpty(srcObj_ref.ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "EcuAbstractionSwComponentType", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else { name = srcObj_ref.ShortName; }

            DDObject parent = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parent.Path);
            path.Append("/");
            path.Append(name);

            res = new SoftwareComponent();
            // This connect result is the only probe of the path: both whether an object exists and
            // whether it is a SoftwareComponent are judged from its code.
            error = res.ConnectToDDObject(path.ToString(), true);
            if (error == ErrorCodes._DD_ERROR_NO_ERROR)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    res.Delete();
                    res = new SoftwareComponent(name, parentHandle, ref error, true);
                }
            }
            else if (error == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                res = new SoftwareComponent(name, parentHandle, ref error, true);
            else if (error == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    // Error is overwritten by this second connect, so the later constructor call
                    // is reached only when the generic object could be connected.
                    error = obj.ConnectToDDObject(path.ToString(), true);
                    if (error == ErrorCodes._DD_ERROR_NO_ERROR)
                    {
                        obj.Delete();
                        res = new SoftwareComponent(name, parentHandle, ref error, true);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString(), true);
                    // The message takes the source's own ShortName, not the name variable that was
                    // used to build the path.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }

            if (error != ErrorCodes._DD_ERROR_NO_ERROR)
            {
                res = null;
            }
            else { this.DemandedDDObjects.Add(srcObj, res); }

            return res;
        }

        /// <summary>
        /// Returns null until CreateSoftwareComponent for the same ECU abstraction source has
        /// succeeded.
        /// </summary>
        internal SoftwareComponent GetSoftwareComponent(IEcuAbstractionSwComponentType srcObj)
        {
            SoftwareComponent res = null;
            DDObject obj;
            if ((srcObj != null) &&
                this.DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                res = obj as SoftwareComponent;
            }

            return res;
        }

        #endregion

        #region ComplexDeviceDriverSwComponentType

        /// <summary>
        /// Handles complex device driver component types. Only the placeholder type name differs
        /// from the other overloads.
        /// </summary>
        internal SoftwareComponent CreateSoftwareComponent
          (IComplexDeviceDriverSwComponentType srcObj, UInt32 parentHandle)
        {

            UInt16 error = 0;
            SoftwareComponent res = null;
            string name = string.Empty;

            // SoftwareComponent object:
            IAutosarReferrableObject srcObj_ref = (IAutosarReferrableObject)srcObj;
            // Only the short name decides the name. Two sources with the same short name under one
            // parent therefore map to the same path, and the second call meets the first one's
            // object.
            if (srcObj_ref == null || string.IsNullOrEmpty(srcObj_ref.ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ComplexDeviceDriverSwComponentType", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else { name = srcObj_ref.ShortName; }

            DDObject parent = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parent.Path);
            path.Append("/");
            path.Append(name);

            res = new SoftwareComponent();
            error = res.ConnectToDDObject(path.ToString(), true);
            if (error == ErrorCodes._DD_ERROR_NO_ERROR)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Delete precedes construction because the new object takes the same name
                    // under the same parent as the deleted one.
                    res.Delete();
                    res = new SoftwareComponent(name, parentHandle, ref error, true);
                }
            }
            else if (error == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                res = new SoftwareComponent(name, parentHandle, ref error, true);
            else if (error == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    // On success the plain DDObject is used only to delete; it is never returned.
                    error = obj.ConnectToDDObject(path.ToString(), true);
                    if (error == ErrorCodes._DD_ERROR_NO_ERROR)
                    {
                        obj.Delete();
                        res = new SoftwareComponent(name, parentHandle, ref error, true);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }

            // A null result leaves the map untouched, so a failed source can be passed to Create
            // again.
            if (error != ErrorCodes._DD_ERROR_NO_ERROR)
            {
                res = null;
            }
            else { this.DemandedDDObjects.Add(srcObj, res); }

            return res;
        }

        /// <summary>
        /// Lookup for complex device driver sources; it returns the stored entry, or null if none
        /// is stored.
        /// </summary>
        internal SoftwareComponent GetSoftwareComponent(IComplexDeviceDriverSwComponentType srcObj)
        {
            SoftwareComponent res = null;
            DDObject obj;
            if ((srcObj != null) &&
                this.DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                res = obj as SoftwareComponent;
            }

            return res;
        }

        #endregion

        #region ServiceProxySwComponentType

        /// <summary>
        /// Handles service proxy component types through the same steps, with
        /// ServiceProxySwComponentType as the placeholder type name.
        /// </summary>
        internal SoftwareComponent CreateSoftwareComponent
          (IServiceProxySwComponentType srcObj, UInt32 parentHandle)
        {

            UInt16 error = 0;
            SoftwareComponent res = null;
            string name = string.Empty;

            // SoftwareComponent object:
            IAutosarReferrableObject srcObj_ref = (IAutosarReferrableObject)srcObj;
            if (srcObj_ref == null || string.IsNullOrEmpty(srcObj_ref.ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ServiceProxySwComponentType", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else { name = srcObj_ref.ShortName; }

            DDObject parent = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parent.Path);
            path.Append("/");
            path.Append(name);

            res = new SoftwareComponent();
            // When the object is found and the strategy is not Overwrite, error stays NO_ERROR
            // from this call and the connected instance itself becomes the result.
            error = res.ConnectToDDObject(path.ToString(), true);
            if (error == ErrorCodes._DD_ERROR_NO_ERROR)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    res.Delete();
                    res = new SoftwareComponent(name, parentHandle, ref error, true);
                }
            }
            else if (error == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                res = new SoftwareComponent(name, parentHandle, ref error, true);
            else if (error == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    error = obj.ConnectToDDObject(path.ToString(), true);
                    if (error == ErrorCodes._DD_ERROR_NO_ERROR)
                    {
                        obj.Delete();
                        res = new SoftwareComponent(name, parentHandle, ref error, true);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString(), true);
                    // This reports the clash and changes no data; the null return is the caller's
                    // only other sign of it.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }

            if (error != ErrorCodes._DD_ERROR_NO_ERROR)
            {
                res = null;
            }
            else { this.DemandedDDObjects.Add(srcObj, res); }

            return res;
        }

        /// <summary>
        /// Lookup for service proxy sources; the as cast filters out entries that are DDObjects of
        /// another kind.
        /// </summary>
        internal SoftwareComponent GetSoftwareComponent(IServiceProxySwComponentType srcObj)
        {
            SoftwareComponent res = null;
            DDObject obj;
            if ((srcObj != null) &&
                this.DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                res = obj as SoftwareComponent;
            }

            return res;
        }

        #endregion

        #region AdaptiveApplicationSwComponentType

        /// <summary>
        /// Handles adaptive application component types, again differing only in the placeholder
        /// type name.
        /// </summary>
        internal SoftwareComponent CreateSoftwareComponent
          (IAdaptiveApplicationSwComponentType srcObj, UInt32 parentHandle)
        {

            UInt16 error = 0;
            SoftwareComponent res = null;
            string name = string.Empty;

            // SoftwareComponent object:
            IAutosarReferrableObject srcObj_ref = (IAutosarReferrableObject)srcObj;
            if (srcObj_ref == null || string.IsNullOrEmpty(srcObj_ref.ShortName))
            {
                // The template comes from the DefaultValueServer instance, so every generated name
                // follows the same configured pattern.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "AdaptiveApplicationSwComponentType", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else { name = srcObj_ref.ShortName; }

            DDObject parent = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parent.Path);
            path.Append("/");
            path.Append(name);

            res = new SoftwareComponent();
            error = res.ConnectToDDObject(path.ToString(), true);
            if (error == ErrorCodes._DD_ERROR_NO_ERROR)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    res.Delete();
                    // If this constructor leaves error nonzero, the final check turns res into
                    // null even though an instance was assigned here.
                    res = new SoftwareComponent(name, parentHandle, ref error, true);
                }
            }
            else if (error == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                res = new SoftwareComponent(name, parentHandle, ref error, true);
            else if (error == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    error = obj.ConnectToDDObject(path.ToString(), true);
                    if (error == ErrorCodes._DD_ERROR_NO_ERROR)
                    {
                        obj.Delete();
                        res = new SoftwareComponent(name, parentHandle, ref error, true);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }

            // Success is judged only from the last status written to error, whichever branch wrote
            // it.
            if (error != ErrorCodes._DD_ERROR_NO_ERROR)
            {
                res = null;
            }
            else { this.DemandedDDObjects.Add(srcObj, res); }

            return res;
        }

        /// <summary>
        /// Lookup for adaptive application sources, backed by the same shared map.
        /// </summary>
        internal SoftwareComponent GetSoftwareComponent(IAdaptiveApplicationSwComponentType srcObj)
        {
            SoftwareComponent res = null;
            DDObject obj;
            if ((srcObj != null) &&
                this.DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                res = obj as SoftwareComponent;
            }

            return res;
        }

        #endregion

        #region CompositionSwComponentType

        /// <summary>
        /// Handles composition component types with the shared flow. Composition sources become
        /// plain SoftwareComponent objects here like the other kinds, and only their placeholder
        /// name carries CompositionSwComponentType.
        /// </summary>
        internal SoftwareComponent CreateSoftwareComponent
          (ICompositionSwComponentType srcObj, UInt32 parentHandle)
        {

            UInt16 error = 0;
            SoftwareComponent res = null;
            string name = string.Empty;

            // SoftwareComponent object:
            IAutosarReferrableObject srcObj_ref = (IAutosarReferrableObject)srcObj;
            if (srcObj_ref == null || string.IsNullOrEmpty(srcObj_ref.ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "CompositionSwComponentType", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else { name = srcObj_ref.ShortName; }

            DDObject parent = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parent.Path);
            path.Append("/");
            path.Append(name);

            res = new SoftwareComponent();
            // A connected object at the path counts as a match whatever it contains; no property
            // of the source is compared here.
            error = res.ConnectToDDObject(path.ToString(), true);
            if (error == ErrorCodes._DD_ERROR_NO_ERROR)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    res.Delete();
                    res = new SoftwareComponent(name, parentHandle, ref error, true);
                }
            }
            else if (error == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                res = new SoftwareComponent(name, parentHandle, ref error, true);
            else if (error == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    error = obj.ConnectToDDObject(path.ToString(), true);
                    if (error == ErrorCodes._DD_ERROR_NO_ERROR)
                    {
                        obj.Delete();
                        // The new object is built under the original parent handle and not under
                        // the deleted object's location, which is the same path anyway.
                        res = new SoftwareComponent(name, parentHandle, ref error, true);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }

            if (error != ErrorCodes._DD_ERROR_NO_ERROR)
            {
                res = null;
            }
            else { this.DemandedDDObjects.Add(srcObj, res); }

            // Non-null only after the result has been added to DemandedDDObjects.
            return res;
        }

        /// <summary>
        /// Lookup for composition sources; a null source is answered with null before the map is
        /// touched.
        /// </summary>
        internal SoftwareComponent GetSoftwareComponent(ICompositionSwComponentType srcObj)
        {
            SoftwareComponent res = null;
            DDObject obj;
            if ((srcObj != null) &&
                this.DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                res = obj as SoftwareComponent;
            }

            return res;
        }

        #endregion

        #region ParameterSwComponentType

        /// <summary>
        /// Handles parameter component types through the same steps, passing
        /// ParameterSwComponentType to the placeholder template.
        /// </summary>
        internal SoftwareComponent CreateSoftwareComponent
          (IParameterSwComponentType srcObj, UInt32 parentHandle)
        {

            UInt16 error = 0;
            SoftwareComponent res = null;
            string name = string.Empty;

            // SoftwareComponent object:
            IAutosarReferrableObject srcObj_ref = (IAutosarReferrableObject)srcObj;
            if (srcObj_ref == null || string.IsNullOrEmpty(srcObj_ref.ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ParameterSwComponentType", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else { name = srcObj_ref.ShortName; }

            DDObject parent = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parent.Path);
            path.Append("/");
            path.Append(name);

            res = new SoftwareComponent();
            error = res.ConnectToDDObject(path.ToString(), true);
            if (error == ErrorCodes._DD_ERROR_NO_ERROR)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    res.Delete();
                    // Under Overwrite, the found SoftwareComponent is replaced, not updated.
                    res = new SoftwareComponent(name, parentHandle, ref error, true);
                }
            }
            else if (error == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                res = new SoftwareComponent(name, parentHandle, ref error, true);
            else if (error == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    error = obj.ConnectToDDObject(path.ToString(), true);
                    if (error == ErrorCodes._DD_ERROR_NO_ERROR)
                    {
                        obj.Delete();
                        res = new SoftwareComponent(name, parentHandle, ref error, true);
                    }
                }
                else
                {
                    // Even when this connect fails, the message is still submitted with whatever
                    // the unconnected DDObject holds.
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }

            // A null return covers three cases: a reported mismatch, a failed construction or
            // delete path, and any unhandled connect code.
            if (error != ErrorCodes._DD_ERROR_NO_ERROR)
            {
                res = null;
            }
            else { this.DemandedDDObjects.Add(srcObj, res); }

            return res;
        }

        /// <summary>
        /// Lookup for parameter component sources. It does not create anything, so callers that
        /// need an object must use CreateSoftwareComponent first.
        /// </summary>
        internal SoftwareComponent GetSoftwareComponent(IParameterSwComponentType srcObj)
        {
            SoftwareComponent res = null;
            DDObject obj;
            if ((srcObj != null) &&
                this.DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                res = obj as SoftwareComponent;
            }

            return res;
        }

        #endregion

        #endregion
    }
}
