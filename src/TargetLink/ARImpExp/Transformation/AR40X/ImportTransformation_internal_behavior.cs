#region ImportTransformation.internal_behavior
// ImportTransformation for SwcInternalBehavior
#pragma warning disable 1591, 1573

using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  partial class ImportTransformation
  {
    /// <summary>
    /// Copies an AUTOSAR 4.0.3 software-component internal behavior into a TargetLink Data
    /// Dictionary software component. It runs six MIP helpers, sets the multiple-instantiation
    /// flag, then fills each child collection of destObj in a fixed order and ends with three more
    /// MIP helpers. A collection is handled only when its source list is non-empty: its container
    /// on destObj is fetched, or created and fetched again when the fetch reports an error.
    /// Children are created through ImportDemandingServer under the container handle and filled by
    /// the matching AR2DD_ translator; runnables get a second pass, and mapping references become
    /// normalized paths.
    /// </summary>
    internal void AR2DD_SwcInternalBehavior(
      torneTec.DomainClasses.Autosar.V403.ISwcInternalBehavior srcObj,
	    torneTec.TargetLink.DDAPI.SoftwareComponent destObj)
    {

      // The six MIP helpers run before any child collection below is created, so whatever they
      // write on destObj is already in place when the later collection steps run.
      MIP_TranslateTPIM(srcObj, destObj);

      MIP_TranslatePIM(srcObj, destObj);

      MIP_TranslateSHC(srcObj, destObj);

      MIP_TranslatePIC(srcObj, destObj);

      MIP_Translate_ConstantMemories(srcObj, destObj);

      MIP_Translate_StaticMemories(srcObj, destObj);

	    // supportsMultipleInstantiation
      if (!string.IsNullOrEmpty(srcObj.SupportsMultipleInstantiation))
      {
        // The flag is written only when the source text is non-empty and BooleanTryParse succeeds;
        // an empty or unparsable value means SetSupportsMultipleInstantiation is never called
        // here.
        if (BooleanTryParse(destObj, "SupportsMultipleInstantiation", "SupportsMultipleInstantiation", srcObj.SupportsMultipleInstantiation, out bool tmpResult, false))
        {
          destObj.SetSupportsMultipleInstantiation(tmpResult);
        }
      }

	    // exclusiveAreas
      if(srcObj.ExclusiveAreas.Count > 0)
      {
        DDObject parent;
        ushort err = 0;
        // Fetch the container first; a nonzero err is taken to mean it does not exist yet, so it
        // is created and fetched again, and that second fetch overwrites err with its own result.
        parent = destObj.GetExclusiveAreas(ref err);
        if (err != 0)
        {
          err = destObj.CreateExclusiveAreas();
          parent = destObj.GetExclusiveAreas(ref err);
        }
        // Both branches create each area through ImportDemandingServer under the container handle
        // and translate it with AR2DD_ExclusiveArea; a null result from CreateExclusiveArea skips
        // only that item, and the loop continues with the next one.
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_EXCLUSIVEAREA, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.ExclusiveAreas)
          {
            TargetLink.DDAPI.ExclusiveArea destChild = null;
            destChild = ImportDemandingServer.CreateExclusiveArea(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_ExclusiveArea(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.ExclusiveAreas)
          {
            TargetLink.DDAPI.ExclusiveArea destChild = ImportDemandingServer.CreateExclusiveArea(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_ExclusiveArea(item, destChild);
            }
          }
        }
      }

	    // exclusiveAreaNestingOrders
      if(srcObj.ExclusiveAreaNestingOrders.Count > 0)
      {
        DDObject parent;
        ushort err = 0;
        // Nesting orders follow the same get-or-create pattern and are imported after the
        // exclusive areas, so this behavior's areas have already been created when
        // AR2DD_ExclusiveAreaNestingOrder runs.
        parent = destObj.GetExclusiveAreaNestingOrders(ref err);
        if (err != 0)
        {
          err = destObj.CreateExclusiveAreaNestingOrders();
          parent = destObj.GetExclusiveAreaNestingOrders(ref err);
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_EXCLUSIVEAREANESTORDER, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.ExclusiveAreaNestingOrders)
          {
            TargetLink.DDAPI.ExclusiveAreaNestingOrder destChild = null;
            // A null from CreateExclusiveAreaNestingOrder skips the item without any message being
            // submitted in this method.
            destChild = ImportDemandingServer.CreateExclusiveAreaNestingOrder(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_ExclusiveAreaNestingOrder(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.ExclusiveAreaNestingOrders)
          {
            TargetLink.DDAPI.ExclusiveAreaNestingOrder destChild = ImportDemandingServer.CreateExclusiveAreaNestingOrder(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_ExclusiveAreaNestingOrder(item, destChild);
            }
          }
        }
      }

      // explicitInterRunnableVariables
      if(srcObj.ExplicitInterRunnableVariables.Count > 0)
      {
        DDObject parent;
        ushort err = 0;
        // Explicit variables go into the InterRunnableVariables container; if this block runs, the
        // implicit block below finds that container already present and does not create it again.
        parent = destObj.GetInterRunnableVariables(ref err);
        if (err != 0)
        {
          err = destObj.CreateInterRunnableVariables();
          parent = destObj.GetInterRunnableVariables(ref err);
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_INTERRUNNABLEVARIABLE, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.ExplicitInterRunnableVariables)
          {
            TargetLink.DDAPI.InterRunnableVariable destChild = null;
            // Each created child is an InterRunnableVariable but is filled by the shared
            // AR2DD_VariableDataPrototype translator, the same one used for implicit variables.
            destChild = ImportDemandingServer.CreateInterRunnableVariable(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_VariableDataPrototype(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.ExplicitInterRunnableVariables)
          {
            TargetLink.DDAPI.InterRunnableVariable destChild = ImportDemandingServer.CreateInterRunnableVariable(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_VariableDataPrototype(item, destChild);
            }
          }
        }
      }

      // implicitInterRunnableVariables
      if(srcObj.ImplicitInterRunnableVariables.Count > 0)
      {
        DDObject parent;
        ushort err = 0;
        // Explicit and implicit variables share one container and one child kind; when there were
        // no explicit variables, this fetch can fail and the container is created here instead.
        parent = destObj.GetInterRunnableVariables(ref err);
        if (err != 0)
        {
          err = destObj.CreateInterRunnableVariables();
          parent = destObj.GetInterRunnableVariables(ref err);
        }
        // This count also includes the explicit variables created just above, so with any explicit
        // variable present this branch is taken; both branches create and translate items the same
        // way.
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_INTERRUNNABLEVARIABLE, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.ImplicitInterRunnableVariables)
          {
            TargetLink.DDAPI.InterRunnableVariable destChild = null;
            destChild = ImportDemandingServer.CreateInterRunnableVariable(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_VariableDataPrototype(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.ImplicitInterRunnableVariables)
          {
            TargetLink.DDAPI.InterRunnableVariable destChild = ImportDemandingServer.CreateInterRunnableVariable(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_VariableDataPrototype(item, destChild);
            }
          }
        }
      }

      // runnables
      if(srcObj.Runnables.Count > 0)
      {
        DDObject parent;
        ushort err = 0;
        // Runnables use the same get-or-create pattern for their container before the two passes
        // below.
        parent = destObj.GetRunnables(ref err);
        if (err != 0)
        {
          err = destObj.CreateRunnables();
          parent = destObj.GetRunnables(ref err);
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RUNNABLE, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Runnables)
          {
            TargetLink.DDAPI.Runnable destChild = null;
            // First pass: every runnable is created and filled by AR2DD_RunnableEntity before any
            // secondary translation starts.
            destChild = ImportDemandingServer.CreateRunnable(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_RunnableEntity(item, destChild);
              ci++;
            }
          }
          // Second pass, run only after the first loop has finished for every runnable, so
          // AR2DD_RunnableEntity_Secondary for one runnable sees all its siblings already in the
          // dictionary; the object is looked up again with GetRunnable from the source item
          // instead of reusing the first loop's destChild.
          foreach(var item in srcObj.Runnables)
          {
            TargetLink.DDAPI.Runnable destChild = ImportDemandingServer.GetRunnable(item);
            AR2DD_RunnableEntity_Secondary(item, destChild);
          }
        }
        else
        {
          foreach(var item in srcObj.Runnables)
          {
            TargetLink.DDAPI.Runnable destChild = ImportDemandingServer.CreateRunnable(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_RunnableEntity(item, destChild);
            }
          }
          // Same two-pass order as the branch above: create and translate all runnables, then run
          // the secondary step for each.
          foreach(var item in srcObj.Runnables)
          {
            TargetLink.DDAPI.Runnable destChild = ImportDemandingServer.GetRunnable(item);
            AR2DD_RunnableEntity_Secondary(item, destChild);
          }
        }
      }

	    // events
      if(srcObj.Events.Count > 0)
      {
        DDObject parent;
        ushort err = 0;
        // All RTE events share one RteEvents container; the blocks below go through fourteen event
        // kinds, each picked from Events by interface type with GetSubcollection<T>, so events are
        // created kind by kind in this order rather than in source order, and an event matching
        // none of these interfaces is picked up by no loop.
        parent = destObj.GetRteEvents(ref err);
        if (err != 0)
        {
          err = destObj.CreateRteEvents();
          parent = destObj.GetRteEvents(ref err);
        }
        // The child-count check is repeated before each kind with the shared err variable; once an
        // earlier kind has created an event, the count is non-zero, and both branches create and
        // translate the same way.
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          // Each kind pairs GetSubcollection<T> with its own AR2DD_ translator; adding an event
          // kind means a new block here that names both the interface and its translator.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataWriteCompletedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_DataWriteCompletedEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataWriteCompletedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_DataWriteCompletedEvent(item, destChild);
            }
          }
        }
        // Data send completed events come right after data write completed events; the count is
        // queried again, so it reflects events just created by the previous kind.
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataSendCompletedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_DataSendCompletedEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataSendCompletedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_DataSendCompletedEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          // Data received events are created with the same CreateRteEvent call under the shared
          // container handle; only the translator called afterwards differs per kind.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataReceivedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_DataReceivedEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataReceivedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_DataReceivedEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataReceiveErrorEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_DataReceiveErrorEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataReceiveErrorEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_DataReceiveErrorEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          // Asynchronous server call returns events follow the receive-related kinds; as with
          // every kind, a null from CreateRteEvent skips that event.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IAsynchronousServerCallReturnsEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_AsynchronousServerCallReturnsEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IAsynchronousServerCallReturnsEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_AsynchronousServerCallReturnsEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IOperationInvokedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_OperationInvokedEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IOperationInvokedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_OperationInvokedEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          // Mode switch events and the mode switched acknowledge events after them are translated
          // by separate methods, even though both are stored as RteEvent children of the same
          // container.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ISwcModeSwitchEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_SwcModeSwitchEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ISwcModeSwitchEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_SwcModeSwitchEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IModeSwitchedAckEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_ModeSwitchedAckEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IModeSwitchedAckEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_ModeSwitchedAckEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          // Timing events are selected by the ITimingEvent interface only, so an event that also
          // matches another listed interface would be created once per matching block.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ITimingEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_TimingEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ITimingEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_TimingEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IBackgroundEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_BackgroundEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IBackgroundEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_BackgroundEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          // Init events are handled after background events and before transformer hard error
          // events, following the fixed kind order of this method.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IInitEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_InitEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IInitEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_InitEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ITransformerHardErrorEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_TransformerHardErrorEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ITransformerHardErrorEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_TransformerHardErrorEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IOsTaskExecutionEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_OsTaskExecutionEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IOsTaskExecutionEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_OsTaskExecutionEvent(item, destChild);
            }
          }
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err).Count > 0)
        {
          ushort ci = 0;
          // Internal trigger occurred events are the last kind; after this block the container
          // holds every event of the fourteen kinds whose creation returned non-null.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IInternalTriggerOccurredEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_InternalTriggerOccurredEvent(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IInternalTriggerOccurredEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_InternalTriggerOccurredEvent(item, destChild);
            }
          }
        }
      }

      // includedDataTypeSets
      if(srcObj.IncludedDataTypeSets.Count > 0)
      {
        DDObject parent;
        ushort err = 0;
        // Included data type sets use the same get-or-create step for the container, but their
        // children are not created through ImportDemandingServer.
        parent = destObj.GetIncludedDataTypeSets(ref err);
        if (err != 0)
        {
          err = destObj.CreateIncludedDataTypeSets();
          parent = destObj.GetIncludedDataTypeSets(ref err);
        }
        // ca holds the container's existing included data type set children, which are reused by
        // position rather than replaced.
        var ca = parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_INCLUDEDDATATYPESET, ref err);
        if(ca.Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.IncludedDataTypeSets)
          {
            TargetLink.DDAPI.IncludedDataTypeSet destChild = null;
            // Source item ci rewrites existing child ci while one exists, and later items are
            // appended with AddIncludedDataTypeSet. Example: with 2 existing children and 3 source
            // sets, items 0 and 1 rewrite ca[0] and ca[1] and item 2 becomes a new child; with 3
            // existing and 1 source set, only ca[0] is rewritten and ca[1] and ca[2] keep their
            // contents.
            if(ci < ca.Count)
            {
              destChild = new TargetLink.DDAPI.IncludedDataTypeSet(ca[ci]);
            }
            else
            {
              destChild = destObj.AddIncludedDataTypeSet(ref err);
            }
            AR2DD_IncludedDataTypeSet(item, destChild);
            // ci advances for every source item because there is no null check here, keeping it
            // aligned with the position in ca.
            ci++;
          }
        }
        else
        {
          foreach(var item in srcObj.IncludedDataTypeSets)
          {
            // With no existing children, every source set gets a newly added child, in source
            // order.
            TargetLink.DDAPI.IncludedDataTypeSet destChild = destObj.AddIncludedDataTypeSet(ref err);
            AR2DD_IncludedDataTypeSet(item, destChild);
          }
        }
      }

	    // variationPointProxys
      if(srcObj.VariationPointProxys.Count > 0)
      {
        DDObject parent;
        ushort err = 0;
        // Variation point proxies return to the create-through-ImportDemandingServer pattern, with
        // null results skipped.
        parent = destObj.GetVariationPointProxies(ref err);
        if (err != 0)
        {
          err = destObj.CreateVariationPointProxies();
          parent = destObj.GetVariationPointProxies(ref err);
        }
        if(parent.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_VARIATIONPOINTPROXY, ref err).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.VariationPointProxys)
          {
            TargetLink.DDAPI.VariationPointProxy destChild = null;
            destChild = ImportDemandingServer.CreateVariationPointProxy(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_VariationPointProxy(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.VariationPointProxys)
          {
            TargetLink.DDAPI.VariationPointProxy destChild = ImportDemandingServer.CreateVariationPointProxy(item, parent.Handle);
            if(destChild != null)
            {
              AR2DD_VariationPointProxy(item, destChild);
            }
          }
        }
      }

      // DataTypeMappingRefs
      if(srcObj.DataTypeMappingRefs.Count > 0)
      {
        // Mapping references are written to numbered slots. The first resolved target goes to slot
        // 0, and later ones go to slots 1, 2, and so on. Example: three valid refs land in slots
        // 0, 1 and 2.
        int index = 1;
        // A reference is written only when its Target is set and ImportDemandingServer finds a
        // matching mapping set; either failure submits the same invalid-reference error with the
        // source TargetPath and leaves index unchanged.
        foreach(var item in srcObj.DataTypeMappingRefs)
        {
          var targetObj = item.Target;
          if (targetObj != null)
          {
            var target = ImportDemandingServer.GetDataTypeMappingSet(targetObj);
            if(target != null)
            {
              // Both branches write slot index - 1, which for index 1 is slot 0. Because index
              // advances only on success, failed refs leave no gaps: refs A valid, B unresolved, C
              // valid put A in slot 0, report B, and put C in slot 1.
              if(index == 1)
              {
                destObj.SetDataTypeMappingSetRef(0, target.NormalizedPath);
              }
              else
              {
                destObj.SetDataTypeMappingSetRef(index - 1, target.NormalizedPath);
              }
              // The path is written before the context check, so an out-of-context target still
              // stays set; the check only adds a warning naming destObj and the referenced path.
              if (destObj.CheckIfRefIsOutsideContext("DataTypeMappingSetRef", target.NormalizedPath) == ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
              {
                new Messages.ImportReferenceOutsideContextWarningMessage(destObj, target.NormalizedPath, "DataTypeMappingSetRef", destObj.Name).Submit();
              }
              index++;
            }
            else
            {
              new Messages.ImportInvalidReferenceErrorMessage(destObj, "DataTypeMappingRefs", item.TargetPath, "DataTypeMappingSet", "DataTypeMappingSetRef").Submit();
            }
          }
          else
          {
            new Messages.ImportInvalidReferenceErrorMessage(destObj, "DataTypeMappingRefs", item.TargetPath, "DataTypeMappingSet", "DataTypeMappingSetRef").Submit();
          }
        }
      }

      // The last three MIP helpers run after every child collection has been imported, so they see
      // the runnables, events and other children created above.
      MIP_TranslateSwcInternalBehavior(srcObj, destObj);

	    MIP_Translate_IB_AdminData(srcObj, destObj);

      MIP_Translate_IB_TerminationAndRestart(srcObj, destObj);

	  }
  }
  #pragma warning restore 1591, 1573
}
#endregion ImportTransformation.internal_behavior
