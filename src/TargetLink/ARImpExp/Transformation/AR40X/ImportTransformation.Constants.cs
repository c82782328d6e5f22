/*
 * Translates AUTOSAR 4.0.3 model objects into DDAPI data dictionary objects. It covers diagnostic
 * interface references on provide ports, persistency com specs and the access mode on require
 * ports, constant specifications, and the constant usages that carry init values into variables
 * and com specs. The work of creating constants and interfaces is handed to ImportConstantServer
 * and ImportDemandingServer. The code here picks the case, checks that references resolve, and
 * submits a message when a case cannot be translated. Base types are registered as platform types
 * first, then StdCpp types, then ordinary base types.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using DDAPI = torneTec.TargetLink.DDAPI;
using AR = torneTec.DomainClasses.Autosar.V403;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  internal partial class ImportTransformation : IImportTransformation
  {
    /// <summary>
    /// Points the DD provide port at the DD interface object that matches the AUTOSAR provided
    /// interface. It tries two typed reads of the same reference, one for a routine interface and
    /// one for a data identifier interface, and stores the NormalizedPath of the DD object found
    /// for whichever read succeeds. If the DD lookup returns null, an invalid reference message
    /// names both the source and target properties, and the port keeps no reference of that kind.
    /// </summary>
    private void MIP_Translate_DiagnoseInterfaceForPPort(IPPortPrototype srcObj, DDAPI.DiagnosticProvidePort destObj)
    {
      // srcObj is of type DiagnosticRoutineProviderPortPrototype
      if (srcObj.ProvidedInterfaceTref.Target != null)
      {
        // Both reference properties are cleared only when the source reference resolves, so a
        // stale reference from a previous import cannot survive a change of interface kind. If the
        // target is null, the existing DD values are left untouched.
        if (destObj.HasProperty("DiagnosticRoutineInterfaceRef"))
        {
          destObj.DeleteProperty("DiagnosticRoutineInterfaceRef");
        }
        if (destObj.HasProperty("DiagnosticDataIdentifierInterfaceRef"))
        {
          destObj.DeleteProperty("DiagnosticDataIdentifierInterfaceRef");
        }
      }

      IDiagnosticRoutineInterface routineInterface;
      if (srcObj.ProvidedInterfaceTref.TryGetTarget<IDiagnosticRoutineInterface>(
        out routineInterface,
        AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere,
        destObj,
        "DiagnosticRoutineInterfaceRef",
        ""))
      {
        // A null result means no DD routine interface exists for this AUTOSAR interface, which is
        // reported below instead of writing an empty path.
        DDAPI.DiagnosticRoutineInterface routineInterfaceObject = ImportDemandingServer.GetDiagnosticRoutineInterface(routineInterface);
        if (routineInterfaceObject != null)
        {
          destObj.SetDiagnosticRoutineInterfaceRef(routineInterfaceObject.NormalizedPath);
        }
        else
        {
          torneTec.TargetLink.ARImpExp.Messages.ImportInvalidReferenceErrorMessage invalidReferenceMessage = new Messages.ImportInvalidReferenceErrorMessage(destObj, "ProvidedInterfaceTref", srcObj.ProvidedInterfaceTref.TargetPath, "DiagnosticRoutineInterface", "DiagnosticRoutineInterfaceRef");
          invalidReferenceMessage.Submit();
        }
      }

      IDiagnosticDataIdentifierInterface dataIdentifierInterface;
      if (srcObj.ProvidedInterfaceTref.TryGetTarget<IDiagnosticDataIdentifierInterface>(
        out dataIdentifierInterface,
        AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere,
        destObj,
        "DiagnosticDataIdentifierInterfaceRef",
        ""))
      {
        // Mirrors the routine branch for data identifier interfaces. The DD object is looked up
        // from the AUTOSAR interface, and its absence is reported against the same source
        // reference.
        DDAPI.DiagnosticDataIdentifierInterface interfaceObject = ImportDemandingServer.GetDiagnosticDataIdentifierInterface(dataIdentifierInterface);
        if (interfaceObject != null)
        {
          destObj.SetDiagnosticDataIdentifierInterfaceRef(interfaceObject.NormalizedPath);
        }
        else
        {
          torneTec.TargetLink.ARImpExp.Messages.ImportInvalidReferenceErrorMessage invalidReferenceMessage = new Messages.ImportInvalidReferenceErrorMessage(destObj, "ProvidedInterfaceTref", srcObj.ProvidedInterfaceTref.TargetPath, "DiagnosticDataIdentifierInterface", "DiagnosticDataIdentifierInterfaceRef");
          invalidReferenceMessage.Submit();
        }
      }
    }

    /// <summary>
    /// Maps the persistency com specs of an R-port onto the DD require port. A com spec that has an
    /// access mode does not become a DD com spec: it sets the port's AccessMode. Every other com
    /// spec is translated into a DD com spec in source order. Nothing happens when the source port
    /// has no persistency com specs, so existing DD children stay as they are.
    /// </summary>
    internal void MIP_TranslatePersistencyDataRequiredComSpec(IRPortPrototype srcObj, DDAPI.PersistencyRequirePort destObj)
    {
      // Not migrate if No RequiredComSpecs element in arxml
      if (srcObj.RequiredComSpecs.GetSubcollection<IPersistencyDataRequiredComSpec>().Count > 0)
      {
        // Becomes true once an access mode has been written to the port. Any later com spec with
        // an access mode then triggers a message and removes AccessMode. A com spec rejected for
        // having a data element reference does not set it.
        bool first = false;
        // Filled in by GetChildrenByObjectKind and passed by ref to
        // AddPersistencyDataRequiredComSpec, so the DD side can keep the child count current as
        // com specs are added.
        ushort childrenCountInDest = 0;
        List<uint> currentChildIds =
          destObj.GetChildrenByObjectKind(DDAPI.ObjectKindEnum.OBJECT_PersistencyDataRequiredComSpec,
            ref childrenCountInDest);
        // Existing DD com specs are reused by position. For example, with two DD children and
        // three source com specs without access mode, indexes 0 and 1 reuse children and index 2
        // adds one. Surplus DD children beyond the source count are not removed here.
        if (currentChildIds.Count > 0)
        {
          // perform update
          ushort index = 0;
          foreach (IPersistencyDataRequiredComSpec persistencyDataRequiredComSpec in
            srcObj.RequiredComSpecs.GetSubcollection<IPersistencyDataRequiredComSpec>())
          {
            if (persistencyDataRequiredComSpec.HasAccessMode)
            {
              // A second access mode cannot be mapped onto the single port property, so the
              // property is deleted rather than keeping whichever value came first.
              if (first)
              {
                //Warning
                //Contains more than one Persistency Access mode, but just creating sequence and ignore access mode.
                new Messages.ImportAccessModeInvalidErrorMessage(destObj, destObj.Name).Submit();
                destObj.DeleteProperty("AccessMode");
              }
              else
              {
                // An access mode combined with a resolved data element reference is treated as
                // invalid. The property is removed, and first stays false, so a later com spec may
                // still set the mode.
                if (persistencyDataRequiredComSpec.DataElementRef.Target != null)
                {
                  //Warning
                  //Contains Reference to uninitialized data. In such situation AccessMode should be empty.
                  new Messages.ImportRPortAccessModeInvalidErrorMessage(destObj, destObj.Name).Submit();
                  destObj.DeleteProperty("AccessMode");
                }
                else
                {
                  // Only the three listed enum values write a mode. Any other value leaves
                  // AccessMode unchanged, yet still marks the access mode as taken.
                  switch (persistencyDataRequiredComSpec.AccessMode)
                  {
                    case PersistencyAccessEnum.READ:
                      destObj.SetAccessMode(DDAPI.PersistencyAccessEnum.PERSISTENCY_READ);
                      break;
                    case PersistencyAccessEnum.READ_WRITE:
                      destObj.SetAccessMode(DDAPI.PersistencyAccessEnum.PERSISTENCY_READWRITE);
                      break;
                    case PersistencyAccessEnum.WRITE:
                      destObj.SetAccessMode(DDAPI.PersistencyAccessEnum.PERSISTENCY_WRITE);
                      break;
                  }
                  first = true;
                }
              }
            }
            else
            {
              // Reuse an existing com spec or add a new one
              DDAPI.PersistencyDataRequiredComSpec comSpec;
              // index counts only the com specs translated so far, skipping the access mode
              // entries. This keeps reuse aligned with the DD children that represent real com
              // specs.
              if (index < currentChildIds.Count)
              {
                comSpec = new DDAPI.PersistencyDataRequiredComSpec(currentChildIds[index]);
              }
              else
              {
                comSpec = destObj.AddPersistencyDataRequiredComSpec(ref childrenCountInDest);
              }

              AR2DD_PersistencyDataRequiredComSpec(persistencyDataRequiredComSpec, comSpec);

              ++index;
            }
          }
        }
        else
        {
          // With no DD children yet, every com spec without an access mode gets a new DD com spec.
          // The access mode handling is the same as in the update branch.
          foreach (IPersistencyDataRequiredComSpec persistencyDataRequiredComSpec in
            srcObj.RequiredComSpecs.GetSubcollection<IPersistencyDataRequiredComSpec>())
          {
            if (persistencyDataRequiredComSpec.HasAccessMode)
            {
              if (first)
              {
                //Warning
                //Contains more than one Persistency Access mode, but just creating sequence and ignore access mode.
                new Messages.ImportAccessModeInvalidErrorMessage(destObj, destObj.Name).Submit();
                destObj.DeleteProperty("AccessMode");
              }
              else
              {
                if (persistencyDataRequiredComSpec.DataElementRef.Target != null)
                {
                  //Warning
                  //Contains Reference to uninitialized data. In such situation AccessMode should be empty.
                  new Messages.ImportRPortAccessModeInvalidErrorMessage(destObj, destObj.Name).Submit();
                  destObj.DeleteProperty("AccessMode");
                }
                else
                {
                  switch (persistencyDataRequiredComSpec.AccessMode)
                  {
                    case PersistencyAccessEnum.READ:
                      destObj.SetAccessMode(DDAPI.PersistencyAccessEnum.PERSISTENCY_READ);
                      break;
                    case PersistencyAccessEnum.READ_WRITE:
                      destObj.SetAccessMode(DDAPI.PersistencyAccessEnum.PERSISTENCY_READWRITE);
                      break;
                    case PersistencyAccessEnum.WRITE:
                      destObj.SetAccessMode(DDAPI.PersistencyAccessEnum.PERSISTENCY_WRITE);
                      break;
                  }
                  first = true;
                }
              }
            }
            else
            {
              DDAPI.PersistencyDataRequiredComSpec comSpec = destObj.AddPersistencyDataRequiredComSpec(ref childrenCountInDest);
              AR2DD_PersistencyDataRequiredComSpec(persistencyDataRequiredComSpec, comSpec);
            }
          }
        }
      }
    }

    /// <summary>
    /// Create all DD objects that are necessary for a constant
    /// specification of one composition component
    /// </summary>
    /// <param name="autosarConstantSpecification">Autosar Constant Specification</param>
    internal void MIP_TranslateConstant(IConstantSpecification autosarConstantSpecification,
      DDAPI.Variable dsddVariable)
    {
      // ConstantType classifies the value specification. Idt and Adt constants are created through
      // ImportConstantServer. Undefined, Mixed and any other classification only submit the
      // unsupported message, and no constant is created for the variable.
      switch (autosarConstantSpecification.ConstantType())
      {
        case AutosarObjectExtensionMethods.ConstantTypes.Idt:
          ImportConstantServer.AddIdtConstant(autosarConstantSpecification, dsddVariable);
          break;
        case AutosarObjectExtensionMethods.ConstantTypes.Adt:
          // The not-available warning does not stop the import: the ADT constant is still added
          // below.
          if (CheckIfNotAvailableValueSpecificationExist(autosarConstantSpecification.ValueSpec))
          {
            new torneTec.TargetLink.ARImpExp.Messages.ImportNotAvailableValueSpecificationWarning(dsddVariable,
                autosarConstantSpecification.ShortName, dsddVariable.Name).Submit();
          }

          ImportConstantServer.AddAdtConstant(autosarConstantSpecification, dsddVariable);
          break;
        case AutosarObjectExtensionMethods.ConstantTypes.Undefined:
          new Messages.ImportConstantIdtValueSpecificationUnsupportedErrorMessage(
            dsddVariable, autosarConstantSpecification.ShortName, dsddVariable.Name).Submit();
          break;
        case AutosarObjectExtensionMethods.ConstantTypes.Mixed:
          new Messages.ImportConstantIdtValueSpecificationUnsupportedErrorMessage(
            dsddVariable, autosarConstantSpecification.ShortName, dsddVariable.Name).Submit();
          break;
        default:
          new Messages.ImportConstantIdtValueSpecificationUnsupportedErrorMessage(
            dsddVariable, autosarConstantSpecification.ShortName, dsddVariable.Name).Submit();
          break;
      }
    }

    #region MIP_TranslateConstantReference for PrimitiveDataPrototypes

    /// <summary>
    /// Variable overloads register the init value usage directly on the DD variable. The port
    /// overloads below use AddUsageInComSpec, which also takes a type, a short name, a property
    /// name and a setter.
    /// </summary>
    internal void MIP_TranslateConstantReference(AR.IParameterDataPrototype srcObj, DDAPI.Variable destObj)
    {
      this.ImportConstantServer.AddUsageForVariable(srcObj.InitValue, srcObj, destObj);
    }

    internal void MIP_TranslateConstantReference(AR.IVariableDataPrototype srcObj, DDAPI.Variable destObj)
    {
      this.ImportConstantServer.AddUsageForVariable(srcObj.InitValue, srcObj, destObj);
    }
    #endregion

    #region MIP_TranslateConstantReference for port
    /// <summary>
    /// destObj.SetInitValueRef is passed as a callback, so ImportConstantServer decides when, and
    /// with what, the InitValueRef property gets written.
    /// </summary>
    internal void MIP_TranslateConstantReference(AR.IParameterDataPrototype srcObj, DDAPI.CalPrmElement destObj)
    {
      this.ImportConstantServer.AddUsageInComSpec(srcObj.InitValue, srcObj, srcObj.TypeTref, destObj, srcObj.ShortName,
        "InitValueRef", destObj.SetInitValueRef);
    }

    /// <summary>
    /// If the parameter reference is missing or does not resolve, no usage is registered and no
    /// message is submitted. The element's TypeTref and ShortName are needed for the call.
    /// </summary>
    internal void MIP_TranslateConstantReference(AR.IParameterRequireComSpec srcObj, DDAPI.CalPrmComSpec destObj)
    {
      if (srcObj.ParameterRef != null)
      {
        if (srcObj.ParameterRef.Target != null)
        {
          this.ImportConstantServer.AddUsageInComSpec(srcObj.InitValue, srcObj, srcObj.ParameterRef.Target.TypeTref, destObj, srcObj.ParameterRef.Target.ShortName, "InitValueRef", destObj.SetInitValueRef);
        }
      }
    }

    internal void MIP_TranslateConstantReference(AR.INonqueuedSenderComSpec srcObj, DDAPI.DataSenderComSpec destObj)
    {
      // The casts to ISenderComSpec select that interface's DataElementRef. The referenced element
      // supplies the type and name for the init value usage.
      if (((AR.ISenderComSpec)srcObj).DataElementRef != null)
      {
        if (((AR.ISenderComSpec)srcObj).DataElementRef.Target != null)
        {
          this.ImportConstantServer.AddUsageInComSpec(srcObj.InitValue, srcObj, ((AR.ISenderComSpec)srcObj).DataElementRef.Target.TypeTref, destObj, ((AR.ISenderComSpec)srcObj).DataElementRef.Target.ShortName, "InitValueRef", destObj.SetInitValueRef);
        }
      }
    }

    internal void MIP_TranslateConstantReference(AR.INonqueuedReceiverComSpec srcObj, DDAPI.DataReceiverComSpec destObj)
    {
      if (((AR.IReceiverComSpec)srcObj).DataElementRef != null)
      {
        if (((AR.IReceiverComSpec)srcObj).DataElementRef.Target != null)
        {
          this.ImportConstantServer.AddUsageInComSpec(srcObj.InitValue, srcObj, ((AR.IReceiverComSpec)srcObj).DataElementRef.Target.TypeTref, destObj, ((AR.IReceiverComSpec)srcObj).DataElementRef.Target.ShortName, "InitValueRef", destObj.SetInitValueRef);
          // Receiver com specs register two usages against the same data element: the init value
          // and the timeout substitution value, each with its own property name and setter.
          this.ImportConstantServer.AddUsageInComSpec(srcObj.TimeoutSubstitutionValue, srcObj, ((AR.IReceiverComSpec)srcObj).DataElementRef.Target.TypeTref, destObj, ((AR.IReceiverComSpec)srcObj).DataElementRef.Target.ShortName, "TimeoutSubstitutionValueRef", destObj.SetTimeoutSubstitutionValueRef);
        }
      }
    }

    internal void MIP_TranslateConstantReference(AR.INvRequireComSpec srcObj, DDAPI.NvReceiverComSpec destObj)
    {
      if (srcObj.VariableRef != null)
      {
        if (srcObj.VariableRef.Target != null)
        {
          // The resolved variable is cast to IAutosarDataPrototype to reach TypeTref and
          // ShortName. A target of any other type would make the cast throw InvalidCastException.
          this.ImportConstantServer.AddUsageInComSpec(srcObj.InitValue, srcObj, ((AR.IAutosarDataPrototype)srcObj.VariableRef.Target).TypeTref, destObj, ((AR.IAutosarDataPrototype)srcObj.VariableRef.Target).ShortName, "InitValueRef", destObj.SetInitValueRef);
        }
      }
    }

    internal void MIP_TranslateConstantReference(AR.INvProvideComSpec srcObj, DDAPI.NvSenderComSpec destObj)
    {
      if (srcObj.VariableRef != null)
      {
        if (srcObj.VariableRef.Target != null)
        {
          // NV provide com specs carry two independent init values, one for the ROM block and one
          // for the RAM block. Each is registered under its own DD property.
          this.ImportConstantServer.AddUsageInComSpec(srcObj.RomBlockInitValue, srcObj, ((IAutosarDataPrototype)srcObj.VariableRef.Target).TypeTref, destObj, ((IAutosarDataPrototype)srcObj.VariableRef.Target).ShortName, "RomBlockInitValueRef", destObj.SetRomBlockInitValueRef);
          this.ImportConstantServer.AddUsageInComSpec(srcObj.RamBlockInitValue, srcObj, ((IAutosarDataPrototype)srcObj.VariableRef.Target).TypeTref, destObj, ((IAutosarDataPrototype)srcObj.VariableRef.Target).ShortName, "RamBlockInitValueRef", destObj.SetRamBlockInitValueRef);
        }
      }
    }

    internal void MIP_TranslateConstantReference(AR.IVariableDataPrototype srcObj,
      DDAPI.InterRunnableVariable destObj)
    {
      // An inter-runnable variable is handled through the com spec path, with its own TypeTref and
      // ShortName, instead of through AddUsageForVariable.
      this.ImportConstantServer.AddUsageInComSpec(srcObj.InitValue, srcObj, srcObj.TypeTref, destObj,
        srcObj.ShortName, "InitValueRef", destObj.SetInitValueRef);
    }

    internal void MIP_TranslateConstantReference(AR.IPersistencyDataRequiredComSpec srcObj,
      DDAPI.PersistencyDataRequiredComSpec destObj)
    {
      if (srcObj.DataElementRef != null)
      {
        if (srcObj.DataElementRef.Target != null)
        {
          // As with the other com specs, an unresolved DataElementRef silently skips the usage.
          this.ImportConstantServer.AddUsageInComSpec(srcObj.InitValue, srcObj, srcObj.DataElementRef.Target.TypeTref, destObj, srcObj.DataElementRef.Target.ShortName, "InitValueRef", destObj.SetInitValueRef);
        }
      }
    }

    internal void MIP_TranslateConstantReference(AR.IFieldSenderComSpec srcObj, DDAPI.FieldSenderComSpec destObj)
    {
      if (((AR.ISenderComSpec)srcObj).DataElementRef != null)
      {
        if (((AR.ISenderComSpec)srcObj).DataElementRef.Target != null)
        {
          this.ImportConstantServer.AddUsageInComSpec(srcObj.InitValue, srcObj, ((AR.ISenderComSpec)srcObj).DataElementRef.Target.TypeTref, destObj, ((AR.ISenderComSpec)srcObj).DataElementRef.Target.ShortName, "InitValueRef", destObj.SetInitValueRef);
        }
      }
    }
    #endregion

    /// <summary>
    /// Check if AutoCreatedConstant was used for an init value, that should not appear in compiled code.
    /// </summary>
    /// <param name="currentConstantSpecification"></param>
    internal bool CheckIfConstantIsAutoCreated(IConstantSpecification currentConstantSpecification)
    {
      // Returns true only when some SDG with the tagged-string Gid contains an SD whose Gid marks
      // an auto-created constant and whose value is exactly "true". The comparison is ordinal and
      // case-sensitive, so "True" returns false. A null AdminData, null Sdgs or an empty Sdgs
      // collection returns false.
      if (currentConstantSpecification.AdminData != null)
      {
        if (currentConstantSpecification.AdminData.Sdgs != null)
        {
          if (currentConstantSpecification.AdminData.Sdgs.Count > 0)
          {
            foreach (ISdg currentAdminDataSdg in currentConstantSpecification.AdminData.Sdgs)
            {
              if (currentAdminDataSdg.Gid == "edve:taggedStringValue")
              {
                // Only SD items are inspected among the SDG's choice items. Nested SDGs are not
                // searched.
                foreach (ISd currentError in currentAdminDataSdg.ChoiceItems.GetSubcollection<ISd>())
                {
                  if (currentError.Gid == "AutoCreatedConstSpecification")
                  {
                    if (currentError.Value == "true")
                    {
                      return (true);
                    }
                  }
                }
              }
            }
          }
        }
      }
      return (false);
    }

    /// <summary>
    /// Recursively reports whether a value specification contains a not-available value anywhere.
    /// Numerical and application specs are leaves that return false. Array elements and record
    /// fields are ORed together. A constant reference is followed into its target's value spec. Any
    /// other type, or an unresolved reference, returns false.
    /// </summary>
    private bool CheckIfNotAvailableValueSpecificationExist(IConstantSpecification_ValueSpec autosarValueSpec)
    {
      if (autosarValueSpec is INumericalValueSpecification)
      {
        return false;
      }
      else if(autosarValueSpec is IApplicationValueSpecification)
      {
        return false;
      }
      else if (autosarValueSpec is INotAvailableValueSpecification)
      {
        return true;
      }
      else
      {
        bool containsNotAvailable = false;
        IArrayValueSpecification arrayValueSpecification = autosarValueSpec as IArrayValueSpecification;
        if (arrayValueSpecification != null)
        {
          foreach (IArrayValueSpecification_Element element in arrayValueSpecification.Elements)
          {
            // Each element is cast to the value spec interface so that it can recurse. An element
            // that does not implement it would throw InvalidCastException.
            IConstantSpecification_ValueSpec arg = (IConstantSpecification_ValueSpec)element;
            {
              // The non-short-circuit | visits every element but gives the same result as ||. For
              // example, an array [numerical, not-available, numerical] evaluates
              // false|true|false, which is true.
              containsNotAvailable = containsNotAvailable | CheckIfNotAvailableValueSpecificationExist(arg);
            }
          }

          return containsNotAvailable;
        }
        IRecordValueSpecification recordValueSpecification = autosarValueSpec as IRecordValueSpecification;
        if (recordValueSpecification != null)
        {
          foreach (IRecordValueSpecification_Field element in recordValueSpecification.Fields)
          {
            IConstantSpecification_ValueSpec arg = (IConstantSpecification_ValueSpec)element;
            {
              containsNotAvailable = containsNotAvailable | CheckIfNotAvailableValueSpecificationExist(arg);
            }
          }

          return containsNotAvailable;
        }
        // A reference whose ConstantRef or target is null falls through to the final return false
        // rather than reporting a problem.
        IConstantReference constantReference = autosarValueSpec as IConstantReference;
        if ((constantReference != null) && (constantReference.ConstantRef != null) &&
            (constantReference.ConstantRef.Target != null))
        {
          IConstantSpecification_ValueSpec arg = constantReference.ConstantRef.Target.ValueSpec;
          containsNotAvailable = containsNotAvailable | CheckIfNotAvailableValueSpecificationExist(arg);

          return containsNotAvailable;
        }
      }
      return false;
    }

    private void RegisterTargetLinkBaseTypes()
    {
      // Pure delegation. The TargetLink base types are registered entirely by
      // ImportDemandingServer.
      ImportDemandingServer.RegisterTargetLinkBaseTypes();
    }

    /// <summary>
    /// The lists are passed by ref but never reassigned here. They must not be null, or the foreach
    /// throws NullReferenceException. Registration order follows the three loops, and the lists are
    /// processed in their given order.
    /// </summary>
    private void ImportBaseTypes(
      ref List<ISwBaseType> platformBaseTypeList, ref List<ISwBaseType> baseTypeList,
      ref List<IStdCppImplementationDataType> stdCppTypeList)
    {
      // Register platform base types
      foreach (ISwBaseType platformBaseType in platformBaseTypeList)
      {
        // The trace lines come before and after each registration, so a log with an "Importing"
        // entry but no matching "Imported" entry shows which type's registration failed.
        Diagnostic.Service.Trace("Importing PlatformBaseType " + platformBaseType.ShortName);
        ImportDemandingServer.RegisterPlatformBasetypeWithoutNativeDeclaration(platformBaseType);
        Diagnostic.Service.Trace("Imported  PlatformBaseType " + platformBaseType.ShortName);
      }

      // Register StdCpp platform base types
      foreach (IStdCppImplementationDataType stdCppType in stdCppTypeList)
      {
        Diagnostic.Service.Trace("Importing StdCppPlatformBaseType " + stdCppType.ShortName);
        ImportDemandingServer.RegisterStdCppPlatformBasetype(stdCppType);
        Diagnostic.Service.Trace("Imported  StdCppPlatformBaseType " + stdCppType.ShortName);
      }
      
      foreach (ISwBaseType baseType in baseTypeList)
      {
        Diagnostic.Service.Trace("Importing SwBaseType " + baseType.ShortName);
        // Ordinary base types are registered with a native declaration, unlike the platform base
        // types above, which are registered without one.
        ImportDemandingServer.RegisterBasetypeWithNativeDeclaration(baseType);
        Diagnostic.Service.Trace("Imported  SwBaseType " + baseType.ShortName);
      }
    }
  }
}
