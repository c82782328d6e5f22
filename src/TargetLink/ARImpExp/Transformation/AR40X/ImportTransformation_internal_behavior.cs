#region ImportTransformation.internal_behavior
// ImportTransformation for SwcInternalBehavior
#pragma warning disable 1591, 1573

using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  partial class ImportTransformation
  {
    /// <summary>
    /// Maps one SwcInternalBehavior onto an existing SoftwareComponent in the data dictionary. The
    /// steps run in a fixed order: memory sections first, then multiple instantiation, exclusive
    /// areas, nesting orders, inter-runnable variables, runnables, events, data type sets,
    /// variation point proxies and mapping references. The remaining behaviour-level settings,
    /// admin data and termination/restart data are translated last.
    /// </summary>
    internal void AR2DD_SwcInternalBehavior(
      torneTec.DomainClasses.Autosar.V403.ISwcInternalBehavior srcObj,
	    torneTec.TargetLink.DDAPI.SoftwareComponent destObj)
    {

      // The memory translations run before any child containers are created or filled, so they see
      // the component in the state it had on entry.
      MIP_TranslateTPIM(srcObj, destObj);

      MIP_TranslatePIM(srcObj, destObj);

      MIP_TranslateSHC(srcObj, destObj);

      MIP_TranslatePIC(srcObj, destObj);

      MIP_Translate_ConstantMemories(srcObj, destObj);

      MIP_Translate_StaticMemories(srcObj, destObj);

	    // supportsMultipleInstantiation
      if (!string.IsNullOrEmpty(srcObj.SupportsMultipleInstantiation))
      {
        // The flag is written only when the text parses as a boolean. A null, empty or unparsable
        // value leaves the component's current setting unchanged.
        if (BooleanTryParse(destObj, "SupportsMultipleInstantiation", "SupportsMultipleInstantiation", srcObj.SupportsMultipleInstantiation, out bool tmpResult, false))
        {
          destObj.SetSupportsMultipleInstantiation(tmpResult);
        }
      }

	    // exclusiveAreas
      if(srcObj.ExclusiveAreas.Count > 0)
      {
        DDObject parent_daa3a8312b3d4b4a9d5db68b832eadb0;
        ushort err_daa3a8312b3d4b4a9d5db68b832eadb0 = 0;
        // Get-or-create pattern: a nonzero error code from the getter means the container does not
        // exist yet. It is then created and fetched again, and the second fetch overwrites the
        // error code.
        parent_daa3a8312b3d4b4a9d5db68b832eadb0 = destObj.GetExclusiveAreas(ref err_daa3a8312b3d4b4a9d5db68b832eadb0);
        if (err_daa3a8312b3d4b4a9d5db68b832eadb0 != 0)
        {
          err_daa3a8312b3d4b4a9d5db68b832eadb0 = destObj.CreateExclusiveAreas();
          parent_daa3a8312b3d4b4a9d5db68b832eadb0 = destObj.GetExclusiveAreas(ref err_daa3a8312b3d4b4a9d5db68b832eadb0);
        }
        // Both branches create one exclusive area per source element through the server. The check
        // for existing children does not change what is imported.
        if(parent_daa3a8312b3d4b4a9d5db68b832eadb0.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_EXCLUSIVEAREA, ref err_daa3a8312b3d4b4a9d5db68b832eadb0).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.ExclusiveAreas)
          {
            TargetLink.DDAPI.ExclusiveArea destChild = null;
            // A null result means the server produced no dictionary object for this element, and
            // its details are skipped.
            destChild = ImportDemandingServer.CreateExclusiveArea(item, parent_daa3a8312b3d4b4a9d5db68b832eadb0.Handle);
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
            TargetLink.DDAPI.ExclusiveArea destChild = ImportDemandingServer.CreateExclusiveArea(item, parent_daa3a8312b3d4b4a9d5db68b832eadb0.Handle);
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
        DDObject parent_e8811734aba948f79aad2ae5bf1fa3e7;
        ushort err_e8811734aba948f79aad2ae5bf1fa3e7 = 0;
        // Same get-or-create pattern as for exclusive areas, applied to the nesting-order
        // container.
        parent_e8811734aba948f79aad2ae5bf1fa3e7 = destObj.GetExclusiveAreaNestingOrders(ref err_e8811734aba948f79aad2ae5bf1fa3e7);
        if (err_e8811734aba948f79aad2ae5bf1fa3e7 != 0)
        {
          err_e8811734aba948f79aad2ae5bf1fa3e7 = destObj.CreateExclusiveAreaNestingOrders();
          parent_e8811734aba948f79aad2ae5bf1fa3e7 = destObj.GetExclusiveAreaNestingOrders(ref err_e8811734aba948f79aad2ae5bf1fa3e7);
        }
        if(parent_e8811734aba948f79aad2ae5bf1fa3e7.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_EXCLUSIVEAREANESTORDER, ref err_e8811734aba948f79aad2ae5bf1fa3e7).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.ExclusiveAreaNestingOrders)
          {
            TargetLink.DDAPI.ExclusiveAreaNestingOrder destChild = null;
            // Nesting orders are imported after the exclusive areas, so the areas already exist in
            // the dictionary when the orders are mapped.
            destChild = ImportDemandingServer.CreateExclusiveAreaNestingOrder(item, parent_e8811734aba948f79aad2ae5bf1fa3e7.Handle);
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
            TargetLink.DDAPI.ExclusiveAreaNestingOrder destChild = ImportDemandingServer.CreateExclusiveAreaNestingOrder(item, parent_e8811734aba948f79aad2ae5bf1fa3e7.Handle);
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
        DDObject parent_eb14c5b659484a629c2a1b25831c54c7;
        ushort err_eb14c5b659484a629c2a1b25831c54c7 = 0;
        // Explicit and implicit inter-runnable variables share one InterRunnableVariables
        // container on the component.
        parent_eb14c5b659484a629c2a1b25831c54c7 = destObj.GetInterRunnableVariables(ref err_eb14c5b659484a629c2a1b25831c54c7);
        if (err_eb14c5b659484a629c2a1b25831c54c7 != 0)
        {
          err_eb14c5b659484a629c2a1b25831c54c7 = destObj.CreateInterRunnableVariables();
          parent_eb14c5b659484a629c2a1b25831c54c7 = destObj.GetInterRunnableVariables(ref err_eb14c5b659484a629c2a1b25831c54c7);
        }
        if(parent_eb14c5b659484a629c2a1b25831c54c7.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_INTERRUNNABLEVARIABLE, ref err_eb14c5b659484a629c2a1b25831c54c7).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.ExplicitInterRunnableVariables)
          {
            TargetLink.DDAPI.InterRunnableVariable destChild = null;
            destChild = ImportDemandingServer.CreateInterRunnableVariable(item, parent_eb14c5b659484a629c2a1b25831c54c7.Handle);
            if(destChild != null)
            {
              // Explicit variables go through the generic VariableDataPrototype mapping, the same
              // as implicit ones.
              AR2DD_VariableDataPrototype(item, destChild);
              ci++;
            }
          }
        }
        else
        {
          foreach(var item in srcObj.ExplicitInterRunnableVariables)
          {
            TargetLink.DDAPI.InterRunnableVariable destChild = ImportDemandingServer.CreateInterRunnableVariable(item, parent_eb14c5b659484a629c2a1b25831c54c7.Handle);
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
        DDObject parent_57089e6d7ab34ce7834c67d37adc3338;
        ushort err_57089e6d7ab34ce7834c67d37adc3338 = 0;
        // The container was already created by the explicit block whenever explicit variables
        // exist, so here the getter normally succeeds. Creation happens only when the explicit
        // list was empty.
        parent_57089e6d7ab34ce7834c67d37adc3338 = destObj.GetInterRunnableVariables(ref err_57089e6d7ab34ce7834c67d37adc3338);
        if (err_57089e6d7ab34ce7834c67d37adc3338 != 0)
        {
          err_57089e6d7ab34ce7834c67d37adc3338 = destObj.CreateInterRunnableVariables();
          parent_57089e6d7ab34ce7834c67d37adc3338 = destObj.GetInterRunnableVariables(ref err_57089e6d7ab34ce7834c67d37adc3338);
        }
        if(parent_57089e6d7ab34ce7834c67d37adc3338.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_INTERRUNNABLEVARIABLE, ref err_57089e6d7ab34ce7834c67d37adc3338).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.ImplicitInterRunnableVariables)
          {
            TargetLink.DDAPI.InterRunnableVariable destChild = null;
            destChild = ImportDemandingServer.CreateInterRunnableVariable(item, parent_57089e6d7ab34ce7834c67d37adc3338.Handle);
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
            TargetLink.DDAPI.InterRunnableVariable destChild = ImportDemandingServer.CreateInterRunnableVariable(item, parent_57089e6d7ab34ce7834c67d37adc3338.Handle);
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
        DDObject parent_54b31d54dbff4af0a027912975a35fb1;
        ushort err_54b31d54dbff4af0a027912975a35fb1 = 0;
        // Runnables are imported in two passes over the same source list.
        parent_54b31d54dbff4af0a027912975a35fb1 = destObj.GetRunnables(ref err_54b31d54dbff4af0a027912975a35fb1);
        if (err_54b31d54dbff4af0a027912975a35fb1 != 0)
        {
          err_54b31d54dbff4af0a027912975a35fb1 = destObj.CreateRunnables();
          parent_54b31d54dbff4af0a027912975a35fb1 = destObj.GetRunnables(ref err_54b31d54dbff4af0a027912975a35fb1);
        }
        if(parent_54b31d54dbff4af0a027912975a35fb1.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RUNNABLE, ref err_54b31d54dbff4af0a027912975a35fb1).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Runnables)
          {
            TargetLink.DDAPI.Runnable destChild = null;
            destChild = ImportDemandingServer.CreateRunnable(item, parent_54b31d54dbff4af0a027912975a35fb1.Handle);
            if(destChild != null)
            {
              // The first pass creates every runnable and maps its own attributes.
              AR2DD_RunnableEntity(item, destChild);
              ci++;
            }
          }
          // The second pass starts only after every runnable in the list has been through
          // creation. Secondary data can therefore resolve to any runnable of this behaviour,
          // regardless of source order. It looks each runnable up again through the server instead
          // of keeping the first-pass result.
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
            TargetLink.DDAPI.Runnable destChild = ImportDemandingServer.CreateRunnable(item, parent_54b31d54dbff4af0a027912975a35fb1.Handle);
            if(destChild != null)
            {
              AR2DD_RunnableEntity(item, destChild);
            }
          }
          // Same second pass as above, needed here for the same reason.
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
        DDObject parent_dd59a3b6a7854bd7b3c6d5f1383f9391;
        ushort err_dd59a3b6a7854bd7b3c6d5f1383f9391 = 0;
        // All event kinds share one RteEvents container. It is created once, before the per-kind
        // passes.
        parent_dd59a3b6a7854bd7b3c6d5f1383f9391 = destObj.GetRteEvents(ref err_dd59a3b6a7854bd7b3c6d5f1383f9391);
        if (err_dd59a3b6a7854bd7b3c6d5f1383f9391 != 0)
        {
          err_dd59a3b6a7854bd7b3c6d5f1383f9391 = destObj.CreateRteEvents();
          parent_dd59a3b6a7854bd7b3c6d5f1383f9391 = destObj.GetRteEvents(ref err_dd59a3b6a7854bd7b3c6d5f1383f9391);
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          // Events are imported one kind at a time, filtered from the source list by interface
          // type. Only the kinds iterated below are imported by this method, and the dictionary
          // order follows this kind order, not the source order.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataWriteCompletedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            // The server decides the concrete dictionary object for the event. A null result skips
            // the kind-specific mapping for that event.
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_DataWriteCompletedEvent(item, destChild);
            }
          }
        }
        // Each kind re-queries the shared container, so children added by the previous kinds count
        // as existing children here. Both branches still create one event per source element.
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataSendCompletedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_DataSendCompletedEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataReceivedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_DataReceivedEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IDataReceiveErrorEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_DataReceiveErrorEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IAsynchronousServerCallReturnsEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_AsynchronousServerCallReturnsEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          // Events that refer to operations are imported after all runnables exist, so the
          // runnables they start are already in the dictionary.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IOperationInvokedEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_OperationInvokedEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          // Mode-switch events follow the data and operation events. This section keeps the same
          // pattern of one creation per source element.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ISwcModeSwitchEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_SwcModeSwitchEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IModeSwitchedAckEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_ModeSwitchedAckEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          // Timing, background and init events come after the port-related events. The order of
          // these passes decides their order in the container.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ITimingEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_TimingEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IBackgroundEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_BackgroundEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IInitEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_InitEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ITransformerHardErrorEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_TransformerHardErrorEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          // OS task execution and internal trigger events are the last kinds handled. Internal
          // triggers are imported after the runnables, so the runnables they refer to already
          // exist.
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IOsTaskExecutionEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
            if(destChild != null)
            {
              AR2DD_OsTaskExecutionEvent(item, destChild);
            }
          }
        }
        if(parent_dd59a3b6a7854bd7b3c6d5f1383f9391.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_RTEEVENT, ref err_dd59a3b6a7854bd7b3c6d5f1383f9391).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.Events.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IInternalTriggerOccurredEvent>())
          {
            TargetLink.DDAPI.RteEvent destChild = null;
            destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
            TargetLink.DDAPI.RteEvent destChild = ImportDemandingServer.CreateRteEvent(item, parent_dd59a3b6a7854bd7b3c6d5f1383f9391.Handle);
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
        DDObject parent_7217da6ac2c14421b8a5c0ae017a7bd4;
        ushort err_7217da6ac2c14421b8a5c0ae017a7bd4 = 0;
        parent_7217da6ac2c14421b8a5c0ae017a7bd4 = destObj.GetIncludedDataTypeSets(ref err_7217da6ac2c14421b8a5c0ae017a7bd4);
        if (err_7217da6ac2c14421b8a5c0ae017a7bd4 != 0)
        {
          err_7217da6ac2c14421b8a5c0ae017a7bd4 = destObj.CreateIncludedDataTypeSets();
          parent_7217da6ac2c14421b8a5c0ae017a7bd4 = destObj.GetIncludedDataTypeSets(ref err_7217da6ac2c14421b8a5c0ae017a7bd4);
        }
        // Unlike the sections above, data type sets are matched by position, with no server
        // lookup. The existing dictionary children are reused in order, and new ones are added
        // once those run out.
        var ca = parent_7217da6ac2c14421b8a5c0ae017a7bd4.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_INCLUDEDDATATYPESET, ref err_7217da6ac2c14421b8a5c0ae017a7bd4);
        if(ca.Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.IncludedDataTypeSets)
          {
            TargetLink.DDAPI.IncludedDataTypeSet destChild = null;
            // Example: with 2 existing sets and 3 source sets, indices 0 and 1 overwrite the
            // existing children and the third is appended. With 3 existing and 2 source sets, the
            // third existing child is left as it is.
            if(ci < ca.Count)
            {
              destChild = new TargetLink.DDAPI.IncludedDataTypeSet(ca[ci]);
            }
            else
            {
              destChild = destObj.AddIncludedDataTypeSet(ref err_7217da6ac2c14421b8a5c0ae017a7bd4);
            }
            AR2DD_IncludedDataTypeSet(item, destChild);
            ci++;
          }
        }
        else
        {
          foreach(var item in srcObj.IncludedDataTypeSets)
          {
            // With no existing children, every source set is appended as a new child.
            TargetLink.DDAPI.IncludedDataTypeSet destChild = destObj.AddIncludedDataTypeSet(ref err_7217da6ac2c14421b8a5c0ae017a7bd4);
            AR2DD_IncludedDataTypeSet(item, destChild);
          }
        }
      }

	    // variationPointProxys
      if(srcObj.VariationPointProxys.Count > 0)
      {
        DDObject parent_ec0876c6a4a64d3c95c2a142ed3380bb;
        ushort err_ec0876c6a4a64d3c95c2a142ed3380bb = 0;
        parent_ec0876c6a4a64d3c95c2a142ed3380bb = destObj.GetVariationPointProxies(ref err_ec0876c6a4a64d3c95c2a142ed3380bb);
        if (err_ec0876c6a4a64d3c95c2a142ed3380bb != 0)
        {
          err_ec0876c6a4a64d3c95c2a142ed3380bb = destObj.CreateVariationPointProxies();
          parent_ec0876c6a4a64d3c95c2a142ed3380bb = destObj.GetVariationPointProxies(ref err_ec0876c6a4a64d3c95c2a142ed3380bb);
        }
        if(parent_ec0876c6a4a64d3c95c2a142ed3380bb.GetChildrenByObjectKind(ObjectKindEnum._DD_KIND_VARIATIONPOINTPROXY, ref err_ec0876c6a4a64d3c95c2a142ed3380bb).Count > 0)
        {
          ushort ci = 0;
          foreach(var item in srcObj.VariationPointProxys)
          {
            TargetLink.DDAPI.VariationPointProxy destChild = null;
            destChild = ImportDemandingServer.CreateVariationPointProxy(item, parent_ec0876c6a4a64d3c95c2a142ed3380bb.Handle);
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
            TargetLink.DDAPI.VariationPointProxy destChild = ImportDemandingServer.CreateVariationPointProxy(item, parent_ec0876c6a4a64d3c95c2a142ed3380bb.Handle);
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
        foreach(var item in srcObj.DataTypeMappingRefs)
        {
          var targetObj = item.Target;
          // Both an unresolved source reference and a target with no dictionary counterpart
          // produce the same invalid-reference error.
          if (targetObj != null)
          {
            var target = ImportDemandingServer.GetDataTypeMappingSet(targetObj);
            if(target != null)
            {
              if(index == 1)
              {
                // The first resolved reference is written to slot 0.
                destObj.SetDataTypeMappingSetRef(0, target.NormalizedPath);
              }
              else
              {
                destObj.SetDataTypeMappingSetRef(index - 1, target.NormalizedPath);
              }
              // The reference is written first and then checked, so a target outside the
              // component's context still stays set. It only raises a warning.
              if (destObj.CheckIfRefIsOutsideContext("DataTypeMappingSetRef", target.NormalizedPath) == ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
              {
                new Messages.ImportReferenceOutsideContextWarningMessage(destObj, target.NormalizedPath, "DataTypeMappingSetRef", destObj.Name).Submit();
              }
              // The index advances only for written references. Invalid entries therefore leave no
              // gap in the slot numbering.
              index++;
            }
            else
            {
              // The target exists in the model but has no DataTypeMappingSet in the dictionary. It
              // is reported, and no slot is used.
              new Messages.ImportInvalidReferenceErrorMessage(destObj, "DataTypeMappingRefs", item.TargetPath, "DataTypeMappingSet", "DataTypeMappingSetRef").Submit();
            }
          }
          else
          {
            new Messages.ImportInvalidReferenceErrorMessage(destObj, "DataTypeMappingRefs", item.TargetPath, "DataTypeMappingSet", "DataTypeMappingSetRef").Submit();
          }
        }
      }

      // The behaviour-level translations run after all child containers are filled, so they can
      // rely on the runnables, events and other children being present.
      MIP_TranslateSwcInternalBehavior(srcObj, destObj);

	    MIP_Translate_IB_AdminData(srcObj, destObj);

      // Termination and restart data are translated last, after admin data.
      MIP_Translate_IB_TerminationAndRestart(srcObj, destObj);

	  }
  }
  #pragma warning restore 1591, 1573
}
#endregion ImportTransformation.internal_behavior
