/*
 * Maps imported AUTOSAR event and application data type objects onto data dictionary objects, with
 * one Create and one Get method per source kind. Each Create method takes a name from the source
 * short name or a generated fallback, joins it to the parent's path, and tries to connect to an
 * object already at that path. The returned error code and ImportStrategy then decide whether the
 * existing object is kept, replaced, newly created or reported as a mismatch. The resulting object
 * is stored in DemandedDDObjects under the source object only when the final code is 0. Each Get
 * method reads that shared map back, so it returns an object only after a successful Create for
 * the same source. The RteEvent overloads differ from each other only in the kind label used for
 * generated names, and the two ApplicationDataType overloads likewise.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X {
    using System.Text;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.TargetLink.ARImpExp.Messages;
    using torneTec.TargetLink.DDAPI;
    using ApplicationDataType = torneTec.TargetLink.DDAPI.ApplicationDataType;
    using ErrorCodes = torneTec.TargetLink.DDAPI.ErrorCodes;
    using IApplicationArrayDataType = torneTec.DomainClasses.Autosar.V403.IApplicationArrayDataType;
    using IApplicationPrimitiveDataType = torneTec.DomainClasses.Autosar.V403.IApplicationPrimitiveDataType;
    using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
    using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;
    using IBackgroundEvent = torneTec.DomainClasses.Autosar.V403.IBackgroundEvent;
    using RteEvent = torneTec.TargetLink.DDAPI.RteEvent;


    partial class ImportDemandingServer {
        /// <summary>
        /// Creates a new RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <param name="parentHandle">The parentHandle for the RteEvent.</param>
        /// <returns>The created RteEvent or null in an error case.</returns>
        internal RteEvent CreateRteEvent(ITimingEvent srcObj, uint parentHandle) {
            // 0 means success for every DD call in this method. The value is overwritten by the
            // first connect and then by whichever branch runs, and only the final value decides
            // the return.
            ushort eResult = 0;
            RteEvent rteEvent = null;

            string objectName = string.Empty;

            // A source that is not a referrable object, or that has a null or empty short name,
            // gets a generated name instead. The path below therefore never ends in a bare slash.
            // Because the generated name contains a fresh GUID, each import of such a source
            // builds a different path.
            IAutosarReferrableObject referrableObject = srcObj as IAutosarReferrableObject;
            if(referrableObject == null || string.IsNullOrEmpty(referrableObject.ShortName)) {
                // The template receives the kind label as argument 0 and the GUID as argument 1.
                // The GUID's hyphens become underscores, so 1b4e28ba-2c1f-11d1-9b12-00c04fd430c8
                // becomes 1b4e28ba_2c1f_11d1_9b12_00c04fd430c8.
                objectName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "TimingEvent", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else {
                objectName = referrableObject.ShortName;
            }

            // The parent is opened by handle only to read its path; the new or replacement object
            // is later created through parentHandle directly.
            DDObject parent = new DDObject(parentHandle);

            // The full path is the parent path, a slash, then the name. For example, a parent at
            // /Pool/Events and the name Tick give /Pool/Events/Tick.
            StringBuilder pathBuilder = new StringBuilder();
            pathBuilder.Append(parent.Path);
            pathBuilder.Append("/");
            pathBuilder.Append(objectName);

            rteEvent = new RteEvent();

            // Connecting first probes whether an object already sits at that path. The result code
            // selects one of the branches below, and _DD_ERROR_OBJECT_IDS_DIFFERENT is treated as
            // a mismatching object occupying the path.
            eResult = rteEvent.ConnectToDDObject(pathBuilder.ToString(), true);

            // The object was found and connected. With Overwrite it is deleted and rebuilt under
            // the parent. Otherwise the connected object is kept as is and eResult stays 0, so it
            // is recorded and returned.
            if(eResult == 0) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    rteEvent.Delete();
                    // The constructor writes its own result into eResult through the ref
                    // parameter. If this re-creation fails after the delete, the method returns
                    // null and the old object is already gone.
                    rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                }
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                // Nothing exists at the path, so the object is created whatever ImportStrategy is.
                rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT) {
                // A mismatching object occupies the path. With Overwrite it is reached through a
                // plain DDObject, deleted and replaced. If that reconnect fails, its nonzero code
                // makes the method return null.
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    DDObject object2 = new DDObject();

                    eResult = object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    if(eResult == 0) {
                        object2.Delete();
                        rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                    }
                }
                else {
                    // Without Overwrite the existing object is left untouched and only reported.
                    // object2 is connected just to identify it for the message. eResult keeps the
                    // mismatch code, so nothing is recorded and null is returned.
                    DDObject object2 = new DDObject();
                    object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(object2, srcObj.ShortName).Submit();
                }
            }

            // This one check covers every branch. It also catches probe codes that none of the
            // branches above handle, which fall straight through to null.
            if(eResult != 0) {
                rteEvent = null;
            }
            else {
                // Recording the object under srcObj is what lets GetRteEvent find it later; a
                // failure never adds an entry.
                DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Gets a RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <returns>The demanded RteEvent or null if there is none.</returns>
        internal RteEvent GetRteEvent(ITimingEvent srcObj) {
            // Returns null for a null source, for a source never successfully created, and for a
            // recorded object that is not an RteEvent, since the as cast yields null rather than
            // throwing.
            RteEvent rteEvent = null;
            DDObject baseDDObject;
            if(srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out baseDDObject)) {
                rteEvent = baseDDObject as RteEvent;
            }

            return rteEvent;
        }

        /// <summary>
        /// Creates a new RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <param name="parentHandle">The parentHandle for the RteEvent.</param>
        /// <returns>The created RteEvent or null in an error case.</returns>
        internal RteEvent CreateRteEvent(IBackgroundEvent srcObj, uint parentHandle) {
            // Follows the same probe-then-decide sequence as the ITimingEvent overload. Only the
            // fallback kind label differs, and the result is still an RteEvent.
            ushort eResult = 0;
            RteEvent rteEvent = null;

            string objectName = string.Empty;

            IAutosarReferrableObject referrableObject = srcObj as IAutosarReferrableObject;
            if(referrableObject == null || string.IsNullOrEmpty(referrableObject.ShortName)) {
                // With the BackgroundEvent label, a nameless source gets a name built from the
                // template and a fresh underscore GUID, so two nameless sources do not end up at
                // one path.
                objectName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "BackgroundEvent", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else {
                objectName = referrableObject.ShortName;
            }

            DDObject parent = new DDObject(parentHandle);

            StringBuilder pathBuilder = new StringBuilder();
            pathBuilder.Append(parent.Path);
            pathBuilder.Append("/");
            pathBuilder.Append(objectName);

            rteEvent = new RteEvent();

            eResult = rteEvent.ConnectToDDObject(pathBuilder.ToString(), true);

            if(eResult == 0) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    // The delete runs before the new constructor so that the path is free when the
                    // replacement is created under the same name.
                    rteEvent.Delete();
                    rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                }
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    DDObject object2 = new DDObject();

                    // eResult is reassigned here, so the IDS_DIFFERENT code is replaced by this
                    // connect's result. Only a 0 leads to the delete and re-create.
                    eResult = object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    if(eResult == 0) {
                        object2.Delete();
                        rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                    }
                }
                else {
                    DDObject object2 = new DDObject();
                    object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    // The message takes srcObj.ShortName directly, not objectName, so for a
                    // nameless source it does not carry the generated name.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(object2, srcObj.ShortName).Submit();
                }
            }

            if(eResult != 0) {
                rteEvent = null;
            }
            else {
                // The entry goes into the same map that every other Create method in this class
                // writes to, keyed by the source object.
                DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Gets a RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <returns>The demanded RteEvent or null if there is none.</returns>
        internal RteEvent GetRteEvent(IBackgroundEvent srcObj) {
            RteEvent rteEvent = null;
            DDObject baseDDObject;
            // The lookup key is the source object itself, so the caller must pass the same source
            // it gave to CreateRteEvent.
            if(srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out baseDDObject)) {
                rteEvent = baseDDObject as RteEvent;
            }

            return rteEvent;
        }

        /// <summary>
        /// Creates a new RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <param name="parentHandle">The parentHandle for the RteEvent.</param>
        /// <returns>The created RteEvent or null in an error case.</returns>
        internal RteEvent CreateRteEvent(IInitEvent srcObj, uint parentHandle) {
            // Same pattern for init events. The InitEvent label only matters when the source has
            // no usable short name.
            ushort eResult = 0;
            RteEvent rteEvent = null;

            string objectName = string.Empty;

            IAutosarReferrableObject referrableObject = srcObj as IAutosarReferrableObject;
            if(referrableObject == null || string.IsNullOrEmpty(referrableObject.ShortName)) {
                objectName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "InitEvent", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else {
                objectName = referrableObject.ShortName;
            }

            DDObject parent = new DDObject(parentHandle);

            StringBuilder pathBuilder = new StringBuilder();
            pathBuilder.Append(parent.Path);
            pathBuilder.Append("/");
            pathBuilder.Append(objectName);

            rteEvent = new RteEvent();

            // The probe connects an RteEvent wrapper. A result of 0 with a non-Overwrite strategy
            // returns this same wrapper, already bound to the existing object.
            eResult = rteEvent.ConnectToDDObject(pathBuilder.ToString(), true);

            if(eResult == 0) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    rteEvent.Delete();
                    rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                }
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                // A not-found path is the only case in which ImportStrategy plays no part.
                rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    DDObject object2 = new DDObject();

                    eResult = object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    if(eResult == 0) {
                        object2.Delete();
                        rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                    }
                }
                else {
                    DDObject object2 = new DDObject();
                    object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(object2, srcObj.ShortName).Submit();
                }
            }

            if(eResult != 0) {
                rteEvent = null;
            }
            else {
                // A rejected mismatch under a non-Overwrite strategy ends here with eResult still
                // nonzero, so it returns null and leaves no map entry.
                DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Gets a RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <returns>The demanded RteEvent or null if there is none.</returns>
        internal RteEvent GetRteEvent(IInitEvent srcObj) {
            RteEvent rteEvent = null;
            DDObject baseDDObject;
            // All GetRteEvent overloads read the one shared map; the overload chosen only fixes
            // the parameter type.
            if(srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out baseDDObject)) {
                rteEvent = baseDDObject as RteEvent;
            }

            return rteEvent;
        }

        /// <summary>
        /// Creates a new RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <param name="parentHandle">The parentHandle for the RteEvent.</param>
        /// <returns>The created RteEvent or null in an error case.</returns>
        internal RteEvent CreateRteEvent(ITransformerHardErrorEvent srcObj, uint parentHandle) {
            // Three outcomes reach the map: an existing object kept without Overwrite, a replaced
            // object with Overwrite, and a newly created one when the path was empty.
            ushort eResult = 0;
            RteEvent rteEvent = null;

            string objectName = string.Empty;

            IAutosarReferrableObject referrableObject = srcObj as IAutosarReferrableObject;
            if(referrableObject == null || string.IsNullOrEmpty(referrableObject.ShortName)) {
                objectName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "TransformerHardErrorEvent", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else {
                objectName = referrableObject.ShortName;
            }

            DDObject parent = new DDObject(parentHandle);

            StringBuilder pathBuilder = new StringBuilder();
            pathBuilder.Append(parent.Path);
            pathBuilder.Append("/");
            pathBuilder.Append(objectName);

            rteEvent = new RteEvent();

            eResult = rteEvent.ConnectToDDObject(pathBuilder.ToString(), true);

            // eResult 0 here means the connect succeeded; whether the object is reused or rebuilt
            // is decided by ImportStrategy alone.
            if(eResult == 0) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    rteEvent.Delete();
                    rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                }
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    DDObject object2 = new DDObject();

                    eResult = object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    if(eResult == 0) {
                        // Deleting through the plain DDObject frees the path, even though the
                        // RteEvent wrapper's probe reported a mismatch there.
                        object2.Delete();
                        rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                    }
                }
                else {
                    DDObject object2 = new DDObject();
                    object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(object2, srcObj.ShortName).Submit();
                }
            }

            if(eResult != 0) {
                rteEvent = null;
            }
            else {
                DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Gets a RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <returns>The demanded RteEvent or null if there is none.</returns>
        internal RteEvent GetRteEvent(ITransformerHardErrorEvent srcObj) {
            RteEvent rteEvent = null;
            DDObject baseDDObject;
            // A null srcObj short-circuits before TryGetValue, so the map is never queried with a
            // null key.
            if(srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out baseDDObject)) {
                rteEvent = baseDDObject as RteEvent;
            }

            return rteEvent;
        }

        /// <summary>
        /// Creates a new RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <param name="parentHandle">The parentHandle for the RteEvent.</param>
        /// <returns>The created RteEvent or null in an error case.</returns>
        internal RteEvent CreateRteEvent(IOsTaskExecutionEvent srcObj, uint parentHandle) {
            // Creates or reuses the RteEvent for an OS task execution event and records it for
            // GetRteEvent. A null result means the map was not changed.
            ushort eResult = 0;
            RteEvent rteEvent = null;

            string objectName = string.Empty;

            IAutosarReferrableObject referrableObject = srcObj as IAutosarReferrableObject;
            if(referrableObject == null || string.IsNullOrEmpty(referrableObject.ShortName)) {
                objectName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "OsTaskExecutionEvent", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else {
                objectName = referrableObject.ShortName;
            }

            DDObject parent = new DDObject(parentHandle);

            StringBuilder pathBuilder = new StringBuilder();
            pathBuilder.Append(parent.Path);
            pathBuilder.Append("/");
            pathBuilder.Append(objectName);

            rteEvent = new RteEvent();

            // If the probe returns any code other than 0, not found or IDS different, no branch
            // below runs. That code carries straight to the final check and gives null.
            eResult = rteEvent.ConnectToDDObject(pathBuilder.ToString(), true);

            if(eResult == 0) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    rteEvent.Delete();
                    rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                }
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    DDObject object2 = new DDObject();

                    eResult = object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    if(eResult == 0) {
                        object2.Delete();
                        rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                    }
                }
                else {
                    DDObject object2 = new DDObject();
                    object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(object2, srcObj.ShortName).Submit();
                }
            }

            // Worked case: IDS_DIFFERENT with Overwrite and a successful reconnect sets eResult to
            // 0. The constructor's result then decides the outcome, and a 0 records the new
            // object.
            if(eResult != 0) {
                rteEvent = null;
            }
            else {
                DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Gets a RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <returns>The demanded RteEvent or null if there is none.</returns>
        internal RteEvent GetRteEvent(IOsTaskExecutionEvent srcObj) {
            RteEvent rteEvent = null;
            DDObject baseDDObject;
            // Returns the stored object as is; no new connect to the data dictionary is made.
            if(srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out baseDDObject)) {
                rteEvent = baseDDObject as RteEvent;
            }

            return rteEvent;
        }

        /// <summary>
        /// Creates a new RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <param name="parentHandle">The parentHandle for the RteEvent.</param>
        /// <returns>The created RteEvent or null in an error case.</returns>
        internal RteEvent CreateRteEvent(IInternalTriggerOccurredEvent srcObj, uint parentHandle) {
            // Internal trigger events get the same treatment; the only difference from the other
            // RteEvent overloads is the InternalTriggerOccurredEvent fallback label.
            ushort eResult = 0;
            RteEvent rteEvent = null;

            string objectName = string.Empty;

            IAutosarReferrableObject referrableObject = srcObj as IAutosarReferrableObject;
            if(referrableObject == null || string.IsNullOrEmpty(referrableObject.ShortName)) {
                objectName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "InternalTriggerOccurredEvent", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else {
                objectName = referrableObject.ShortName;
            }

            DDObject parent = new DDObject(parentHandle);

            StringBuilder pathBuilder = new StringBuilder();
            pathBuilder.Append(parent.Path);
            pathBuilder.Append("/");
            pathBuilder.Append(objectName);

            rteEvent = new RteEvent();

            eResult = rteEvent.ConnectToDDObject(pathBuilder.ToString(), true);

            if(eResult == 0) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    rteEvent.Delete();
                    rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                }
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    DDObject object2 = new DDObject();

                    eResult = object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    if(eResult == 0) {
                        object2.Delete();
                        rteEvent = new RteEvent(objectName, parentHandle, ref eResult, true);
                    }
                }
                else {
                    DDObject object2 = new DDObject();
                    object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    // The message is built from the object found at the path and the source short
                    // name, then submitted. The method itself returns null afterwards without
                    // throwing.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(object2, srcObj.ShortName).Submit();
                }
            }

            if(eResult != 0) {
                rteEvent = null;
            }
            else {
                DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Gets a RteEvent.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <returns>The demanded RteEvent or null if there is none.</returns>
        internal RteEvent GetRteEvent(IInternalTriggerOccurredEvent srcObj) {
            RteEvent rteEvent = null;
            DDObject baseDDObject;
            // Returns null without error when the source was never created or its creation failed,
            // so callers must handle null.
            if(srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out baseDDObject)) {
                rteEvent = baseDDObject as RteEvent;
            }

            return rteEvent;
        }

        /// <summary>
        /// Creates a new ApplicationDataType.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <param name="parentHandle">The parentHandle for the ApplicationDataType.</param>
        /// <returns>The created ApplicationDataType or null in an error case.</returns>
        internal ApplicationDataType CreateApplicationDataType(IApplicationPrimitiveDataType srcObj, uint parentHandle) {
            // Applies the same probe, strategy and recording sequence to application primitive
            // data types, producing an ApplicationDataType instead of an RteEvent.
            ushort eResult = 0;
            ApplicationDataType applicationDataType = null;

            string objectName = string.Empty;

            IAutosarReferrableObject referrableObject = srcObj as IAutosarReferrableObject;
            if(referrableObject == null || string.IsNullOrEmpty(referrableObject.ShortName)) {
                // Nameless primitive types are named from the ApplicationPrimitiveDataType label
                // plus an underscore GUID.
                objectName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ApplicationPrimitiveDataType", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else {
                objectName = referrableObject.ShortName;
            }

            DDObject parent = new DDObject(parentHandle);

            StringBuilder pathBuilder = new StringBuilder();
            pathBuilder.Append(parent.Path);
            pathBuilder.Append("/");
            pathBuilder.Append(objectName);

            applicationDataType = new ApplicationDataType();

            // A code of 0 binds this wrapper to the existing data type. Without Overwrite, that
            // existing data type is what gets recorded and returned.
            eResult = applicationDataType.ConnectToDDObject(pathBuilder.ToString(), true);

            if(eResult == 0) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    applicationDataType.Delete();
                    applicationDataType = new ApplicationDataType(objectName, parentHandle, ref eResult, true);
                }
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                applicationDataType = new ApplicationDataType(objectName, parentHandle, ref eResult, true);
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    DDObject object2 = new DDObject();

                    eResult = object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    if(eResult == 0) {
                        object2.Delete();
                        // The replacement is created under parentHandle with objectName, the same
                        // name whose path was just freed.
                        applicationDataType = new ApplicationDataType(objectName, parentHandle, ref eResult, true);
                    }
                }
                else {
                    DDObject object2 = new DDObject();
                    object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(object2, srcObj.ShortName).Submit();
                }
            }

            if(eResult != 0) {
                applicationDataType = null;
            }
            else {
                // Primitive and array data types share the ApplicationDataType DD type and use the
                // same map as the events.
                DemandedDDObjects.Add(srcObj, applicationDataType);
            }

            return applicationDataType;
        }

        /// <summary>
        /// Gets a ApplicationDataType.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <returns>The demanded ApplicationDataType or null if there is none.</returns>
        internal ApplicationDataType GetApplicationDataType(IApplicationPrimitiveDataType srcObj) {
            ApplicationDataType applicationDataType = null;
            DDObject baseDDObject;
            // The as cast returns null if this source was recorded as a different DD type.
            if(srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out baseDDObject)) {
                applicationDataType = baseDDObject as ApplicationDataType;
            }

            return applicationDataType;
        }

        /// <summary>
        /// Creates a new ApplicationDataType.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <param name="parentHandle">The parentHandle for the ApplicationDataType.</param>
        /// <returns>The created ApplicationDataType or null in an error case.</returns>
        internal ApplicationDataType CreateApplicationDataType(IApplicationArrayDataType srcObj, uint parentHandle) {
            // Array data types go through the same sequence and also become ApplicationDataType
            // objects; only the ApplicationArrayDataType fallback label tells them apart here.
            ushort eResult = 0;
            ApplicationDataType applicationDataType = null;

            string objectName = string.Empty;

            IAutosarReferrableObject referrableObject = srcObj as IAutosarReferrableObject;
            if(referrableObject == null || string.IsNullOrEmpty(referrableObject.ShortName)) {
                objectName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ApplicationArrayDataType", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else {
                objectName = referrableObject.ShortName;
            }

            DDObject parent = new DDObject(parentHandle);

            StringBuilder pathBuilder = new StringBuilder();
            pathBuilder.Append(parent.Path);
            pathBuilder.Append("/");
            pathBuilder.Append(objectName);

            applicationDataType = new ApplicationDataType();

            eResult = applicationDataType.ConnectToDDObject(pathBuilder.ToString(), true);

            if(eResult == 0) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    // With Overwrite an existing array type is discarded and recreated, so the
                    // replacement starts from the name and parent only.
                    applicationDataType.Delete();
                    applicationDataType = new ApplicationDataType(objectName, parentHandle, ref eResult, true);
                }
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                applicationDataType = new ApplicationDataType(objectName, parentHandle, ref eResult, true);
            }
            else if(eResult == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT) {
                if(ImportStrategy == ImportStrategyOption.Overwrite) {
                    DDObject object2 = new DDObject();

                    eResult = object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    if(eResult == 0) {
                        object2.Delete();
                        applicationDataType = new ApplicationDataType(objectName, parentHandle, ref eResult, true);
                    }
                }
                else {
                    DDObject object2 = new DDObject();
                    object2.ConnectToDDObject(pathBuilder.ToString(), true);

                    // On this reporting path nothing is deleted or created. Since eResult still
                    // holds the mismatch code, the method returns null.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(object2, srcObj.ShortName).Submit();
                }
            }

            // Any nonzero code at this point, whether from the probe, the reconnect or the
            // constructor, turns the result into null.
            if(eResult != 0) {
                applicationDataType = null;
            }
            else {
                DemandedDDObjects.Add(srcObj, applicationDataType);
            }

            return applicationDataType;
        }

        /// <summary>
        /// Gets a ApplicationDataType.
        /// </summary>
        /// <param name="srcObj">The source object containing the required information.</param>
        /// <returns>The demanded ApplicationDataType or null if there is none.</returns>
        internal ApplicationDataType GetApplicationDataType(IApplicationArrayDataType srcObj) {
            ApplicationDataType applicationDataType = null;
            DDObject baseDDObject;
            // Same lookup as for primitive types: the result is non-null only after
            // CreateApplicationDataType succeeded for this array source.
            if(srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out baseDDObject)) {
                applicationDataType = baseDDObject as ApplicationDataType;
            }

            return applicationDataType;
        }
    }
}
