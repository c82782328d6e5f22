/*
 * Creates or looks up the AUTOSAR export objects that data dictionary sources demand: SWC
 * implementations, implementation data types, data constraints, record layout groups and IDT
 * constant specifications. Each demand first checks a cache keyed by the source handle. On a miss
 * it resolves a target package from export rules or defaults through ExportPackageServer, adds a
 * new element there and records it, so a repeated demand returns the same object. Data constraint
 * names are kept unique through dataConstrNamesList. Constant specifications are matched both by
 * source handle and by trimmed element path, which lets equal constants share one element.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  using torneTec.TargetLink.ARImpExp;
  using torneTec.TargetLink.ARImpExp.Messages;
  using torneTec.TargetLink.DDAPI;
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Globalization;
  using System.Linq;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.V403;

  internal partial class ExportDemandingServer
  {
    /// <summary>
    /// Returns the implementation cached for the component's handle, or creates one in the package
    /// the package server picks for that component.
    /// </summary>
    internal ISwcImplementation DemandSwcImplementation(SoftwareComponent srcObj)
    {
      ISwcImplementation swcImplementation1;
      if (this.createdSwcImplementationDictionary.TryGetValue(srcObj.Handle, out swcImplementation1))
        return swcImplementation1;
      // If no package is found, null is returned and nothing is cached, so a later call for the
      // same component tries again.
      if (!(this.ExportPackageServer.DemandPackageForSwcImplementation(srcObj) is IArPackage arPackage))
        return (ISwcImplementation) null;
      ISwcImplementation swcImplementation2 = arPackage.Elements.AddNewSwcImplementation();
      this.createdSwcImplementationDictionary.Add(srcObj.Handle, swcImplementation2);
      return swcImplementation2;
    }

    /// <summary>
    /// Only looks up an already demanded object and never creates one. It yields null when the
    /// typedef was not demanded or its cached object is not an implementation data type.
    /// </summary>
    internal IImplementationDataType GetImplementationDataType(Typedef srcObj)
    {
      IAutosarObject autosarObject;
      return this.DemandedARObjects.TryGetValue(srcObj.Handle, out autosarObject) ? autosarObject as IImplementationDataType : (IImplementationDataType) null;
    }

    /// <summary>
    /// Builds a data constraint whose short name comes from the data-constraint export rule or the
    /// default template, and is then made unique among constraints built so far. The package comes
    /// from the rule's file or package when given, else from packageElement.
    /// </summary>
    internal IDataConstr BuildDataConstr(DDObject packageElement, string name)
    {
      IDataConstr dataConstr = (IDataConstr) null;
      string fileName = string.Empty;
      string packageName = string.Empty;
      string shortNameString = string.Empty;
      ExportRule rule = (ExportRule) null;
      bool flag1 = false;
      // When a rule matches, its file, package and name templates have their macros resolved
      // against packageElement and name before use.
      if (this.GetExportRuleValues(ElementKindEnum.eElementKindDataConstr, ref fileName, ref packageName, ref shortNameString, ref rule))
      {
        flag1 = true;
        this.ReplaceExportRuleMacrosForFileAndPackage(ref fileName, ref packageName, (DDObject) null, packageElement, name);
        this.ReplaceExportRuleMacrosForNameTemplate(ElementKindEnum.eElementKindDataConstr, ref shortNameString, name);
      }
      int num = 1;
      // An empty template, whether no rule matched or the rule gave none, falls back to the
      // default data-constraint format filled with the configured prefix and the name.
      if (!string.IsNullOrEmpty(shortNameString))
      {
        shortNameString = ExportTransformation.GetValidShortName(shortNameString);
      }
      else
      {
        shortNameString = string.Format((IFormatProvider) CultureInfo.InvariantCulture, this.DefaultValueServer.NameTemplateDataConstraints, (object) this.DefaultValueServer.DataConstraintsPrefix, (object) name);
      }
      // Numbering starts at 2 and is always appended to the unsuffixed base. For example, if
      // "DC_Speed" and "DC_Speed_2" are taken, the loop tries "DC_Speed_2" and then settles on
      // "DC_Speed_3".
      string str1 = shortNameString;
      while (this.dataConstrNamesList.Contains(str1))
      {
        ++num;
        str1 = ExportTransformation.GetValidShortName(shortNameString + "_" + num.ToString(CultureInfo.InvariantCulture));
      }
      shortNameString = str1;
      IArPackage packageToAdd = (IArPackage) null;
      // The rule's package is used only when a rule matched and supplied a file or package name.
      // Otherwise the package is derived from packageElement.
      if (flag1 && (!string.IsNullOrEmpty(fileName) || !string.IsNullOrEmpty(packageName)))
      {
        this.ExportPackageServer.CheckPackageAndFileName(rule, fileName, packageName);
        packageToAdd = this.ExportPackageServer.DemandPackageForExportRule(fileName, packageName, packageElement) as IArPackage;
      }
      else
      {
        packageToAdd = this.ExportPackageServer.DemandPackage(packageElement) as IArPackage;
      }
      // The name is reserved only when the constraint is actually added. Without a package the
      // method returns null and the name stays free.
      if (packageToAdd != null)
      {
        dataConstr = packageToAdd.Elements.AddNewDataConstr(shortNameString);
        this.dataConstrNamesList.Add(shortNameString);
      }
      return dataConstr;
    }

    /// <summary>
    /// Variant for auto-created constraints. The package comes from the AUTOSAR-package rule
    /// resolved against the software component, with the component's name as default. The new
    /// constraint is tagged in its admin data as auto-created.
    /// </summary>
    internal IDataConstr BuildDataConstrForAutoCreated(
      DDObject packageElement,
      string name,
      SoftwareComponent dsddSoftwareComponent)
    {
      string packageName = string.Empty;
      string fileName = string.Empty;
      string shortNameString = string.Empty;
      string elementShortNameString = string.Empty;
      ExportRule rule = (ExportRule) null;
      bool flag = false;
      // Only the file and package of the package rule are used here. Its name template,
      // elementShortNameString, is read but not applied.
      if (this.GetExportRuleValues(ElementKindEnum.eElementKindAutosarPackage, ref fileName, ref packageName, ref elementShortNameString, ref rule))
      {
        flag = true;
        this.ReplaceExportRuleMacrosForFileAndPackage(ref fileName, ref packageName, dsddSoftwareComponent.Parent, packageElement, dsddSoftwareComponent.Name);
      }
      string dataConstrPackageName = string.Empty;
      string dataConstrFileName = string.Empty;
      ExportRule dataConstrRule = (ExportRule) null;
      // From the data-constraint rule only the name template is taken. Its file and package values
      // are read into separate locals and discarded.
      if (this.GetExportRuleValues(ElementKindEnum.eElementKindDataConstr, ref dataConstrFileName, ref dataConstrPackageName, ref shortNameString, ref dataConstrRule))
        this.ReplaceExportRuleMacrosForNameTemplate(ElementKindEnum.eElementKindDataConstr, ref shortNameString, name);
      int num = 1;
      if (!string.IsNullOrEmpty(shortNameString))
      {
        shortNameString = ExportTransformation.GetValidShortName(shortNameString);
      }
      else
      {
        shortNameString = string.Format((IFormatProvider) CultureInfo.InvariantCulture, this.DefaultValueServer.NameTemplateDataConstraints, (object) this.DefaultValueServer.DataConstraintsPrefix, (object) name);
      }
      string str1 = shortNameString;
      while (this.dataConstrNamesList.Contains(str1))
      {
        ++num;
        str1 = ExportTransformation.GetValidShortName(shortNameString + "_" + num.ToString((IFormatProvider) CultureInfo.InvariantCulture));
      }
      shortNameString = str1;
      IArPackage packageToAdd = (IArPackage) null;
      // The fallback also covers a matched rule that gave neither a file nor a package. Each empty
      // part is filled with the PIM-related template formatted with the component name, so with no
      // rule both become the same string.
      if (flag && (!string.IsNullOrEmpty(fileName) || !string.IsNullOrEmpty(packageName)))
      {
        this.ExportPackageServer.CheckPackageAndFileName(rule, fileName, packageName);
        packageToAdd = this.ExportPackageServer.DemandPackageForExportRule(fileName, packageName, packageElement) as IArPackage;
      }
      else
      {
        if (string.IsNullOrEmpty(fileName))
        {
          fileName = string.Format((IFormatProvider) CultureInfo.InvariantCulture, DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, (object) dsddSoftwareComponent.Name);
        }
        if (string.IsNullOrEmpty(packageName))
        {
          packageName = string.Format((IFormatProvider) CultureInfo.InvariantCulture, DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, (object) dsddSoftwareComponent.Name);
        }
        packageToAdd = this.ExportPackageServer.DemandPackage(fileName, packageName) as IArPackage;
      }
      IDataConstr dataConstr = (IDataConstr) null;
      if (packageToAdd != null)
      {
        dataConstr = packageToAdd.Elements.AddNewDataConstr(shortNameString);
        this.dataConstrNamesList.Add(shortNameString);
        // Ensures admin data exists, gets the SDG with gid "edve:taggedStringValue" through
        // CheckIfGidInSdgsExist, and adds an SD marking the constraint as auto-created.
        ISd sd = ExportTransformation.CheckIfGidInSdgsExist(dataConstr.AdminData ?? dataConstr.CreateAdminData(), "edve:taggedStringValue").ChoiceItems.AddNewSd();
        sd.Gid = "AutoCreatedDataConstr";
        sd.Value = "true";
      }
      return dataConstr;
    }

    /// <summary>
    /// Yields the handles whose demanded object is an atomic software component type. The query is
    /// deferred, so it reflects the dictionary contents at the time the caller enumerates it.
    /// </summary>
    internal IEnumerable<uint> GetListOfDemandedSoftwareComponents()
    {
      return this.demandedAutosarObjects.Cast<KeyValuePair<uint, IAutosarObject>>().Where<KeyValuePair<uint, IAutosarObject>>((Func<KeyValuePair<uint, IAutosarObject>, bool>) (x => x.Value is IAtomicSwComponentType)).Select<KeyValuePair<uint, IAutosarObject>, uint>((Func<KeyValuePair<uint, IAutosarObject>, uint>) (x => x.Key));
    }

    /// <summary>
    /// Same deferred filter, selecting handles mapped to application primitive data types.
    /// </summary>
    internal IEnumerable<uint> GetListOfDemandedPrimitiveApplicationDataTypes()
    {
      return this.demandedAutosarObjects.Cast<KeyValuePair<uint, IAutosarObject>>().Where<KeyValuePair<uint, IAutosarObject>>((Func<KeyValuePair<uint, IAutosarObject>, bool>) (x => x.Value is IApplicationPrimitiveDataType)).Select<KeyValuePair<uint, IAutosarObject>, uint>((Func<KeyValuePair<uint, IAutosarObject>, uint>) (x => x.Key));
    }

    /// <summary>
    /// Same deferred filter over the parameter-access dictionary, keeping entries whose value is a
    /// parameter access.
    /// </summary>
    internal IEnumerable<uint> GetListOfDemandedParamAccess()
    {
      return this.demandedAutosarParameterAccessObjects.Cast<KeyValuePair<uint, IAutosarObject>>().Where<KeyValuePair<uint, IAutosarObject>>((Func<KeyValuePair<uint, IAutosarObject>, bool>) (x => x.Value is IParameterAccess)).Select<KeyValuePair<uint, IAutosarObject>, uint>((Func<KeyValuePair<uint, IAutosarObject>, uint>) (x => x.Key));
    }

    /// <summary>
    /// Returns the cached implementation data type for the typedef, or creates one in a package
    /// named after the software component.
    /// </summary>
    [SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule", Justification = "Return value")]
    internal IImplementationDataType DemandImplementationDataTypeAutoCreated(
      Typedef dataDictionaryObject,
      SoftwareComponent dsddSoftwareComponent)
    {
      IImplementationDataType mipObj = (IImplementationDataType) null;
      IAutosarObject autosarObject;
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
        return autosarObject as IImplementationDataType;
      string fileName = string.Empty;
      string packageName = string.Empty;
      ExportRule rule = (ExportRule) null;
      string elementShortNameString = string.Empty;
      // With a null component, fileName and packageName stay empty and go unchanged to
      // DemandPackage.
      if (dsddSoftwareComponent != null)
      {
        if (this.GetExportRuleValues(ElementKindEnum.eElementKindAutosarPackage, ref fileName, ref packageName, ref elementShortNameString, ref rule))
        {
          this.ReplaceExportRuleMacrosForFileAndPackage(ref fileName, ref packageName, dsddSoftwareComponent.Parent, (DDObject) null, dsddSoftwareComponent.Name);
          this.ExportPackageServer.CheckPackageAndFileName(rule, fileName, packageName);
        }
        // Defaults are filled after the rule's names were checked, so a rule that left a part
        // empty still gets the PIM-related default for it.
        if (string.IsNullOrEmpty(fileName))
        {
          fileName = string.Format((IFormatProvider) CultureInfo.InvariantCulture, DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, (object) dsddSoftwareComponent.Name);
        }
        if (string.IsNullOrEmpty(packageName))
        {
          packageName = string.Format((IFormatProvider) CultureInfo.InvariantCulture, DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, (object) dsddSoftwareComponent.Name);
        }
      }
      // A missing package returns null and caches nothing.
      if (!(this.ExportPackageServer.DemandPackage(fileName, packageName) is IArPackage arPackage))
        return mipObj;
      mipObj = arPackage.Elements.AddNewImplementationDataType();
      // The object is registered before it is translated. Any demand for the same handle made
      // during translation therefore finds it instead of adding a second one.
      this.DemandedARObjects.Add(dataDictionaryObject.Handle, (IAutosarObject) mipObj);
      this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, mipObj);
      this.ExportTransformation.MIP_TranslateAutoCreatedImplementationDataType(dataDictionaryObject, mipObj, dsddSoftwareComponent);
      return mipObj;
    }

    /// <summary>
    /// The first request for a layout element creates a group in destinationCollection and records
    /// it. A repeated request submits an IgnoreDemandForNonPackageElement message and returns null.
    /// </summary>
    internal ISwRecordLayoutGroup CreateSwRecordLayoutGroup(
      SwRecordLayoutElement dataDictionaryObject,
      ISwRecordLayout destinationCollection)
    {
      ISwRecordLayoutGroup swRecordLayoutGroup = (ISwRecordLayoutGroup) null;
      IAutosarObject autosarObject;
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
      {
        new IgnoreDemandForNonPackageElement((DDObject) dataDictionaryObject, ((DDObject) dataDictionaryObject).Name).Submit();
      }
      else
      {
        swRecordLayoutGroup = destinationCollection.CreateSwRecordLayoutGroup();
        this.DemandedARObjects.Add(dataDictionaryObject.Handle, (IAutosarObject) swRecordLayoutGroup);
      }
      return swRecordLayoutGroup;
    }

    /// <summary>
    /// If the variable carries an OriginalConstantRef, the demand is redirected recursively to the
    /// referenced variable. This happens only when the path reads with code 0, is non-empty and
    /// connects with code 0. Any failure falls through and handles srcObj itself, with Rc still
    /// holding the failing code.
    /// </summary>
    internal IConstantSpecification DemandIdtConstantSpecification(
      Variable srcObj,
      bool addIdtConstSuffix)
    {
      ushort Rc = 0;
      if (srcObj.HasProperty("OriginalConstantRef"))
      {
        string sValue = string.Empty;
        Rc = srcObj.ReadRefPathFromDDK("OriginalConstantRef", ref sValue);
        if (Rc == (ushort) 0)
        {
          if (!string.IsNullOrEmpty(sValue))
          {
            Variable srcObj1 = new Variable();
            Rc = srcObj1.ConnectToDDObject(sValue, false);
            if (Rc == (ushort) 0)
            {
              return this.DemandIdtConstantSpecification(srcObj1, addIdtConstSuffix);
            }
          }
        }
      }
      IConstantSpecification mipObj = (IConstantSpecification) null;
      uint handle;
      // The cache is keyed by the source handle. On a hit the whole block is skipped and the
      // cached constant is returned.
      if (!this.exportDemandingIdtConstantDictionary.TryGetValue(srcObj.Handle, out mipObj))
      {
        string validPackageName = string.Empty;
        string validFileName = string.Empty;
        string elementShortNameString = string.Empty;
        ExportRule usedExportRule = (ExportRule) null;
        bool flag1 = this.GetExportRuleValues(ElementKindEnum.eElementKindIdtConstant, ref validFileName, ref validPackageName, ref elementShortNameString, ref usedExportRule);
        // Rc is passed by reference, so a nonzero code from this call sends the code below down
        // the same path as a missing pool target.
        Variable poolRefTarget = srcObj.GetPoolRefTarget(ref Rc);
        SoftwareComponent softwareComponent = (SoftwareComponent) null;
        if (poolRefTarget != null)
        {
          softwareComponent = ExportTransformation.GetSoftwareComponentForVariable(srcObj, poolRefTarget, false);
          if (flag1)
          {
            if (softwareComponent != null)
            {
              this.ReplaceExportRuleMacrosForFileAndPackage(ref validFileName, ref validPackageName, ((DDObject) softwareComponent).Parent, ((DDObject) poolRefTarget).Parent, ((DDObject) softwareComponent).Name);
              this.ReplaceExportRuleMacrosForNameTemplate(ElementKindEnum.eElementKindIdtConstant, ref elementShortNameString, ((DDObject) poolRefTarget).Name);
            }
            else
            {
              // Without a software component the macros cannot be resolved, so only the "$(" and
              // ")" markers are removed. For example, "$(Name)_Pkg" becomes "Name_Pkg".
              validFileName = validFileName.Replace("$(", string.Empty).Replace(")", string.Empty);
              validPackageName = validPackageName.Replace("$(", string.Empty).Replace(")", string.Empty);
            }
          }
        }
        IArPackage packageToAdd = (IArPackage) null;
        // Without a usable pool target, the package is taken relative to the variable's parent.
        // The rule's package is used only when a suffix is requested and a matched rule gave a
        // file or package.
        if (Rc != (ushort) 0 || poolRefTarget == null)
        {
          if (addIdtConstSuffix & flag1 && (!string.IsNullOrEmpty(validFileName) || !string.IsNullOrEmpty(validPackageName)))
          {
            if (!string.IsNullOrEmpty(validFileName))
            {
              validFileName = validFileName.Replace("$(", string.Empty).Replace(")", string.Empty);
            }
            // The package name is stripped even when empty, which leaves it empty.
            validPackageName = validPackageName.Replace("$(", string.Empty).Replace(")", string.Empty);
            this.ExportPackageServer.CheckPackageAndFileName(usedExportRule, validFileName, validPackageName);
            packageToAdd = this.ExportPackageServer.DemandPackageForExportRule(validFileName, validPackageName, ((DDObject) srcObj).Parent) as IArPackage;
          }
          else
          {
            packageToAdd = this.ExportPackageServer.DemandPackage(((DDObject) srcObj).Parent) as IArPackage;
          }
        }
        else
        {
          // With a pool target, the same choice is made relative to the pool target's parent
          // instead of the variable's.
          if (addIdtConstSuffix & flag1)
          {
            if (!string.IsNullOrEmpty(validFileName) | !string.IsNullOrEmpty(validPackageName))
            {
              this.ExportPackageServer.CheckPackageAndFileName(usedExportRule, validFileName, validPackageName);
              packageToAdd = this.ExportPackageServer.DemandPackageForExportRule(validFileName, validPackageName, ((DDObject) poolRefTarget).Parent) as IArPackage;
            }
            else
              packageToAdd = this.ExportPackageServer.DemandPackage(((DDObject) poolRefTarget).Parent) as IArPackage;
          }
          else
            packageToAdd = this.ExportPackageServer.DemandPackage(((DDObject) poolRefTarget).Parent) as IArPackage;
        }
        // The short name defaults to the variable name. With a suffix it is the rule template with
        // the context-name macro replaced by the variable name, or else the name plus "_IDT", so
        // "Kp" becomes "Kp_IDT".
        string str1 = ((DDObject) srcObj).Name;
        if (addIdtConstSuffix)
        {
          if (!string.IsNullOrEmpty(elementShortNameString))
          {
            str1 = ExportTransformation.GetValidShortName(elementShortNameString.Replace(this.DefaultValueServer.MacroElementContextName, ((DDObject) srcObj).Name));
          }
          else
          {
            str1 += "_IDT";
          }
        }
        // The key is the package path without outer slashes plus "/" plus the name. For example,
        // "/Pkg/Consts/" and "Kp_IDT" give "Pkg/Consts/Kp_IDT". With no package the key stays
        // empty.
        handle = 0U;
        string index = string.Empty;
        if (packageToAdd != null)
        {
          index = packageToAdd.ElementPath.Trim('/') + "/" + str1;
        }
        // A constant already registered at this path is compared with srcObj. If they are equal,
        // the existing IDT constant is reused, or an ADT constant when no suffix was requested,
        // and otherwise "_IDT" is appended. If they differ, a fresh GUID is built into the name so
        // the path cannot collide.
        if (this.exportDemandingConstantSpecificationDictionary.TryGetValue(index.Trim('/'), out handle))
        {
          Variable srcObj1 = new Variable();
          if (srcObj1.ConnectToDDObject(handle, false) == (ushort) 0)
          {
            if (this.ConstantSpecificationIsEqual(srcObj, srcObj1))
            {
              // If the handle fails to connect, or is in neither dictionary, the name is kept and
              // a new element is added at the same path.
              if (this.exportDemandingIdtConstantDictionary.TryGetValue(handle, out mipObj))
                return mipObj;
              if (this.exportDemandingAdtConstantDictionary.TryGetValue(handle, out mipObj))
              {
                if (!addIdtConstSuffix)
                  return mipObj;
                str1 += "_IDT";
              }
            }
            else
            {
              if (poolRefTarget != null)
              {
                str1 = string.Format((IFormatProvider) CultureInfo.InvariantCulture, DefaultValueServer.GetServer().NameTemplateIdtConst, (object) DefaultValueServer.GetServer().IdtConstPrefix, (object) poolRefTarget.Name, (object) DefaultValueServer.GetServer().IdtConstSuffix, (object) Guid.NewGuid().ToString());
              }
              else
              {
                str1 = string.Format((IFormatProvider) CultureInfo.InvariantCulture, DefaultValueServer.GetServer().NameTemplateIdtConst, (object) DefaultValueServer.GetServer().IdtConstPrefix, (object) ((DDObject) srcObj).Name, (object) DefaultValueServer.GetServer().IdtConstSuffix, (object) Guid.NewGuid().ToString());
              }
              str1 = ExportTransformation.GetValidShortName(str1);
            }
          }
        }
        // The short name is assigned after TranslateIdentifiable, so the computed name is the one
        // the element keeps. Suffixed constants also get a new random UUID.
        if (packageToAdd != null)
        {
          mipObj = packageToAdd.Elements.AddNewConstantSpecification();
          this.ExportTransformation.TranslateIdentifiable(srcObj, mipObj);
          ((IAutosarReferrableObject) mipObj).ShortName = str1;
          if (addIdtConstSuffix)
          {
            ((IAutosarReferrableObject) mipObj).Uuid = Guid.NewGuid().ToString();
          }
          this.ExportTransformation.MIP_TranslateIdtConstant(srcObj, mipObj, true, addIdtConstSuffix);
          this.exportDemandingIdtConstantDictionary.Add(srcObj.Handle, mipObj);
          // The path map keeps the first handle registered for a path, so later duplicates do not
          // replace it.
          if (!this.exportDemandingConstantSpecificationDictionary.ContainsKey(((IAutosarReferrableObject) mipObj).ElementPath.Trim('/')))
          {
            this.exportDemandingConstantSpecificationDictionary.Add(((IAutosarReferrableObject) mipObj).ElementPath.Trim('/'), srcObj.Handle);
          }
        }
      }
      // Returns the cached or newly created constant, or null when no package could be found.
      return mipObj;
    }
  }
}
