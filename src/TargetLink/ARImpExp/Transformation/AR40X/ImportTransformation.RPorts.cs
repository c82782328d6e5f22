/*
 * Copies an AUTOSAR 4.0.3 required port prototype into one of seven data dictionary port kinds,
 * with one AR2DD_RPortPrototype overload per destination type chosen by the static type of
 * destObj. Most overloads follow the same path: identifiable data first, then the optional
 * MayBeUnconnected flag, then the com specs of the matching subtype, then the required interface
 * reference resolved through ImportDemandingServer, then port-specific options, with admin data
 * last. Com spec translation reuses the destination's existing com spec children by position
 * before appending new ones, so importing onto an existing port keeps the objects already there.
 * The service and persistency overloads skip the flag and the com spec loop and hand port details
 * to dedicated helpers instead.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  using System;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.V403;
  using torneTec.TargetLink.ARImpExp.Messages;

  /// <summary>
  /// Implementor of the <see cref="IImportTransformation"/> interface for ARXML
  /// </summary>
  internal partial class ImportTransformation : IImportTransformation
  {
    #region overrides  
    /// <summary>
    /// Fills a data dictionary receiver port in two independent passes: nonqueued receiver com
    /// specs become DataReceiverComSpec children, and queued ones become EventReceiverComSpec
    /// children.
    /// </summary>
    internal void AR2DD_RPortPrototype(DomainClasses.Autosar.V403.IRPortPrototype srcObj, DDAPI.ReceiverPort destObj)
    {
      // Identifiable data goes first; every later step writes into the same destObj.
      TranslateIdentifiable(srcObj, destObj);

      // May be unconnected (not an AR2 property)
      bool mayBeUnconnected;
      // A null or empty MayBeUnconnected string leaves the destination flag as it is instead of
      // forcing it to false.
      if (!string.IsNullOrEmpty(srcObj.MayBeUnconnected))
      {
        // The flag is set only when the text parses; on failure the destination keeps its current
        // value. The port and the property names go to the parse helper for its own handling.
        if (BooleanTryParse(destObj, "MayBeUnconnected", "MayBeUnconnected", srcObj.MayBeUnconnected, out mayBeUnconnected, false))
        {
          // The parsed value is stored only inside this branch, so the out variable is never read
          // when parsing fails.
          destObj.SetMayBeUnconnected(mayBeUnconnected);
        }
      }

      // ReceiverComSpec -> DataReceiverComSpec
      if (srcObj.RequiredComSpecs.GetSubcollection<INonqueuedReceiverComSpec>().Count > 0)
      {
        // count is passed by reference to the child query and to every Add call in this pass.
        ushort count = 0;
        // Only children of the DataReceiverComSpec kind are listed, so event com specs on the same
        // port are not touched by this pass.
        List<uint> children = destObj.GetChildrenByObjectKind(DDAPI.ObjectKindEnum.DataReceiverComSpec, ref count);
        // Reuse is positional. With 2 existing children and 3 source com specs, children[0] and
        // children[1] are overwritten and a third is appended. With 3 existing children and 1
        // source com spec, only children[0] is written and the other two stay as they were.
        if (children.Count > 0)
        {
          // Reuse existing data receiver com specs (-> match for portapioption)
          ushort consumed = 0;
          foreach (INonqueuedReceiverComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<INonqueuedReceiverComSpec>())
          {
            DDAPI.DataReceiverComSpec ddComSpec = null;
            if (consumed < children.Count)
            {
              // Wraps the existing child id in a DD object instead of creating a new one, so that
              // child keeps its identity.
              ddComSpec = new DDAPI.DataReceiverComSpec(children[consumed]);
            }
            else
            {
              // Once the existing children are used up, each remaining source com spec gets a
              // newly added DD com spec.
              ddComSpec = destObj.AddDataReceiverComSpec(ref count);
            }

            // Reused and newly added objects both go through the same com spec translator.
            this.AR2DD_NonqueuedReceiverComSpec(comSpec, ddComSpec);
            // consumed advances once per source com spec, which walks the children list in order.
            ++consumed;
          }
        }
        else
        {
          // Add the required comSpecs
          foreach (INonqueuedReceiverComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<INonqueuedReceiverComSpec>())
          {
            // With no existing children, every source com spec gets a freshly added DD com spec.
            DDAPI.DataReceiverComSpec ddComSpec = destObj.AddDataReceiverComSpec(ref count);
            this.AR2DD_NonqueuedReceiverComSpec(comSpec, ddComSpec);
          }
        }
      }

      // QueuedReceiverComSpec -> EventReceiverComSpec
      if (srcObj.RequiredComSpecs.GetSubcollection<IQueuedReceiverComSpec>().Count > 0)
      {
        ushort count = 0;
        // The queued pass queries EventReceiverComSpec children separately, so its positional
        // reuse does not depend on the data com spec pass above.
        List<uint> children = destObj.GetChildrenByObjectKind(DDAPI.ObjectKindEnum.EventReceiverComSpec, ref count);
        if (children.Count > 0)
        {
          // Reuse existing event receiver com specs (-> match for portapioption)
          ushort consumed = 0;
          foreach (IQueuedReceiverComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<IQueuedReceiverComSpec>())
          {
            DDAPI.EventReceiverComSpec ddComSpec = null;
            if (consumed < children.Count)
            {
              ddComSpec = new DDAPI.EventReceiverComSpec(children[consumed]);
            }
            else
            {
              ddComSpec = destObj.AddEventReceiverComSpec(ref count);
            }

            this.AR2DD_QueuedReceiverComSpec(comSpec, ddComSpec);
            ++consumed;
          }
        }
        else
        {
          // Add the required comSpecs
          foreach (IQueuedReceiverComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<IQueuedReceiverComSpec>())
          {
            DDAPI.EventReceiverComSpec ddComSpec = destObj.AddEventReceiverComSpec(ref count);
            this.AR2DD_QueuedReceiverComSpec(comSpec, ddComSpec);
          }
        }
      }

      // senderReceiverInterface
      ISenderReceiverInterface srInterface;
      // The reference is only set when the target resolves as an ISenderReceiverInterface. The
      // WhenTargetMissing option, destObj and the property name control what TryGetTarget reports
      // when it fails.
      if (srcObj.RequiredInterfaceTref.TryGetTarget(out srInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "SenderReceiverInterfaceRef"))
      {
        // A resolved AUTOSAR interface without a data dictionary counterpart yields null.
        var ddInterface = ImportDemandingServer.GetSenderReceiverInterface(srInterface);
        if (ddInterface != null)
        {
          // The DD reference is stored as the interface's normalized path.
          destObj.SetSenderReceiverInterfaceRef(ddInterface.NormalizedPath);
        }
        else
        {
          // The reference stays unset, and the error names the source path, the expected interface
          // kind and the DD property.
          new ImportInvalidReferenceErrorMessage(destObj, "RequiredInterfaceTref", srcObj.RequiredInterfaceTref.TargetPath, "SenderReceiverInterface", "SenderReceiverInterfaceRef").Submit();
        }
      }

      // handle, value, executeTask (API options in DD)
      MIP_TranslatePortApiOptionsImport(srcObj, destObj);
      // Simulation values for com specs are translated only for sender-receiver and NV receiver
      // ports, after the com specs exist in the DD.
      MIP_TranslateSimulationValuesForComSpec(srcObj, destObj);

      // Admin data is copied last in every overload.
      TranslateAdminData(srcObj, destObj); 
    }

    /// <summary>
    /// Client variant: client com specs map one-to-one onto DD ClientComSpec children with the same
    /// positional reuse. No simulation values are translated.
    /// </summary>
    internal void AR2DD_RPortPrototype(DomainClasses.Autosar.V403.IRPortPrototype srcObj, DDAPI.ClientPort destObj)
    {
      TranslateIdentifiable(srcObj, destObj);

      // May be unconnected (not an AR2 property)
      bool mayBeUnconnected;
      if (!string.IsNullOrEmpty(srcObj.MayBeUnconnected))
      {
        if (BooleanTryParse(destObj, "MayBeUnconnected", "MayBeUnconnected", srcObj.MayBeUnconnected, out mayBeUnconnected, false))
        {
          destObj.SetMayBeUnconnected(mayBeUnconnected);
        }
      }

      // ClientComSpec -> ClientComSpec
      if (srcObj.RequiredComSpecs.GetSubcollection<IClientComSpec>().Count > 0)
      {
        ushort count = 0;
        List<uint> children = destObj.GetChildrenByObjectKind(DDAPI.ObjectKindEnum.ClientComSpec, ref count);
        // Existing ClientComSpec children are filled in order before any new ones are added.
        if (children.Count > 0)
        {
          // Reuse existing client com specs (-> match for portapioption)
          ushort consumed = 0;
          foreach (IClientComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<IClientComSpec>())
          {
             DDAPI.ClientComSpec ddComSpec = null;
            if (consumed < children.Count)
            {
              // The existing child at position consumed is reused as the target for this source
              // com spec.
              ddComSpec = new DDAPI.ClientComSpec(children[consumed]);
            }
            else
            {
              ddComSpec = destObj.AddClientComSpec(ref count);
            }

            this.AR2DD_ClientComSpec(comSpec, ddComSpec);
            ++consumed;
          }
        }
        else
        {
          // Add the required comSpecs
          foreach (IClientComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<IClientComSpec>())
          {
             DDAPI.ClientComSpec ddComSpec = destObj.AddClientComSpec(ref count);
            this.AR2DD_ClientComSpec(comSpec, ddComSpec);
          }
        }
      }

      // clientServerInterface
      IClientServerInterface csInterface;
      // The client-server reference is only set when the target resolves as an
      // IClientServerInterface and ImportDemandingServer returns a DD counterpart for it.
      if (srcObj.RequiredInterfaceTref.TryGetTarget(out csInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "ClientServerInterfaceRef"))
      {
        var ddInterface = ImportDemandingServer.GetClientServerInterface(csInterface);
        if (ddInterface != null)
        {
          destObj.SetClientServerInterfaceRef(ddInterface.NormalizedPath);
        }
        else
        {
          // An unmapped interface leaves ClientServerInterfaceRef unset and submits an
          // invalid-reference error.
          new ImportInvalidReferenceErrorMessage(destObj, "RequiredInterfaceTref", srcObj.RequiredInterfaceTref.TargetPath, "ClientServerInterface", "ClientServerInterfaceRef").Submit();
        }
      }

      // handle, value, executeTask (API options in DD)
      MIP_TranslatePortApiOptionsImport(srcObj, destObj);

      TranslateAdminData(srcObj, destObj); 
    }

    /// <summary>
    /// Calibration parameter variant: parameter require com specs become CalPrmComSpec children,
    /// and the reference points at a calibration parameter interface.
    /// </summary>
    internal void AR2DD_RPortPrototype(DomainClasses.Autosar.V403.IRPortPrototype srcObj, DDAPI.RequireCalPrmPort destObj)
    {
      TranslateIdentifiable(srcObj, destObj);

      // May be unconnected (not an AR2 property)
      bool mayBeUnconnected;
      if (!string.IsNullOrEmpty(srcObj.MayBeUnconnected))
      {
        if (BooleanTryParse(destObj, "MayBeUnconnected", "MayBeUnconnected", srcObj.MayBeUnconnected, out mayBeUnconnected, false))
        {
          destObj.SetMayBeUnconnected(mayBeUnconnected);
        }
      }

      // ParameterRequireComSpec -> CalPrmComSpec
      if (srcObj.RequiredComSpecs.GetSubcollection<IParameterRequireComSpec>().Count > 0)
      {
        ushort count = 0;
        List<uint> children = destObj.GetChildrenByObjectKind(DDAPI.ObjectKindEnum.CalPrmComSpec, ref count);
        // Existing CalPrmComSpec children are reused by position, and any source com specs beyond
        // them are appended.
        if (children.Count > 0)
        {
          // Reuse existing calibration parameter com specs (-> match for portapioption)
          ushort consumed = 0;
          foreach (IParameterRequireComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<IParameterRequireComSpec>())
          {
             DDAPI.CalPrmComSpec ddComSpec = null;
            if (consumed < children.Count)
            {
              ddComSpec = new DDAPI.CalPrmComSpec(children[consumed]);
            }
            else
            {
              ddComSpec = destObj.AddCalPrmComSpec(ref count);
            }

            this.AR2DD_ParameterRequireComSpec(comSpec, ddComSpec);
            ++consumed;
          }
        }
        else
        {
          // Add the required comSpecs
          foreach (IParameterRequireComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<IParameterRequireComSpec>())
          {
            DDAPI.CalPrmComSpec ddComSpec = destObj.AddCalPrmComSpec(ref count);
            this.AR2DD_ParameterRequireComSpec(comSpec, ddComSpec);
          }
        }
      }

      // ParameterInterface
      IParameterInterface param;
      // The target is requested as an IParameterInterface and recorded under CalPrmInterfaceRef.
      if (srcObj.RequiredInterfaceTref.TryGetTarget(out param, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "CalPrmInterfaceRef"))
      {
        var ddInterface = ImportDemandingServer.GetCalPrmInterface(param);
        if (ddInterface != null)
        {
          destObj.SetCalPrmInterfaceRef(ddInterface.NormalizedPath);
        }
        else
        {
          // The error names ParameterInterface as the expected source kind and CalPrmInterfaceRef
          // as the DD property left unset.
          new ImportInvalidReferenceErrorMessage(destObj, "RequiredInterfaceTref", srcObj.RequiredInterfaceTref.TargetPath, "ParameterInterface", "CalPrmInterfaceRef").Submit();
        }
      }

      // handle, value, executeTask (API options in DD)
      MIP_TranslatePortApiOptionsImport(srcObj, destObj);

      TranslateAdminData(srcObj, destObj); 
    }

    /// <summary>
    /// Mode receiver variant: mode switch receiver com specs map onto ModeReceiverComSpec children.
    /// </summary>
    internal void AR2DD_RPortPrototype(DomainClasses.Autosar.V403.IRPortPrototype srcObj, DDAPI.ModeReceiverPort destObj)
    {
      TranslateIdentifiable(srcObj, destObj);

      // May be unconnected (not an AR2 property)
      bool mayBeUnconnected;
      if (!string.IsNullOrEmpty(srcObj.MayBeUnconnected))
      {
        if (BooleanTryParse(destObj, "MayBeUnconnected", "MayBeUnconnected", srcObj.MayBeUnconnected, out mayBeUnconnected, false))
        {
          destObj.SetMayBeUnconnected(mayBeUnconnected);
        }
      }

      // ModeSwitchReceiverComSpec -> ModeReceiverComSpec
      if (srcObj.RequiredComSpecs.GetSubcollection<IModeSwitchReceiverComSpec>().Count > 0)
      {
        ushort count = 0;
        List<uint> children = destObj.GetChildrenByObjectKind(DDAPI.ObjectKindEnum.ModeReceiverComSpec, ref count);
        // Existing ModeReceiverComSpec children are filled in order first, following the same rule
        // as the other ports.
        if (children.Count > 0)
        {
          // Reuse existing mode receiver com specs (-> match for portapioption)
          ushort consumed = 0;
          foreach (IModeSwitchReceiverComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<IModeSwitchReceiverComSpec>())
          {
             DDAPI.ModeReceiverComSpec ddComSpec = null;
            if (consumed < children.Count)
            {
              ddComSpec = new DDAPI.ModeReceiverComSpec(children[consumed]);
            }
            else
            {
              // Source com specs beyond the existing mode com specs are appended.
              ddComSpec = destObj.AddModeReceiverComSpec(ref count);
            }

            this.AR2DD_ModeSwitchReceiverComSpec(comSpec, ddComSpec);
            ++consumed;
          }
        }
        else
        {
          // Add the required comSpecs
          foreach (IModeSwitchReceiverComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<IModeSwitchReceiverComSpec>())
          {
            DDAPI.ModeReceiverComSpec ddComSpec = destObj.AddModeReceiverComSpec(ref count);
            this.AR2DD_ModeSwitchReceiverComSpec(comSpec, ddComSpec);
          }
        }
      }

      // modeSwitchInterface
      IModeSwitchInterface modeSwitchInterface;
      // The reference is only set when the target resolves as an IModeSwitchInterface with a DD
      // counterpart.
      if (srcObj.RequiredInterfaceTref.TryGetTarget(out modeSwitchInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "ModeSwitchInterfaceRef"))
      {
        var ddInterface = ImportDemandingServer.GetModeSwitchInterface(modeSwitchInterface);
        if (ddInterface != null)
        {
          destObj.SetModeSwitchInterfaceRef(ddInterface.NormalizedPath);
        }
        else
        {
          new ImportInvalidReferenceErrorMessage(destObj, "RequiredInterfaceTref", srcObj.RequiredInterfaceTref.TargetPath, "ModeSwitchInterface", "ModeSwitchInterfaceRef").Submit();
        }
      }

      // handle, value, executeTask (API options in DD)
      MIP_TranslatePortApiOptionsImport(srcObj, destObj);

      TranslateAdminData(srcObj, destObj); 
    }

    /// <summary>
    /// NV receiver variant: like the sender-receiver port, but with a single com spec kind,
    /// NvRequireComSpec, mapped onto NvReceiverComSpec.
    /// </summary>
    internal void AR2DD_RPortPrototype(DomainClasses.Autosar.V403.IRPortPrototype srcObj, DDAPI.NvReceiverPort destObj)
    {
      TranslateIdentifiable(srcObj, destObj);

      // May be unconnected (not an AR2 property)
      bool mayBeUnconnected;
      if (!string.IsNullOrEmpty(srcObj.MayBeUnconnected))
      {
        if (BooleanTryParse(destObj, "MayBeUnconnected", "MayBeUnconnected", srcObj.MayBeUnconnected, out mayBeUnconnected, false))
        {
          destObj.SetMayBeUnconnected(mayBeUnconnected);
        }
      }

      // NvRequireComSpec -> NvReceiverComSpec
      if (srcObj.RequiredComSpecs.GetSubcollection<INvRequireComSpec>().Count > 0)
      {
        ushort count = 0;
        List<uint> children = destObj.GetChildrenByObjectKind(DDAPI.ObjectKindEnum.NvReceiverComSpec, ref count);
        // Existing NvReceiverComSpec children are reused by position before new ones are added.
        if (children.Count > 0)
        {
          // Reuse existing nv receiver com specs (-> match for portapioption)
          ushort consumed = 0;
          foreach (INvRequireComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<INvRequireComSpec>())
          {
             DDAPI.NvReceiverComSpec ddComSpec = null;
            if (consumed < children.Count)
            {
              ddComSpec = new DDAPI.NvReceiverComSpec(children[consumed]);
            }
            else
            {
              ddComSpec = destObj.AddNvReceiverComSpec(ref count);
            }

            this.AR2DD_NvRequireComSpec(comSpec, ddComSpec);
            ++consumed;
          }
        }
        else
        {
          // Add the required comSpecs
          foreach (INvRequireComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<INvRequireComSpec>())
          {
            DDAPI.NvReceiverComSpec ddComSpec = destObj.AddNvReceiverComSpec(ref count);
            this.AR2DD_NvRequireComSpec(comSpec, ddComSpec);
          }
        }
      }

      // NvDataInterface
      INvDataInterface nvInterface;
      // The reference is only set when the target resolves as an INvDataInterface with a DD
      // counterpart.
      if (srcObj.RequiredInterfaceTref.TryGetTarget(out nvInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "NvDataInterfaceRef"))
      {
        var ddInterface = ImportDemandingServer.GetNvDataInterface(nvInterface);
        if (ddInterface != null)
        {
          destObj.SetNvDataInterfaceRef(ddInterface.NormalizedPath);
        }
        else
        {
          new ImportInvalidReferenceErrorMessage(destObj, "RequiredInterfaceTref", srcObj.RequiredInterfaceTref.TargetPath, "NvDataInterface", "NvDataInterfaceRef").Submit();
        }
      }

      // handle, value, executeTask (API options in DD)
      MIP_TranslatePortApiOptionsImport(srcObj, destObj);
      // As for receiver ports, simulation values are translated after the API options.
      MIP_TranslateSimulationValuesForComSpec(srcObj, destObj);

      TranslateAdminData(srcObj, destObj); 
    }

    /// <summary>
    /// Service require variant: no MayBeUnconnected flag and no com spec loop. Only the interface
    /// reference, the port prototype properties and admin data are translated.
    /// </summary>
    internal void AR2DD_RPortPrototype(DomainClasses.Autosar.V403.IRPortPrototype srcObj, DDAPI.ServiceRequirePort destObj)
    {
      TranslateIdentifiable(srcObj, destObj);

     // serviceInterface
      IServiceInterface serviceInterface;
      // The reference is only set when the target resolves as an IServiceInterface with a DD
      // counterpart.
      if (srcObj.RequiredInterfaceTref.TryGetTarget(out serviceInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "ServiceInterfaceRef"))
      {
        var ddInterface = ImportDemandingServer.GetServiceInterface(serviceInterface);
        if (ddInterface != null)
        {
          destObj.SetServiceInterfaceRef(ddInterface.NormalizedPath);
        }
        else
        {
          new ImportInvalidReferenceErrorMessage(destObj, "RequiredInterfaceTref", srcObj.RequiredInterfaceTref.TargetPath, "ServiceInterface", "ServiceInterfaceRef").Submit();
        }
      }

      // Port prototype properties are handed to MIP_TranslatePortPrototypeProps after the
      // interface reference is handled.
      MIP_TranslatePortPrototypeProps(srcObj, destObj);

      TranslateAdminData(srcObj, destObj); 
    }

    /// <summary>
    /// Persistency require variant: the AUTOSAR key-value storage interface is mapped onto the DD
    /// key-value database interface reference.
    /// </summary>
    internal void AR2DD_RPortPrototype(DomainClasses.Autosar.V403.IRPortPrototype srcObj, DDAPI.PersistencyRequirePort destObj)
    {
      TranslateIdentifiable(srcObj, destObj);

      // persistencyKeyValueStorageInterface
      IPersistencyKeyValueStorageInterface persistencyInterface;
      if (srcObj.RequiredInterfaceTref.TryGetTarget(out persistencyInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "PersistencyKeyValueDatabaseInterfaceRef"))
      {
        var ddInterface = ImportDemandingServer.GetPersistencyKeyValueDatabaseInterface(persistencyInterface);
        if (ddInterface != null)
        {
          destObj.SetPersistencyKeyValueDatabaseInterfaceRef(ddInterface.NormalizedPath);
        }
        else
        {
          // The error names PersistencyKeyValueStorageInterface as the source kind and
          // PersistencyKeyValueDatabaseInterfaceRef as the DD property left unset.
          new ImportInvalidReferenceErrorMessage(destObj, "RequiredInterfaceTref", srcObj.RequiredInterfaceTref.TargetPath, "PersistencyKeyValueStorageInterface", "PersistencyKeyValueDatabaseInterfaceRef").Submit();
        }
      }

      // Persistency com specs go through their own helper instead of the positional reuse loop
      // used by the other port kinds.
      MIP_TranslatePersistencyDataRequiredComSpec(srcObj, destObj);

      TranslateAdminData(srcObj, destObj); 
    }
    #endregion
  }
}
