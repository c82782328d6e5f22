/*
 * Imports AUTOSAR source objects into the data dictionary by finding or creating a matching DD
 * object for each one under a given parent handle. Each Create method first settles on a short
 * name, either the source's own or a generated GUID-based one. It connects to the path
 * parent/shortName and, depending on the probe's error code and ImportStrategy, reuses the
 * existing object, deletes and rebuilds it, creates a new one, or reports a kind mismatch. When
 * the final error code is zero, the source-to-target pair is stored in the shared
 * DemandedDDObjects mapping and the object is returned; otherwise the method returns null. Each
 * Get method only reads that mapping, so it finds an object only after the matching Create method
 * has succeeded.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.V403;
  using torneTec.TargetLink;
  using torneTec.TargetLink.ARImpExp;
  using torneTec.TargetLink.ARImpExp.Messages;
  using torneTec.TargetLink.ARImpExp.Transformation;
  using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
  using torneTec.TargetLink.DDAPI;
  using AssemblySwConnector = torneTec.TargetLink.DDAPI.AssemblySwConnector;
  using DelegationSwConnector = torneTec.TargetLink.DDAPI.DelegationSwConnector;
  using PassThroughSwConnector = torneTec.TargetLink.DDAPI.PassThroughSwConnector;
  using SwAxisType = torneTec.TargetLink.DDAPI.SwAxisType;
  using SwComponentPrototype = torneTec.TargetLink.DDAPI.SwComponentPrototype;
  using SwGenericAxisParamType = torneTec.TargetLink.DDAPI.SwGenericAxisParamType;
  using System.Text;
  using ServiceInterfacePedigree = torneTec.TargetLink.DDAPI.ServiceInterfacePedigree;

  internal partial class ImportDemandingServer
  {
    /// <summary>
    /// Finds or creates the SwAxisType DD object for srcObj under the object behind parentHandle,
    /// returning null when the final DD error code is nonzero. The result is recorded in
    /// DemandedDDObjects, which GetSwAxisType reads, so this must run before the getter can find
    /// the object.
    /// </summary>
    internal SwAxisType CreateSwAxisType(ISwAxisType srcObj, uint parentHandle)
    {
      // ddErrorCode is overwritten by the probe before any check, so this initial zero never
      // decides the outcome.
      ushort ddErrorCode = 0;
      DDAPI.SwAxisType tgtObj = null;

      string shortName = string.Empty;
      // If the cast fails, or the short name is null or empty, a generated name is used, so source
      // objects without a usable name still get a path.
      IAutosarReferrableObject referrable = srcObj as IAutosarReferrableObject;
      if (referrable == null || string.IsNullOrEmpty(referrable.ShortName))
      {
        // The GUID text has its dashes replaced by underscores, e.g.
        // 1b4e28ba-2fa1-11d2-883f-0016d3cca427 becomes 1b4e28ba_2fa1_11d2_883f_0016d3cca427. That
        // text is formatted into the default short-name template together with the type label. A
        // fresh GUID per call means unnamed sources practically never land on the same path.
        shortName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SwAxisType", System.Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortName = referrable.ShortName;
      }

      DDObject objectParent = new DDObject(parentHandle);
      StringBuilder ddObjectPath = new StringBuilder();
      // The lookup path is the parent's path, a slash and the short name; for a parent path P and
      // short name MyAxis it is P/MyAxis.
      ddObjectPath.Append(objectParent.Path);
      ddObjectPath.Append("/");
      ddObjectPath.Append(shortName);

      tgtObj = new DDAPI.SwAxisType();
      // The probe result selects one of three branches below. Zero means a matching object already
      // exists, _DD_ERROR_OBJECT_NOT_FOUND means the path is free, and
      // _DD_ERROR_OBJECT_IDS_DIFFERENT means the typed connect rejected whatever occupies the
      // path. Any other code skips every branch and yields null.
      ddErrorCode = tgtObj.ConnectToDDObject(ddObjectPath.ToString(), true);
      if (ddErrorCode == 0)
      {
        // switch strategy
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          // Under Overwrite the existing object is deleted and rebuilt at the same path. In any
          // other strategy this block is skipped, and the connected existing object is returned
          // and recorded unchanged.
          tgtObj.Delete();

          // The constructor reports through ddErrorCode by reference, so a failed re-creation
          // after the delete leaves the path empty and makes the method return null.
          tgtObj = new DDAPI.SwAxisType(shortName, parentHandle, ref ddErrorCode, true);
        }
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        // The constructor writes its own status into ddErrorCode, replacing the not-found code, so
        // only the creation outcome decides the return value.
        tgtObj = new DDAPI.SwAxisType(shortName, parentHandle, ref ddErrorCode, true);
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        // The typed connect refused the occupant, so it is reached through a plain DDObject
        // instead. Only Overwrite removes it, and if that generic connect fails, its error code
        // ends the method with null.
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          DDObject existingDDObject = new DDObject();
          ddErrorCode = existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          if (ddErrorCode == 0)
          {
            existingDDObject.Delete();
            tgtObj = new DDAPI.SwAxisType(shortName, parentHandle, ref ddErrorCode, true);
          }
        }
        else
        {
          // Without Overwrite the occupant is connected only so the mismatch message can name it.
          // ddErrorCode still holds the IDS_DIFFERENT code, so the method returns null and records
          // nothing.
          DDObject existingDDObject = new DDObject();
          existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingDDObject, srcObj.ShortName).Submit();
        }
      }

      // Only a zero code reaches the mapping, so failed or refused sources stay unmapped and their
      // getter later returns null.
      if (ddErrorCode != 0)
      {
        tgtObj = null;
      }
      else
      {
        // Maps the source object to the DD object it produced; every Get method in this file reads
        // this same mapping.
        DemandedDDObjects.Add(srcObj, tgtObj);
      }

      return tgtObj;
    }

    /// <summary>
    /// Returns the SwAxisType that CreateSwAxisType recorded for srcObj. It returns null if srcObj
    /// is null, was never created successfully, or is mapped to another DD type, because the as
    /// cast yields null on a type mismatch.
    /// </summary>
    internal SwAxisType GetSwAxisType(ISwAxisType srcObj)
    {
      DDAPI.SwAxisType swAxisType = null;

      DDObject ddObj = null;
      // The null check short-circuits, so a null srcObj never reaches TryGetValue as a key.
      if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out ddObj))
      {
        swAxisType = ddObj as DDAPI.SwAxisType;
      }

      return swAxisType;
    }

    /// <summary>
    /// Follows the same flow as CreateSwAxisType for SwGenericAxisParamType objects: the same path
    /// rule, the same three-way handling of the probe result, and recording only on a zero final
    /// code.
    /// </summary>
    internal SwGenericAxisParamType CreateSwGenericAxisParamType(ISwGenericAxisParamType srcObj, uint parentHandle)
    {
      ushort ddErrorCode = 0;
      DDAPI.SwGenericAxisParamType tgtObj = null;

      string shortName = string.Empty;
      IAutosarReferrableObject referrable = srcObj as IAutosarReferrableObject;
      if (referrable == null || string.IsNullOrEmpty(referrable.ShortName))
      {
        shortName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SwGenericAxisParamType", System.Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortName = referrable.ShortName;
      }

      DDObject objectParent = new DDObject(parentHandle);
      StringBuilder ddObjectPath = new StringBuilder();
      ddObjectPath.Append(objectParent.Path);
      ddObjectPath.Append("/");
      ddObjectPath.Append(shortName);

      tgtObj = new DDAPI.SwGenericAxisParamType();
      ddErrorCode = tgtObj.ConnectToDDObject(ddObjectPath.ToString(), true);
      // A zero probe result without Overwrite means the existing generic axis parameter type is
      // reused with its current content.
      if (ddErrorCode == 0)
      {
        // switch strategy
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          tgtObj.Delete();

          tgtObj = new DDAPI.SwGenericAxisParamType(shortName, parentHandle, ref ddErrorCode, true);
        }
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        tgtObj = new DDAPI.SwGenericAxisParamType(shortName, parentHandle, ref ddErrorCode, true);
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          DDObject existingDDObject = new DDObject();
          ddErrorCode = existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          if (ddErrorCode == 0)
          {
            existingDDObject.Delete();
            tgtObj = new DDAPI.SwGenericAxisParamType(shortName, parentHandle, ref ddErrorCode, true);
          }
        }
        else
        {
          DDObject existingDDObject = new DDObject();
          existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          // The message is submitted but ddErrorCode keeps its nonzero value, so the caller gets
          // null rather than the mismatched occupant.
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingDDObject, srcObj.ShortName).Submit();
        }
      }

      if (ddErrorCode != 0)
      {
        tgtObj = null;
      }
      else
      {
        DemandedDDObjects.Add(srcObj, tgtObj);
      }

      return tgtObj;
    }

    /// <summary>
    /// Looks up the object CreateSwGenericAxisParamType mapped to srcObj. A null srcObj, a missing
    /// entry or an entry of another DD type all give null.
    /// </summary>
    internal SwGenericAxisParamType GetSwGenericAxisParamType(ISwGenericAxisParamType srcObj)
    {
      DDAPI.SwGenericAxisParamType swGenericAxisParamType = null;

      DDObject ddObj = null;
      if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out ddObj))
      {
        swGenericAxisParamType = ddObj as DDAPI.SwGenericAxisParamType;
      }

      return swGenericAxisParamType;
    }

    /// <summary>
    /// Finds or creates ServiceInterfacePedigree objects under parentHandle, following the same
    /// branch order as the other Create methods in this file.
    /// </summary>
    internal ServiceInterfacePedigree CreateServiceInterfacePedigree(IServiceInterfacePedigree srcObj, uint parentHandle)
    {
      ushort ddErrorCode = 0;
      DDAPI.ServiceInterfacePedigree tgtObj = null;

      string shortName = string.Empty;
      IAutosarReferrableObject referrable = srcObj as IAutosarReferrableObject;
      if (referrable == null || string.IsNullOrEmpty(referrable.ShortName))
      {
        shortName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ServiceInterfacePedigree", System.Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortName = referrable.ShortName;
      }

      DDObject objectParent = new DDObject(parentHandle);
      StringBuilder ddObjectPath = new StringBuilder();
      ddObjectPath.Append(objectParent.Path);
      ddObjectPath.Append("/");
      ddObjectPath.Append(shortName);

      tgtObj = new DDAPI.ServiceInterfacePedigree();
      // The probe and any re-creation use the same path. So if a second source has the same short
      // name under the same parent, Overwrite replaces the first object, while other strategies
      // keep it.
      ddErrorCode = tgtObj.ConnectToDDObject(ddObjectPath.ToString(), true);
      if (ddErrorCode == 0)
      {
        // switch strategy
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          tgtObj.Delete();

          tgtObj = new DDAPI.ServiceInterfacePedigree(shortName, parentHandle, ref ddErrorCode, true);
        }
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        tgtObj = new DDAPI.ServiceInterfacePedigree(shortName, parentHandle, ref ddErrorCode, true);
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          DDObject existingDDObject = new DDObject();
          ddErrorCode = existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          if (ddErrorCode == 0)
          {
            existingDDObject.Delete();
            // After the occupant is deleted, the new object's constructor writes its status into
            // ddErrorCode, which the final check reads.
            tgtObj = new DDAPI.ServiceInterfacePedigree(shortName, parentHandle, ref ddErrorCode, true);
          }
        }
        else
        {
          DDObject existingDDObject = new DDObject();
          existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingDDObject, srcObj.ShortName).Submit();
        }
      }

      if (ddErrorCode != 0)
      {
        tgtObj = null;
      }
      else
      {
        DemandedDDObjects.Add(srcObj, tgtObj);
      }

      return tgtObj;
    }

    /// <summary>
    /// Returns null unless CreateServiceInterfacePedigree succeeded for this exact srcObj and
    /// stored a ServiceInterfacePedigree for it.
    /// </summary>
    internal ServiceInterfacePedigree GetServiceInterfacePedigree(IServiceInterfacePedigree srcObj)
    {
      DDAPI.ServiceInterfacePedigree serviceInterfacePedigree = null;

      DDObject ddObj = null;
      if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out ddObj))
      {
        serviceInterfacePedigree = ddObj as DDAPI.ServiceInterfacePedigree;
      }

      return serviceInterfacePedigree;
    }

    /// <summary>
    /// Finds or creates SwComponentPrototype objects. Callers get either a connected DD object that
    /// is also recorded, or null with nothing recorded.
    /// </summary>
    internal SwComponentPrototype CreateSwComponentPrototype(ISwComponentPrototype srcObj, uint parentHandle)
    {
      ushort ddErrorCode = 0;
      DDAPI.SwComponentPrototype tgtObj = null;

      string shortName = string.Empty;
      IAutosarReferrableObject referrable = srcObj as IAutosarReferrableObject;
      if (referrable == null || string.IsNullOrEmpty(referrable.ShortName))
      {
        // The label SwComponentPrototype and a new GUID form the fallback name, giving each
        // unnamed prototype its own path under the parent.
        shortName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SwComponentPrototype", System.Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortName = referrable.ShortName;
      }

      DDObject objectParent = new DDObject(parentHandle);
      StringBuilder ddObjectPath = new StringBuilder();
      ddObjectPath.Append(objectParent.Path);
      ddObjectPath.Append("/");
      ddObjectPath.Append(shortName);

      tgtObj = new DDAPI.SwComponentPrototype();
      ddErrorCode = tgtObj.ConnectToDDObject(ddObjectPath.ToString(), true);
      if (ddErrorCode == 0)
      {
        // switch strategy
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          tgtObj.Delete();

          tgtObj = new DDAPI.SwComponentPrototype(shortName, parentHandle, ref ddErrorCode, true);
        }
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        tgtObj = new DDAPI.SwComponentPrototype(shortName, parentHandle, ref ddErrorCode, true);
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          DDObject existingDDObject = new DDObject();
          ddErrorCode = existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          if (ddErrorCode == 0)
          {
            // The occupant is deleted first so the new prototype is built at the path it held.
            existingDDObject.Delete();
            tgtObj = new DDAPI.SwComponentPrototype(shortName, parentHandle, ref ddErrorCode, true);
          }
        }
        else
        {
          DDObject existingDDObject = new DDObject();
          existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingDDObject, srcObj.ShortName).Submit();
        }
      }

      if (ddErrorCode != 0)
      {
        tgtObj = null;
      }
      else
      {
        DemandedDDObjects.Add(srcObj, tgtObj);
      }

      return tgtObj;
    }

    /// <summary>
    /// Retrieves the prototype recorded by CreateSwComponentPrototype. Nothing is created here, so
    /// calling it before the Create method has succeeded returns null.
    /// </summary>
    internal SwComponentPrototype GetSwComponentPrototype(ISwComponentPrototype srcObj)
    {
      DDAPI.SwComponentPrototype swComponentPrototype = null;

      DDObject ddObj = null;
      if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out ddObj))
      {
        swComponentPrototype = ddObj as DDAPI.SwComponentPrototype;
      }

      return swComponentPrototype;
    }

    /// <summary>
    /// Finds or creates AssemblySwConnector objects, using the same probe, strategy branches and
    /// final recording as the other Create methods here.
    /// </summary>
    internal AssemblySwConnector CreateAssemblySwConnector(IAssemblySwConnector srcObj, uint parentHandle)
    {
      ushort ddErrorCode = 0;
      DDAPI.AssemblySwConnector tgtObj = null;

      string shortName = string.Empty;
      IAutosarReferrableObject referrable = srcObj as IAutosarReferrableObject;
      if (referrable == null || string.IsNullOrEmpty(referrable.ShortName))
      {
        shortName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "AssemblySwConnector", System.Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortName = referrable.ShortName;
      }

      DDObject objectParent = new DDObject(parentHandle);
      StringBuilder ddObjectPath = new StringBuilder();
      ddObjectPath.Append(objectParent.Path);
      ddObjectPath.Append("/");
      ddObjectPath.Append(shortName);

      tgtObj = new DDAPI.AssemblySwConnector();
      ddErrorCode = tgtObj.ConnectToDDObject(ddObjectPath.ToString(), true);
      if (ddErrorCode == 0)
      {
        // switch strategy
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          tgtObj.Delete();

          tgtObj = new DDAPI.AssemblySwConnector(shortName, parentHandle, ref ddErrorCode, true);
        }
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        // A free path leads to creation regardless of ImportStrategy; only the constructor's error
        // code decides success.
        tgtObj = new DDAPI.AssemblySwConnector(shortName, parentHandle, ref ddErrorCode, true);
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          DDObject existingDDObject = new DDObject();
          ddErrorCode = existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          if (ddErrorCode == 0)
          {
            existingDDObject.Delete();
            tgtObj = new DDAPI.AssemblySwConnector(shortName, parentHandle, ref ddErrorCode, true);
          }
        }
        else
        {
          DDObject existingDDObject = new DDObject();
          existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingDDObject, srcObj.ShortName).Submit();
        }
      }

      if (ddErrorCode != 0)
      {
        tgtObj = null;
      }
      else
      {
        DemandedDDObjects.Add(srcObj, tgtObj);
      }

      return tgtObj;
    }
    /// <summary>
    /// Returns the recorded AssemblySwConnector for srcObj; the as cast turns an entry of any other
    /// DD type into null instead of throwing.
    /// </summary>
    internal AssemblySwConnector GetAssemblySwConnector(IAssemblySwConnector srcObj)
    {
      DDAPI.AssemblySwConnector assemblySwConnector = null;

      DDObject ddObj = null;
      if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out ddObj))
      {
        assemblySwConnector = ddObj as DDAPI.AssemblySwConnector;
      }

      return assemblySwConnector;
    }

    /// <summary>
    /// Finds or creates DelegationSwConnector objects; an existing matching object is reused unless
    /// ImportStrategy is Overwrite.
    /// </summary>
    internal DelegationSwConnector CreateDelegationSwConnector(IDelegationSwConnector srcObj, uint parentHandle)
    {
      ushort ddErrorCode = 0;
      DDAPI.DelegationSwConnector tgtObj = null;

      string shortName = string.Empty;
      IAutosarReferrableObject referrable = srcObj as IAutosarReferrableObject;
      if (referrable == null || string.IsNullOrEmpty(referrable.ShortName))
      {
        shortName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "DelegationSwConnector", System.Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortName = referrable.ShortName;
      }

      DDObject objectParent = new DDObject(parentHandle);
      StringBuilder ddObjectPath = new StringBuilder();
      ddObjectPath.Append(objectParent.Path);
      ddObjectPath.Append("/");
      ddObjectPath.Append(shortName);

      tgtObj = new DDAPI.DelegationSwConnector();
      ddErrorCode = tgtObj.ConnectToDDObject(ddObjectPath.ToString(), true);
      if (ddErrorCode == 0)
      {
        // switch strategy
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          tgtObj.Delete();

          tgtObj = new DDAPI.DelegationSwConnector(shortName, parentHandle, ref ddErrorCode, true);
        }
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        tgtObj = new DDAPI.DelegationSwConnector(shortName, parentHandle, ref ddErrorCode, true);
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          DDObject existingDDObject = new DDObject();
          ddErrorCode = existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          // If the generic connect to the occupant fails, its code skips the delete, and the
          // method returns null with the occupant left in place.
          if (ddErrorCode == 0)
          {
            existingDDObject.Delete();
            tgtObj = new DDAPI.DelegationSwConnector(shortName, parentHandle, ref ddErrorCode, true);
          }
        }
        else
        {
          DDObject existingDDObject = new DDObject();
          existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingDDObject, srcObj.ShortName).Submit();
        }
      }

      if (ddErrorCode != 0)
      {
        tgtObj = null;
      }
      else
      {
        DemandedDDObjects.Add(srcObj, tgtObj);
      }

      return tgtObj;
    }
    /// <summary>
    /// Reads the DelegationSwConnector that CreateDelegationSwConnector mapped to srcObj, or null
    /// when no successful create recorded one.
    /// </summary>
    internal DelegationSwConnector GetDelegationSwConnector(IDelegationSwConnector srcObj)
    {
      DDAPI.DelegationSwConnector delegationSwConnector = null;

      DDObject ddObj = null;
      if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out ddObj))
      {
        delegationSwConnector = ddObj as DDAPI.DelegationSwConnector;
      }

      return delegationSwConnector;
    }

    /// <summary>
    /// Finds or creates PassThroughSwConnector objects. On any nonzero final code the target
    /// reference is discarded and null is returned.
    /// </summary>
    internal PassThroughSwConnector CreatePassThroughSwConnector(IPassThroughSwConnector srcObj, uint parentHandle)
    {
      ushort ddErrorCode = 0;
      DDAPI.PassThroughSwConnector tgtObj = null;

      string shortName = string.Empty;
      IAutosarReferrableObject referrable = srcObj as IAutosarReferrableObject;
      if (referrable == null || string.IsNullOrEmpty(referrable.ShortName))
      {
        shortName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PassThroughSwConnector", System.Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortName = referrable.ShortName;
      }

      DDObject objectParent = new DDObject(parentHandle);
      StringBuilder ddObjectPath = new StringBuilder();
      ddObjectPath.Append(objectParent.Path);
      ddObjectPath.Append("/");
      ddObjectPath.Append(shortName);

      tgtObj = new DDAPI.PassThroughSwConnector();
      ddErrorCode = tgtObj.ConnectToDDObject(ddObjectPath.ToString(), true);
      if (ddErrorCode == 0)
      {
        // switch strategy
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          // Under Overwrite an existing pass-through connector is deleted rather than updated, so
          // whatever it held is gone before the new one is built.
          tgtObj.Delete();

          tgtObj = new DDAPI.PassThroughSwConnector(shortName, parentHandle, ref ddErrorCode, true);
        }
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        tgtObj = new DDAPI.PassThroughSwConnector(shortName, parentHandle, ref ddErrorCode, true);
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          DDObject existingDDObject = new DDObject();
          ddErrorCode = existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          if (ddErrorCode == 0)
          {
            existingDDObject.Delete();
            tgtObj = new DDAPI.PassThroughSwConnector(shortName, parentHandle, ref ddErrorCode, true);
          }
        }
        else
        {
          DDObject existingDDObject = new DDObject();
          existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingDDObject, srcObj.ShortName).Submit();
        }
      }

      if (ddErrorCode != 0)
      {
        tgtObj = null;
      }
      else
      {
        DemandedDDObjects.Add(srcObj, tgtObj);
      }

      return tgtObj;
    }

    /// <summary>
    /// Looks up the PassThroughSwConnector that CreatePassThroughSwConnector recorded for srcObj;
    /// null for a null, unmapped or differently typed entry.
    /// </summary>
    internal PassThroughSwConnector GetPassThroughSwConnector(IPassThroughSwConnector srcObj)
    {
      DDAPI.PassThroughSwConnector passThroughSwConnector = null;

      DDObject ddObj = null;
      if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out ddObj))
      {
        passThroughSwConnector = ddObj as DDAPI.PassThroughSwConnector;
      }

      return passThroughSwConnector;
    }

    /// <summary>
    /// Finds or creates ArTrigger objects from ITrigger sources, using Trigger rather than the DD
    /// type name as the label in generated names.
    /// </summary>
    internal ArTrigger CreateArTrigger(ITrigger srcObj, uint parentHandle)
    {
      ushort ddErrorCode = 0;
      DDAPI.ArTrigger tgtObj = null;

      string shortName = string.Empty;
      IAutosarReferrableObject referrable = srcObj as IAutosarReferrableObject;
      if (referrable == null || string.IsNullOrEmpty(referrable.ShortName))
      {
        shortName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "Trigger", System.Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortName = referrable.ShortName;
      }

      DDObject objectParent = new DDObject(parentHandle);
      StringBuilder ddObjectPath = new StringBuilder();
      ddObjectPath.Append(objectParent.Path);
      ddObjectPath.Append("/");
      ddObjectPath.Append(shortName);

      tgtObj = new DDAPI.ArTrigger();
      ddErrorCode = tgtObj.ConnectToDDObject(ddObjectPath.ToString(), true);
      if (ddErrorCode == 0)
      {
        // switch strategy
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          tgtObj.Delete();

          tgtObj = new DDAPI.ArTrigger(shortName, parentHandle, ref ddErrorCode, true);
        }
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        tgtObj = new DDAPI.ArTrigger(shortName, parentHandle, ref ddErrorCode, true);
      }
      else if (ddErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          DDObject existingDDObject = new DDObject();
          ddErrorCode = existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          if (ddErrorCode == 0)
          {
            existingDDObject.Delete();
            tgtObj = new DDAPI.ArTrigger(shortName, parentHandle, ref ddErrorCode, true);
          }
        }
        else
        {
          DDObject existingDDObject = new DDObject();
          existingDDObject.ConnectToDDObject(ddObjectPath.ToString(), true);
          // As in the other Create methods, the mismatch is reported and nothing is recorded, so
          // GetArTrigger for this source returns null.
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existingDDObject, srcObj.ShortName).Submit();
        }
      }

      if (ddErrorCode != 0)
      {
        tgtObj = null;
      }
      else
      {
        DemandedDDObjects.Add(srcObj, tgtObj);
      }

      return tgtObj;
    }

    /// <summary>
    /// Returns the ArTrigger recorded for srcObj, or null if srcObj is null, unmapped, or mapped to
    /// another DD type.
    /// </summary>
    internal ArTrigger GetArTrigger(ITrigger srcObj)
    {
      DDAPI.ArTrigger arTrigger = null;

      DDObject ddObj = null;
      if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out ddObj))
      {
        arTrigger = ddObj as DDAPI.ArTrigger;
      }

      return arTrigger;
    }
  }
}
