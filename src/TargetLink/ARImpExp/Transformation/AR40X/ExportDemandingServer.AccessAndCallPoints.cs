/*
 * Builds AUTOSAR 4.0.x model objects that belong to a parent rather than to a package, and finds
 * them again later, keyed by the Handle of the data dictionary object they come from. Each Create
 * method checks the shared DemandedARObjects map. If the handle is new, it adds a fresh object to
 * the given collection or parent and records it under that handle. If the handle is already there,
 * it submits an IgnoreDemandForNonPackageElement message and returns null. Each Get method reads
 * the same map, so it only succeeds after the matching Create has run; otherwise it submits a
 * NonPackageElementNotFoundErrorMessage and returns null.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using DomainClasses.Autosar.Foundation;
    using DomainClasses.Autosar.V403;
    using TargetLink.ARImpExp.Messages;
    using DDAPI = torneTec.TargetLink.DDAPI;

    internal partial class ExportDemandingServer
    {
        /// <summary>
        /// Resolves a ModeDisablingDependency to the object registered under its Handle in
        /// DemandedARObjects. No Create counterpart appears beside it, so the entry must already be
        /// in the map. The result is null both when the handle is unknown and when the stored
        /// object is not an IRModeInAtomicSwcInstanceRef.
        /// </summary>
        internal IRModeInAtomicSwcInstanceRef GetRModeInAtomicSwcInstanceRef(DDAPI.ModeDisablingDependency dataDictionaryObject)
        {
            IRModeInAtomicSwcInstanceRef result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                // The "as" cast returns null without any message if the handle maps to an object
                // of another kind, so null alone does not show which failure happened.
                result = autosarObject as IRModeInAtomicSwcInstanceRef;
            }
            else
            {
                // The message carries the dictionary object, its Name and the expected AUTOSAR
                // kind as text. Execution then continues, and the caller receives null.
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "RModeInAtomicSwcInstanceRef").Submit();
            }

            return result;
        }
        
        /// <summary>
        /// Creates at most one mode access point per dictionary handle. The first call adds it to
        /// destinationCollection and registers it. Any later call for the same handle leaves the
        /// existing object untouched and returns null.
        /// </summary>
        internal IModeAccessPoint CreateModeAccessPoint(DDAPI.ModeAccessPoint dataDictionaryObject, IModeAccessPointCollection destinationCollection)
        {
            IModeAccessPoint result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                // A repeated demand is reported rather than thrown, so callers must check for null
                // before filling in the result. The object created on the first call is not
                // returned here.
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // Unlike CreateModeSwitchPoint, this path does not call
                // ExportTransformation.TranslateIdentifiable. The new access point gets no
                // identifiable data in this method.
                result = destinationCollection.AddNew();       
                // Registration is what lets GetModeAccessPoint find the object later. Without it,
                // each Get for this handle would submit a not-found error.
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        }
        
        /// <summary>
        /// Looks up a mode access point that CreateModeAccessPoint registered earlier under the
        /// same handle.
        /// </summary>
        internal IModeAccessPoint GetModeAccessPoint(DDAPI.ModeAccessPoint dataDictionaryObject)
        {
            IModeAccessPoint result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject)) 
            {
                result = autosarObject as IModeAccessPoint;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ModeAccessPoint").Submit();
            }

            return result;
        }
        
        /// <summary>
        /// Follows the same create-once pattern and also translates identifiable data onto the new
        /// switch point.
        /// </summary>
        internal IModeSwitchPoint CreateModeSwitchPoint(DDAPI.ModeSwitchPoint dataDictionaryObject, IModeSwitchPointCollection destinationCollection)
        {
            IModeSwitchPoint result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNew();
                // The Add comes first, so the object is already in DemandedARObjects when
                // TranslateIdentifiable runs on it.
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }
        
        /// <summary>
        /// Returns the switch point registered by CreateModeSwitchPoint for this handle. Otherwise
        /// it reports an error, or returns null silently if the stored object has another type.
        /// </summary>
        internal IModeSwitchPoint GetModeSwitchPoint(DDAPI.ModeSwitchPoint dataDictionaryObject)
        {
            IModeSwitchPoint result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as IModeSwitchPoint;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ModeSwitchPoint").Submit();
            }

            return result;
        }
        
        /// <summary>
        /// Creates a wait point in destinationCollection once per handle, registers it, then
        /// translates identifiable data onto it.
        /// </summary>
        internal IWaitPoint CreateWaitPoint(DDAPI.WaitPoint dataDictionaryObject, IWaitPointCollection destinationCollection)
        {
            IWaitPoint result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        } 
        
        /// <summary>
        /// Calling this before CreateWaitPoint for the same handle always produces a not-found
        /// error message and a null result.
        /// </summary>
        internal IWaitPoint GetWaitPoint(DDAPI.WaitPoint dataDictionaryObject)
        {
            IWaitPoint result = null;            
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as IWaitPoint;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "WaitPoint").Submit();
            }            

            return result;
        }   
        
        /// <summary>
        /// Uses the same pattern for asynchronous server call result points: register the new
        /// object, then translate identifiable data.
        /// </summary>
        internal IAsynchronousServerCallResultPoint CreateAsynchronousServerCallResultPoint(DDAPI.AsynchronousServerCallResultPoint dataDictionaryObject, IAsynchronousServerCallResultPointCollection destinationCollection)
        {
            IAsynchronousServerCallResultPoint result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }
        
        /// <summary>
        /// Finds the result point registered by CreateAsynchronousServerCallResultPoint.
        /// </summary>
        internal IAsynchronousServerCallResultPoint GetAsynchronousServerCallResultPoint(DDAPI.AsynchronousServerCallResultPoint dataDictionaryObject)
        {
            IAsynchronousServerCallResultPoint result = null;            
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as IAsynchronousServerCallResultPoint;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "AsynchronousServerCallResultPoint").Submit();
            }            

            return result;
        } 
        
        /// <summary>
        /// Synchronous and asynchronous server call points share the collection type
        /// IRunnableEntity_ServerCallPointsCollection. This method chooses the synchronous kind
        /// through AddNewSynchronousServerCallPoint.
        /// </summary>
        internal ISynchronousServerCallPoint CreateSynchronousServerCallPoint(DDAPI.SynchronousServerCallPoint dataDictionaryObject, IRunnableEntity_ServerCallPointsCollection destinationCollection)
        {
            ISynchronousServerCallPoint result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The call adds the new point to the shared server-call-points collection,
                // alongside any asynchronous points added by CreateAsynchronousServerCallPoint.
                result = destinationCollection.AddNewSynchronousServerCallPoint();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }
        
        /// <summary>
        /// If this handle was registered by CreateAsynchronousServerCallPoint instead, the cast
        /// below yields null and no message is submitted.
        /// </summary>
        internal ISynchronousServerCallPoint GetSynchronousServerCallPoint(DDAPI.SynchronousServerCallPoint dataDictionaryObject)
        {
            ISynchronousServerCallPoint result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as ISynchronousServerCallPoint;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "SynchronousServerCallPoint").Submit();
            }

            return result;
        }
        
        /// <summary>
        /// This is the asynchronous counterpart of CreateSynchronousServerCallPoint and fills the
        /// same collection type through AddNewAsynchronousServerCallPoint.
        /// </summary>
        internal IAsynchronousServerCallPoint CreateAsynchronousServerCallPoint(DDAPI.AsynchronousServerCallPoint dataDictionaryObject, IRunnableEntity_ServerCallPointsCollection destinationCollection)
        {
            IAsynchronousServerCallPoint result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNewAsynchronousServerCallPoint();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }
        
        /// <summary>
        /// Finds an asynchronous server call point. A stored synchronous point for the handle gives
        /// null without an error message.
        /// </summary>
        internal IAsynchronousServerCallPoint GetAsynchronousServerCallPoint(DDAPI.AsynchronousServerCallPoint dataDictionaryObject)
        {
            IAsynchronousServerCallPoint result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as IAsynchronousServerCallPoint;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "AsynchronousServerCallPoint").Submit();
            }

            return result;
        }
        
        /// <summary>
        /// Overload for a receiver com spec. The filter comes from the parent's CreateFilter rather
        /// than from a collection, so a filter belongs to its com spec.
        /// </summary>
        internal IDataFilter CreateDataFilter(DDAPI.DataFilter dataDictionaryObject, INonqueuedReceiverComSpec parentObject)
        {
            IDataFilter result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The receiver interface names this factory CreateFilter, while the sender
                // interface in the next overload names it CreateDataFilter.
                result = parentObject.CreateFilter();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        }     
        
        /// <summary>
        /// Overload for a sender com spec. It shares DemandedARObjects with the receiver overload,
        /// so a DataFilter handle gets one filter across both overloads. A later demand through
        /// either overload is ignored and returns null.
        /// </summary>
        internal IDataFilter CreateDataFilter(DDAPI.DataFilter dataDictionaryObject, INonqueuedSenderComSpec parentObject)
        {
            IDataFilter result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = parentObject.CreateDataFilter();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        } 
        
        /// <summary>
        /// Serves filters created by either CreateDataFilter overload. The result is typed only as
        /// IDataFilter, so the caller cannot tell which com spec owns it.
        /// </summary>
        internal IDataFilter GetDataFilter(DDAPI.DataFilter dataDictionaryObject)
        {
            IDataFilter result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as IDataFilter;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "DataFilter").Submit();
            }

            return result;
        }  
        
        /// <summary>
        /// The behavior is stored under the SoftwareComponent's own Handle. That handle can
        /// therefore stand for only this one object in DemandedARObjects, and a second demand for
        /// the same component returns null.
        /// </summary>
        internal ISwcInternalBehavior CreateSwcInternalBehavior(DDAPI.SoftwareComponent dataDictionaryObject, ISwcInternalBehaviorCollection destinationCollection)
        {
            ISwcInternalBehavior result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        }
        
        /// <summary>
        /// Resolves a SoftwareComponent to its registered internal behavior. It requires that
        /// CreateSwcInternalBehavior ran first for that component.
        /// </summary>
        internal ISwcInternalBehavior GetSwcInternalBehavior(DDAPI.SoftwareComponent dataDictionaryObject)
        {
            ISwcInternalBehavior result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as ISwcInternalBehavior;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "SwcInternalBehavior").Submit();
            }

            return result;
        }  
        
        /// <summary>
        /// Creates one included data type set per dictionary handle, without translating
        /// identifiable data.
        /// </summary>
        internal IIncludedDataTypeSet CreateIncludedDataTypeSet(DDAPI.IncludedDataTypeSet dataDictionaryObject, IIncludedDataTypeSetCollection destinationCollection)
        {
            IIncludedDataTypeSet result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        }
        
        /// <summary>
        /// Finds the set registered by CreateIncludedDataTypeSet for this handle.
        /// </summary>
        internal IIncludedDataTypeSet GetIncludedDataTypeSet(DDAPI.IncludedDataTypeSet dataDictionaryObject)
        {
            IIncludedDataTypeSet result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as IIncludedDataTypeSet;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "IncludedDataTypeSet").Submit();
            }

            return result;
        }   
        
        /// <summary>
        /// A dictionary NetworkRepresentation maps to a composite network representation added to
        /// destinationCollection. It is registered under the representation's handle, and no
        /// identifiable data is translated.
        /// </summary>
        internal ICompositeNetworkRepresentation CreateCompositeNetworkRepresentation(DDAPI.NetworkRepresentation dataDictionaryObject, ICompositeNetworkRepresentationCollection destinationCollection)
        {
            ICompositeNetworkRepresentation result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        }
        
        /// <summary>
        /// Gets the composite network representation registered for this NetworkRepresentation's
        /// handle.
        /// </summary>
        internal ICompositeNetworkRepresentation GetCompositeNetworkRepresentation(DDAPI.NetworkRepresentation dataDictionaryObject)
        {
            ICompositeNetworkRepresentation result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as ICompositeNetworkRepresentation;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "CompositeNetworkRepresentation").Submit();
            }

            return result;
        }        
        
        /// <summary>
        /// A dictionary ActivationReason becomes an executable entity activation reason, created at
        /// most once per handle.
        /// </summary>
        internal IExecutableEntityActivationReason CreateExecutableEntityActivationReason(DDAPI.ActivationReason dataDictionaryObject, IExecutableEntityActivationReasonCollection destinationCollection)
        {
            IExecutableEntityActivationReason result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        } 
        
        /// <summary>
        /// Finds the activation reason registered by CreateExecutableEntityActivationReason.
        /// </summary>
        internal IExecutableEntityActivationReason GetExecutableEntityActivationReason(DDAPI.ActivationReason dataDictionaryObject)
        {
            IExecutableEntityActivationReason result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as IExecutableEntityActivationReason;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ExecutableEntityActivationReason").Submit();
            }

            return result;
        }  
        
        /// <summary>
        /// An ArField becomes an IField in destinationCollection, registered and then given
        /// identifiable data by TranslateIdentifiable.
        /// </summary>
        internal IField CreateField(DDAPI.ArField dataDictionaryObject, IFieldCollection destinationCollection)
        {
            IField result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }
        
        /// <summary>
        /// Returns the field registered for this ArField's handle. It returns null if CreateField
        /// has not run for it or if the stored object is not an IField.
        /// </summary>
        internal IField GetField(DDAPI.ArField dataDictionaryObject)
        {
            IField result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as IField;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "Field").Submit();
            }

            return result;
        } 
        
        /// <summary>
        /// Creates one persistency data element per handle, registers it, then translates
        /// identifiable data onto it.
        /// </summary>
        internal IPersistencyDataElement CreatePersistencyDataElement(DDAPI.PersistencyDataElement dataDictionaryObject, IPersistencyDataElementCollection destinationCollection)
        {
            IPersistencyDataElement result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }
        
        /// <summary>
        /// Finds the persistency data element registered by CreatePersistencyDataElement. Otherwise
        /// it submits a not-found message naming the kind "PersistencyDataElement".
        /// </summary>
        internal IPersistencyDataElement GetPersistencyDataElement(DDAPI.PersistencyDataElement dataDictionaryObject)
        {
            IPersistencyDataElement result = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out var autosarObject))
            {
                result = autosarObject as IPersistencyDataElement;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PersistencyDataElement").Submit();
            }

            return result;
        }
    }
}
