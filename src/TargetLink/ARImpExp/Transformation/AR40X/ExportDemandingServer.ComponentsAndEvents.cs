/*
 * Maps data-dictionary software components, acknowledgements and RTE events to AUTOSAR 4.0.3
 * objects, using each source object's Handle as the key in the shared DemandedARObjects cache. The
 * component Demand methods return the cached object if there is one; otherwise they create the
 * object, register it, translate it and build its splittable internal-behavior elements. The
 * Create methods add an acknowledgement or event under a given parent or event collection and
 * register it; a second Create for the same handle submits an ignore message and returns null. The
 * Get methods only look up what a Create registered, so a Create must run before the matching Get.
 */
using DEV = torneTec.TargetLink.DDAPI;
using AR = torneTec.DomainClasses.Autosar.V403;
using IMPLTN = torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
   internal partial class ExportDemandingServer
   {
      /// <summary>
      /// Returns the component registered for this handle, or builds it on first demand. For
      /// example, if handle H is demanded twice, the first call creates, registers and translates
      /// the component, and the second call returns that same instance without translating it
      /// again. If H was first registered as some other AUTOSAR type, the `as` cast yields null,
      /// and no message is submitted.
      /// </summary>
      internal IAdaptiveApplicationSwComponentType DemandAdaptiveApplicationSwComponentType(DEV.SoftwareComponent dataDictionaryObject)
      {
         IAdaptiveApplicationSwComponentType iRet = null;
         IAutosarObject arObject;
         // Cache hit: nothing is translated again, so changes made to the data-dictionary object
         // after the first demand do not reach the existing AUTOSAR object.
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as IAdaptiveApplicationSwComponentType;
         }
         else
         {
            iRet = new IMPLTN.AdaptiveApplicationSwComponentType();
            // The parent package is demanded before registration so it exists before the
            // splittable elements are created. If the returned object is not an IArPackage, the
            // cast yields null, and that null is passed to
            // CreateSplittableElementsForInternalBehavior.
            IArPackage parentPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;

            // The component is registered before it is translated. If the translation or the
            // splittable step demands this same component again, for example through a reference
            // back to it, the lookup above returns this instance instead of building a second one
            // under the same handle.
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.DD2AR_SoftwareComponent(dataDictionaryObject, iRet);

            // Runs last, so the component is already translated and cached when its
            // internal-behavior elements are placed into parentPackage.
            CreateSplittableElementsForInternalBehavior(iRet, dataDictionaryObject, parentPackage);
         }
         return iRet;
      }
      
      /// <summary>
      /// Follows the same cache-or-create flow as DemandAdaptiveApplicationSwComponentType, but
      /// builds a CompositionSwComponentType. The cache is keyed only by handle, so a component
      /// first demanded through one of the three Demand methods comes back as null when demanded
      /// through another.
      /// </summary>
      internal ICompositionSwComponentType DemandCompositionSwComponentType(DEV.SoftwareComponent dataDictionaryObject)
      {
         ICompositionSwComponentType iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as ICompositionSwComponentType;
         }
         else
         {
            iRet = new IMPLTN.CompositionSwComponentType();
            IArPackage parentPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.DD2AR_SoftwareComponent(dataDictionaryObject, iRet);

            CreateSplittableElementsForInternalBehavior(iRet, dataDictionaryObject, parentPackage);
         }
         return iRet;
      }

      /// <summary>
      /// Follows the same cache-or-create flow again, building a ParameterSwComponentType and
      /// sharing the single handle-keyed cache with the other two component kinds.
      /// </summary>
      internal IParameterSwComponentType DemandParameterSwComponentType(DEV.SoftwareComponent dataDictionaryObject)
      {
         IParameterSwComponentType iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as IParameterSwComponentType;
         }
         else
         {
            iRet = new IMPLTN.ParameterSwComponentType();
            IArPackage parentPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.DD2AR_SoftwareComponent(dataDictionaryObject, iRet);

            CreateSplittableElementsForInternalBehavior(iRet, dataDictionaryObject, parentPackage);
         }
         return iRet;
      }

      /// <summary>
      /// Creates the transmission acknowledgement as a child of a queued sender com spec, using the
      /// parent's own factory rather than a package. A repeated call for an already registered
      /// handle creates no second child; it submits IgnoreDemandForNonPackageElement and returns
      /// null, so callers must accept null here.
      /// </summary>
      internal ITransmissionAcknowledgementRequest CreateTransmissionAcknowledgementRequest(DEV.Acknowledgement dataDictionaryObject, IQueuedSenderComSpec parentObject)
      {
         ITransmissionAcknowledgementRequest iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            // Unlike the event creators below, no TranslateIdentifiable step follows; the request
            // is only created and registered.
            iRet = parentObject.CreateTransmissionAcknowledge();
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Overload for a non-queued sender com spec. It registers the request under the same handle
      /// key, so GetTransmissionAcknowledgementRequest finds the result whichever overload created
      /// it.
      /// </summary>
      internal ITransmissionAcknowledgementRequest CreateTransmissionAcknowledgementRequest(DEV.Acknowledgement dataDictionaryObject, INonqueuedSenderComSpec parentObject)
      {
         ITransmissionAcknowledgementRequest iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            iRet = parentObject.CreateTransmissionAcknowledge();
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Performs a lookup only and never creates anything. It returns null with an error message
      /// if no Create has registered this handle yet. It also returns null, without any message, if
      /// the handle maps to a different type, such as an acknowledgement registered through
      /// CreateModeSwitchedAckRequest.
      /// </summary>
      internal ITransmissionAcknowledgementRequest GetTransmissionAcknowledgementRequest(DEV.Acknowledgement dataDictionaryObject)
      {
         ITransmissionAcknowledgementRequest iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as ITransmissionAcknowledgementRequest;
         }
         else
         {
            // The third argument names the expected AUTOSAR kind that the error message reports.
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "TransmissionAcknowledgementRequest").Submit();
         }
         return iRet;
      }

      /// <summary>
      /// Creates the acknowledgement under a mode-switch sender com spec. Transmission and
      /// mode-switch acknowledgements share one handle space, so a given Acknowledgement can be
      /// registered as only one of the two; a later Create of either kind is ignored and returns
      /// null.
      /// </summary>
      internal IModeSwitchedAckRequest CreateModeSwitchedAckRequest(DEV.Acknowledgement dataDictionaryObject, IModeSwitchSenderComSpec parentObject)
      {
         IModeSwitchedAckRequest iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            // The object comes from the parent com spec, so it is attached there and is not placed
            // in any package.
            iRet = parentObject.CreateModeSwitchedAck();
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Companion lookup for CreateModeSwitchedAckRequest. It returns null with a not-found error
      /// when nothing is registered, and null without a message when the handle holds another type.
      /// </summary>
      internal IModeSwitchedAckRequest GetModeSwitchedAckRequest(DEV.Acknowledgement dataDictionaryObject)
      {
         IModeSwitchedAckRequest iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as IModeSwitchedAckRequest;
         }
         else
         {
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ModeSwitchedAckRequest").Submit();
         }
         return iRet;
      }

      /// <summary>
      /// Adds a data-write-completed event to the behavior's event collection, registers it under
      /// the RteEvent handle, and then translates its identifiable data onto it. A duplicate handle
      /// leaves the collection unchanged, submits an ignore message and returns null.
      /// </summary>
      internal IDataWriteCompletedEvent CreateDataWriteCompletedEvent(DEV.RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)
      {
         IDataWriteCompletedEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            iRet = destinationCollection.AddNewDataWriteCompletedEvent(null);
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            // Runs after registration, so by the time translation happens the event is already in
            // both the destination collection and the cache.
            this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Lookup counterpart of CreateDataWriteCompletedEvent. It must be called after that Create,
      /// otherwise it reports not found and returns null.
      /// </summary>
      internal IDataWriteCompletedEvent GetDataWriteCompletedEvent(DEV.RteEvent dataDictionaryObject)
      {
         IDataWriteCompletedEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as IDataWriteCompletedEvent;
         }
         else
         {
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "DataWriteCompletedEvent").Submit();
         }
         return iRet;
      }

      /// <summary>
      /// Follows the same add, register and translate sequence for a data-send-completed event.
      /// Each RteEvent Create method uses the same cache, so one handle yields at most one event of
      /// any kind.
      /// </summary>
      internal IDataSendCompletedEvent CreateDataSendCompletedEvent(DEV.RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)  
      {
         IDataSendCompletedEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            iRet = destinationCollection.AddNewDataSendCompletedEvent(null);
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Returns null without a message when the handle was registered as another event kind, for
      /// example by CreateDataWriteCompletedEvent.
      /// </summary>
      internal IDataSendCompletedEvent GetDataSendCompletedEvent(DEV.RteEvent dataDictionaryObject)  
      {
         IDataSendCompletedEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as IDataSendCompletedEvent;
         }
         else
         {
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "DataSendCompletedEvent").Submit();
         }
         return iRet;
      }

      /// <summary>
      /// Follows the same flow for a data-received event. When it is called a second time for a
      /// handle, the first event is kept and the caller receives null.
      /// </summary>
      internal IDataReceivedEvent CreateDataReceivedEvent(DEV.RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)  
      {
         IDataReceivedEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            iRet = destinationCollection.AddNewDataReceivedEvent(null);
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Lookup for events registered by CreateDataReceivedEvent, with the same two null outcomes:
      /// a not-found error, or a silent type mismatch.
      /// </summary>
      internal IDataReceivedEvent GetDataReceivedEvent(DEV.RteEvent dataDictionaryObject)  
      {
         IDataReceivedEvent   iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as IDataReceivedEvent;
         }
         else
         {
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "DataReceivedEvent").Submit();
         }
         return iRet;
      }

      /// <summary>
      /// Follows the same flow for a data-receive-error event, which is added to the destination
      /// collection that the caller passes in.
      /// </summary>
      internal IDataReceiveErrorEvent CreateDataReceiveErrorEvent(DEV.RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)  
      {
         IDataReceiveErrorEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            iRet = destinationCollection.AddNewDataReceiveErrorEvent(null);
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Lookup counterpart of CreateDataReceiveErrorEvent.
      /// </summary>
      internal IDataReceiveErrorEvent GetDataReceiveErrorEvent(DEV.RteEvent dataDictionaryObject)  
      {
         IDataReceiveErrorEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as IDataReceiveErrorEvent;
         }
         else
         {
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "DataReceiveErrorEvent").Submit();
         }
         return iRet;
      }

      /// <summary>
      /// Follows the same flow for an asynchronous-server-call-returns event. If the same RteEvent
      /// was already created here as another kind, this call is ignored and returns null.
      /// </summary>
      internal IAsynchronousServerCallReturnsEvent CreateAsynchronousServerCallReturnsEvent(DEV.RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)  
      {
         IAsynchronousServerCallReturnsEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            iRet = destinationCollection.AddNewAsynchronousServerCallReturnsEvent(null);
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Lookup counterpart of CreateAsynchronousServerCallReturnsEvent. Nothing is created on a
      /// miss.
      /// </summary>
      internal IAsynchronousServerCallReturnsEvent GetAsynchronousServerCallReturnsEvent(DEV.RteEvent dataDictionaryObject)  
      {
         IAsynchronousServerCallReturnsEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as IAsynchronousServerCallReturnsEvent;
         }
         else
         {
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "AsynchronousServerCallReturnsEvent").Submit();
         }
         return iRet;
      }

      /// <summary>
      /// Follows the same flow for an operation-invoked event: it adds the event to the collection,
      /// registers it, then translates it.
      /// </summary>
      internal IOperationInvokedEvent CreateOperationInvokedEvent(DEV.RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)  
      {
         IOperationInvokedEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            iRet = destinationCollection.AddNewOperationInvokedEvent(null);
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Lookup counterpart of CreateOperationInvokedEvent.
      /// </summary>
      internal IOperationInvokedEvent GetOperationInvokedEvent(DEV.RteEvent dataDictionaryObject)  
      {
         IOperationInvokedEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as IOperationInvokedEvent;
         }
         else
         {
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "OperationInvokedEvent").Submit();
         }
         return iRet;
      }

      /// <summary>
      /// Follows the same flow for a SWC mode-switch event. A duplicate handle results in an ignore
      /// message and a null return.
      /// </summary>
      internal ISwcModeSwitchEvent CreateSwcModeSwitchEvent(DEV.RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)  
      {
         ISwcModeSwitchEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            iRet = destinationCollection.AddNewSwcModeSwitchEvent(null);
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Lookup counterpart of CreateSwcModeSwitchEvent.
      /// </summary>
      internal ISwcModeSwitchEvent GetSwcModeSwitchEvent(DEV.RteEvent dataDictionaryObject)
      {
         ISwcModeSwitchEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as ISwcModeSwitchEvent;
         }
         else
         {
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "SwcModeSwitchEvent").Submit();
         }
         return iRet;
      }

      /// <summary>
      /// Follows the same flow for a mode-switched-ack event. This event is separate from the
      /// mode-switched-ack request created under a com spec, and each is registered under the
      /// handle of its own source object.
      /// </summary>
      internal IModeSwitchedAckEvent CreateModeSwitchedAckEvent(DEV.RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)  
      {
         IModeSwitchedAckEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            iRet = destinationCollection.AddNewModeSwitchedAckEvent(null);
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Lookup counterpart of CreateModeSwitchedAckEvent.
      /// </summary>
      internal IModeSwitchedAckEvent GetModeSwitchedAckEvent(DEV.RteEvent dataDictionaryObject)  
      {
         IModeSwitchedAckEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as IModeSwitchedAckEvent;
         }
         else
         {
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ModeSwitchedAckEvent").Submit();
         }
         return iRet;
      }

      /// <summary>
      /// Follows the same flow for a timing event: it adds the event to the collection, caches it
      /// by handle, then translates it.
      /// </summary>
      internal ITimingEvent CreateTimingEvent(DEV.RteEvent dataDictionaryObject, ISwcInternalBehavior_EventsCollection destinationCollection)  
      {
         ITimingEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
         }
         else
         {
            iRet = destinationCollection.AddNewTimingEvent(null);
            this.DemandedARObjects.Add(dataDictionaryObject.Handle, iRet);
            this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, iRet);
         }
         return iRet;
      }

      /// <summary>
      /// Lookup counterpart of CreateTimingEvent. It returns null with a not-found error when the
      /// event was never created, and null without a message when the handle holds another type.
      /// </summary>
      internal ITimingEvent GetTimingEvent(DEV.RteEvent dataDictionaryObject)
      {
         ITimingEvent iRet = null;
         IAutosarObject arObject;
         if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out arObject))
         {
            iRet = arObject as ITimingEvent;
         }
         else
         {
            new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "TimingEvent").Submit();
         }
         return iRet;
      }
   }
}
