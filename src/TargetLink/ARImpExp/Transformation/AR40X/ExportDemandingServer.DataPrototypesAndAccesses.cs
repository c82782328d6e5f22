/*
 * Links data dictionary objects to the AUTOSAR data prototypes and variable accesses created for
 * them during export, using one shared table, DemandedARObjects, keyed by each object's Handle.
 * Each Create overload appends a new element to the caller's destination collection, records it
 * under the handle and then translates its identifiable properties. A second Create for a handle
 * already in the table only submits an ignore message and returns null. Each Get overload looks up
 * the handle and returns the stored element cast to the requested interface; when the handle is
 * absent it submits a not-found error and returns null, so a Get succeeds only after a Create has
 * registered that handle.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  internal partial class ExportDemandingServer
  {
    /// <summary>
    /// Returns null in two ways. When the handle was never registered, it submits an error message.
    /// When the handle holds an object that is not an IVariableDataPrototype, it returns null
    /// silently, because the as cast yields null instead of throwing.
    /// </summary>
    internal IVariableDataPrototype GetVariableDataPrototype(NvDataElement dataDictionaryObject)
    {
      IVariableDataPrototype variableDataPrototype = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject vdp))
      {
        variableDataPrototype = vdp as IVariableDataPrototype;
      }
      else
      {
        // The discard drops Submit's return value. Reporting is the only effect here, and the
        // method still returns the null it started with.
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableDataPrototype").Submit();
      }

      return variableDataPrototype;
    }

    /// <summary>
    /// Creates at most one element per handle across every Create overload in this class, because
    /// all of them check the same table. For example, once a Variable with handle H gets a variable
    /// prototype here, a later CreateParameterDataPrototype for that Variable returns null.
    /// </summary>
    internal IVariableDataPrototype CreateVariableDataPrototype(Variable dataDictionaryObject, IVariableDataPrototypeCollection destinationCollection)
    {
      IVariableDataPrototype variableDataPrototype = null;
      // The stored object is discarded; only whether the handle is present matters for the
      // duplicate check.
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        // On a duplicate demand nothing is appended to destinationCollection and the result stays
        // null, so callers must handle a null return.
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        // The caller chooses the owning collection; this method only appends a fresh element to
        // it.
        variableDataPrototype = destinationCollection.AddNew();
        // Registration comes before translation, so the handle stays in the table even if
        // TranslateIdentifiable throws. The duplicate check above keeps Add from ever receiving
        // the same handle twice.
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableDataPrototype);
        // Translation runs on an element that is already in both destinationCollection and the
        // table.
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableDataPrototype);
      }

      return variableDataPrototype;
    }

    /// <summary>
    /// A Variable handle can be registered through either CreateVariableDataPrototype or
    /// CreateParameterDataPrototype. When it holds a parameter prototype, this lookup returns null
    /// without any message.
    /// </summary>
    internal IVariableDataPrototype GetVariableDataPrototype(Variable dataDictionaryObject)
    {
      IVariableDataPrototype variableDataPrototype = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject vdp))
      {
        variableDataPrototype = vdp as IVariableDataPrototype;
      }
      else
      {
        // The kind string names the expected element type in the error. The parameter prototype
        // lookups pass ParameterDataPrototype instead.
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableDataPrototype").Submit();
      }

      return variableDataPrototype;
    }

    /// <summary>
    /// Follows the same create-once pattern as the Variable overload. The element it stores is what
    /// GetVariableDataPrototype(InterRunnableVariable) later returns for the same handle.
    /// </summary>
    internal IVariableDataPrototype CreateVariableDataPrototype(InterRunnableVariable dataDictionaryObject, IVariableDataPrototypeCollection destinationCollection)
    {
      IVariableDataPrototype variableDataPrototype = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        // Reached when any earlier Create call, of any overload, has already registered this
        // handle.
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableDataPrototype = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableDataPrototype);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableDataPrototype);
      }

      return variableDataPrototype;
    }

    /// <summary>
    /// Returns whatever the table holds for the handle, cast to IVariableDataPrototype, so the
    /// result depends on the earlier Create that registered the handle.
    /// </summary>
    internal IVariableDataPrototype GetVariableDataPrototype(InterRunnableVariable dataDictionaryObject)
    {
      IVariableDataPrototype variableDataPrototype = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject vdp))
      {
        variableDataPrototype = vdp as IVariableDataPrototype;
      }
      else
      {
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableDataPrototype").Submit();
      }

      return variableDataPrototype;
    }

    /// <summary>
    /// ArEvent objects share the table with variables and accesses, so a handle already used by any
    /// other overload blocks creation here too.
    /// </summary>
    internal IVariableDataPrototype CreateVariableDataPrototype(ArEvent dataDictionaryObject, IVariableDataPrototypeCollection destinationCollection)
    {
      IVariableDataPrototype variableDataPrototype = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableDataPrototype = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableDataPrototype);
        // Runs only on the first demand for this handle, so the translated properties come from
        // the first call's object.
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableDataPrototype);
      }

      return variableDataPrototype;
    }

    /// <summary>
    /// Returns null with an error if no ArEvent create ran for this handle before the lookup.
    /// </summary>
    internal IVariableDataPrototype GetVariableDataPrototype(ArEvent dataDictionaryObject)
    {
      IVariableDataPrototype variableDataPrototype = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject vdp))
      {
        variableDataPrototype = vdp as IVariableDataPrototype;
      }
      else
      {
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableDataPrototype").Submit();
      }

      return variableDataPrototype;
    }

    /// <summary>
    /// Works like the variable overloads but appends to a parameter prototype collection. It stores
    /// the IParameterDataPrototype under the handle, and GetParameterDataPrototype later casts it
    /// back.
    /// </summary>
    internal IParameterDataPrototype CreateParameterDataPrototype(CalPrmElement dataDictionaryObject, IParameterDataPrototypeCollection destinationCollection)
    {
      IParameterDataPrototype parameterDataPrototype = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        parameterDataPrototype = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, parameterDataPrototype);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, parameterDataPrototype);
      }

      return parameterDataPrototype;
    }

    internal IParameterDataPrototype GetParameterDataPrototype(CalPrmElement dataDictionaryObject)
    {
      IParameterDataPrototype parameterDataPrototype = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject vdp))
      {
        // A handle registered as a variable prototype or an access gives null here, with no
        // message.
        parameterDataPrototype = vdp as IParameterDataPrototype;
      }
      else
      {
        // Reports the kind ParameterDataPrototype, which matches the type this lookup expects.
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ParameterDataPrototype").Submit();
      }

      return parameterDataPrototype;
    }

    /// <summary>
    /// Shares handles with CreateVariableDataPrototype(Variable). Whichever of the two runs first
    /// for a Variable wins, and the other returns null after an ignore message.
    /// </summary>
    internal IParameterDataPrototype CreateParameterDataPrototype(Variable dataDictionaryObject, IParameterDataPrototypeCollection destinationCollection)
    {
      IParameterDataPrototype parameterDataPrototype = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        parameterDataPrototype = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, parameterDataPrototype);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, parameterDataPrototype);
      }

      return parameterDataPrototype;
    }

    /// <summary>
    /// If the Variable was registered as a variable prototype, the cast fails and null comes back
    /// silently. The error below fires only when the handle is missing entirely.
    /// </summary>
    internal IParameterDataPrototype GetParameterDataPrototype(Variable dataDictionaryObject)
    {
      IParameterDataPrototype parameterDataPrototype = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject vdp))
      {
        parameterDataPrototype = vdp as IParameterDataPrototype;
      }
      else
      {
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ParameterDataPrototype").Submit();
      }

      return parameterDataPrototype;
    }

    /// <summary>
    /// Accesses follow the same create-once rule as prototypes. Each one is appended to an
    /// IVariableAccessCollection and stored so that the matching GetVariableAccess overload can
    /// return it.
    /// </summary>
    internal IVariableAccess CreateVariableAccess(DataReadAccess dataDictionaryObject, IVariableAccessCollection destinationCollection)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableAccess = destinationCollection.AddNew();
        // The access is stored as an IVariableAccess, which is exactly the type the Get overloads
        // cast to.
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableAccess);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableAccess);
      }

      return variableAccess;
    }

    /// <summary>
    /// Returns the access registered by CreateVariableAccess for this handle. A handle that holds a
    /// prototype gives null without a message.
    /// </summary>
    internal IVariableAccess GetVariableAccess(DataReadAccess dataDictionaryObject)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject va))
      {
        variableAccess = va as IVariableAccess;
      }
      else
      {
        // Uses the kind VariableAccess, as every access lookup in this class does.
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableAccess").Submit();
      }

      return variableAccess;
    }

    /// <summary>
    /// Same flow as the DataReadAccess overload. The element is appended to the collection the
    /// caller passes in.
    /// </summary>
    internal IVariableAccess CreateVariableAccess(NvDataReadAccess dataDictionaryObject, IVariableAccessCollection destinationCollection)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableAccess = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableAccess);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableAccess);
      }

      return variableAccess;
    }

    /// <summary>
    /// Finds the access only if CreateVariableAccess(NvDataReadAccess) or another overload
    /// registered this handle first.
    /// </summary>
    internal IVariableAccess GetVariableAccess(NvDataReadAccess dataDictionaryObject)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject va))
      {
        variableAccess = va as IVariableAccess;
      }
      else
      {
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableAccess").Submit();
      }

      return variableAccess;
    }

    /// <summary>
    /// A repeated demand for the same write access yields null and an ignore message rather than a
    /// second element in the collection.
    /// </summary>
    internal IVariableAccess CreateVariableAccess(NvDataWriteAccess dataDictionaryObject, IVariableAccessCollection destinationCollection)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableAccess = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableAccess);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableAccess);
      }

      return variableAccess;
    }

    /// <summary>
    /// Error reporting and null handling are the same as in the other access lookups.
    /// </summary>
    internal IVariableAccess GetVariableAccess(NvDataWriteAccess dataDictionaryObject)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject va))
      {
        variableAccess = va as IVariableAccess;
      }
      else
      {
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableAccess").Submit();
      }

      return variableAccess;
    }

    /// <summary>
    /// Receive points are exported as variable accesses as well, so they take handles from the same
    /// shared table.
    /// </summary>
    internal IVariableAccess CreateVariableAccess(DataReceivePoint dataDictionaryObject, IVariableAccessCollection destinationCollection)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableAccess = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableAccess);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableAccess);
      }

      return variableAccess;
    }

    /// <summary>
    /// A missing handle submits the not-found error. Any other type mismatch returns null quietly
    /// through the as cast.
    /// </summary>
    internal IVariableAccess GetVariableAccess(DataReceivePoint dataDictionaryObject)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject va))
      {
        variableAccess = va as IVariableAccess;
      }
      else
      {
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableAccess").Submit();
      }

      return variableAccess;
    }

    /// <summary>
    /// Send points also become variable accesses and obey the single-creation rule for each handle.
    /// </summary>
    internal IVariableAccess CreateVariableAccess(DataSendPoint dataDictionaryObject, IVariableAccessCollection destinationCollection)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableAccess = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableAccess);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableAccess);
      }

      return variableAccess;
    }

    /// <summary>
    /// Returns the send point's access once it has been created for this handle.
    /// </summary>
    internal IVariableAccess GetVariableAccess(DataSendPoint dataDictionaryObject)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject va))
      {
        variableAccess = va as IVariableAccess;
      }
      else
      {
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableAccess").Submit();
      }

      return variableAccess;
    }

    /// <summary>
    /// Creates the access for a receive point of this type, registering it before translation as
    /// every other overload does.
    /// </summary>
    internal IVariableAccess CreateVariableAccess(NvDataReceivePoint dataDictionaryObject, IVariableAccessCollection destinationCollection)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableAccess = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableAccess);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableAccess);
      }

      return variableAccess;
    }

    /// <summary>
    /// The lookup depends on a prior create for the same handle in this export run's table.
    /// </summary>
    internal IVariableAccess GetVariableAccess(NvDataReceivePoint dataDictionaryObject)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject va))
      {
        variableAccess = va as IVariableAccess;
      }
      else
      {
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableAccess").Submit();
      }

      return variableAccess;
    }

    /// <summary>
    /// Follows the same sequence: duplicate check, append, register, translate.
    /// </summary>
    internal IVariableAccess CreateVariableAccess(NvDataSendPoint dataDictionaryObject, IVariableAccessCollection destinationCollection)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableAccess = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableAccess);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableAccess);
      }

      return variableAccess;
    }

    /// <summary>
    /// Returns null and reports an error when no access was registered for this send point's
    /// handle.
    /// </summary>
    internal IVariableAccess GetVariableAccess(NvDataSendPoint dataDictionaryObject)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject va))
      {
        variableAccess = va as IVariableAccess;
      }
      else
      {
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableAccess").Submit();
      }

      return variableAccess;
    }

    /// <summary>
    /// A second call for this write access returns null and leaves destinationCollection unchanged.
    /// </summary>
    internal IVariableAccess CreateVariableAccess(DataWriteAccess dataDictionaryObject, IVariableAccessCollection destinationCollection)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableAccess = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableAccess);
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableAccess);
      }

      return variableAccess;
    }

    /// <summary>
    /// Casts the stored object to IVariableAccess; prototypes stored under the same handle give
    /// null.
    /// </summary>
    internal IVariableAccess GetVariableAccess(DataWriteAccess dataDictionaryObject)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject va))
      {
        variableAccess = va as IVariableAccess;
      }
      else
      {
        _ = new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableAccess").Submit();
      }

      return variableAccess;
    }

    /// <summary>
    /// Registers the read access under its handle like the other access overloads. A repeated
    /// demand for the same handle yields null and an ignore message.
    /// </summary>
    internal IVariableAccess CreateVariableAccess(InterRunnableVariableReadAccess dataDictionaryObject, IVariableAccessCollection destinationCollection)
    {
      IVariableAccess variableAccess = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out _))
      {
        _ = new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        variableAccess = destinationCollection.AddNew();
        DemandedARObjects.Add(dataDictionaryObject.Handle, variableAccess);
        // Translation runs last, after the handle is already registered in the shared table.
        ExportTransformation.TranslateIdentifiable(dataDictionaryObject, variableAccess);
      }

      return variableAccess;
    }
  }
}
