using torneTec.TargetLink.DDAPI;
using ClientComSpec = torneTec.TargetLink.DDAPI.ClientComSpec;
using ServerComSpec = torneTec.TargetLink.DDAPI.ServerComSpec;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.DomainClasses.Autosar.Foundation;
using FieldSenderComSpec = torneTec.TargetLink.DDAPI.FieldSenderComSpec;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// This class implements "demanding" behaviour on server side
    /// </summary>
    partial class ExportDemandingServer
    {
        #region method definitions
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal IModeSwitchSenderComSpec CreateModeSwitchSenderComSpec(ModeSenderComSpec dataDictionaryObject, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection destinationCollection)
        {
            IModeSwitchSenderComSpec demanded = null;
            // Each DataDictionary handle is exported at most once. The lookup table is shared by
            // every Create and Get method in this class, so a handle already registered as any
            // kind of object counts as exported here.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                // Asking again for an already exported handle does not fail. It reports an ignore
                // message and returns null, so callers must check for null before filling in the
                // result.
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The new com spec is added to the port's collection before it is registered.
                // After this, the collection owns it, and the table only holds a reference for
                // later Get calls.
                demanded = destinationCollection.AddNewModeSwitchSenderComSpec();
                // Add cannot hit a duplicate key here, because the TryGetValue branch above
                // already handled that case. Calling Add for the same handle outside this check
                // would throw.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            // The result is either the freshly added, still empty com spec, or null after a
            // duplicate. No attributes are translated here, so the caller fills them in.
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal IModeSwitchSenderComSpec GetModeSwitchSenderComSpec(ModeSenderComSpec dataDictionaryObject)
        {
            IModeSwitchSenderComSpec demanded = null;
            // Only objects registered earlier by a Create call can be found. Calling this before
            // the matching Create for the same handle gives null plus an error message.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                // If the handle was registered as a different kind of object, the as-cast yields
                // null. In that case no message is submitted, unlike the missing-handle branch.
                demanded = exportedObject as IModeSwitchSenderComSpec;
            }
            else
            {
                // A missing handle is reported with the expected kind name, and the method still
                // returns null rather than throwing.
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "ModeSwitchSenderComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal INonqueuedSenderComSpec CreateNonqueuedSenderComSpec(DataSenderComSpec dataDictionaryObject, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection destinationCollection)
        {
            INonqueuedSenderComSpec demanded = null;
            // The same once-per-handle rule applies. A DataSenderComSpec handle that is already
            // exported, whatever it was exported as, is skipped.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The NonqueuedSenderComSpec is created empty inside the provided port's com spec
                // collection.
                demanded = destinationCollection.AddNewNonqueuedSenderComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal INonqueuedSenderComSpec GetNonqueuedSenderComSpec(DataSenderComSpec dataDictionaryObject)
        {
            INonqueuedSenderComSpec demanded = null;
            // Returns null either when the handle is unknown, which reports an error, or when it
            // maps to another type, which is silent.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as INonqueuedSenderComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "NonqueuedSenderComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal IQueuedSenderComSpec CreateQueuedSenderComSpec(EventSenderComSpec dataDictionaryObject, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection destinationCollection)
        {
            IQueuedSenderComSpec demanded = null;
            // A second demand for the same EventSenderComSpec handle returns null after the ignore
            // message. The queued com spec created first stays the only one.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The QueuedSenderComSpec is added to the provided port's com spec collection and
                // is registered on the next line.
                demanded = destinationCollection.AddNewQueuedSenderComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal IQueuedSenderComSpec GetQueuedSenderComSpec(EventSenderComSpec dataDictionaryObject)
        {
            IQueuedSenderComSpec demanded = null;
            // Lookup only, so nothing is created here even when the handle is missing.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as IQueuedSenderComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "QueuedSenderComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal IServerComSpec CreateServerComSpec(ServerComSpec dataDictionaryObject, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection destinationCollection)
        {
            IServerComSpec demanded = null;
            // A server com spec is created once per handle. Repeated demands return null.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // ServerComSpec goes into the provided-port collection, and ClientComSpec below
                // goes into the required-port collection.
                demanded = destinationCollection.AddNewServerComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal IServerComSpec GetServerComSpec(ServerComSpec dataDictionaryObject)
        {
            IServerComSpec demanded = null;
            // Null is returned for a missing handle, with an error, or for a type mismatch,
            // without one.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as IServerComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "ServerComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal IClientComSpec CreateClientComSpec(ClientComSpec dataDictionaryObject, IAbstractRequiredPortPrototype_RequiredComSpecsCollection destinationCollection)
        {
            IClientComSpec demanded = null;
            // Client com specs follow the once-per-handle rule through the same shared table.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The ClientComSpec is added to the required port's com spec collection.
                demanded = destinationCollection.AddNewClientComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal IClientComSpec GetClientComSpec(ClientComSpec dataDictionaryObject)
        {
            IClientComSpec demanded = null;
            // Finds only a ClientComSpec registered earlier by CreateClientComSpec for this
            // handle.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as IClientComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "ClientComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal IModeSwitchReceiverComSpec CreateModeSwitchReceiverComSpec(ModeReceiverComSpec dataDictionaryObject, IAbstractRequiredPortPrototype_RequiredComSpecsCollection destinationCollection)
        {
            IModeSwitchReceiverComSpec demanded = null;
            // A duplicate demand for a ModeReceiverComSpec handle yields null and an ignore
            // message.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The ModeSwitchReceiverComSpec is created empty in the required port's
                // collection.
                demanded = destinationCollection.AddNewModeSwitchReceiverComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal IModeSwitchReceiverComSpec GetModeSwitchReceiverComSpec(ModeReceiverComSpec dataDictionaryObject)
        {
            IModeSwitchReceiverComSpec demanded = null;
            // Null is returned for a missing handle, with an error, or for a mismatched type,
            // without one.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as IModeSwitchReceiverComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "ModeSwitchReceiverComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal INonqueuedReceiverComSpec CreateNonqueuedReceiverComSpec(DataReceiverComSpec dataDictionaryObject, IAbstractRequiredPortPrototype_RequiredComSpecsCollection destinationCollection)
        {
            INonqueuedReceiverComSpec demanded = null;
            // A DataReceiverComSpec handle that is already exported is skipped with an ignore
            // message.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The NonqueuedReceiverComSpec is created empty in the required port's collection.
                demanded = destinationCollection.AddNewNonqueuedReceiverComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal INonqueuedReceiverComSpec GetNonqueuedReceiverComSpec(DataReceiverComSpec dataDictionaryObject)
        {
            INonqueuedReceiverComSpec demanded = null;
            // Lookup only. A wrong stored type gives null without any message.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as INonqueuedReceiverComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "NonqueuedReceiverComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal INvRequireComSpec CreateNvRequireComSpec(NvReceiverComSpec dataDictionaryObject, IAbstractRequiredPortPrototype_RequiredComSpecsCollection destinationCollection)
        {
            INvRequireComSpec demanded = null;
            // An NvReceiverComSpec maps to an NvRequireComSpec, once per handle.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The NvRequireComSpec is added to the required port's collection.
                demanded = destinationCollection.AddNewNvRequireComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal INvRequireComSpec GetNvRequireComSpec(NvReceiverComSpec dataDictionaryObject)
        {
            INvRequireComSpec demanded = null;
            // Null is returned for a missing handle, with an error, or for a type mismatch,
            // silently.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as INvRequireComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "NvRequireComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal INvProvideComSpec CreateNvProvideComSpec(NvSenderComSpec dataDictionaryObject, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection destinationCollection)
        {
            INvProvideComSpec demanded = null;
            // An NvSenderComSpec maps to an NvProvideComSpec, once per handle.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The NvProvideComSpec is added to the provided port's collection.
                demanded = destinationCollection.AddNewNvProvideComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal INvProvideComSpec GetNvProvideComSpec(NvSenderComSpec dataDictionaryObject)
        {
            INvProvideComSpec demanded = null;
            // Null is returned for a missing handle, with an error, or for a type mismatch,
            // silently.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as INvProvideComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "NvProvideComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal IParameterRequireComSpec CreateParameterRequireComSpec(CalPrmComSpec dataDictionaryObject, IAbstractRequiredPortPrototype_RequiredComSpecsCollection destinationCollection)
        {
            IParameterRequireComSpec demanded = null;
            // A CalPrmComSpec maps to a ParameterRequireComSpec, once per handle.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The ParameterRequireComSpec is added to the required port's collection.
                demanded = destinationCollection.AddNewParameterRequireComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal IParameterRequireComSpec GetParameterRequireComSpec(CalPrmComSpec dataDictionaryObject)
        {
            IParameterRequireComSpec demanded = null;
            // Null is returned for a missing handle, with an error, or for a type mismatch,
            // silently.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as IParameterRequireComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "ParameterRequireComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal IQueuedReceiverComSpec CreateQueuedReceiverComSpec(EventReceiverComSpec dataDictionaryObject, IAbstractRequiredPortPrototype_RequiredComSpecsCollection destinationCollection)
        {
            IQueuedReceiverComSpec demanded = null;
            // An EventReceiverComSpec maps to a QueuedReceiverComSpec, once per handle.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The QueuedReceiverComSpec is added to the required port's collection.
                demanded = destinationCollection.AddNewQueuedReceiverComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal IQueuedReceiverComSpec GetQueuedReceiverComSpec(EventReceiverComSpec dataDictionaryObject)
        {
            IQueuedReceiverComSpec demanded = null;
            // Null is returned for a missing handle, with an error, or for a type mismatch,
            // silently.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as IQueuedReceiverComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "QueuedReceiverComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal IFieldSenderComSpec CreateFieldSenderComSpec(FieldSenderComSpec dataDictionaryObject, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection destinationCollection)
        {
            IFieldSenderComSpec demanded = null;
            // Field sender com specs keep the same name on both sides, and they are still created
            // once per handle.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The FieldSenderComSpec is added to the provided port's collection.
                demanded = destinationCollection.AddNewFieldSenderComSpec();
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
            }
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal IFieldSenderComSpec GetFieldSenderComSpec(FieldSenderComSpec dataDictionaryObject)
        {
            IFieldSenderComSpec demanded = null;
            // Null is returned for a missing handle, with an error, or for a type mismatch,
            // silently.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as IFieldSenderComSpec;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "FieldSenderComSpec").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal IImplementationDataTypeElement CreateImplementationDataTypeElement(Typedef dataDictionaryObject, IImplementationDataTypeElementCollection destinationCollection)
        {
            IImplementationDataTypeElement demanded = null;
            // A Typedef and a TypedefComponent share this table with the com specs. A handle
            // already registered as anything stops a second element from being created.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The (string)null cast selects the string overload of AddNew. The element is
                // created without a name argument and is passed to TranslateIdentifiable two lines
                // below.
                demanded = destinationCollection.AddNew((string)null);
                // Registration happens before the translation call. Any lookup of this handle made
                // while the element is being translated therefore already finds it, and a second
                // Create call for it returns null instead of adding another element.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
                // Unlike the com spec methods, data type elements are translated right away. The
                // caller receives an element that TranslateIdentifiable has already processed.
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, demanded);
            }
            // Null here means the Typedef was exported earlier. Use
            // GetImplementationDataTypeElement to reach that earlier element.
            return demanded;
        }
        /// <summary>
        /// Returns the corresponding ARObject
        /// </summary>
        /// <returns>New demand ARObject or null</returns>
        internal IImplementationDataTypeElement GetImplementationDataTypeElement(Typedef dataDictionaryObject)
        {
            IImplementationDataTypeElement demanded = null;
            // Finds elements created by either CreateImplementationDataTypeElement overload, as
            // long as the handle is the same.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                demanded = exportedObject as IImplementationDataTypeElement;
            }
            else
            {
                // A missing handle is reported with the expected kind name, and null is returned
                // rather than throwing.
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name,
                    "ImplementationDataTypeElement").Submit();
            }
            return demanded;
        }
        /// <summary>
        /// Returns a new ARObject as "demand", if the dataDictionaryObject has not yet been exported
        /// Returns null, if demandedObject already exported
        /// </summary>
        /// <param name="dataDictionaryObject">At least one implicit demanding DD object</param>
        /// <param name="destinationCollection">ARObject container the demand object to be added to</param>
        /// <returns>New demand ARObject or null</returns>
        internal IImplementationDataTypeElement CreateImplementationDataTypeElement(TypedefComponent dataDictionaryObject, IImplementationDataTypeElementCollection destinationCollection)
        {
            IImplementationDataTypeElement demanded = null;
            // This is the TypedefComponent variant with the same once-per-handle rule. There is no
            // separate Get overload for it in this class.
            if(this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject exportedObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The same null-name AddNew call is used as for a Typedef, with translation
                // following registration.
                demanded = destinationCollection.AddNew((string)null);
                // The element is registered before TranslateIdentifiable, so lookups during
                // translation see it as already exported.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, demanded);
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, demanded);
            }
            return demanded;
        }
        #endregion method definitions
    }
}
