/*
 * Builds AUTOSAR export elements from DD objects on demand. It covers constant specification
 * mapping sets per software component, physical dimensions and units, the no-unit and no-dimension
 * pair, a boolean text-table CompuMethod, DataConstrs with base-type limits, axis parameter types,
 * mode error behaviors and end-to-end com specs. Most demand methods first look up a dictionary
 * keyed by the DD handle and return the cached AUTOSAR object; otherwise they get a package
 * through ExportPackageServer, add the new element there and record it. DemandedARObjects is
 * shared with FindSoftwareComponent, which searches it from value back to handle.
 * ConstantSpecificationIsEqual compares two variables' values and their /Components children
 * recursively.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using DDAPIVariable = torneTec.TargetLink.DDAPI.Variable;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  internal partial class ExportDemandingServer
  {
    /// <summary>
    /// Compares two DD variables first by the status and values from GetValue, then recursively by
    /// their /Components children in iteration order. Two variables without children are equal when
    /// their values match, and a variable with children never equals one without. Example: values
    /// {1,2} and {1,2} with no children give true; {1,2} against {2,1} gives false at the first
    /// element.
    /// </summary>
    private bool ConstantSpecificationIsEqual(DDAPIVariable dsddVariableSource, DDAPIVariable dsddVariableTest)
    {
      ushort status = 0;
      ushort status2 = 0;

      // Empty arrays are passed by ref for GetValue to replace, and the returned status decides
      // whether the values are compared at all.
      double[,] value1 = new double[0, 0];
      double[,] value2 = new double[0, 0];
      status = dsddVariableSource.GetValue(ref value1, 0);
      status2 = dsddVariableTest.GetValue(ref value2, 0);

      #region check is extra for arrays
      // Differing statuses count as unequal before any value is looked at.
      if (status != status2)
      {
        return false;
      }
      if ((value1 == null && value2 != null) || (value1 != null && value2 == null))
      {
        return false;
      }
      #endregion

      if (status == 0 && status2 == 0
          && value1 != null && value2 != null)
      {
        // Length is the total element count, so a 2x3 and a 3x2 array pass this check and are then
        // compared element by element in row-major order.
        if (value1.Length != value2.Length)
        {
          return false;
        }

        // value1 is flattened into a list so value2 can be walked with one index, in the same
        // row-major order that foreach uses for both arrays.
        List<double> list = new List<double>();
        foreach (double val in value1)
        {
          list.Add(val);
        }

        int index = 0;
        foreach (double val in value2)
        {
          if (list[index] != val)
          {
            return false;
          }

          index++;
        }
      }


      // Recognize childs
      DDAPI.DDObject value1Child = dsddVariableSource.GetChildByPath("/Components", true);
      // A null result from GetChildByPath means the variable has no components.
      DDAPI.DDObject value2Child = dsddVariableTest.GetChildByPath("/Components", true);

      // Scalars and flat arrays end here: with equal values and no components on either side, they
      // count as equal.
      if (value1Child is null && value2Child is null)
      {
        return true;
      }

      if (value1Child is not null && value2Child is not null)
      {
        torneTec.TargetLink.DDAPI.ChildObjectIterator<DDAPIVariable> childElements1 = new(value1Child);
        torneTec.TargetLink.DDAPI.ChildObjectIterator<DDAPIVariable> childElements2 = new(value2Child);

        IEnumerator<DDAPIVariable> i1 = ((IEnumerable)childElements1).Cast<DDAPIVariable>()

                           .GetEnumerator();
        IEnumerator<DDAPIVariable> i2 = ((IEnumerable)childElements2).Cast<DDAPIVariable>()

                                       .GetEnumerator();
        bool hasNext1 = false;
        // The order in the condition matters. i2 only advances when i1 produced an element, and
        // hasNext1 records whether i1 ran out, so the check after the loop can tell which side has
        // elements left.
        while ((hasNext1 = i1.MoveNext()) && i2.MoveNext())
        {
          if (!ConstantSpecificationIsEqual(i1.Current, i2.Current))
          {
            return false;
          }
        }

        // Example: three children against two ends the loop with hasNext1 true, so false is
        // returned; two against three leaves i2 with one more element, which MoveNext finds.
        if (hasNext1 != false || i2.MoveNext() != false)
        {
          return false;
        }


        return true;
      }

      // Reached when exactly one side has components.
      return false;
    }

    /// <summary>
    /// The three overloads take the com spec kinds that need a mapping set and pass them unchanged
    /// to the shared DDObject implementation.
    /// </summary>
    internal IConstantSpecificationMappingSet DemandConstantSpecificationMappingSet(DDAPI.DataReceiverComSpec srcObj)
    {
      return DemandConstantSpecificationMappingSetG(srcObj);
    }

    internal IConstantSpecificationMappingSet DemandConstantSpecificationMappingSet(DDAPI.CalPrmComSpec srcObj)
    {
      return DemandConstantSpecificationMappingSetG(srcObj);
    }

    internal IConstantSpecificationMappingSet DemandConstantSpecificationMappingSet(DDAPI.DataSenderComSpec srcObj)
    {
      return DemandConstantSpecificationMappingSetG(srcObj);
    }

    /// <summary>
    /// Finds the owning software component and returns its cached mapping set if it has one.
    /// Otherwise it creates a set in a package chosen by the export rule or the default package,
    /// and caches it under the component's handle. Returns null when no software component is found
    /// or no package can be obtained.
    /// </summary>
    internal IConstantSpecificationMappingSet DemandConstantSpecificationMappingSetG(DDAPI.DDObject srcObj)
    {
      // first try to find parent softwarecomponent
      DDAPI.DDObject dsdd = srcObj;
      // Walks up the parent chain until a software component is found; the handle comparison stops
      // at an object that is its own parent, and the null check stops at the top.
      while (dsdd.Parent != null &&
        dsdd.Handle != dsdd.Parent.Handle &&
                        dsdd.ObjectKind != DDAPI.ObjectKindEnum.SoftwareComponent)
      {
        dsdd = dsdd.Parent;
      }

      // The loop can also stop at the root without finding a component, so the kind is checked
      // again before going on.
      if (dsdd.ObjectKind != DDAPI.ObjectKindEnum.SoftwareComponent)
      {
        new InternalErrorOccuredErrorMessage(srcObj, "IE0099", "dsd.ObjectKind != torneTec.TargetLink.DDAPI.ObjectKindEnum.SoftwareComponent")
          .Submit();
        return null;
      }


      // There is one mapping set per software component, so all com specs under the same component
      // share the cached object.
      if (createdConstantSpecificationMappingSetDictionary.TryGetValue(dsdd.Handle,
                                                                       out IConstantSpecificationMappingSet cMs))
      {
        return cMs;
      }

      string packageName = string.Empty;
      string fileName = string.Empty;

      string csName = string.Empty;
      DDAPI.ExportRule exportRule = null;
      bool exportRuleFound = false;
      // When an export rule for mapping sets exists, its package, file and name templates are
      // filled with macro values taken from the component and its parent.
      if (GetExportRuleValues(DDAPI.ElementKindEnum.ConstantSpecificationMappingSet,
                              ref packageName, ref fileName, ref csName, ref exportRule))
      {
        exportRuleFound = true;
        ReplaceExportRuleMacrosForFileAndPackage(ref packageName,
                                                 ref fileName, dsdd.Parent,
                                                 null, dsdd.Name);

        ReplaceExportRuleMacrosForNameTemplate(DDAPI.ElementKindEnum.ConstantSpecificationMappingSet,
                                               ref csName, dsdd.Name);
      }

      DDAPI.DDObject testObject = ExportTransformation.GetPackageElementT(srcObj);
      IArPackage package = null;
      // The rule's package and file are used only when at least one of them is non-empty;
      // otherwise the package comes from the source object's package element.
      if (exportRuleFound == true
          && (!string.IsNullOrEmpty(packageName) || !string.IsNullOrEmpty(fileName)))
      {
        ExportPackageServer.CheckPackageAndFileName(exportRule, packageName, fileName);
        package = ExportPackageServer.DemandPackageForExportRule(packageName, fileName, testObject) as IArPackage;
      }
      else
      {
        package = ExportPackageServer.DemandPackage(testObject) as IArPackage;
      }

      if (package != null)
      {
        cMs = package.Elements.AddNewConstantSpecificationMappingSet();

        // A name from the export rule wins; otherwise the default name template is formatted with
        // the component name.
        if (!string.IsNullOrEmpty(csName))
        {
          cMs.ShortName = ExportTransformation.GetValidShortName(csName);
        }
        else
        {
          cMs.ShortName = string.Format(DefaultValueServer.NameTemplateConstantSpecificationsMappingSet,
                                        dsdd.Name);
        }

        // Only created sets are cached. If no package was found, cMs stays null from the failed
        // lookup, and a later demand tries again.
        createdConstantSpecificationMappingSetDictionary.Add(dsdd.Handle, cMs);
      }

      return cMs;
    }

    /// <summary>
    /// Lookup only: unlike the demand methods it never creates a set, and it returns null if none
    /// was demanded for this component yet.
    /// </summary>
    internal IConstantSpecificationMappingSet
      GetConstantSpecificationMappingSet(DDAPI.SoftwareComponent srcObj)
    {
      if (createdConstantSpecificationMappingSetDictionary.TryGetValue(srcObj.Handle,
                                                                       out IConstantSpecificationMappingSet cMs))
      {
        return cMs;
      }

      return null;
    }


    /// <summary>
    /// Returns the corresponding DD software component to the given AUTOSAR object.
    /// </summary>
    internal DDAPI.SoftwareComponent FindSoftwareComponent(IAutosarReferrableObject autosarObject)
    {
      // Walks up through ParentElement and stops at the first internal behavior or atomic
      // component type whose DD handle is known and resolves to a software component; anything
      // else, including an unknown handle, continues the walk.
      IAutosarObjectBase currentObject = autosarObject;
      while (currentObject != null)
      {
        if (currentObject is ISwcInternalBehavior || currentObject is IAtomicSwComponentType)
        {
          uint ddHandle = FindDdHandleForCorrespondingAutosarObject(currentObject as IAutosarObject);
          if (ddHandle != UInt32.MaxValue)
          {
            // The handle may belong to another DD object kind, so the kind of the wrapper is
            // checked before it is returned.
            DDAPI.SoftwareComponent swComponent = new(ddHandle);
            if (swComponent.ObjectKind == DDAPI.ObjectKindEnum.SoftwareComponent)
            {
              return swComponent;
            }
          }
        }
        currentObject = currentObject.ParentElement;
      }
      return null;
    }

    /// <summary>
    /// Returns the corresponding DD object handle to the given AUTOSAR object.
    /// </summary>
    private uint FindDdHandleForCorrespondingAutosarObject(IAutosarObject autosarObject)
    {
      // UInt32.MaxValue is the not-found marker, both for null input and when no entry matches.
      if (autosarObject == null)
        return UInt32.MaxValue;

      // Linear search by reference over the values; if the same AUTOSAR object were stored under
      // several handles, the first one enumerated is returned.
      foreach (KeyValuePair<uint, IAutosarObject> item in DemandedARObjects)
      {
        if (item.Value == autosarObject)
        {
          return item.Key;
        }
      }
      return UInt32.MaxValue;
    }

    /// <summary>
    /// Searches the package of the array type's grandparent for an axis param type named after the
    /// linear axis kind and returns the first match. Otherwise it adds one under the first axis
    /// type found, creating that axis type first if the package has none. Returns null if the
    /// grandparent is not referrable or the package cannot be obtained.
    /// </summary>
    internal ISwGenericAxisParamType GetAxisParamType(IApplicationArrayDataType autosarApplicationArrayDataType, LinearAxisTypes linearAxisType)
    {
      string typeString = linearAxisType.ToString();

      IAutosarReferrableObject parentAutosarObject = autosarApplicationArrayDataType.ParentElement.ParentElement as IAutosarReferrableObject;
      if (parentAutosarObject == null)
      {
        new InternalErrorOccuredErrorMessage("IE021", "ApplicationArrayDataType " + autosarApplicationArrayDataType.ShortName + " has no parent element.").Submit();
        return null;
      }
      ISwGenericAxisParamType concreteAxisParamType = null;
      var package = ExportPackageServer.DemandPackage(parentAutosarObject.ElementPath) as IArPackage;
      if (package != null)
      {
        //look for axis type
        ISwAxisType axisType = null;
        foreach (ISwAxisType tmpAxisType in package.Elements.GetSubcollection<ISwAxisType>())
        {
          // The first axis type in the package is kept as the place for a new param type, while
          // the search still goes through every axis type.
          if (axisType == null)
          {
            axisType = tmpAxisType;
          }
          foreach (ISwGenericAxisParamType axisParamType in tmpAxisType.SwGenericAxisParamTypes)
          {
            if (axisParamType.ShortName == typeString)
            {
              return axisParamType;
            }
          }
        }
        //create a type if it doesn't exist
        if (axisType == null)
        {
          // A newly created axis type also gets an English description paragraph.
          axisType = package.Elements.AddNewSwAxisType("EquidistantAxisParameter");
          ILOverviewParagraph para = axisType.CreateDesc().L2s.AddNew();
          para.L = LEnum.EN;
          para.ValueAsString = "Type definitions for equidistant axis: offset, shift and distance";
        }
        // Example: for an axis kind whose ToString gives X, a param type called X is added only
        // when no axis type in the package already has one, so repeated calls reuse it.
        concreteAxisParamType = axisType.SwGenericAxisParamTypes.AddNew(typeString);
      }
      return concreteAxisParamType;
    }

    /// <summary>
    /// Returns the cached dimension for the unit's handle, or creates one in the unit's package and
    /// file, caches it and fills it through DD2AR_Unit. When no package can be obtained, it submits
    /// an internal error and returns null.
    /// </summary>
    internal IPhysicalDimension DemandPhysicalDimension(DDAPI.Unit dataDictionaryObject)
    {
      IPhysicalDimension physicalDimension = null;
      if (exportDemandingPhysicalDimensionDictionary.TryGetValue(dataDictionaryObject.Handle,
                                                                 out physicalDimension))
      {
        return physicalDimension;
      }

      // prepare AUTOSAR package and file
      string packageString = null;
      int getPackageStatus = dataDictionaryObject.GetPackage(ref packageString);
      // A failing GetPackage status, a null, or a path made only of slashes such as "/" falls back
      // to the default package path.
      if (getPackageStatus != 0 || packageString == null || string.IsNullOrEmpty(packageString.Trim('/')))
      {
        packageString = DefaultValueServer.GetServer().DefaultPackagePath;
      }

      string fileName = string.Empty;
      dataDictionaryObject.GetAutosarFileName(ref fileName);
      // When the unit has no file name, ExportPackageServer derives one from the package path.
      if (string.IsNullOrEmpty(fileName))
      {
        fileName = ExportPackageServer.GetAutosarFileName(packageString, fileName);
      }

      var package = ExportPackageServer.DemandPackage(packageString, fileName) as IArPackage;
      if (package != null)
      {
        physicalDimension = package.Elements.AddNewPhysicalDimension();
        exportDemandingPhysicalDimensionDictionary.Add(dataDictionaryObject.Handle, physicalDimension);
        ExportTransformation.DD2AR_Unit(dataDictionaryObject, physicalDimension);
      }
      else
      {
        new InternalErrorOccuredErrorMessage(dataDictionaryObject, "IE022", "During demand of physical dimension the package object could not be initialized.").Submit();
      }
      return physicalDimension;
    }


    /// <summary>
    /// A unit named NoUnit maps to the shared no-unit element. Other units are handled by their DD
    /// unit type, and an unknown type submits an internal error and returns null.
    /// </summary>
    internal IUnit DemandUnitAndPhysicalDimension(DDAPI.Unit srcObj)
    {
      if (srcObj.Name == "NoUnit")
      {
        return DemandNoUnitAndNoDimension();
      }

      // create new AR Unit or new AR Unit and new PhyDim
      // depends on user setting for no or new phydims
      DDAPI.UnitTypeEnum unitsKind = DDAPI.UnitTypeEnum.TLUnitTypeUnknown;
      srcObj.GetUnitType(ref unitsKind);
      switch (unitsKind)
      {
        case DDAPI.UnitTypeEnum.TLUnitTypeUnit:
          {
            // For a plain unit, a dedicated physical dimension is demanded and named with the name
            // template, which gets the prefix as its first argument and the unit name as its
            // second.
            IPhysicalDimension physDimensionSpecificUnit = DemandPhysicalDimension(srcObj);
            string specificUnitMarker = DefaultValueServer.GetServer().PhysicalDimensionPrefix;
            // If the unit name already starts with the prefix, an empty string is passed instead,
            // so the prefix does not appear twice.
            if (srcObj.Name.StartsWith(specificUnitMarker))
            {
              physDimensionSpecificUnit.ShortName = ExportTransformation.GetValidShortName(string.Format(DefaultValueServer.GetServer().NameTemplatePhysicalDimension, string.Empty, srcObj.Name));
            }
            else
            {
              physDimensionSpecificUnit.ShortName = ExportTransformation.GetValidShortName(string.Format(DefaultValueServer.GetServer().NameTemplatePhysicalDimension, specificUnitMarker, srcObj.Name));
            }

            IUnit tmpUnit = DemandUnit(srcObj);
            // The unit's dimension reference is pointed at the dimension demanded above.
            tmpUnit.PhysicalDimensionRef.Target = physDimensionSpecificUnit as PhysicalDimension;
            return tmpUnit;
          }
        case DDAPI.UnitTypeEnum.TLUnitTypeUnitAndPhysicalDimension:
          {
            // This unit type goes through DemandUnit alone, without a physical dimension demanded
            // here.
            return DemandUnit(srcObj);
          }
        default:
          {
            new InternalErrorOccuredErrorMessage(srcObj, "IE054", "Unknown Unit Kind Property Value. (DemandUnitAndPhysicalDimension)")
              .Submit();
            return null;
          }
      }
    }


    /// <summary>
    /// Each call returns a new Unit object. The first successful call adds it and its dimension to
    /// their packages; later calls only set the parent element, so each package holds one copy.
    /// isNoUnitDemanded records that the elements were added.
    /// </summary>
    internal IUnit DemandNoUnitAndNoDimension()
    {
      var noUnit = new Unit();
      string noUnitPackageName = string.Empty;
      string noDimensionPackageName = string.Empty;
      string noUnitFileName = string.Empty;
      string noDimensionFileName = string.Empty;
      // Results of 440 or more select the *New package and file names; lower values put both
      // elements into the specification file under the other package names.
      if (GetCurrentAutosarVersionAsInt() >= 440)
      {
        noUnitPackageName = noUnitPackageNameNew;
        noUnitFileName = autosarNoUnitFileNameNew;
        noDimensionPackageName = noDimensionPackageNameNew;
        noDimensionFileName = autosarNoDimensionFileNameNew;
      }
      else
      {
        noUnitPackageName = this.noUnitPackageName;
        noUnitFileName = autosarSpecificationFileName;
        noDimensionPackageName = this.noDimensionPackageName;
        noDimensionFileName = autosarSpecificationFileName;
      }

      if (ExportPackageServer.DemandPackage(noUnitPackageName, noUnitFileName) is IArPackage package)
      {
        if (isNoUnitDemanded == false)
        {
          package.Elements.Add(noUnit);
        }
        else
        {
          (noUnit as IAutosarObjectBase).ParentElement = package;
        }

        var noDimension = new PhysicalDimension();
        // The dimension is attached only when its package is found, but TranslateNoUnit still runs
        // on it either way.
        if (ExportPackageServer.DemandPackage(noDimensionPackageName, noDimensionFileName) is IArPackage package2)
        {
          if (isNoUnitDemanded == false)
          {
            package2.Elements.Add(noDimension);
          }
          else
          {
            (noDimension as IAutosarObjectBase).ParentElement = package2;
          }
        }

        ExportTransformation.TranslateNoUnit(noUnit, noDimension);
        // The flag is set only where the unit package was found, so after a failed call the next
        // call adds the elements again.
        isNoUnitDemanded = true;
      }

      // If the unit package cannot be obtained, the Unit is returned without a parent and without
      // translation.
      return noUnit;
    }

    /// <summary>
    /// Builds a TEXTTABLE CompuMethod named boolean in a CompuMethods package next to the type
    /// group's package, with two closed one-point scales: 0 maps to FALSE and 1 maps to TRUE.
    /// </summary>
    internal ICompuMethod DemandCompuMethodForPlatformType(DDAPI.DDObject typeDefGroup)
    {
      var compuMethod = new CompuMethod();

      ExportPackageServer.GetPackagePathAndFileNameSimple(typeDefGroup, out var packagePath, out var fileName);

      // The last path segment is dropped, so "/AUTOSAR_Platform/ImplementationDataTypes" leads to
      // "/AUTOSAR_Platform/CompuMethods".
      var lastSlashIndex = packagePath.LastIndexOf("/", StringComparison.Ordinal);
      if (lastSlashIndex != -1)
      {
        packagePath = packagePath.Remove(lastSlashIndex);
      }

      if (ExportPackageServer.DemandPackage(packagePath + "/CompuMethods", fileName) is IArPackage package)
      {
        if (package.Elements.GetSubcollection<ICompuMethod>().Contains(compuMethod) == false)
        {
          package.Elements.Add(compuMethod);
        }
        else
        {
          (compuMethod as IAutosarObjectBase).ParentElement = package;
        }

        compuMethod.ShortName = "boolean";
        compuMethod.Category = "TEXTTABLE";
        compuMethod.CreateCompuInternalToPhys();
        var compuScale0 = compuMethod.CompuInternalToPhys.CompuScales.AddNew();
        (compuScale0 as IAutosarObjectBase).ParentElement = compuMethod;
        ((IVerbatimStringSimpleObject)compuScale0.CreateChoiceItemAsCompuConst()
         .CreateChoiceItemAsVt()).Value = "FALSE";
        // The lower and upper limits are both closed at 0, so this scale covers exactly the value
        // 0.
        compuScale0.CreateLowerLimit();
        compuScale0.LowerLimit.IntervalType = IntervalTypeEnum.CLOSED;
        compuScale0.LowerLimit.ValueAsDouble = 0;
        compuScale0.CreateUpperLimit();
        compuScale0.UpperLimit.IntervalType = IntervalTypeEnum.CLOSED;
        compuScale0.UpperLimit.ValueAsDouble = 0;


        // The second scale is built the same way for exactly the value 1.
        var compuScale1 = compuMethod.CompuInternalToPhys.CompuScales.AddNew();
        (compuScale1 as IAutosarObjectBase).ParentElement = compuMethod;
        ((IVerbatimStringSimpleObject)compuScale1.CreateChoiceItemAsCompuConst()
         .CreateChoiceItemAsVt()).Value = "TRUE";
        compuScale1.CreateLowerLimit();
        compuScale1.LowerLimit.IntervalType = IntervalTypeEnum.CLOSED;
        compuScale1.LowerLimit.ValueAsDouble = 1;
        compuScale1.CreateUpperLimit();
        compuScale1.UpperLimit.IntervalType = IntervalTypeEnum.CLOSED;
        compuScale1.UpperLimit.ValueAsDouble = 1;
      }

      return compuMethod;
    }

    /// <summary>
    ///   Demand the DataConstr for IntegerType which reference the typeDef
    /// </summary>
    /// <param name="srcObj">Must be a TypeDef</param>
    internal IDataConstr DemandDataConstrForPlatformType(DDAPI.Typedef srcObj)
    {
      // The DataConstr is named by the typedef's resolved name template and placed in a
      // DataConstrs package next to the parent's package; its single rule gets internal limits for
      // the typedef's base type.
      string nameTemplate = srcObj.GetResolvedNameTemplate();
      var dataConstr = new DataConstr();
      dataConstr.ShortName = nameTemplate;

      ExportPackageServer.GetPackagePathAndFileNameSimple(srcObj.Parent, out var parentPathDataConstr,
                                                          out var parentFileDataConstr);

      // For _least typedefs or the platform ImplementationDataTypes package, the last segment is
      // dropped first, so "/AUTOSAR_Platform/ImplementationDataTypes" becomes
      // "/AUTOSAR_Platform/DataConstrs"; other typedefs get DataConstrs under their own package
      // path.
      if (srcObj.Name.Contains("_least") || parentPathDataConstr == "/AUTOSAR_Platform/ImplementationDataTypes")
      {
        int indexPlatformTypesDataConstr = parentPathDataConstr.LastIndexOf("/", StringComparison.Ordinal);
        if (indexPlatformTypesDataConstr != -1)
        {
          parentPathDataConstr = parentPathDataConstr.Remove(indexPlatformTypesDataConstr);
        }
      }

      if (ExportPackageServer.DemandPackage($"{parentPathDataConstr}/DataConstrs", parentFileDataConstr) is IArPackage
          package)
      {
        if (package.Elements.GetSubcollection<IDataConstr>().Contains(dataConstr) == false)
        {
          package.Elements.Add(dataConstr);
        }
        else
        {
          (dataConstr as IAutosarObjectBase).ParentElement = package;
        }

        // Double is the value used if GetBaseType leaves it unchanged.
        DDAPI.BaseTypeEnum baseType = DDAPI.BaseTypeEnum.TLBase_Double;
        srcObj.GetBaseType(ref baseType);
        IInternalConstrs ic = dataConstr.DataConstrRules.AddNew().CreateInternalConstrs();
        ILimit lo = null;
        ILimit hi = null;

        lo = ic.CreateLowerLimit();
        hi = ic.CreateUpperLimit();
        // The limits are the full ranges of the matching IEEE single and double types and
        // fixed-width integer types, written as strings; base types not listed get no limit values
        // here.
        switch (baseType)
        {
          case DDAPI.BaseTypeEnum.TLBase_Bool:
            lo.ValueAsString = "0";
            hi.ValueAsString = "1";
            break;

          case DDAPI.BaseTypeEnum.TLBase_Float:
            lo.ValueAsString = "-3.4028235e+38";
            hi.ValueAsString = "3.4028235e+38";
            break;

          case DDAPI.BaseTypeEnum.TLBase_Double:
            lo.ValueAsString = "-1.7976931348623157e+308";
            hi.ValueAsString = "1.7976931348623157e+308";
            break;

          case DDAPI.BaseTypeEnum.TLBase_Sint8:
            lo.ValueAsString = "-128";
            hi.ValueAsString = "127";
            break;
          case DDAPI.BaseTypeEnum.TLBase_Sint16:
            lo.ValueAsString = "-32768";
            hi.ValueAsString = "32767";
            break;
          case DDAPI.BaseTypeEnum.TLBase_Sint32:
            lo.ValueAsString = "-2147483648";
            hi.ValueAsString = "2147483647";
            break;
          case DDAPI.BaseTypeEnum.TLBase_Sint64:
            lo.ValueAsString = "-9223372036854775808";
            hi.ValueAsString = "9223372036854775807";
            break;

          case DDAPI.BaseTypeEnum.TLBase_Uint8:
            lo.ValueAsString = "0";
            hi.ValueAsString = "255";
            break;
          case DDAPI.BaseTypeEnum.TLBase_Uint16:
            lo.ValueAsString = "0";
            hi.ValueAsString = "65535";
            break;
          case DDAPI.BaseTypeEnum.TLBase_Uint32:
            lo.ValueAsString = "0";
            hi.ValueAsString = "4294967295";
            break;
          case DDAPI.BaseTypeEnum.TLBase_Uint64:
            lo.ValueAsString = "0";
            hi.ValueAsString = "18446744073709551615";
            break;
        }
      }

      return dataConstr;
    }

    /// <summary>
    ///   Get the subsystem path for export.
    /// </summary>
    /// <param name="srcObj">Corresponding typedef</param>
    /// <param name="typeDefPoolPath">Path of the new typedef pool</param>
    /// <returns>Path for export</returns>
    private string GetSubsystemPath(DDAPI.Typedef srcObj, string typeDefPoolPath)
    {
      // export to subsystem
      //"/TypeDefPool/ImplementationDataTypes_least"
      int typedefIndex = srcObj.NormalizedPath.IndexOf("Typedefs") + 8;
      // typedefIndex is the position just past "Typedefs", which is 8 characters long, so subPath
      // keeps the typedef's path up to and including that segment.
      string subPath = srcObj.NormalizedPath.Remove(typedefIndex);
      // The pool path is cut the same way after its "Typedefs" segment, and the rest is kept as
      // a suffix. For example, "//DD0/Pool/Typedefs/UInt8" gives "/UInt8".
      string postfixTypeDefPolPath = typeDefPoolPath.Substring(typeDefPoolPath.IndexOf("Typedefs") + 8);
      return subPath + postfixTypeDefPolPath;
    }

    /// <summary>
    /// Creates a manager or user error behavior on the mode declaration group and registers it in
    /// DemandedARObjects. A second demand for the same handle submits an ignore message and returns
    /// null, not the existing object.
    /// </summary>
    internal IModeErrorBehavior CreateModeErrorBehavior(DDAPI.ModeErrorBehavior dataDictionaryObject,
                                                        IModeDeclarationGroup parentObject, bool isModeManagerError)
    {
      IModeErrorBehavior modeErrorBehavior = null;

      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject alreadyModeErrorBehavior))
      {
        new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        if (isModeManagerError)
        {
          modeErrorBehavior = parentObject.CreateModeManagerErrorBehavior();
        }
        else
        {
          modeErrorBehavior = parentObject.CreateModeUserErrorBehavior();
        }

        // Registering here also lets FindDdHandleForCorrespondingAutosarObject map this element
        // back to its DD handle.
        DemandedARObjects.Add(dataDictionaryObject.Handle, modeErrorBehavior);
      }

      return modeErrorBehavior;
    }

    /// <summary>
    /// Same pattern for end-to-end com spec props: on the first demand for a handle they are added
    /// to the given collection, and repeated demands get null with an ignore message.
    /// </summary>
    internal IEndToEndTransformationComSpecProps CreateEndToEndTransformationComSpec(DDAPI.EndToEndTransformationComSpec dataDictionaryObject, IReceiverComSpec_TransformationComSpecPropssCollection destinationCollection)
    {
      IEndToEndTransformationComSpecProps endToEndTransformationComSpecification = null;
      if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject alreadyEndToEndTransformationComSpec))
      {
        new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        endToEndTransformationComSpecification = destinationCollection.AddNewEndToEndTransformationComSpecProps();
        DemandedARObjects.Add(dataDictionaryObject.Handle, endToEndTransformationComSpecification);
      }
      return endToEndTransformationComSpecification;
    }
  }
}
