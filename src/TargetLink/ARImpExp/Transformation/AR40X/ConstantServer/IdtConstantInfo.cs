/*
 * Collects everything known about one AUTOSAR IDT constant specification and then writes its value
 * into the data dictionary. Callers first register usages through AddUsageForVariable and
 * AddUsageInComSpec, and also fill the ADT dictionary, then call TranslateIdtConstant. That method
 * writes the constant value into every referencing variable. It then hands COM-spec usages to
 * TranslateIdtConstantsForComSpecs, which either types the root constant directly or makes one
 * typed copy per distinct typedef/scaling pair and points each COM spec's init value at the right
 * object.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer
{
  using System.Collections.Generic;
  using System.Text;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.V403;
  using torneTec.TargetLink.ARImpExp.Messages;
  using torneTec.TargetLink.DDAPI;

  internal class IdtConstantInfo : ConstantInfo
  {
    private readonly System.Collections.Generic.Dictionary<IConstantSpecification, AdtConstantInfo> adtConstantDictionary = new ();

    private readonly System.Collections.Generic.Dictionary<ComspecSourceKey, IdtComSpecUsage> idtUsagesInComSpecsDictionary = new ();

    private readonly System.Collections.Generic.Dictionary<IAutosarObject, IdtVariableUsage> usagesInVariablesDictionary = new ();

    public IdtConstantInfo(
      IConstantSpecification autosarConstantSpecification,
      ImportDemandingServer importDemandingServer)
      : base(autosarConstantSpecification, importDemandingServer)
    {
    }

    internal Dictionary<IConstantSpecification, AdtConstantInfo> AdtConstantDictionary => this.adtConstantDictionary;

    internal Dictionary<ComspecSourceKey, IdtComSpecUsage> IdtUsagesInComSpecsDictionary => this.idtUsagesInComSpecsDictionary;

    internal Dictionary<IAutosarObject, IdtVariableUsage> IdtUsagesInVariablesDictionary => this.usagesInVariablesDictionary;

    /// <summary>
    /// Builds a one-line trace summary, for example "IDT-Const = /P/C1-&gt;/Pool/C1 - mapped ADT-Cs
    /// = 2 [A,B] - UsagesInVariables = 1 - UsagesInComSpecs = 3"; the "-&gt;" part appears only
    /// once a data dictionary object exists.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.Append("IDT-Const = ");
      sb.Append(this.AutosarConstantSpecification.ElementPath);
      if (this.DsddObject4Constant != null)
      {
        sb.Append("->");
        sb.Append(this.DsddObject4Constant.NormalizedPath);
      }

      sb.Append(" - mapped ADT-Cs = ");
      sb.Append(this.adtConstantDictionary.Count);
      sb.Append(" [");
      int i = 0;
      foreach (AdtConstantInfo adtConstantInfo in this.adtConstantDictionary.Values)
      {
        // Separates short names with commas, with none before the first name.
        if (i != 0)
        {
          sb.Append(",");
        }

        sb.Append(adtConstantInfo.AutosarConstantSpecification.ShortName);
        i++;
      }

      sb.Append("]");
      sb.Append(" - UsagesInVariables = ");
      sb.Append(this.usagesInVariablesDictionary.Count);
      sb.Append(" - UsagesInComSpecs = ");
      sb.Append(this.idtUsagesInComSpecsDictionary.Count);
      return sb.ToString();
    }

    internal void AddUsageForVariable(
      IAutosarObject dataprototype,
      Variable dsddObject4Variable,
      Scaling dsddScaling4Variable,
      bool isValueConstantReference)
    {
      // A second registration for the same prototype is reported as an internal error but does not
      // throw.
      if (this.usagesInVariablesDictionary.ContainsKey(dataprototype))
      {
        new InternalErrorOccuredErrorMessage(dsddObject4Variable, "IE0104", "AbstractConstantUsage already found").Submit();
      }

      IdtVariableUsage u = new (dataprototype, dsddObject4Variable, dsddScaling4Variable);
      u.isFromConstantReference = isValueConstantReference;
      // The new usage is stored only if its key is absent, so the first registration is kept and a
      // duplicate is dropped.
      if (!this.usagesInVariablesDictionary.ContainsKey(u.Key))
      {
        this.usagesInVariablesDictionary.Add(u.Key, u);
      }
    }

    internal void AddUsageInComSpec(
      ComspecSourceKey comspecSourceKey,
      DDObject dsddObjectDestination,
      string dsddPrototypeName,
      AbstractComSpecUsage.SetInitValueRefDelegate destObj_SetInitValueRef,
      Typedef dsddTypedef4Variable,
      Scaling dsddScaling4Variable,
      ApplicationDataType dsddApplicationDataType)
    {
      // A repeated source key is reported as an internal error; the following check keeps the
      // first usage rather than replacing it.
      if (this.idtUsagesInComSpecsDictionary.ContainsKey(comspecSourceKey))
      {
        new InternalErrorOccuredErrorMessage("IE0103", "AbstractConstantUsage already found").Submit();
      }

      IdtComSpecUsage u = new (comspecSourceKey.ComspecSource, dsddObjectDestination, dsddPrototypeName, destObj_SetInitValueRef, dsddTypedef4Variable, dsddScaling4Variable, dsddApplicationDataType);
      if (!this.idtUsagesInComSpecsDictionary.ContainsKey(comspecSourceKey))
      {
        this.idtUsagesInComSpecsDictionary.Add(comspecSourceKey, u);
      }
    }

    internal void TranslateIdtConstant()
    {
      Diagnostic.Service.Trace("TranslateIdtConstant - " + this?.ToString());
      // Every variable usage gets the untyped value (null typedef and ADT) of the constant's value
      // specification.
      foreach (IdtVariableUsage usage in this.usagesInVariablesDictionary.Values)
      {
        // Only usages that came from a constant reference also take over the root constant's
        // init-constant properties.
        if (usage.isFromConstantReference)
        {
          usage.DsddObject4Variable.TransferInitConstantProperties(this.DsddObject4Constant);
        }

        _ = usage.DsddObject4Variable.TransferValueSpecification((Typedef)null, (ApplicationDataType)null, (IValueSpecification)this.AutosarConstantSpecification.ValueSpec, null, this.AutosarConstantSpecification.ShortName, -1, false);
        ushort arrayErrFlag = 0;
        // The returned error flag is not checked here; only the boolean result decides whether
        // array-of-struct values are transformed.
        if (usage.DsddObject4Variable.IsArrayOfStruct(ref arrayErrFlag))
        {
          usage.DsddObject4Variable.TransformArrayOfStructValuesIfEqual();
        }

        // The constant's category is copied only if it has one and the variable's category is
        // still empty, so a category already set on the variable is kept.
        if (!string.IsNullOrEmpty(this.AutosarConstantSpecification.Category))
        {
          string value4Category = string.Empty;
          _ = usage.DsddObject4Variable.GetCategory(ref value4Category);
          if (string.IsNullOrEmpty(value4Category))
          {
            _ = usage.DsddObject4Variable.SetCategory(this.AutosarConstantSpecification.Category);
          }
        }
      }

      this.TranslateIdtConstantsForComSpecs();
    }

    /// <summary>
    /// Groups COM-spec usages by typedef and scaling, then assigns init values. With one group, the
    /// root constant itself is typed and referenced. With several groups, the root gets an untyped
    /// value and each group gets its own typed copy. With no usages, nothing is written.
    /// </summary>
    internal void TranslateIdtConstantsForComSpecs()
    {
      List<IdtConstantDefinitionForComSpec> uniqueConstObjectDefList = new ();
      foreach (IdtComSpecUsage idtUsageInComSpec in this.idtUsagesInComSpecsDictionary.Values)
      {
        // Runs for every usage against the root constant, before grouping; in the multi-group path
        // it runs again later against the usage's copy.
        CreateAndSetModuleForAarVariable(idtUsageInComSpec.DsddObjectDestination, this.DsddObject4Constant);
        IdtConstantDefinitionForComSpec? uniqueDefHit = null;
        // A usage matches a group when both typedefs are null or share a Handle, and both scalings
        // are null or share a Handle. Example: usages (T1, none), (T1, none) and (T2, S1) form two
        // groups, the first holding two usages.
        foreach (IdtConstantDefinitionForComSpec uniqueDef in uniqueConstObjectDefList)
        {
          if (uniqueDef.DsddTypedef4Variable != null && idtUsageInComSpec.DsddTypedef4Variable != null)
          {
            // A typedef handle mismatch skips this group at once, whatever the scalings.
            if (uniqueDef.DsddTypedef4Variable.Handle != idtUsageInComSpec.DsddTypedef4Variable.Handle)
            {
              continue;
            }

            if (uniqueDef.DsddScaling4Variable == null && idtUsageInComSpec.DsddScaling4Variable == null)
            {
              uniqueDefHit = uniqueDef;
              break;
            }

            if (uniqueDef.DsddScaling4Variable != null && idtUsageInComSpec.DsddScaling4Variable != null && uniqueDef.DsddScaling4Variable.Handle == idtUsageInComSpec.DsddScaling4Variable.Handle)
            {
              uniqueDefHit = uniqueDef;
              break;
            }
          }
          else
          {
            // Exactly one typedef is null here, and such pairs never match.
            if (uniqueDef.DsddTypedef4Variable != null || idtUsageInComSpec.DsddTypedef4Variable != null)
            {
              continue;
            }

            if (uniqueDef.DsddScaling4Variable == null && idtUsageInComSpec.DsddScaling4Variable == null)
            {
              uniqueDefHit = uniqueDef;
              break;
            }

            if (uniqueDef.DsddScaling4Variable != null && idtUsageInComSpec.DsddScaling4Variable != null && uniqueDef.DsddScaling4Variable.Handle == idtUsageInComSpec.DsddScaling4Variable.Handle)
            {
              uniqueDefHit = uniqueDef;
              break;
            }
          }
        }

        if (uniqueDefHit == null)
        {
          // Group indices start at 1 and follow creation order, so the first distinct pair gets 1
          // and the second gets 2.
          uniqueDefHit = new (idtUsageInComSpec.DsddTypedef4Variable, idtUsageInComSpec.DsddScaling4Variable, idtUsageInComSpec.dsddApplicationDataType, uniqueConstObjectDefList.Count + 1);
          uniqueConstObjectDefList.Add(uniqueDefHit);
        }

        uniqueDefHit.IdtComSpecUsages.Add(idtUsageInComSpec);
      }

      ushort arrayErrFlag = 0;
      if (uniqueConstObjectDefList.Count == 1)
      {
        // Single group: the root constant gets that group's typedef and ADT, and the variable
        // class is derived from them. Any resulting error messages are kept so they can be
        // reported once for each usage.
        DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage[] errorMessages = this.DsddObject4Constant.TransferValueSpecification(uniqueConstObjectDefList[0].DsddTypedef4Variable, uniqueConstObjectDefList[0].DsddAdt4Variable, (IValueSpecification)this.AutosarConstantSpecification.ValueSpec, GetVariableClassFromType(uniqueConstObjectDefList[0].DsddAdt4Variable, uniqueConstObjectDefList[0].DsddTypedef4Variable, true), this.AutosarConstantSpecification.ShortName, -1, false);
        bool constantIsArrayOfStruct = false;
        ApplicationDataType appTypeRef = this.DsddObject4Constant.GetApplicationDataTypeRefTarget(ref arrayErrFlag);
        // The ADT reference counts only when it was read without error; a struct-array ADT also
        // triggers the value transform.
        if ((arrayErrFlag == 0) && (appTypeRef != null))
        {
          constantIsArrayOfStruct = appTypeRef.IsAutosarStructArrayType();
        }

        if (this.DsddObject4Constant.IsArrayOfStruct(ref arrayErrFlag) || constantIsArrayOfStruct)
        {
          this.DsddObject4Constant.TransformArrayOfStructValuesIfEqual();
        }

        foreach (IdtComSpecUsage idtUsageInComSpec in uniqueConstObjectDefList[0].IdtComSpecUsages)
        {
          // Every COM spec in the single group points its init value at the root constant's path.
          idtUsageInComSpec.DelegateSetInitValueRef.Invoke(this.DsddObject4Constant.NormalizedPath);

          foreach (DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage errorMessage in errorMessages)
          {
            // Errors from the single transfer are submitted once per usage, each time with that
            // usage's destination and prototype name.
            errorMessage.Submit(idtUsageInComSpec.DsddObjectDestination, this.AutosarConstantSpecification.ShortName, this.DsddObject4Constant.Name, idtUsageInComSpec.DsddPrototypeName);
          }
        }

        return;
      }

      if (uniqueConstObjectDefList.Count == 0)
      {
        return;
      }

      // Several groups: the root constant keeps an untyped value, and its variable class comes
      // from the value specification instead of a type.
      _ = this.DsddObject4Constant.TransferValueSpecification((Typedef)null, (ApplicationDataType)null, (IValueSpecification)this.AutosarConstantSpecification.ValueSpec, this.GetVariableClassFromValueSpec(this.AutosarConstantSpecification.ValueSpec), this.AutosarConstantSpecification.ShortName, -1, false);
      bool structIsArrayOfStruct = false;
      ushort refErrFlag = 0;
      ApplicationDataType structAppTypeRef = this.DsddObject4Constant.GetApplicationDataTypeRefTarget(ref refErrFlag);
      if ((refErrFlag == 0) && (structAppTypeRef != null))
      {
        structIsArrayOfStruct = structAppTypeRef.IsAutosarStructArrayType();
      }

      if (this.DsddObject4Constant.IsArrayOfStruct(ref arrayErrFlag) || structIsArrayOfStruct)
      {
        this.DsddObject4Constant.TransformArrayOfStructValuesIfEqual();
      }

      Variable rootConstObject = this.DsddObject4Constant;
      foreach (IdtConstantDefinitionForComSpec uniqueConstObjectDef in uniqueConstObjectDefList)
      {
        // Makes one copy of the root constant per group; the group count and the group itself are
        // passed to the copying server.
        Variable variable4Constant = this.ImportDemandingServer.CreateVariable(rootConstObject, uniqueConstObjectDefList.Count, uniqueConstObjectDef);
        if (variable4Constant == null)
        {
          // If no copy can be made, an internal error is reported and the group is skipped, so its
          // COM specs get no init value reference.
          new InternalErrorOccuredErrorMessage(rootConstObject, "IE039", "Structure can not be copied.").Submit();
          continue;
        }

        // Each copy gets its group's typedef and ADT, so it carries the type and scaling that its
        // COM specs expect.
        DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage[] errorMessages = variable4Constant.TransferValueSpecification(uniqueConstObjectDef.DsddTypedef4Variable, uniqueConstObjectDef.DsddAdt4Variable, (IValueSpecification)this.AutosarConstantSpecification.ValueSpec, GetVariableClassFromType(uniqueConstObjectDef.DsddAdt4Variable, uniqueConstObjectDef.DsddTypedef4Variable, true), this.AutosarConstantSpecification.ShortName, -1, false);
        if (variable4Constant.IsArrayOfStruct(ref arrayErrFlag))
        {
          variable4Constant.TransformArrayOfStructValuesIfEqual();
        }

        // Records the root constant's path on the copy under "OriginalConstantRef", which links
        // each copy back to its source.
        variable4Constant.MyWriteRefPath2DDK("OriginalConstantRef", rootConstObject.NormalizedPath, 0);
        uniqueConstObjectDef.DsddVariable4Constant = variable4Constant;
        foreach (IdtComSpecUsage idtUsageInComSpec in uniqueConstObjectDef.IdtComSpecUsages)
        {
          CreateAndSetModuleForAarVariable(idtUsageInComSpec.DsddObjectDestination, variable4Constant);
          // Each COM spec in the group is pointed at the copy's path, not the root constant's.
          idtUsageInComSpec.DelegateSetInitValueRef.Invoke(uniqueConstObjectDef.DsddVariable4Constant.NormalizedPath);

          foreach (DsddObjectExtensionMethods.TransferValueSpecificationErrorMessage errorMessage in errorMessages)
          {
            errorMessage.Submit(idtUsageInComSpec.DsddObjectDestination, this.AutosarConstantSpecification.ShortName, variable4Constant.Name, idtUsageInComSpec.DsddPrototypeName);
          }
        }
      }
    }
  }
}
