/*
 * Maps AUTOSAR data prototypes and variable accesses onto data dictionary objects during import,
 * with one Create/Get pair per target kind. Each Create method derives a short name and builds the
 * child path under the parent handle. It then tries to connect to an object at that path and,
 * depending on the connect result and ImportStrategy, keeps, replaces or creates the object. A
 * successful object is stored in DemandedDDObjects keyed by the source object, and the Get methods
 * read it back from there with a type-checked cast. A Get call therefore only finds something
 * after the matching Create has succeeded for the same source object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  internal partial class ImportDemandingServer
  {
    #region Internal Methods

    /// <summary>
    /// Returns the connected or newly created inter-runnable variable, or null whenever the final
    /// status code is nonzero. Only a non-null result is registered in DemandedDDObjects for later
    /// lookup.
    /// </summary>
    internal InterRunnableVariable CreateInterRunnableVariable(IVariableDataPrototype srcObj, uint parentHandle)
    {
      // Status code from the DD calls, where zero means success. Each branch below may overwrite
      // it, and its last value decides both the return value and whether the object is registered.
      ushort result = 0;

      InterRunnableVariable ddobj = null;

      string shortname = string.Empty;

      // A missing source object or an empty short name falls back to a generated name. It is built
      // from the default name template, the kind label and a GUID with dashes replaced by
      // underscores, so every such call gets a distinct name.
      if ((srcObj == null) || (string.IsNullOrEmpty(srcObj.ShortName)))
      {
        shortname = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableDataPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortname = srcObj.ShortName;
      }

      DDObject parent_dd_obj = new DDObject(parentHandle);

      // The full DD path is the parent path, a slash and the short name. For example, parent path
      // /Pool/Comp and short name Speed give /Pool/Comp/Speed.
      System.Text.StringBuilder fullpath = new System.Text.StringBuilder();
      fullpath.Append(parent_dd_obj.Path);
      fullpath.Append("/");
      fullpath.Append(shortname);

      ddobj = new InterRunnableVariable();

      // Connecting first shows what already occupies the path. Zero means an object of this kind
      // exists, OBJECT_NOT_FOUND means the path is free, and OBJECT_IDS_DIFFERENT means an object
      // of another kind holds it.
      result = ddobj.ConnectToDDObject(fullpath.ToString(), true);

      if (result == 0)
      {
        // Under Overwrite the existing object is deleted and recreated, so the import starts from
        // a fresh object. With any other strategy, the connected object is reused unchanged and
        // result stays zero.
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          ddobj.Delete();
          // The constructor reports its own status through result, so a failed creation still
          // leads to a null return below.
          ddobj = new InterRunnableVariable(shortname, parentHandle, ref result, true);
        }
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        ddobj = new InterRunnableVariable(shortname, parentHandle, ref result, true);
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        // The path is held by an object of a different kind. Under Overwrite, a generic DDObject
        // is connected to it so it can be deleted whatever its type, and then the wanted kind is
        // created in its place.
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          var existing_ddobj = new DDObject();
          result = existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          // If even the generic connect fails, result keeps that failure code and nothing is
          // deleted or created.
          if (result == 0)
          {
            existing_ddobj.Delete();
            ddobj = new InterRunnableVariable(shortname, parentHandle, ref result, true);
          }
        }
        else
        {
          // Without Overwrite, the conflicting object is only reported. Result still holds the
          // IDS_DIFFERENT code, so the method goes on to return null.
          DDObject existing_ddobj = new DDObject();
          existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existing_ddobj, srcObj.ShortName).Submit();
        }
      }

      // Any connect code other than the three handled above also ends here and yields null,
      // without a message.
      if (result != 0)
      {
        ddobj = null;
      }
      else
      {
        // Registering the object keyed by its source object is what lets GetInterRunnableVariable
        // and the other lookups find it later in the import.
        this.DemandedDDObjects.Add(srcObj, ddobj);
      }

      return ddobj;
    }

    /// <summary>
    /// Reads back what CreateInterRunnableVariable registered. Returns null for a null source
    /// object, an unregistered one, or an entry of another DD type, because the as cast fails.
    /// </summary>
    internal InterRunnableVariable GetInterRunnableVariable(IVariableDataPrototype srcObj)
    {
      InterRunnableVariable result = null;

      if (srcObj != null)
      {
        if (this.DemandedDDObjects.TryGetValue(srcObj, out DDObject ddobj))
        {
          result = ddobj as InterRunnableVariable;
        }
      }

      return result;
    }

    /// <summary>
    /// Follows the same connect, keep-or-replace and create flow as CreateInterRunnableVariable,
    /// but produces an ArEvent from a variable data prototype. The fallback name uses the same
    /// VariableDataPrototype label.
    /// </summary>
    internal ArEvent CreateArEvent(IVariableDataPrototype srcObj, uint parentHandle)
    {
      ushort result = 0;

      ArEvent ddobj = null;

      string shortname = string.Empty;

      if ((srcObj == null) || (string.IsNullOrEmpty(srcObj.ShortName)))
      {
        shortname = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableDataPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortname = srcObj.ShortName;
      }

      DDObject parent_dd_obj = new DDObject(parentHandle);

      System.Text.StringBuilder fullpath = new System.Text.StringBuilder();
      fullpath.Append(parent_dd_obj.Path);
      fullpath.Append("/");
      fullpath.Append(shortname);

      ddobj = new ArEvent();

      // A zero result means an ArEvent already exists at this exact path; another kind of object
      // there gives OBJECT_IDS_DIFFERENT instead.
      result = ddobj.ConnectToDDObject(fullpath.ToString(), true);

      if (result == 0)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          ddobj.Delete();
          ddobj = new ArEvent(shortname, parentHandle, ref result, true);
        }
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        ddobj = new ArEvent(shortname, parentHandle, ref result, true);
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        // Under Overwrite, the foreign object at the path is replaced by a new ArEvent. Otherwise
        // it is reported and the method returns null.
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          var existing_ddobj = new DDObject();
          result = existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          if (result == 0)
          {
            existing_ddobj.Delete();
            ddobj = new ArEvent(shortname, parentHandle, ref result, true);
          }
        }
        else
        {
          DDObject existing_ddobj = new DDObject();
          existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existing_ddobj, srcObj.ShortName).Submit();
        }
      }

      if (result != 0)
      {
        ddobj = null;
      }
      else
      {
        this.DemandedDDObjects.Add(srcObj, ddobj);
      }

      return ddobj;
    }

    /// <summary>
    /// ArEvents and inter-runnable variables are both keyed by IVariableDataPrototype. A source
    /// object registered through one Create method therefore gives null from the other kind's Get.
    /// </summary>
    internal ArEvent GetArEvent(IVariableDataPrototype srcObj)
    {
      ArEvent result = null;

      if (srcObj != null)
      {
        if (this.DemandedDDObjects.TryGetValue(srcObj, out DDObject ddobj))
        {
          result = ddobj as ArEvent;
        }
      }

      return result;
    }

    /// <summary>
    /// Creates or reuses a calibration parameter element for a parameter data prototype, using the
    /// same status-driven branches. The result is null whenever the final code is nonzero.
    /// </summary>
    internal CalPrmElement CreateCalPrmElement(IParameterDataPrototype srcObj, uint parentHandle)
    {
      ushort result = 0;

      CalPrmElement ddobj = null;

      string shortname = string.Empty;

      if ((srcObj == null) || (string.IsNullOrEmpty(srcObj.ShortName)))
      {
        // Generated names for parameter prototypes use the ParameterDataPrototype label instead of
        // the variable label.
        shortname = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ParameterDataPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortname = srcObj.ShortName;
      }

      DDObject parent_dd_obj = new DDObject(parentHandle);

      System.Text.StringBuilder fullpath = new System.Text.StringBuilder();
      fullpath.Append(parent_dd_obj.Path);
      fullpath.Append("/");
      fullpath.Append(shortname);

      ddobj = new CalPrmElement();

      // The three handled outcomes are an existing element, a free path, or a path held by another
      // kind of object. Each is treated as in CreateInterRunnableVariable.
      result = ddobj.ConnectToDDObject(fullpath.ToString(), true);

      if (result == 0)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          ddobj.Delete();
          ddobj = new CalPrmElement(shortname, parentHandle, ref result, true);
        }
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        ddobj = new CalPrmElement(shortname, parentHandle, ref result, true);
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          var existing_ddobj = new DDObject();
          result = existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          if (result == 0)
          {
            existing_ddobj.Delete();
            ddobj = new CalPrmElement(shortname, parentHandle, ref result, true);
          }
        }
        else
        {
          DDObject existing_ddobj = new DDObject();
          existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existing_ddobj, srcObj.ShortName).Submit();
        }
      }

      if (result != 0)
      {
        ddobj = null;
      }
      else
      {
        this.DemandedDDObjects.Add(srcObj, ddobj);
      }

      return ddobj;
    }

    /// <summary>
    /// Returns null if the source object was registered as a Variable rather than a CalPrmElement,
    /// since both share IParameterDataPrototype keys and the as cast filters by type.
    /// </summary>
    internal CalPrmElement GetCalPrmElement(IParameterDataPrototype srcObj)
    {
      CalPrmElement result = null;

      if (srcObj != null)
      {
        if (this.DemandedDDObjects.TryGetValue(srcObj, out DDObject ddobj))
        {
          result = ddobj as CalPrmElement;
        }
      }

      return result;
    }

    /// <summary>
    /// Same flow as the other Create methods, with one difference: when an existing Variable is
    /// kept rather than replaced, its path is recorded in variablesNotToBeDeletedAfterImport.
    /// </summary>
    internal Variable CreateVariable(IParameterDataPrototype srcObj, uint parentHandle)
    {
      ushort result = 0;

      Variable ddobj = null;

      string shortname = string.Empty;

      if ((srcObj == null) || (string.IsNullOrEmpty(srcObj.ShortName)))
      {
        shortname = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ParameterDataPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortname = srcObj.ShortName;
      }

      DDObject parent_dd_obj = new DDObject(parentHandle);

      System.Text.StringBuilder fullpath = new System.Text.StringBuilder();
      fullpath.Append(parent_dd_obj.Path);
      fullpath.Append("/");
      fullpath.Append(shortname);

      ddobj = new Variable();

      result = ddobj.ConnectToDDObject(fullpath.ToString(), true);

      if (result == 0)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          ddobj.Delete();
          // Unlike the other DD types here, the Variable constructor returns its status through an
          // out parameter. Result is assigned afresh rather than updated.
          ddobj = new Variable(shortname, parentHandle, out result, true);
        }
        else
        {
          // The normalized path of a kept Variable is added only if it is not already listed.
          // Reaching the same path more than once therefore leaves a single entry.
          if (!this.variablesNotToBeDeletedAfterImport.Contains(ddobj.NormalizedPath))
          {
            this.variablesNotToBeDeletedAfterImport.Add(ddobj.NormalizedPath);
          }
        }
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        // A newly created Variable is not added to variablesNotToBeDeletedAfterImport. Only
        // variables that existed before and were kept go on that list.
        ddobj = new Variable(shortname, parentHandle, out result, true);
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          var existing_ddobj = new DDObject();
          result = existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          if (result == 0)
          {
            existing_ddobj.Delete();
            // A Variable replacing an object of another kind is likewise not recorded in
            // variablesNotToBeDeletedAfterImport.
            ddobj = new Variable(shortname, parentHandle, out result, true);
          }
        }
        else
        {
          DDObject existing_ddobj = new DDObject();
          existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existing_ddobj, srcObj.ShortName).Submit();
        }
      }

      if (result != 0)
      {
        ddobj = null;
      }
      else
      {
        this.DemandedDDObjects.Add(srcObj, ddobj);
      }

      return ddobj;
    }

    /// <summary>
    /// Looks up the Variable registered for this parameter prototype. Returns null when nothing is
    /// registered or the entry is of another type.
    /// </summary>
    internal Variable GetVariable(IParameterDataPrototype srcObj)
    {
      Variable result = null;

      if (srcObj != null)
      {
        if (this.DemandedDDObjects.TryGetValue(srcObj, out DDObject ddobj))
        {
          result = ddobj as Variable;
        }
      }

      return result;
    }

    /// <summary>
    /// Creates or reuses a data read access for a variable access under the given parent. It
    /// returns null when connecting, deleting or creating leaves a nonzero status.
    /// </summary>
    internal DataReadAccess CreateDataReadAccess(IVariableAccess srcObj, uint parentHandle)
    {
      ushort result = 0;

      DataReadAccess ddobj = null;

      string shortname = string.Empty;

      if ((srcObj == null) || (string.IsNullOrEmpty(srcObj.ShortName)))
      {
        // Variable accesses get the VariableAccess label in generated names. The four
        // access-related Create methods all share this label.
        shortname = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableAccess", Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortname = srcObj.ShortName;
      }

      DDObject parent_dd_obj = new DDObject(parentHandle);

      System.Text.StringBuilder fullpath = new System.Text.StringBuilder();
      fullpath.Append(parent_dd_obj.Path);
      fullpath.Append("/");
      fullpath.Append(shortname);

      ddobj = new DataReadAccess();

      // Connecting as a DataReadAccess makes an object of another kind at the same path report
      // OBJECT_IDS_DIFFERENT rather than success.
      result = ddobj.ConnectToDDObject(fullpath.ToString(), true);

      if (result == 0)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          ddobj.Delete();
          ddobj = new DataReadAccess(shortname, parentHandle, ref result, true);
        }
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        ddobj = new DataReadAccess(shortname, parentHandle, ref result, true);
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          var existing_ddobj = new DDObject();
          result = existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          if (result == 0)
          {
            existing_ddobj.Delete();
            ddobj = new DataReadAccess(shortname, parentHandle, ref result, true);
          }
        }
        else
        {
          DDObject existing_ddobj = new DDObject();
          existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existing_ddobj, srcObj.ShortName).Submit();
        }
      }

      if (result != 0)
      {
        ddobj = null;
      }
      else
      {
        this.DemandedDDObjects.Add(srcObj, ddobj);
      }

      return ddobj;
    }

    /// <summary>
    /// Returns the registered data read access, or null. The NV read, NV write and receive point
    /// kinds share the IVariableAccess key, so the type cast separates them.
    /// </summary>
    internal DataReadAccess GetDataReadAccess(IVariableAccess srcObj)
    {
      DataReadAccess result = null;

      if (srcObj != null)
      {
        if (this.DemandedDDObjects.TryGetValue(srcObj, out DDObject ddobj))
        {
          result = ddobj as DataReadAccess;
        }
      }

      return result;
    }

    /// <summary>
    /// Creates or reuses an NV data read access with the same keep, replace or create rules. A
    /// failed outcome yields null and leaves DemandedDDObjects unchanged.
    /// </summary>
    internal NvDataReadAccess CreateNvDataReadAccess(IVariableAccess srcObj, uint parentHandle)
    {
      ushort result = 0;

      NvDataReadAccess ddobj = null;

      string shortname = string.Empty;

      if ((srcObj == null) || (string.IsNullOrEmpty(srcObj.ShortName)))
      {
        shortname = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableAccess", Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortname = srcObj.ShortName;
      }

      DDObject parent_dd_obj = new DDObject(parentHandle);

      System.Text.StringBuilder fullpath = new System.Text.StringBuilder();
      fullpath.Append(parent_dd_obj.Path);
      fullpath.Append("/");
      fullpath.Append(shortname);

      ddobj = new NvDataReadAccess();

      // The connect result selects the branch: reuse or recreate an existing object, create on a
      // free path, or replace or report an object of another kind.
      result = ddobj.ConnectToDDObject(fullpath.ToString(), true);

      if (result == 0)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          ddobj.Delete();
          ddobj = new NvDataReadAccess(shortname, parentHandle, ref result, true);
        }
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        ddobj = new NvDataReadAccess(shortname, parentHandle, ref result, true);
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          var existing_ddobj = new DDObject();
          result = existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          if (result == 0)
          {
            existing_ddobj.Delete();
            ddobj = new NvDataReadAccess(shortname, parentHandle, ref result, true);
          }
        }
        else
        {
          DDObject existing_ddobj = new DDObject();
          existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existing_ddobj, srcObj.ShortName).Submit();
        }
      }

      if (result != 0)
      {
        ddobj = null;
      }
      else
      {
        this.DemandedDDObjects.Add(srcObj, ddobj);
      }

      return ddobj;
    }

    /// <summary>
    /// Yields null unless CreateNvDataReadAccess succeeded earlier for this same source object.
    /// </summary>
    internal NvDataReadAccess GetNvDataReadAccess(IVariableAccess srcObj)
    {
      NvDataReadAccess result = null;

      if (srcObj != null)
      {
        if (this.DemandedDDObjects.TryGetValue(srcObj, out DDObject ddobj))
        {
          result = ddobj as NvDataReadAccess;
        }
      }

      return result;
    }

    /// <summary>
    /// Creates or reuses an NV data write access under the parent handle, following the same
    /// status-driven branches as the read access variants.
    /// </summary>
    internal NvDataWriteAccess CreateNvDataWriteAccess(IVariableAccess srcObj, uint parentHandle)
    {
      ushort result = 0;

      NvDataWriteAccess ddobj = null;

      string shortname = string.Empty;

      if ((srcObj == null) || (string.IsNullOrEmpty(srcObj.ShortName)))
      {
        shortname = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableAccess", Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortname = srcObj.ShortName;
      }

      DDObject parent_dd_obj = new DDObject(parentHandle);

      System.Text.StringBuilder fullpath = new System.Text.StringBuilder();
      fullpath.Append(parent_dd_obj.Path);
      fullpath.Append("/");
      fullpath.Append(shortname);

      ddobj = new NvDataWriteAccess();

      // A zero result means an NV write access already exists at the path. Whether it is kept or
      // recreated depends only on ImportStrategy.
      result = ddobj.ConnectToDDObject(fullpath.ToString(), true);

      if (result == 0)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          ddobj.Delete();
          ddobj = new NvDataWriteAccess(shortname, parentHandle, ref result, true);
        }
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        ddobj = new NvDataWriteAccess(shortname, parentHandle, ref result, true);
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          var existing_ddobj = new DDObject();
          result = existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          if (result == 0)
          {
            existing_ddobj.Delete();
            ddobj = new NvDataWriteAccess(shortname, parentHandle, ref result, true);
          }
        }
        else
        {
          // The mismatch message receives the object found at the path together with the source
          // short name.
          DDObject existing_ddobj = new DDObject();
          existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existing_ddobj, srcObj.ShortName).Submit();
        }
      }

      if (result != 0)
      {
        ddobj = null;
      }
      else
      {
        this.DemandedDDObjects.Add(srcObj, ddobj);
      }

      return ddobj;
    }

    /// <summary>
    /// Returns the registered NV data write access, or null for a missing key or a different
    /// registered type.
    /// </summary>
    internal NvDataWriteAccess GetNvDataWriteAccess(IVariableAccess srcObj)
    {
      NvDataWriteAccess result = null;

      if (srcObj != null)
      {
        if (this.DemandedDDObjects.TryGetValue(srcObj, out DDObject ddobj))
        {
          result = ddobj as NvDataWriteAccess;
        }
      }

      return result;
    }

    /// <summary>
    /// Creates or reuses a data receive point for a variable access. The result is null when the
    /// final status is nonzero, for example when a conflicting object is only reported.
    /// </summary>
    internal DataReceivePoint CreateDataReceivePoint(IVariableAccess srcObj, uint parentHandle)
    {
      ushort result = 0;

      DataReceivePoint ddobj = null;

      string shortname = string.Empty;

      if ((srcObj == null) || (string.IsNullOrEmpty(srcObj.ShortName)))
      {
        shortname = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableAccess", Guid.NewGuid().ToString().Replace('-', '_'));
      }
      else
      {
        shortname = srcObj.ShortName;
      }

      DDObject parent_dd_obj = new DDObject(parentHandle);

      System.Text.StringBuilder fullpath = new System.Text.StringBuilder();
      fullpath.Append(parent_dd_obj.Path);
      fullpath.Append("/");
      fullpath.Append(shortname);

      ddobj = new DataReceivePoint();

      // Only a zero result here leaves the connected receive point usable as it is when the
      // strategy is not Overwrite.
      result = ddobj.ConnectToDDObject(fullpath.ToString(), true);

      if (result == 0)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          ddobj.Delete();
          ddobj = new DataReceivePoint(shortname, parentHandle, ref result, true);
        }
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
      {
        ddobj = new DataReceivePoint(shortname, parentHandle, ref result, true);
      }
      else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
      {
        if (ImportStrategy == ImportStrategyOption.Overwrite)
        {
          var existing_ddobj = new DDObject();
          result = existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          if (result == 0)
          {
            existing_ddobj.Delete();
            ddobj = new DataReceivePoint(shortname, parentHandle, ref result, true);
          }
        }
        else
        {
          DDObject existing_ddobj = new DDObject();
          existing_ddobj.ConnectToDDObject(fullpath.ToString(), true);
          new ImportARObjectAndDDObjectDoNotMatchErrorMessage(existing_ddobj, srcObj.ShortName).Submit();
        }
      }

      // This final check covers failures from the first connect, the generic connect and the
      // constructor alike.
      if (result != 0)
      {
        ddobj = null;
      }
      else
      {
        this.DemandedDDObjects.Add(srcObj, ddobj);
      }

      return ddobj;
    }

    /// <summary>
    /// Returns the receive point registered by CreateDataReceivePoint for this source object.
    /// Returns null when none was registered or the entry has another DD type.
    /// </summary>
    internal DataReceivePoint GetDataReceivePoint(IVariableAccess srcObj)
    {
      DataReceivePoint result = null;

      if (srcObj != null)
      {
        if (this.DemandedDDObjects.TryGetValue(srcObj, out DDObject ddobj))
        {
          result = ddobj as DataReceivePoint;
        }
      }

      return result;
    }

    #endregion
  }
}
