/*
 * Creates or finds an RteEvent in the DD for each of eight AUTOSAR 4 event kinds and remembers
 * which DD object belongs to which source event. Each CreateRteEvent overload builds a child path
 * under the object behind parentHandle and probes it. It then reuses, replaces or creates the
 * event according to ImportStrategy, and records the pair in DemandedDDObjects only when the final
 * status code is 0. Each GetRteEvent overload reads that same map without touching the DD, so it
 * yields an event only after the matching CreateRteEvent has succeeded for the same source object.
 * All overloads follow one control flow and differ only in the kind label used for generated
 * names.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using System;
    using System.Text;


    using DDModel = torneTec.TargetLink.DDAPI;
    using DFD = torneTec.DomainClasses.Autosar.Foundation;
    using V4 = torneTec.DomainClasses.Autosar.V403;

    internal partial class ImportDemandingServer
    {
        #region methods
        /// <summary>
        /// Get RteEvent derived from given V4.IDataWriteCompletedEvent and register given
        /// DFD.AutosarObject and RteEvent to dictionaries.
        /// Parent Handle will be DD handle of Runnable (typically determined from RunnableEntity)
        /// </summary>
        /// <param name="srcObj">AR V4.IDataWriteCompletedEvent</param>
        /// <param name="parentHandle">Parent handle </param>
        /// <returns>RTE event or NULL</returns>
        internal DDModel.RteEvent CreateRteEvent(V4.IDataWriteCompletedEvent srcObj, UInt32 parentHandle)
        {
            // Status code of the DD calls, where 0 means success. It decides both the return value
            // and the registration at the end, so every branch that yields no usable event has to
            // leave it nonzero.
            UInt16 result = 0;
            DDModel.RteEvent rteEvent = null;

            string name = string.Empty;

            // ShortName is read through the referrable-object interface. A null source and an
            // empty ShortName both lead to a generated name.
            DFD.IAutosarReferrableObject item = srcObj; 

            if (item == null || string.IsNullOrEmpty(item.ShortName))
            {
                // The template is filled with the event kind as its first argument and a fresh
                // GUID with hyphens turned into underscores as its second. For example,
                // 0f8fad5b-d9cb-469f-a165-70867728950e becomes
                // 0f8fad5b_d9cb_469f_a165_70867728950e, so each unnamed event gets its own path
                // instead of colliding with an earlier one.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "DataWriteCompletedEvent", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = item.ShortName;
            }

            // The parent handle is wrapped only to read its Path; the same handle is passed again
            // to every RteEvent constructor below.
            DDModel.DDObject ownerObject = new DDModel.DDObject(parentHandle);
            
            // Builds the event's full path as a child of the parent. If the parent's Path is A/B
            // and the ShortName is Ev1, the path is A/B/Ev1, and this string is reused by every
            // later connect in this call.
            StringBuilder objectPath = new StringBuilder();
            objectPath.Append(ownerObject.Path);
            objectPath.Append("/");
            objectPath.Append(name);

            rteEvent = new DDModel.RteEvent();
            // Probes for an object at the path. The returned code selects one of the three
            // branches below; any other code skips them all and leaves result nonzero, so the
            // method returns null without submitting a message.
            result = rteEvent.ConnectToDDObject(objectPath.ToString(), true);

            if (result == 0)
            {
                // An event already exists at the path. Overwrite deletes it and builds a fresh one
                // with the same name and parent. Any other strategy keeps the connected object, so
                // result stays 0 and the existing event is registered and returned.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    rteEvent.Delete();
                    // The constructor reports its own status through result, so a failed creation
                    // here still ends in a null return.
                    rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                }
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Nothing exists at the path yet, so the event is created whatever the strategy
                // is.
                rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // The probe found an object at the path but reported different IDs. Under
                // Overwrite, that object is reached through a plain DDObject and deleted, which
                // frees the name for the new event.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDModel.DDObject helperObject = new DDModel.DDObject();
                    result = helperObject.ConnectToDDObject(objectPath.ToString(), true);
                    // If even the plain connect fails, result keeps that failure code and nothing
                    // is deleted or created.
                    if (result == 0)
                    {
                        helperObject.Delete();
                        rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                    }
                }
                else
                {
                    // Without Overwrite the existing object stays untouched. It is connected only
                    // so the mismatch error can name it next to the source ShortName, and result
                    // keeps the IDS_DIFFERENT code, so null is returned.
                    DDModel.DDObject existingObject = new DDModel.DDObject();
                    existingObject.ConnectToDDObject(objectPath.ToString(), true);
                    new Messages.ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingObject, srcObj.ShortName).Submit();
                }
            }

            // A nonzero code from any step discards the event, so a failed or only probed instance
            // is neither returned nor registered.
            if (result != 0)
            {
                rteEvent = null;
            }
            else
            {
                // Registration makes the event visible to GetRteEvent for this source object and
                // is reached only on success.
                this.DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IDataWriteCompletedEvent
        /// </summary>
        /// <param name="srcObj">V4.IDataWriteCompletedEvent</param>
        /// <returns>RTE event</returns>
        internal DDModel.RteEvent GetRteEvent(V4.IDataWriteCompletedEvent srcObj)
        {
            // This is a plain lookup in DemandedDDObjects that never connects to or creates DD
            // objects. It returns null until CreateRteEvent has succeeded for this same source
            // object.
            DDModel.RteEvent result = null;

            DDModel.DDObject demandedObject;

            // A null source short-circuits before the lookup.
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
            {
                // The map stores DDObject values. The as cast yields null instead of throwing when
                // the stored object is not an RteEvent.
                result = demandedObject as DDModel.RteEvent;
            }

            return result;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IDataSendCompletedEvent and register given
        /// DFD.AutosarObject and RteEvent to dictionaries.
        /// Parent Handle will be DD handle of Runnable (typically determined from RunnableEntity)
        /// </summary>
        /// <param name="srcObj">AR V4.IDataSendCompletedEvent</param>
        /// <param name="parentHandle">Parent handle</param>
        /// <returns>RTE event or NULL</returns>
        internal DDModel.RteEvent CreateRteEvent(V4.IDataSendCompletedEvent srcObj, UInt32 parentHandle)
        {
            UInt16 result = 0;
            DDModel.RteEvent rteEvent = null;

            string name = string.Empty;

            DFD.IAutosarReferrableObject item = srcObj;

            if (item == null || string.IsNullOrEmpty(item.ShortName))
            {
                // Same naming rule as the other overloads. The kind label DataSendCompletedEvent
                // is the only part that sets this overload's generated names apart.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "DataSendCompletedEvent", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = item.ShortName;
            }

            DDModel.DDObject ownerObject = new DDModel.DDObject(parentHandle);
            
            StringBuilder objectPath = new StringBuilder();
            objectPath.Append(ownerObject.Path);
            objectPath.Append("/");
            objectPath.Append(name);

            rteEvent = new DDModel.RteEvent();
            // The code returned here decides between reuse, replacement and creation of the event
            // at the path.
            result = rteEvent.ConnectToDDObject(objectPath.ToString(), true);

            if (result == 0)
            {
                // With any strategy other than Overwrite, the existing event is reused unchanged,
                // along with whatever it already holds in the DD.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Delete runs first so the path is free when the new event with the same name
                    // and parent is constructed.
                    rteEvent.Delete();
                    rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                }
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // The creation status arrives in result through the ref argument.
                rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // A generic DDObject is used here because the typed RteEvent connect on this
                    // path just returned the IDS_DIFFERENT code.
                    DDModel.DDObject helperObject = new DDModel.DDObject();
                    result = helperObject.ConnectToDDObject(objectPath.ToString(), true);
                    if (result == 0)
                    {
                        helperObject.Delete();
                        rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDModel.DDObject existingObject = new DDModel.DDObject();
                    existingObject.ConnectToDDObject(objectPath.ToString(), true);
                    // The error is submitted and the method goes on to return null; the caller
                    // learns of the mismatch only through that null.
                    new Messages.ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingObject, srcObj.ShortName).Submit();
                }
            }

            // For example, an IDS_DIFFERENT probe without Overwrite leaves result at that code, so
            // rteEvent, which still holds the instance from the probe, is replaced by null here.
            if (result != 0)
            {
                rteEvent = null;
            }
            else
            {
                // Only events whose final status is 0 enter the map.
                this.DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IDataSendCompletedEvent
        /// </summary>
        /// <param name="srcObj">V4.IDataSendCompletedEvent</param>
        /// <returns>RTE event</returns>
        internal DDModel.RteEvent GetRteEvent(V4.IDataSendCompletedEvent srcObj)
        {
            // Returns the event registered by the DataSendCompletedEvent overload of
            // CreateRteEvent, or null.
            DDModel.RteEvent result = null;

            DDModel.DDObject demandedObject;

            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
            {
                result = demandedObject as DDModel.RteEvent;
            }

            return result;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IDataReceivedEvent and register given
        /// DFD.AutosarObject and RteEvent to dictionaries.
        /// Parent Handle will be DD handle of Runnable (typically determined from RunnableEntity)
        /// </summary>
        /// <param name="srcObj">AR V4.IDataReceivedEvent</param>
        /// <param name="parentHandle">Parent handle</param>
        /// <returns>RTE event or NULL</returns>
        internal DDModel.RteEvent CreateRteEvent(V4.IDataReceivedEvent srcObj, UInt32 parentHandle)
        {
            // Starts at 0, but the probe overwrites it before any branch reads it.
            UInt16 result = 0;
            DDModel.RteEvent rteEvent = null;

            string name = string.Empty;

            DFD.IAutosarReferrableObject item = srcObj; 

            if (item == null || string.IsNullOrEmpty(item.ShortName))
            {
                // Generated name for a DataReceivedEvent without a usable ShortName, built from
                // the shared template and a fresh GUID.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "DataReceivedEvent", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = item.ShortName;
            }

            // The owner wrapper is needed only for its Path.
            DDModel.DDObject ownerObject = new DDModel.DDObject(parentHandle);
            
            StringBuilder objectPath = new StringBuilder();
            objectPath.Append(ownerObject.Path);
            objectPath.Append("/");
            objectPath.Append(name);

            rteEvent = new DDModel.RteEvent();
            // rteEvent starts as a fresh instance for the probe. On success it is the connected
            // existing event; on the create paths it is replaced by the constructed one.
            result = rteEvent.ConnectToDDObject(objectPath.ToString(), true);

            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    rteEvent.Delete();
                    rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                }
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // For example, with no object at A/B/Ev1, the probe returns the not-found code,
                // the constructor creates Ev1 under the parent and sets result to 0, and the event
                // is registered and returned.
                rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDModel.DDObject helperObject = new DDModel.DDObject();
                    result = helperObject.ConnectToDDObject(objectPath.ToString(), true);
                    if (result == 0)
                    {
                        helperObject.Delete();
                        // The new event is built only after the existing object at the path was
                        // deleted.
                        rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDModel.DDObject existingObject = new DDModel.DDObject();
                    existingObject.ConnectToDDObject(objectPath.ToString(), true);
                    // srcObj.ShortName goes into the message, not the generated name held in name.
                    new Messages.ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingObject, srcObj.ShortName).Submit();
                }
            }

            if (result != 0)
            {
                // Any failure code left by the probe, the helper connect or a constructor ends
                // here.
                rteEvent = null;
            }
            else
            {
                // Ties the DataReceivedEvent to the DD event for later GetRteEvent calls.
                this.DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IDataReceivedEvent
        /// </summary>
        /// <param name="srcObj">V4.IDataReceivedEvent</param>
        /// <returns>RTE event</returns>
        internal DDModel.RteEvent GetRteEvent(V4.IDataReceivedEvent srcObj)
        {
            DDModel.RteEvent result = null;

            DDModel.DDObject demandedObject;

            // Null sources and sources never registered both give null.
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
            {
                result = demandedObject as DDModel.RteEvent;
            }

            return result;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IDataReceiveErrorEvent and register given
        /// DFD.AutosarObject and RteEvent to dictionaries.
        /// Parent Handle will be DD handle of Runnable (typically determined from RunnableEntity)
        /// </summary>
        /// <param name="srcObj">AR V4.IDataReceiveErrorEvent</param>
        /// <param name="parentHandle">Parent handle</param>
        /// <returns>RTE event or NULL</returns>
        internal DDModel.RteEvent CreateRteEvent(V4.IDataReceiveErrorEvent srcObj, UInt32 parentHandle)
        {
            UInt16 result = 0;
            DDModel.RteEvent rteEvent = null;

            string name = string.Empty;

            DFD.IAutosarReferrableObject item = srcObj; 

            // Both null and empty ShortName fall back to a generated name, so an empty ShortName
            // does not produce a path ending in a bare slash.
            if (item == null || string.IsNullOrEmpty(item.ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "DataReceiveErrorEvent", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = item.ShortName;
            }

            DDModel.DDObject ownerObject = new DDModel.DDObject(parentHandle);
            
            StringBuilder objectPath = new StringBuilder();
            objectPath.Append(ownerObject.Path);
            objectPath.Append("/");
            objectPath.Append(name);

            rteEvent = new DDModel.RteEvent();
            // Only 0, not-found and IDS_DIFFERENT are handled below; every other code returns
            // null.
            result = rteEvent.ConnectToDDObject(objectPath.ToString(), true);

            if (result == 0)
            {
                // For example, under Overwrite with an event already at the path, the probe
                // returns 0, the event is deleted, a new one is constructed under parentHandle,
                // and result carries the constructor's status to the final check.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    rteEvent.Delete();
                    rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                }
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDModel.DDObject helperObject = new DDModel.DDObject();
                    // The helper connect sets result again, so a failure here is what the final
                    // check sees.
                    result = helperObject.ConnectToDDObject(objectPath.ToString(), true);
                    if (result == 0)
                    {
                        helperObject.Delete();
                        rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDModel.DDObject existingObject = new DDModel.DDObject();
                    existingObject.ConnectToDDObject(objectPath.ToString(), true);
                    // No deletion and no creation happen on this branch; the existing object keeps
                    // its place.
                    new Messages.ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingObject, srcObj.ShortName).Submit();
                }
            }

            if (result != 0)
            {
                rteEvent = null;
            }
            else
            {
                // A successful DataReceiveErrorEvent becomes retrievable through GetRteEvent only
                // from this point.
                this.DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IDataReceiveErrorEvent
        /// </summary>
        /// <param name="srcObj">V4.IDataReceiveErrorEvent</param>
        /// <returns>RTE event</returns>
        internal DDModel.RteEvent GetRteEvent(V4.IDataReceiveErrorEvent srcObj)
        {
            DDModel.RteEvent result = null;

            DDModel.DDObject demandedObject;

            // Returns null unless the DataReceiveErrorEvent overload of CreateRteEvent stored an
            // RteEvent for this source.
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
            {
                result = demandedObject as DDModel.RteEvent;
            }

            return result;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IAsynchronousServerCallReturnsEvent and register given
        /// DFD.AutosarObject and RteEvent to dictionaries.
        /// Parent Handle will be DD handle of Runnable (typically determined from RunnableEntity)
        /// </summary>
        /// <param name="srcObj">AR V4.IAsynchronousServerCallReturnsEvent</param>
        /// <param name="parentHandle">Parent handle</param>
        /// <returns>RTE event or NULL</returns>
        internal DDModel.RteEvent CreateRteEvent(V4.IAsynchronousServerCallReturnsEvent srcObj, UInt32 parentHandle)
        {
            UInt16 result = 0;
            DDModel.RteEvent rteEvent = null;

            string name = string.Empty;

            DFD.IAutosarReferrableObject item = srcObj;

            if (item == null || string.IsNullOrEmpty(item.ShortName))
            {
                // Kind label AsynchronousServerCallReturnsEvent fills the template when the source
                // has no ShortName.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "AsynchronousServerCallReturnsEvent", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = item.ShortName;
            }

            DDModel.DDObject ownerObject = new DDModel.DDObject(parentHandle);
            
            StringBuilder objectPath = new StringBuilder();
            objectPath.Append(ownerObject.Path);
            objectPath.Append("/");
            objectPath.Append(name);

            rteEvent = new DDModel.RteEvent();
            // This probe is the only DD lookup done before any branch may delete or create.
            result = rteEvent.ConnectToDDObject(objectPath.ToString(), true);

            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    rteEvent.Delete();
                    rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                }
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // A missing object is the one case that creates an event without deleting anything
                // first.
                rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Replacement of an object with different IDs is allowed only under Overwrite.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDModel.DDObject helperObject = new DDModel.DDObject();
                    result = helperObject.ConnectToDDObject(objectPath.ToString(), true);
                    if (result == 0)
                    {
                        helperObject.Delete();
                        rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDModel.DDObject existingObject = new DDModel.DDObject();
                    existingObject.ConnectToDDObject(objectPath.ToString(), true);
                    // The mismatch message is the only outcome of this branch apart from the null
                    // return.
                    new Messages.ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingObject, srcObj.ShortName).Submit();
                }
            }

            // Null is returned and nothing is registered on every nonzero status.
            if (result != 0)
            {
                rteEvent = null;
            }
            else
            {
                // The source event is the map key, so GetRteEvent finds the DD event from the same
                // AUTOSAR object.
                this.DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IAsynchronousServerCallReturnsEvent 
        /// </summary>
        /// <param name="srcObj">V4.IAsynchronousServerCallReturnsEvent</param>
        /// <returns>RTE event</returns>
        internal DDModel.RteEvent GetRteEvent(V4.IAsynchronousServerCallReturnsEvent srcObj)
        {
            // Lookup only, with no DD access.
            DDModel.RteEvent result = null;

            DDModel.DDObject demandedObject;

            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
            {
                result = demandedObject as DDModel.RteEvent;
            }

            return result;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IOperationInvokedEvent and register given
        /// DFD.AutosarObject and RteEvent to dictionaries.
        /// Parent Handle will be DD handle of Runnable (typically determined from RunnableEntity)
        /// </summary>
        /// <param name="srcObj">AR V4.IOperationInvokedEvent</param>
        /// <param name="parentHandle">Parent handle</param>
        /// <returns>RTE event or NULL</returns>
        internal DDModel.RteEvent CreateRteEvent(V4.IOperationInvokedEvent srcObj, UInt32 parentHandle)
        {
            UInt16 result = 0;
            DDModel.RteEvent rteEvent = null;

            string name = string.Empty;

            DFD.IAutosarReferrableObject item = srcObj; 

            if (item == null || string.IsNullOrEmpty(item.ShortName))
            {
                // Fallback name for an OperationInvokedEvent built from the template, the kind
                // label and a GUID.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "OperationInvokedEvent", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = item.ShortName;
            }

            DDModel.DDObject ownerObject = new DDModel.DDObject(parentHandle);
            
            StringBuilder objectPath = new StringBuilder();
            objectPath.Append(ownerObject.Path);
            objectPath.Append("/");
            objectPath.Append(name);

            rteEvent = new DDModel.RteEvent();
            // Same probe as in the other overloads, on the OperationInvokedEvent's path under the
            // parent.
            result = rteEvent.ConnectToDDObject(objectPath.ToString(), true);

            if (result == 0)
            {
                // For example, with a strategy other than Overwrite and an existing event at the
                // path, this branch is skipped, result stays 0, and the already existing event is
                // registered and returned as is.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    rteEvent.Delete();
                    rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                }
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDModel.DDObject helperObject = new DDModel.DDObject();
                    // If this connect fails, the object is left in place and null is returned.
                    result = helperObject.ConnectToDDObject(objectPath.ToString(), true);
                    if (result == 0)
                    {
                        helperObject.Delete();
                        rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDModel.DDObject existingObject = new DDModel.DDObject();
                    existingObject.ConnectToDDObject(objectPath.ToString(), true);
                    // The error names both the DD object found at the path and the source
                    // ShortName.
                    new Messages.ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingObject, srcObj.ShortName).Submit();
                }
            }

            // Clears rteEvent on any failure so callers test only for null.
            if (result != 0)
            {
                rteEvent = null;
            }
            else
            {
                // Registers the successful OperationInvokedEvent mapping.
                this.DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IOperationInvokedEvent
        /// </summary>
        /// <param name="srcObj">V4.IOperationInvokedEvent</param>
        /// <returns>RTE event</returns>
        internal DDModel.RteEvent GetRteEvent(V4.IOperationInvokedEvent srcObj)
        {
            DDModel.RteEvent result = null;

            DDModel.DDObject demandedObject;

            // Finds the event created for this OperationInvokedEvent, or returns null.
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
            {
                result = demandedObject as DDModel.RteEvent;
            }

            return result;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.ISwcModeSwitchEvent and register given
        /// DFD.AutosarObject and RteEvent to dictionaries.
        /// Parent Handle will be DD handle of Runnable (typically determined from RunnableEntity)
        /// </summary>
        /// <param name="srcObj">AR V4.ISwcModeSwitchEvent</param>
        /// <param name="parentHandle">Parent handle</param>
        /// <returns>RTE event or NULL</returns>
        internal DDModel.RteEvent CreateRteEvent(V4.ISwcModeSwitchEvent srcObj, UInt32 parentHandle)
        {
            UInt16 result = 0;
            DDModel.RteEvent rteEvent = null;

            string name = string.Empty;

            DFD.IAutosarReferrableObject item = srcObj;

            if (item == null || string.IsNullOrEmpty(item.ShortName))
            {
                // Kind label SwcModeSwitchEvent goes into the generated name when the ShortName is
                // missing or empty.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SwcModeSwitchEvent", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = item.ShortName;
            }

            DDModel.DDObject ownerObject = new DDModel.DDObject(parentHandle);
            
            StringBuilder objectPath = new StringBuilder();
            objectPath.Append(ownerObject.Path);
            objectPath.Append("/");
            objectPath.Append(name);

            rteEvent = new DDModel.RteEvent();
            // The result of this connect drives the branch choice below.
            result = rteEvent.ConnectToDDObject(objectPath.ToString(), true);

            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    rteEvent.Delete();
                    rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                }
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Creates the event when the path is free; the status comes back through result.
                rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Only Overwrite may delete an object whose IDs differ from the probe's.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDModel.DDObject helperObject = new DDModel.DDObject();
                    result = helperObject.ConnectToDDObject(objectPath.ToString(), true);
                    if (result == 0)
                    {
                        helperObject.Delete();
                        rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDModel.DDObject existingObject = new DDModel.DDObject();
                    existingObject.ConnectToDDObject(objectPath.ToString(), true);
                    // The mismatch error is raised and the existing object stays as it was.
                    new Messages.ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingObject, srcObj.ShortName).Submit();
                }
            }

            // Any nonzero code from the steps above gives null here.
            if (result != 0)
            {
                rteEvent = null;
            }
            else
            {
                // Only a SwcModeSwitchEvent whose event was reused or created successfully is
                // recorded.
                this.DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.ISwcModeSwitchEvent
        /// </summary>
        /// <param name="srcObj">V4.ISwcModeSwitchEvent</param>
        /// <returns>RTE event</returns>
        internal DDModel.RteEvent GetRteEvent(V4.ISwcModeSwitchEvent srcObj)
        {
            DDModel.RteEvent result = null;

            DDModel.DDObject demandedObject;

            // Lookup for a SwcModeSwitchEvent; null when none was registered.
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
            {
                result = demandedObject as DDModel.RteEvent;
            }

            return result;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IModeSwitchedAckEvent and register given
        /// DFD.AutosarObject and RteEvent to dictionaries.
        /// Parent Handle will be DD handle of Runnable (typically determined from RunnableEntity)
        /// </summary>
        /// <param name="srcObj">AR V4.IModeSwitchedAckEvent</param>
        /// <param name="parentHandle">Parent handle</param>
        /// <returns>RTE event or NULL</returns>
        internal DDModel.RteEvent CreateRteEvent(V4.IModeSwitchedAckEvent srcObj, UInt32 parentHandle)
        {
            UInt16 result = 0;
            DDModel.RteEvent rteEvent = null;

            string name = string.Empty;

            DFD.IAutosarReferrableObject item = srcObj;

            if (item == null || string.IsNullOrEmpty(item.ShortName))
            {
                // Kind label ModeSwitchedAckEvent goes into the generated name.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ModeSwitchedAckEvent", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = item.ShortName;
            }

            DDModel.DDObject ownerObject = new DDModel.DDObject(parentHandle);
            
            StringBuilder objectPath = new StringBuilder();
            objectPath.Append(ownerObject.Path);
            objectPath.Append("/");
            objectPath.Append(name);

            rteEvent = new DDModel.RteEvent();
            // Probes the ModeSwitchedAckEvent's path for an existing object.
            result = rteEvent.ConnectToDDObject(objectPath.ToString(), true);

            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    rteEvent.Delete();
                    // Replaces the existing event under Overwrite; the new status is written to
                    // result.
                    rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                }
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
            }
            else if (result == DDModel.ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDModel.DDObject helperObject = new DDModel.DDObject();
                    // A plain DDObject connect reaches the object whose IDs differ before it is
                    // deleted.
                    result = helperObject.ConnectToDDObject(objectPath.ToString(), true);
                    if (result == 0)
                    {
                        helperObject.Delete();
                        rteEvent = new DDModel.RteEvent(name, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDModel.DDObject existingObject = new DDModel.DDObject();
                    existingObject.ConnectToDDObject(objectPath.ToString(), true);
                    // Reports that the source and the DD object at its path do not match.
                    new Messages.ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingObject, srcObj.ShortName).Submit();
                }
            }

            // A failure at any step discards the event.
            if (result != 0)
            {
                rteEvent = null;
            }
            else
            {
                // Registers the pair so GetRteEvent can return this event later.
                this.DemandedDDObjects.Add(srcObj, rteEvent);
            }

            return rteEvent;
        }

        /// <summary>
        /// Get RteEvent derived from given V4.IModeSwitchedAckEvent
        /// </summary>
        /// <param name="srcObj">V4.IModeSwitchedAckEvent</param>
        /// <returns>RTE event</returns>
        internal DDModel.RteEvent GetRteEvent(V4.IModeSwitchedAckEvent srcObj)
        {
            DDModel.RteEvent result = null;

            DDModel.DDObject demandedObject;

            // A null or unregistered ModeSwitchedAckEvent gives null.
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
            {
                // The as cast gives null when the stored object is not an RteEvent.
                result = demandedObject as DDModel.RteEvent;
            }

            return result;
        }
        #endregion methods
    }
}
