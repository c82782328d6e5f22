/*
 * Imports AUTOSAR 4.x software component types and two kinds of completion event into data
 * dictionary objects, as one part of a partial import transformation. The component method sets
 * identity and type and checks port interfaces. It then creates one dictionary port per provided
 * port, chosen by that port's interface kind, followed by port groups and data type mapping set
 * references, and ends with file name and admin data. The two acknowledgement methods copy a
 * timeout only when one is present and parses. The write-completed and send-completed event
 * methods follow the same sequence: identity, event kind, mode disabling dependencies, then
 * runnable, activation reason and event source references, each of which submits an invalid
 * reference error when the dictionary lookup returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  using DDAPI;
  using PortGroup = torneTec.TargetLink.DDAPI.PortGroup;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.V403;
  using torneTec.TargetLink.ARImpExp.Messages;

  using DataTypeMappingSet = DDAPI.DataTypeMappingSet;

  /// <summary>
  /// Provides the transformation rule for the AUTOSAR 4.x - DD import. <br/>
  /// The specified attributes in the EnvModelConstraints for the related conversion rule are indicated with the  
  /// tag [.NET property] and their dedicated values set within the object model.
  /// </summary>
  internal partial class ImportTransformation : IImportTransformation
  {
    #region Spec/SWCOMPONENT

    /// <summary>
    /// Maps an attribute value from the c# object representation [srcObj] to the spec object representation [destObj]. <br/>
    /// Concering the rule "TranslateSwComponentType" from the corresponding conversion rule. <br/>
    /// </summary>
    internal void AR2DD_ParameterSwComponentType(IParameterSwComponentType srcObj, SoftwareComponent destObj)
    {
      // Identity, component type and the port interface check run before any port, group or
      // mapping reference is created under destObj.
      this.TranslateIdentifiable(srcObj, destObj);
      this.MIP_SetSoftwareComponentType(srcObj, destObj);
      this.MIP_CheckPortInterface(srcObj, destObj);
      // Ports are handled only when the source has any. The container is looked up once, and its
      // handle is the parent passed to every create call in the loop.
      if (srcObj.Ports.Count > 0)
      {
        DDObject container;
        ushort posInLastInsertedContainer = 0;
        // posInLastInsertedContainer is passed by reference, but this block never reads it
        // afterwards, unlike the port group and mode dependency blocks below.
        container = destObj.GetPorts(ref posInLastInsertedContainer);
        // Only elements of type IPPortPrototype are iterated. Each one is tested against every
        // interface kind below in turn, so a port whose kind matches none of them produces no
        // dictionary port and no message.
        foreach (IPPortPrototype srcportObj in srcObj.Ports.GetSubcollection<IPPortPrototype>())
        {
          // Every branch follows one pattern: create the typed port under the container, then fill
          // it with AR2DD_PPortPrototype. A null from the create call means no port was made, so
          // continue skips the mapper and moves to the next source port.
          if (srcportObj.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
          {
            SenderPort port = this.ImportDemandingServer.CreateSenderPort(srcportObj, container.Handle);
            if (port == null)
            {
              continue;
            }

            this.AR2DD_PPortPrototype(srcportObj, port);
          }

          if (srcportObj.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
          {
            ServerPort port = this.ImportDemandingServer.CreateServerPort(srcportObj, container.Handle);
            if (port == null)
            {
              continue;
            }

            this.AR2DD_PPortPrototype(srcportObj, port);
          }

          if (srcportObj.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
          {
            ProvideCalPrmPort port = this.ImportDemandingServer.CreateProvideCalPrmPort(srcportObj, container.Handle);
            if (port == null)
            {
              continue;
            }

            this.AR2DD_PPortPrototype(srcportObj, port);
          }

          if (srcportObj.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
          {
            ModeSenderPort port = this.ImportDemandingServer.CreateModeSenderPort(srcportObj, container.Handle);
            if (port == null)
            {
              continue;
            }

            this.AR2DD_PPortPrototype(srcportObj, port);
          }

          if (srcportObj.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
          {
            NvSenderPort port = this.ImportDemandingServer.CreateNvSenderPort(srcportObj, container.Handle);
            if (port == null)
            {
              continue;
            }

            this.AR2DD_PPortPrototype(srcportObj, port);
          }

          if (srcportObj.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
          {
            ServiceProvidePort port = this.ImportDemandingServer.CreateServiceProvidePort(
              srcportObj,
              container.Handle);
            if (port == null)
            {
              continue;
            }

            this.AR2DD_PPortPrototype(srcportObj, port);
          }

          if (srcportObj.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
          {
            PersistencyProvidePort port = this.ImportDemandingServer.CreatePersistencyProvidePort(srcportObj, container.Handle);
            if (port == null)
            {
              continue;
            }

            this.AR2DD_PPortPrototype(srcportObj, port);
          }

          // Only supporting providePort of Datatype DiagnosticServiceInterfaceRef
          if (srcportObj.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE ||
              srcportObj.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE)
          {
            DiagnosticProvidePort port = this.ImportDemandingServer.CreateDiagnosticProvidePort(srcportObj, container.Handle);
            if (port != null)
            {
              this.AR2DD_PPortPrototype(srcportObj, port);
            }
          }
        }
      }

      // Port groups are handled only when the source lists any; with an empty list the container
      // is not even looked up.
      if (srcObj.PortGroups.Count > 0)
      {
        DDObject container;
        ushort posInLastInsertedContainer = 0;
        container = destObj.GetPortGroups(ref posInLastInsertedContainer);
        // When the lookup reports a nonzero position, a port group container is created. It is
        // then fetched again with the position CreatePortGroups returned, so container and
        // posInLastInsertedContainer both refer to that new container.
        if (posInLastInsertedContainer != 0)
        {
          posInLastInsertedContainer = destObj.CreatePortGroups();
          container = destObj.GetPortGroups(ref posInLastInsertedContainer);
        }

        // Existing OK_PORTGROUP children are counted here. Both branches then create one
        // dictionary group per source group under container.Handle and map it with
        // AR2DD_PortGroup, skipping any group whose creation returns null.
        if (container.GetChildrenByObjectKind(ObjectKindEnum.OK_PORTGROUP, ref posInLastInsertedContainer).Count > 0)
        {
          ushort currentPortGrpPos = 0;
          foreach (IPortGroup srcportgrpObj in srcObj.PortGroups)
          {
            PortGroup portgrp = null;
            portgrp = this.ImportDemandingServer.CreatePortGroup(srcportgrpObj, container.Handle);
            if (portgrp == null)
            {
              continue;
            }

            this.AR2DD_PortGroup(srcportgrpObj, portgrp);
            currentPortGrpPos++;
          }
        }
        else
        {
          foreach (IPortGroup srcportgrpObj in srcObj.PortGroups)
          {
            PortGroup portgrp = null;
            portgrp = this.ImportDemandingServer.CreatePortGroup(srcportgrpObj, container.Handle);
            if (portgrp == null)
            {
              continue;
            }

            this.AR2DD_PortGroup(srcportgrpObj, portgrp);
          }
        }
      }

      if (srcObj.DataTypeMappingRefs.Count > 0)
      {
        // position advances only for mapping sets found in the dictionary, so the written slots
        // stay contiguous. For example, with refs A resolved, B unresolved and C resolved, A goes
        // to slot 0, C to slot 1, and B only raises an error.
        int position = 1;
        foreach (IDataTypeMappingSetObjectRef tmref in srcObj.DataTypeMappingRefs)
        {
          IDataTypeMappingSet mapping = tmref.Target;
          if (mapping != null)
          {
            DataTypeMappingSet tmspec = this.ImportDemandingServer.GetDataTypeMappingSet(mapping);
            if (tmspec != null)
            {
              // Both branches write to slot position - 1, which for position 1 is slot 0.
              if (position == 1)
              {
                destObj.SetDataTypeMappingSetRef(0, tmspec.NormalizedPath);
              }
              else
              {
                destObj.SetDataTypeMappingSetRef(position - 1, tmspec.NormalizedPath);
              }

              // The reference has already been written when this check runs, so a target outside
              // the context keeps the reference and only adds a warning.
              if (destObj.CheckIfRefIsOutsideContext("DataTypeMappingSetRef", tmspec.NormalizedPath) == ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
              {
                new ImportReferenceOutsideContextWarningMessage(destObj, tmspec.NormalizedPath, "DataTypeMappingSetRef", destObj.Name).Submit();
              }

              position++;
            }
            else
            {
              // Here the source reference had a target, but no dictionary mapping set corresponds
              // to it.
              new ImportInvalidReferenceErrorMessage(destObj, "DataTypeMappingRefs", tmref.TargetPath, "DataTypeMappingSet", "DataTypeMappingSetRef").Submit();
            }
          }
          else
          {
            // Here the source reference had no target at all. The same error message is used as
            // for a missing dictionary set.
            new ImportInvalidReferenceErrorMessage(destObj, "DataTypeMappingRefs", tmref.TargetPath, "DataTypeMappingSet", "DataTypeMappingSetRef").Submit();
          }
        }
      }

      // File name and admin data are translated last, after all ports, groups and mapping
      // references exist.
      this.MIP_TranslateSwComponentFileName(srcObj, destObj);
      this.TranslateAdminData(srcObj, destObj);
    }

    #endregion Spec/SWCOMPONENT

    #region Msg/COMMUNICATION

    /// <summary>
    /// Maps an attribute value from the c# object representation [srcObj] to the spec object representation [destObj]. <br/>
    /// Concering the rule "TranslateTransmissionAcknowledgementRequest" from the corresponding conversion rule. <br/>
    /// </summary>
    internal void AR2DD_TransmissionAcknowledgementRequest(ITransmissionAcknowledgementRequest srcObj, Acknowledgement destObj)
    {
      double time;
      // SetTimeout is called only when the source carries a timeout and DoubleTryParse succeeds.
      // Otherwise destObj's timeout is not touched.
      if (srcObj.HasTimeout && DoubleTryParse(destObj, "Timeout", "Timeout", srcObj.Timeout, out time, false))
      {
        destObj.SetTimeout(time);
      }
    }

    /// <summary>
    /// Maps an attribute value from the c# object representation [srcObj] to the spec object representation [destObj]. <br/>
    /// Concering the rule "TranslateModeSwitchedAckRequest" from the corresponding conversion rule. <br/>
    /// </summary>
    internal void AR2DD_ModeSwitchedAckRequest(IModeSwitchedAckRequest srcObj, Acknowledgement destObj)
    {
      double time;
      // Same rule as the transmission acknowledgement: without a timeout, or when parsing fails,
      // SetTimeout is not called.
      if (srcObj.HasTimeout && DoubleTryParse(destObj, "Timeout", "Timeout", srcObj.Timeout, out time, false))
      {
        destObj.SetTimeout(time);
      }
    }
    #endregion Msg/COMMUNICATION

    #region Spec/INTERNALBEHAVIOR

    #region RTEEVENT

    /// <summary>
    /// Maps an attribute value from the c# object representation [srcObj] to the spec object representation [destObj]. <br/>
    /// Concering the rule "TranslateDataWriteCompletedEvent" from the corresponding conversion rule. <br/>
    /// </summary>
    internal void AR2DD_DataWriteCompletedEvent(IDataWriteCompletedEvent srcObj, RteEvent destObj)
    {
      this.TranslateIdentifiable(srcObj, destObj);
      this.MIP_SetEventKind(srcObj, destObj);
      // Dependencies are touched only when the source lists disabled modes. An empty list leaves
      // any existing dependency children as they are.
      if (srcObj.DisabledModeIrefs.Count > 0)
      {
        DDObject modeDisablingDependenciesContainer;
        ushort posInLastInsertedContainer = 0;
        modeDisablingDependenciesContainer = destObj.GetModeDisablingDependencies(ref posInLastInsertedContainer);
        // A nonzero position from the lookup leads to creating a dependency container and fetching
        // it again with the returned position, which is the same pattern used for port groups.
        if (posInLastInsertedContainer != 0)
        {
          posInLastInsertedContainer = destObj.CreateModeDisablingDependencies();
          modeDisablingDependenciesContainer = destObj.GetModeDisablingDependencies(ref posInLastInsertedContainer);
        }

        // These handles are the dependency objects already present in the container, and they are
        // reused before new ones are added.
        List<uint> objectKindHandles = modeDisablingDependenciesContainer.GetChildrenByObjectKind(ObjectKindEnum.OK_MODEDISABLINGDEPENDENCY, ref posInLastInsertedContainer);
        if (objectKindHandles.Count > 0)
        {
          ushort position = 0;
          foreach (IRModeInAtomicSwcInstanceRef irm in srcObj.DisabledModeIrefs)
          {
            ModeDisablingDependency depspec = null;
            // Existing children are overwritten by index before new ones are appended. With 2
            // existing handles and 3 disabled modes, modes 0 and 1 go into handles 0 and 1, and
            // mode 2 gets a fresh dependency from AddModeDisablingDependency. Surplus existing
            // handles are left unchanged.
            if (position < objectKindHandles.Count)
            {
              depspec = new ModeDisablingDependency(objectKindHandles[position]);
            }
            else
            {
              depspec = destObj.AddModeDisablingDependency(ref posInLastInsertedContainer);
            }

            this.AR2DD_RModeInAtomicSwcInstanceRef(irm, depspec);
            position++;
          }
        }
        else
        {
          // With no existing children, every disabled mode gets a newly added dependency, in
          // source order.
          foreach (IRModeInAtomicSwcInstanceRef irm in srcObj.DisabledModeIrefs)
          {
            ModeDisablingDependency depspec = destObj.AddModeDisablingDependency(ref posInLastInsertedContainer);
            this.AR2DD_RModeInAtomicSwcInstanceRef(irm, depspec);
          }
        }
      }

      // destObj and the two attribute names are passed to TryGetTarget together with
      // WhenReferenceInvalid. The block runs only when it returns true, and runnableTmp then holds
      // the target.
      if (AutosarObjectExtensionMethods.TryGetTarget(srcObj.StartOnEventRef, out IRunnableEntity runnableTmp, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef"))
      {
        // The source reference resolved, but the runnable may still be missing in the dictionary.
        // In that case an error is submitted and RunnableRef stays unset.
        Runnable runnableSpec = this.ImportDemandingServer.GetRunnable(runnableTmp);
        if (runnableSpec != null)
        {
          destObj.SetRunnableRef(runnableSpec.NormalizedPath);
        }
        else
        {
          new ImportInvalidReferenceErrorMessage(destObj, "StartOnEventRef", srcObj.StartOnEventRef.TargetPath, "RunnableEntity", "RunnableRef").Submit();
        }
      }

      // The activation reason follows the same two-stage pattern: TryGetTarget on the source
      // reference, then a dictionary lookup whose null result becomes an invalid reference error.
      if (AutosarObjectExtensionMethods.TryGetTarget(srcObj.ActivationReasonRepresentationRef, out IExecutableEntityActivationReason activationtmp, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef"))
      {
        ActivationReason activationspec = this.ImportDemandingServer.GetActivationReason(activationtmp);
        if (activationspec != null)
        {
          destObj.SetActivationReasonRef(activationspec.NormalizedPath);
        }
        else
        {
          new ImportInvalidReferenceErrorMessage(destObj, "ActivationReasonRepresentationRef", srcObj.ActivationReasonRepresentationRef.TargetPath, "ExecutableEntityActivationReason", "ActivationReasonRef").Submit();
        }
      }

      // The event source resolves to an IVariableAccess, is looked up as a DataWriteAccess, and is
      // stored through its normalized path.
      if (AutosarObjectExtensionMethods.TryGetTarget(srcObj.EventSourceRef, out IVariableAccess variableAccess, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "DataWriteAccessRef", "EventSourceRef"))
      {
        DataWriteAccess dataWriteAccessSpec = this.ImportDemandingServer.GetDataWriteAccess(variableAccess);
        if (dataWriteAccessSpec != null)
        {
          destObj.SetDataWriteAccessRef(dataWriteAccessSpec.NormalizedPath);
        }
        else
        {
          new ImportInvalidReferenceErrorMessage(destObj, "EventSourceRef", srcObj.EventSourceRef.TargetPath, "VariableAccess", "DataWriteAccessRef").Submit();
        }
      }

      // Admin data comes last, after every reference has been set or reported.
      this.TranslateAdminData(srcObj, destObj);
    }

    /// <summary>
    /// Maps an attribute value from the c# object representation [srcObj] to the spec object representation [destObj]. <br/>
    /// Concering the rule "TranslateDataSendCompletedEvent" from the corresponding conversion rule. <br/>
    /// </summary>
    internal void AR2DD_DataSendCompletedEvent(IDataSendCompletedEvent srcObj, RteEvent destObj)
    {
      this.TranslateIdentifiable(srcObj, destObj);
      this.MIP_SetEventKind(srcObj, destObj);
      // Dependency handling matches AR2DD_DataWriteCompletedEvent: existing children are reused by
      // index, and extra disabled modes get newly added dependencies.
      if (srcObj.DisabledModeIrefs.Count > 0)
      {
        DDObject modeDisablingDependenciesContainer;
        ushort posInLastInsertedContainer = 0;
        modeDisablingDependenciesContainer = destObj.GetModeDisablingDependencies(ref posInLastInsertedContainer);
        // A nonzero position from the lookup means a dependency container is created and fetched
        // again before its children are read.
        if (posInLastInsertedContainer != 0)
        {
          posInLastInsertedContainer = destObj.CreateModeDisablingDependencies();
          modeDisablingDependenciesContainer = destObj.GetModeDisablingDependencies(ref posInLastInsertedContainer);
        }

        List<uint> objectKindHandles = modeDisablingDependenciesContainer.GetChildrenByObjectKind(ObjectKindEnum.OK_MODEDISABLINGDEPENDENCY, ref posInLastInsertedContainer);
        if (objectKindHandles.Count > 0)
        {
          ushort position = 0;
          foreach (IRModeInAtomicSwcInstanceRef irm in srcObj.DisabledModeIrefs)
          {
            ModeDisablingDependency depspec = null;
            // Example: with 1 existing handle and 2 disabled modes, mode 0 overwrites handle 0 and
            // mode 1 is appended.
            if (position < objectKindHandles.Count)
            {
              depspec = new ModeDisablingDependency(objectKindHandles[position]);
            }
            else
            {
              depspec = destObj.AddModeDisablingDependency(ref posInLastInsertedContainer);
            }

            this.AR2DD_RModeInAtomicSwcInstanceRef(irm, depspec);
            position++;
          }
        }
        else
        {
          foreach (IRModeInAtomicSwcInstanceRef irm in srcObj.DisabledModeIrefs)
          {
            ModeDisablingDependency depspec = destObj.AddModeDisablingDependency(ref posInLastInsertedContainer);
            this.AR2DD_RModeInAtomicSwcInstanceRef(irm, depspec);
          }
        }
      }

      // The runnable reference follows the same resolve-then-lookup pattern as in the
      // write-completed event. If the dictionary runnable is missing, RunnableRef stays unset and
      // an error is submitted.
      if (AutosarObjectExtensionMethods.TryGetTarget(srcObj.StartOnEventRef, out IRunnableEntity runnableTmp, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef"))
      {
        Runnable runnableSpec = this.ImportDemandingServer.GetRunnable(runnableTmp);
        if (runnableSpec != null)
        {
          destObj.SetRunnableRef(runnableSpec.NormalizedPath);
        }
        else
        {
          new ImportInvalidReferenceErrorMessage(destObj, "StartOnEventRef", srcObj.StartOnEventRef.TargetPath, "RunnableEntity", "RunnableRef").Submit();
        }
      }

      // The activation reason is resolved and looked up exactly as in the write-completed event.
      if (AutosarObjectExtensionMethods.TryGetTarget(srcObj.ActivationReasonRepresentationRef, out IExecutableEntityActivationReason activationtmp, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef"))
      {
        ActivationReason activationspec = this.ImportDemandingServer.GetActivationReason(activationtmp);
        if (activationspec != null)
        {
          destObj.SetActivationReasonRef(activationspec.NormalizedPath);
        }
        else
        {
          new ImportInvalidReferenceErrorMessage(destObj, "ActivationReasonRepresentationRef", srcObj.ActivationReasonRepresentationRef.TargetPath, "ExecutableEntityActivationReason", "ActivationReasonRef").Submit();
        }
      }

      // Unlike the write-completed event, the same kind of variable access is looked up as a
      // DataSendPoint and written to DataSendPointRef.
      if (AutosarObjectExtensionMethods.TryGetTarget(srcObj.EventSourceRef, out IVariableAccess variableAccess, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "DataSendPointRef", "EventSourceRef"))
      {
        DataSendPoint dataSendPointSpec = this.ImportDemandingServer.GetDataSendPoint(variableAccess);
        if (dataSendPointSpec != null)
        {
          destObj.SetDataSendPointRef(dataSendPointSpec.NormalizedPath);
        }
        else
        {
          new ImportInvalidReferenceErrorMessage(destObj, "EventSourceRef", srcObj.EventSourceRef.TargetPath, "VariableAccess", "DataSendPointRef").Submit();
        }
      }

      // Admin data is translated after all references, matching the write-completed event.
      this.TranslateAdminData(srcObj, destObj);
    }

    #endregion RTEEVENT

    #endregion Spec/INTERNALBEHAVIOR
  }
}
