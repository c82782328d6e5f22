/*
 * Maps data dictionary objects (RTE events, application and implementation data types, and
 * provide-side ports) onto AUTOSAR objects during export, recording each mapping in the shared
 * DemandedARObjects table under the source object's Handle. Create methods add non-package
 * elements such as events and port prototypes to a collection the caller supplies, and they refuse
 * a second creation for the same handle. Get methods only look up what was registered under a
 * handle, so a Create call for a handle must come before its Get calls. Demand methods for data
 * types either return the registered object or create it inside a package obtained from
 * ExportPackageServer. Every new object is registered before its content is translated.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Provides services for demanding/creating AUTOSAR-objects on export.
    /// </summary>
    internal partial class ExportDemandingServer
    {
        /// <summary>
        /// Creates the background event for an RTE event in the given events collection. If the
        /// handle is already registered, nothing is created: an IgnoreDemandForNonPackageElement
        /// message is submitted and null is returned. Callers must therefore expect null on a
        /// repeated call, not the existing event.
        /// </summary>
        internal IBackgroundEvent CreateBackgroundEvent(RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)
        {
            IBackgroundEvent createdEvent = null;

            IAutosarObject autosarObject;
            // The table key is the source object's Handle, so identity follows the handle; the
            // Name is only passed on to messages.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The new event belongs to destinationCollection; the table keeps a reference to
                // it so that later Get calls can find it.
                createdEvent = destinationCollection.AddNewBackgroundEvent(null);
                // Registration comes before TranslateIdentifiable, so any lookup of this handle
                // made during translation already sees the event.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdEvent);
                // Fills the new event's identifiable properties from the data dictionary object.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdEvent);
            }

            return createdEvent;
        }

        /// <summary>
        /// Returns the object registered under this handle as a background event. If nothing is
        /// registered, a NonPackageElementNotFoundErrorMessage naming the expected kind is
        /// submitted and null is returned.
        /// </summary>
        internal IBackgroundEvent GetBackgroundEvent(RteEvent dataDictionaryObject)
        {
            IBackgroundEvent foundEvent = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                // If the handle holds another kind of object, the as cast yields null and no
                // message is submitted, so a null result has two possible causes.
                foundEvent = autosarObject as IBackgroundEvent;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "BackgroundEvent").Submit();
            }

            return foundEvent;
        }

        /// <summary>
        /// Same create-once rule as CreateBackgroundEvent, but it adds an InitEvent. A duplicate
        /// handle yields null plus an ignore message.
        /// </summary>
        internal IInitEvent CreateInitEvent(RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)
        {
            IInitEvent createdEvent = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // Added to the caller's collection first, then registered and translated, in the
                // same order as the other Create methods.
                createdEvent = destinationCollection.AddNewInitEvent(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdEvent);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdEvent);
            }

            return createdEvent;
        }

        /// <summary>
        /// All event kinds share one table. For example, a handle registered by
        /// CreateBackgroundEvent is found here, but the cast to IInitEvent gives null and no
        /// message is submitted.
        /// </summary>
        internal IInitEvent GetInitEvent(RteEvent dataDictionaryObject)
        {
            IInitEvent foundEvent = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                foundEvent = autosarObject as IInitEvent;
            }
            else
            {
                // The literal names the expected kind in the error message; it is the only part
                // that differs between the event getters.
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "InitEvent").Submit();
            }

            return foundEvent;
        }

        /// <summary>
        /// Create-once creation of a transformer hard error event in the caller's events
        /// collection. A repeated handle returns null after submitting the ignore message.
        /// </summary>
        internal ITransformerHardErrorEvent CreateTransformerHardErrorEvent(RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)
        {
            ITransformerHardErrorEvent createdEvent = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // Only this branch produces a non-null result; the method's return value tells the
                // caller whether a new event was made.
                createdEvent = destinationCollection.AddNewTransformerHardErrorEvent(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdEvent);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdEvent);
            }

            return createdEvent;
        }

        /// <summary>
        /// Looks up the transformer hard error event registered under the handle. A missing handle
        /// submits an error message; a handle holding another type returns null silently.
        /// </summary>
        internal ITransformerHardErrorEvent GetTransformerHardErrorEvent(RteEvent dataDictionaryObject)
        {
            ITransformerHardErrorEvent foundEvent = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                foundEvent = autosarObject as ITransformerHardErrorEvent;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "TransformerHardErrorEvent").Submit();
            }

            return foundEvent;
        }

        /// <summary>
        /// Creates an OS task execution event with the same duplicate-handle behaviour: ignore
        /// message and null.
        /// </summary>
        internal IOsTaskExecutionEvent CreateOsTaskExecutionEvent(RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)
        {
            IOsTaskExecutionEvent createdEvent = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                createdEvent = destinationCollection.AddNewOsTaskExecutionEvent(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdEvent);
                // Translation runs last, after the event already has an owner collection and a
                // table entry.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdEvent);
            }

            return createdEvent;
        }

        /// <summary>
        /// Looks up the OS task execution event. Callers should check for null, since a missing or
        /// differently typed entry both give null.
        /// </summary>
        internal IOsTaskExecutionEvent GetOsTaskExecutionEvent(RteEvent dataDictionaryObject)
        {
            IOsTaskExecutionEvent foundEvent = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                foundEvent = autosarObject as IOsTaskExecutionEvent;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "OsTaskExecutionEvent").Submit();
            }

            return foundEvent;
        }

        /// <summary>
        /// Creates an internal trigger occurred event once per handle. A second call for the handle
        /// submits an ignore message and returns null.
        /// </summary>
        internal IInternalTriggerOccurredEvent CreateInternalTriggerOccurredEvent(RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)
        {
            IInternalTriggerOccurredEvent createdEvent = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                createdEvent = destinationCollection.AddNewInternalTriggerOccurredEvent(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdEvent);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdEvent);
            }

            return createdEvent;
        }

        /// <summary>
        /// Looks up the internal trigger occurred event registered under the handle, reporting only
        /// a missing handle.
        /// </summary>
        internal IInternalTriggerOccurredEvent GetInternalTriggerOccurredEvent(RteEvent dataDictionaryObject)
        {
            IInternalTriggerOccurredEvent foundEvent = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                foundEvent = autosarObject as IInternalTriggerOccurredEvent;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "InternalTriggerOccurredEvent").Submit();
            }

            return foundEvent;
        }

        /// <summary>
        /// Returns the AUTOSAR primitive data type for an application data type, creating it on
        /// first demand. Unlike the Create methods, a repeated demand returns the registered object
        /// and submits no message, so it can be called from every place that references the type.
        /// </summary>
        internal IApplicationPrimitiveDataType DemandApplicationPrimitiveDataType(ApplicationDataType dataDictionaryObject)
        {
            IApplicationPrimitiveDataType demand = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                demand = autosarObject as IApplicationPrimitiveDataType;
            }
            else
            {
                // The target package comes from ExportPackageServer.DemandPackage for the data
                // dictionary parent and is cast to IArPackage to reach its Elements collection.
                demand = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewApplicationPrimitiveDataType(null);
                // Registered before DD2AR_ApplicationDataType runs, so a demand for the same
                // handle reached during translation returns this object instead of adding a second
                // element to the package.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demand);
                this.ExportTransformation.DD2AR_ApplicationDataType(dataDictionaryObject, demand);
            }

            return demand;
        }

        /// <summary>
        /// Same demand pattern for array types. The three application methods take the same
        /// ApplicationDataType and share the table, so the first one called for a handle fixes the
        /// AUTOSAR kind. For example, after DemandApplicationPrimitiveDataType, calling this for
        /// the same handle returns null.
        /// </summary>
        internal IApplicationArrayDataType DemandApplicationArrayDataType(ApplicationDataType dataDictionaryObject)
        {
            IApplicationArrayDataType demand = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                demand = autosarObject as IApplicationArrayDataType;
            }
            else
            {
                // Placed in the package demanded for the data type's parent, like the primitive
                // and record variants.
                demand = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewApplicationArrayDataType(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demand);
                // The same DD2AR_ApplicationDataType translation serves primitive, array and
                // record targets; the target object passed in decides the kind.
                this.ExportTransformation.DD2AR_ApplicationDataType(dataDictionaryObject, demand);
            }

            return demand;
        }

        /// <summary>
        /// Demands a record data type for an application data type, returning the registered object
        /// on later calls.
        /// </summary>
        internal IApplicationRecordDataType DemandApplicationRecordDataType(ApplicationDataType dataDictionaryObject)
        {
            IApplicationRecordDataType demand = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                demand = autosarObject as IApplicationRecordDataType;
            }
            else
            {
                // A newly created record type is added to the parent's package before it is
                // registered and translated.
                demand = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewApplicationRecordDataType(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demand);
                this.ExportTransformation.DD2AR_ApplicationDataType(dataDictionaryObject, demand);
            }

            return demand;
        }

        /// <summary>
        /// Demands the implementation data type for a Typedef. The package comes from
        /// DemandPackageImplementationDataType, which receives the typedef itself as well as its
        /// parent.
        /// </summary>
        internal IImplementationDataType DemandImplementationDataType(Typedef dataDictionaryObject)
        {
            IImplementationDataType demand = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                demand = autosarObject as IImplementationDataType;
            }
            else
            {
                // The package is obtained and cast to IArPackage before the new element is added
                // to its Elements.
                demand = (this.ExportPackageServer.DemandPackageImplementationDataType(dataDictionaryObject.Parent, dataDictionaryObject) as IArPackage).Elements.AddNewImplementationDataType(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demand);
                // DD2AR_Typedef fills the new type only after it is in the table, so a reference
                // back to this typedef during translation resolves to it.
                this.ExportTransformation.DD2AR_Typedef(dataDictionaryObject, demand);
            }

            return demand;
        }

        /// <summary>
        /// Variant for StdCpp implementation data types. It shares handles with
        /// DemandImplementationDataType, so demanding one typedef through both methods gives null
        /// on the second call.
        /// </summary>
        internal IStdCppImplementationDataType DemandStdCppImplementationDataType(Typedef dataDictionaryObject)
        {
            IStdCppImplementationDataType demand = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                demand = autosarObject as IStdCppImplementationDataType;
            }
            else
            {
                // Uses the same package lookup as DemandImplementationDataType, so both variants
                // of a typedef land in packages chosen the same way.
                demand = (this.ExportPackageServer.DemandPackageImplementationDataType(dataDictionaryObject.Parent, dataDictionaryObject) as IArPackage).Elements.AddNewStdCppImplementationDataType(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demand);
                this.ExportTransformation.DD2AR_Typedef(dataDictionaryObject, demand);
            }

            return demand;
        }

        /// <summary>
        /// Creates a provide-side port prototype for a SenderPort in the component's ports
        /// collection. A duplicate handle submits the ignore message and returns null.
        /// </summary>
        internal IPPortPrototype CreatePPortPrototype(SenderPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPPortPrototype createdPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                createdPort = destinationCollection.AddNewPPortPrototype(null);
                // The port is registered under the sender port's handle; GetPPortPrototype relies
                // on this entry.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdPort);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdPort);
            }

            return createdPort;
        }

        /// <summary>
        /// Returns the port prototype registered for a SenderPort, or null with an error message if
        /// none was created.
        /// </summary>
        internal IPPortPrototype GetPPortPrototype(SenderPort dataDictionaryObject)
        {
            IPPortPrototype foundPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                foundPort = autosarObject as IPPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PPortPrototype").Submit();
            }

            return foundPort;
        }

        /// <summary>
        /// The ServerPort overload differs from the SenderPort one only in parameter type. The
        /// compile-time type of the argument selects the overload, and both produce an
        /// IPPortPrototype.
        /// </summary>
        internal IPPortPrototype CreatePPortPrototype(ServerPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPPortPrototype createdPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                createdPort = destinationCollection.AddNewPPortPrototype(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdPort);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdPort);
            }

            return createdPort;
        }

        /// <summary>
        /// Looks up the port prototype created for a ServerPort; the error message uses the same
        /// "PPortPrototype" kind as the other port getters.
        /// </summary>
        internal IPPortPrototype GetPPortPrototype(ServerPort dataDictionaryObject)
        {
            IPPortPrototype foundPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                foundPort = autosarObject as IPPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PPortPrototype").Submit();
            }

            return foundPort;
        }

        /// <summary>
        /// Mode sender ports are also exported as IPPortPrototype elements with the create-once
        /// rule.
        /// </summary>
        internal IPPortPrototype CreatePPortPrototype(ModeSenderPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPPortPrototype createdPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                createdPort = destinationCollection.AddNewPPortPrototype(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdPort);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdPort);
            }

            return createdPort;
        }

        /// <summary>
        /// Looks up the port prototype created for a ModeSenderPort; entries of other types give
        /// null silently.
        /// </summary>
        internal IPPortPrototype GetPPortPrototype(ModeSenderPort dataDictionaryObject)
        {
            IPPortPrototype foundPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                foundPort = autosarObject as IPPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PPortPrototype").Submit();
            }

            return foundPort;
        }

        /// <summary>
        /// Creates the port prototype for a ProvideCalPrmPort, returning null on a repeated handle.
        /// </summary>
        internal IPPortPrototype CreatePPortPrototype(ProvideCalPrmPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPPortPrototype createdPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                createdPort = destinationCollection.AddNewPPortPrototype(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdPort);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdPort);
            }

            return createdPort;
        }

        /// <summary>
        /// Looks up the port prototype created for a ProvideCalPrmPort.
        /// </summary>
        internal IPPortPrototype GetPPortPrototype(ProvideCalPrmPort dataDictionaryObject)
        {
            IPPortPrototype foundPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                foundPort = autosarObject as IPPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PPortPrototype").Submit();
            }

            return foundPort;
        }

        /// <summary>
        /// Creates the port prototype for an NvSenderPort in the component's ports collection, once
        /// per handle.
        /// </summary>
        internal IPPortPrototype CreatePPortPrototype(NvSenderPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPPortPrototype createdPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                createdPort = destinationCollection.AddNewPPortPrototype(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdPort);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdPort);
            }

            return createdPort;
        }

        /// <summary>
        /// Looks up the port prototype registered for an NvSenderPort, submitting an error message
        /// if the handle is unknown.
        /// </summary>
        internal IPPortPrototype GetPPortPrototype(NvSenderPort dataDictionaryObject)
        {
            IPPortPrototype foundPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                foundPort = autosarObject as IPPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PPortPrototype").Submit();
            }

            return foundPort;
        }

        /// <summary>
        /// Creates the port prototype for a ServiceProvidePort. Like the other port overloads, it
        /// adds, registers and translates in that order.
        /// </summary>
        internal IPPortPrototype CreatePPortPrototype(ServiceProvidePort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPPortPrototype createdPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                createdPort = destinationCollection.AddNewPPortPrototype(null);
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, createdPort);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, createdPort);
            }

            return createdPort;
        }

        /// <summary>
        /// Looks up the port prototype created for a ServiceProvidePort; null means the port was
        /// never created or the handle holds another type.
        /// </summary>
        internal IPPortPrototype GetPPortPrototype(ServiceProvidePort dataDictionaryObject)
        {
            IPPortPrototype foundPort = null;

            IAutosarObject autosarObject;
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                foundPort = autosarObject as IPPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PPortPrototype").Submit();
            }

            return foundPort;
        }

    }
}
