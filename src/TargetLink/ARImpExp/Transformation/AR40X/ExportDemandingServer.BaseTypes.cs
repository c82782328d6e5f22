using System;
using s4p = System.Collections.Generic;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using torneTec.TargetLink.DDAPI;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Service class that helps in demanding elements for the export
    /// </summary>
    internal partial class ExportDemandingServer
    {
    #region Required Interfaces
    #region Variable and Parameters Access

    /// <summary>
    /// Gets the VariableAccess for the given InterRunnableVariableReadAccess.
    /// </summary>
    /// <param name="dataDictionaryObject">Object of type InterRunnableVariableReadAccess.</param>
    /// <returns>The VariableAccess.</returns>
    internal IVariableAccess GetVariableAccess(InterRunnableVariableReadAccess dataDictionaryObject)
    {
      IVariableAccess foundVariableAccess = null;

      IAutosarObject foundAutosarObject;
      // The handle must have been registered by the matching Create overload beforehand; Get never
      // creates anything itself.
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out foundAutosarObject))
      {
        // If the handle is registered but maps to an object of another kind, the "as" cast yields
        // null and no error message is submitted.
        foundVariableAccess = foundAutosarObject as IVariableAccess;
        return foundVariableAccess;
      }
      else
      {
        // On a miss, an error is submitted and null is returned; callers must handle a null
        // result.
        new Messages.NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableAccess").Submit();
      }
      return foundVariableAccess;
    }

    /// <summary>
    /// Creates a VariableAccess based on the given IDataDictionaryObject and IVariableAccessCollection.
    /// </summary>
    /// <param name="dataDictionaryObject">Object of type InterRunnableVariableWriteAccess.</param>
    /// <param name="destinationCollection">VariableAccess collection</param>
    /// <returns>The VariableAccess.</returns>
    internal IVariableAccess CreateVariableAccess(InterRunnableVariableWriteAccess dataDictionaryObject, IVariableAccessCollection destinationCollection)
    {
      IVariableAccess foundVariableAccess = null;

      IAutosarObject foundAutosarObject;
      // Each handle gets at most one access object. A repeated demand only submits a message and
      // returns null, not the earlier object, so callers must not rely on the return value for a
      // second demand.
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out foundAutosarObject))
      {
        // The earlier ARObject found can be ignored, as within Autosar an object can not be modeled to be placed in
        // more than one package, but in the ASCET model all ASCET shared objects was exported into one Autosar package.
        new Messages.IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        // The new element is registered under the handle before it is translated. That way, a
        // lookup made during translation already finds it and does not create a duplicate.
        foundVariableAccess = destinationCollection.AddNew(null);
        this.DemandedARObjects.Add(dataDictionaryObject.Handle, foundVariableAccess);

        // Translation fills in the identifiable data, such as the short name, on the element that
        // was just added.
        this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, foundVariableAccess);
      }
      return foundVariableAccess;
    }

    /// <summary>
    /// Gets the VariableAccess for the given InterRunnableVariableWriteAccess.
    /// </summary>
    /// <param name="dataDictionaryObject">Object of type InterRunnableVariableWriteAccess.</param>
    /// <returns>The VariableAccess.</returns>
    internal IVariableAccess GetVariableAccess(InterRunnableVariableWriteAccess dataDictionaryObject)
    {
      IVariableAccess foundVariableAccess = null;

      IAutosarObject foundAutosarObject;
      // Read and write accesses share the DemandedARObjects dictionary keyed by handle. A read
      // lookup therefore finds whatever the write-access Create overload stored for the same
      // handle.
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out foundAutosarObject))
      {
        foundVariableAccess = foundAutosarObject as IVariableAccess;
        return foundVariableAccess;
      }
      else
      {
        new Messages.NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableAccess").Submit();
      }
      return foundVariableAccess;
    }

    /// <summary>
    /// Creates a ParameterAccess based on the given IDataDictionaryObject and IParameterAccessCollection.
    /// </summary>
    /// <param name="dataDictionaryObject">Object of type CalPrmAccessPoint.</param>
    /// <param name="destinationCollection">ParameterAccess collection</param>
    /// <returns>The ParameterAccess.</returns>
    internal IParameterAccess CreateParameterAccess(CalPrmAccessPoint dataDictionaryObject, IParameterAccessCollection destinationCollection)
    {
      IParameterAccess foundParameterAccess = null;

      IAutosarObject foundAutosarObject;
      // This follows the same single-creation rule as the variable access. A second demand returns
      // null and leaves the first ParameterAccess unchanged.
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out foundAutosarObject))
      {
        // The earlier ARObject found can be ignored, as within Autosar an object can not be modeled to be placed in
        // more than one package, but in the ASCET model all ASCET shared objects was exported into one Autosar package.
        new Messages.IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        // The element is registered before translation, for the same reason as in the variable
        // access case.
        foundParameterAccess = destinationCollection.AddNew(null);
        this.DemandedARObjects.Add(dataDictionaryObject.Handle, foundParameterAccess);

        this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, foundParameterAccess);
      }
      return foundParameterAccess;
    }

    /// <summary>
    /// Gets the ParameterAccess for the given CalPrmAccessPoint.
    /// </summary>
    /// <param name="dataDictionaryObject">Object of type CalPrmAccessPoint.</param>
    /// <returns>The ParameterAccess.</returns>
    internal IParameterAccess GetParameterAccess(CalPrmAccessPoint dataDictionaryObject)
    {
      IParameterAccess foundParameterAccess = null;

      IAutosarObject foundAutosarObject;
      // Unlike the Create overload, a miss here is an error, because the access point is expected
      // to have been created already.
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out foundAutosarObject))
      {
        foundParameterAccess = foundAutosarObject as IParameterAccess;
        return foundParameterAccess;
      }
      else
      {
        new Messages.NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ParameterAccess").Submit();
      }
      return foundParameterAccess;
    }

    /// <summary>
    /// Creates a ParameterAccess based on the given IDataDictionaryObject and IParameterAccessCollection.
    /// </summary>
    /// <param name="dataDictionaryObject">Object of type SharedCalPrmVariableAccess.</param>
    /// <param name="destinationCollection">ParameterAccess collection</param>
    /// <returns>The ParameterAccess.</returns>
    internal IParameterAccess CreateParameterAccess(SharedCalPrmVariableAccess dataDictionaryObject, IParameterAccessCollection destinationCollection)
    {
      IParameterAccess foundParameterAccess = null;

      IAutosarObject foundAutosarObject;
      // Shared and per-instance calibration accesses follow the same single-creation rule as
      // CalPrmAccessPoint.
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out foundAutosarObject))
      {
        // The earlier ARObject found can be ignored, as within Autosar an object can not be modeled to be placed in
        // more than one package, but in the ASCET model all ASCET shared objects was exported into one Autosar package.
        new Messages.IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        foundParameterAccess = destinationCollection.AddNew(null);
        this.DemandedARObjects.Add(dataDictionaryObject.Handle, foundParameterAccess);

        this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, foundParameterAccess);
      }
      return foundParameterAccess;
    }

    /// <summary>
    /// Gets the ParameterAccess for the given SharedCalPrmVariableAccess.
    /// </summary>
    /// <param name="dataDictionaryObject">Object of type SharedCalPrmVariableAccess.</param>
    /// <returns>The ParameterAccess.</returns>
    internal IParameterAccess GetParameterAccess(SharedCalPrmVariableAccess dataDictionaryObject)
    {
      IParameterAccess foundParameterAccess = null;

      IAutosarObject foundAutosarObject;
      // This returns null on a miss or when the stored object is not an IParameterAccess.
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out foundAutosarObject))
      {
        foundParameterAccess = foundAutosarObject as IParameterAccess;
        return foundParameterAccess;
      }
      else
      {
        new Messages.NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ParameterAccess").Submit();
      }
      return foundParameterAccess;
    }

    /// <summary>
    /// Creates a ParameterAccess based on the given IDataDictionaryObject and IParameterAccessCollection.
    /// </summary>
    /// <param name="dataDictionaryObject">Object of type PerInstanceCalPrmVariableAccess.</param>
    /// <param name="destinationCollection">ParameterAccess collection</param>
    /// <returns>The ParameterAccess.</returns>
    internal IParameterAccess CreateParameterAccess(PerInstanceCalPrmVariableAccess dataDictionaryObject, IParameterAccessCollection destinationCollection)
    {
      IParameterAccess foundParameterAccess = null;

      IAutosarObject foundAutosarObject;
      // A repeated demand for the same handle returns null after submitting the ignore message.
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out foundAutosarObject))
      {
        // The earlier ARObject found can be ignored, as within Autosar an object can not be modeled to be placed in
        // more than one package, but in the ASCET model all ASCET shared objects was exported into one Autosar package.
        new Messages.IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
      }
      else
      {
        foundParameterAccess = destinationCollection.AddNew(null);
        this.DemandedARObjects.Add(dataDictionaryObject.Handle, foundParameterAccess);

        this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, foundParameterAccess);
      }
      return foundParameterAccess;
    }

    /// <summary>
    /// Gets the ParameterAccess for the given PerInstanceCalPrmVariableAccess.
    /// </summary>
    /// <param name="dataDictionaryObject">Object of type PerInstanceCalPrmVariableAccess.</param>
    /// <returns>The ParameterAccess.</returns>
    internal IParameterAccess GetParameterAccess(PerInstanceCalPrmVariableAccess dataDictionaryObject)
    {
      IParameterAccess foundParameterAccess = null;

      IAutosarObject foundAutosarObject;
      // This lookup only succeeds after the per-instance Create overload has run for this handle.
      if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out foundAutosarObject))
      {
        foundParameterAccess = foundAutosarObject as IParameterAccess;
        return foundParameterAccess;
      }
      else
      {
        new Messages.NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ParameterAccess").Submit();
      }
      return foundParameterAccess;
    }
    #endregion

    #region Demand BaseType and ImpelmentationDataTypes

    /// <summary>
    /// Demands a platform type, if not already existing in the Autosar model
    /// </summary>
    /// <param name="dsddTypedef">The typedef.</param>
    /// <param name="autosarImplementationDataType">The autosar <see cref="IImplementationDataType"/>.</param>
    /// <returns>IImplementationDataType for the platform type.</returns>
    internal IImplementationDataType DemandPlatformType(Typedef dsddTypedef, IAutosarReferrableObject autosarImplementationDataType)
    {
      UInt16 retVal = 0;

     IImplementationDataType returnImplementationDataType;

      torneTec.TargetLink.DDAPI.BaseTypeEnum baseType = torneTec.TargetLink.DDAPI.BaseTypeEnum.UnknownType;
      // The return code is overwritten by the next call without being checked. If GetBaseType
      // fails, baseType stays UnknownType and the later lookups decide the outcome.
      retVal = dsddTypedef.GetBaseType(ref baseType);

      Boolean isLeastType = false;
      BitWidthCategoryEnum bitWidthCategory = BitWidthCategoryEnum.FixedBitWidth;
      retVal = dsddTypedef.GetBitWidthCategory(ref bitWidthCategory);
      // Only a successful read that reports ImplMinBitWidth marks the typedef as a "_least"
      // platform type. A failed read leaves isLeastType false.
      if ((retVal == 0) &&
          (bitWidthCategory == BitWidthCategoryEnum.ImplMinBitWidth))
      {
        isLeastType = true;
      }
      
      //Is torneTec platform type already demanded and created?
      if (this.createdPlatformBaseTypesDictionaryNew.TryGetValue(baseType, out returnImplementationDataType))
      {
        // A user typedef whose path equals the cached platform type's path would produce two
        // elements with the same name, so an error is reported but the cached type is still
        // returned.
        if (returnImplementationDataType.ElementPath == autosarImplementationDataType.ElementPath)
        {
          new Messages.ExportTypedefIdenticalNamesErrorMessage(dsddTypedef, returnImplementationDataType.ShortName).Submit();
        }

        return returnImplementationDataType;
      }

      //Are suitable defaults for the BaseType existing?
      if (!this.DefaultValueServer.BaseTypeProperties.ContainsKey(baseType))
      {
        new Messages.ExportDataTypeUnsupportedBaseTypeErrorMessage(dsddTypedef, dsddTypedef.Name, baseType.ToString()).Submit();
        return null;
      }

      //Read BaseType TL6.x style
      Typedef foundTLBaseType = GetTargetLinkBaseType(baseType, isLeastType);
      if (foundTLBaseType == null)
      {
        return null;
      }

      // This constructor overwrites retVal, which decides below whether the subsystem-specific
      // copy or the global platform typedef is used.
      Typedef resolvedTypedef = new Typedef(this.GetSubsystemPath(dsddTypedef, foundTLBaseType.NormalizedPath), ref retVal);
      
      IImplementationDataType arImplementationDataType = null;
      if ((resolvedTypedef != null) && (retVal == 0))
      {
        // This call prefers the typedef found in the subsystem path and falls back to the global
        // one if that lookup fails.
        arImplementationDataType = this.DemandImplementationDataType(resolvedTypedef);
      }
      else
      {
        arImplementationDataType = this.DemandImplementationDataType(foundTLBaseType);
      }

      // The result of the demand is returned as it is, null included.
      if (arImplementationDataType != null)
      {
        return arImplementationDataType;
      }

      return null;
    }
    /// <summary>
    /// Demands a platform type, if not already existing in the Autosar model
    /// </summary>
    /// <param name="dsddTypedef">The typedef.</param>
    /// <param name="autosarStdCppImplementationDataType">The adaptive IStdCppImplementationDataType.</param>
    /// <returns>IStdCppImplementationDataType for the platform type.</returns>
    internal IStdCppImplementationDataType DemandAdaptivePlatformType(Typedef dsddTypedef, IAutosarReferrableObject autosarStdCppImplementationDataType)
    {
      UInt16 retVal = 0;

      IStdCppImplementationDataType returnStdCppImplementationDataType;

      torneTec.TargetLink.DDAPI.BaseTypeEnum baseType = torneTec.TargetLink.DDAPI.BaseTypeEnum.UnknownType;
      // As in DemandPlatformType, the return code of GetBaseType is not checked.
      retVal = dsddTypedef.GetBaseType(ref baseType);

      // User as to user alias type: e.g. 
      // typedef uint16 myUInt16;
      // typedef myUInt16 myOwnUInt16; -> basetype of myOwnUInt16 resolves to uint16 in ARXML,
      // for adaptive a StdCpp type for this base alias type must be create, but base type stays uint16
      if(baseType ==  BaseTypeEnum.UserAsUserAlias)
      {
        torneTec.TargetLink.DDAPI.BaseTypeEnum underlyingBaseTypes = torneTec.TargetLink.DDAPI.BaseTypeEnum.UnknownType;
        // The base type is replaced only when the underlying type is read successfully; otherwise
        // the alias value stays and usually fails the defaults check below.
        if (dsddTypedef.GetUnderlyingEnumDataType(ref underlyingBaseTypes) == 0)
        {
          baseType = underlyingBaseTypes;
        }
      }

      //Is torneTec platform type already demanded and created?
      if (this.createdAdaptivePlatformBaseTypesDictionaryNew.TryGetValue(baseType, out returnStdCppImplementationDataType))
      {
        if (returnStdCppImplementationDataType.ElementPath == autosarStdCppImplementationDataType.ElementPath)
        {
          new Messages.ExportTypedefIdenticalNamesErrorMessage(dsddTypedef, returnStdCppImplementationDataType.ShortName).Submit();
        }

        return returnStdCppImplementationDataType;
      }

      //Are suitable defaults for the BaseType existing?
      if (!this.DefaultValueServer.BaseTypeProperties.ContainsKey(baseType))
      {
        new Messages.ExportDataTypeUnsupportedBaseTypeErrorMessage(dsddTypedef, dsddTypedef.Name, baseType.ToString()).Submit();
        return null;
      }

      //Read BaseType TL6.x style
      Typedef foundTLBaseType = GetTargetLinkBaseType(baseType, false);
      if (foundTLBaseType == null)
      {
        return null;
      }

      Typedef resolvedTypedef = new Typedef(this.GetSubsystemPath(dsddTypedef, foundTLBaseType.NormalizedPath), ref retVal);
      
      IStdCppImplementationDataType arStdCppImplementationDataType = null;
      // Unlike the classic path, only retVal is checked here, because the constructor always
      // yields an instance.
      if (retVal == 0)
      {
        arStdCppImplementationDataType = this.DemandStdCppImplementationDataType(resolvedTypedef);
      }
      else
      {
        arStdCppImplementationDataType = this.DemandStdCppImplementationDataType(foundTLBaseType);
      }

      if (arStdCppImplementationDataType != null)
      {
        return arStdCppImplementationDataType;
      }

      return null;
    }

    /// <summary>
    /// Demands an AUTOSAR SwBaseType for the given Typedef.
    /// </summary>
    /// <param name="dsddTypedef">The TargetLink <see cref="Typedef"/>.</param>
    /// <param name="autosarImplementationDataType">The referencing <see cref="IAutosarReferrableObject"/>.</param>
    /// <returns>The <see cref="ISwBaseType"/>.</returns>
    internal ISwBaseType DemandSwBaseType(Typedef dsddTypedef, IAutosarReferrableObject autosarImplementationDataType)
    {
      // If the short name of the referencing type appears in this list, the predefined platform
      // handling is used, and the predefined column of the attribute table is read.
      string[] predefinedBaseTypeShortNames = { "boolean", "uint8", "uint16", "uint32", "uint64", "sint8", "sint16","sint32", "sint64", "float32", "float64", "sint8_least", "sint16_least", "sint32_least", "uint8_least", "uint16_least", "uint32_least", "void"};
      // Column 0 holds the DDK attribute names for non-platform base types and column 1 holds
      // those for platform base types. usePredefinedBaseTypeHandling selects the column, for
      // example [1,1] gives "PlatformBaseTypePackage".
      string[,] swBaseTypeAttributes = new string[,] { { "SwBaseTypeName", "PlatformBaseTypeName" }, { "SwBaseTypePackage", "PlatformBaseTypePackage" }, { "SwBaseTypeFileName", "PlatformBaseTypeFileName" }, { "SwBaseTypeUuid", "PlatformBaseTypeUuid" } };

      Int16 usePredefinedBaseTypeHandling = 0;

      ISwBaseType returnSwBaseType;
      Dictionary<BaseTypeEnum, ISwBaseType> swBaseTypeDictionary = null;

      BaseTypeEnum baseTypeEnum = torneTec.TargetLink.DDAPI.BaseTypeEnum.UnknownType;
      // The return code is ignored; on failure baseTypeEnum stays UnknownType.
      dsddTypedef.GetBaseType(ref baseTypeEnum);

      Boolean isLeastType = false;

      // check if shortname matches TL internal types (e.g. derivatives) to be considered as predefined type
      if (predefinedBaseTypeShortNames.Contains(autosarImplementationDataType.ShortName))
      {
        swBaseTypeDictionary = this.createdPlatformBaseTypesDictionary;
        usePredefinedBaseTypeHandling = 1;

        // Only the short name decides the "_least" variant here, for example "uint16_least" leads
        // to the least typedef of UnsignedInt16.
        if (autosarImplementationDataType.ShortName.Contains("_least"))
        {
          isLeastType = true;
        }
      }
      else
      {
        // Void pointer types do not appear in the predefined list, but they still resolve to the
        // platform base type cache.
        if (autosarImplementationDataType.ShortName == "ConstVoidPtr" ||
            autosarImplementationDataType.ShortName == "VoidPtr")
        {
          swBaseTypeDictionary = this.createdPlatformBaseTypesDictionary;
          usePredefinedBaseTypeHandling = 1;
        }
        else
        {
          // the non-platform base types doesn't have a fixed shortname
          swBaseTypeDictionary = this.createdSwBaseTypesDictionary;
          usePredefinedBaseTypeHandling = 0;
        }
      }

      // The two caches are keyed only by base type. Two different short names with the same base
      // type in the same category therefore get one shared SwBaseType.
      if (swBaseTypeDictionary.TryGetValue(baseTypeEnum, out returnSwBaseType))
      {
        if (returnSwBaseType.ElementPath == autosarImplementationDataType.ElementPath)
        {
          new Messages.ExportTypedefIdenticalNamesErrorMessage(dsddTypedef, returnSwBaseType.ShortName).Submit();
        }

        return returnSwBaseType;
      }

      // read properties from TL platform type
      if (!this.DefaultValueServer.BaseTypeProperties.ContainsKey(baseTypeEnum))
      {
        new Messages.ExportDataTypeUnsupportedBaseTypeErrorMessage(dsddTypedef.Name, baseTypeEnum.ToString()).Submit();
        return null;
      }

      //Read Type TL6.x style
      Typedef resolvedTypedef = this.GetTargetLinkBaseType(baseTypeEnum, isLeastType); 

      // GetTargetLinkBaseType has already submitted an error in this case.
      if (resolvedTypedef == null)
      {
        return null;
      }

      DefaultValueServer.BaseTypeInfo baseTypeInfo = this.DefaultValueServer.BaseTypeProperties[baseTypeEnum];

      String platformName = string.Empty;
      // A DDK value is used only if it can be read and is a valid AUTOSAR short name; otherwise
      // the name comes from the default table.
      if ((resolvedTypedef.ReadStringFromDDK(swBaseTypeAttributes[0, usePredefinedBaseTypeHandling], ref platformName, 0) != 0) ||
        (!ExportTransformation.IsShortNameValid(resolvedTypedef, platformName)))
      {
        // assume the name is not part of the TLModel and read from csv file
        platformName = baseTypeInfo.PlatformName;
      }

      String platformPackage = string.Empty;
      if ((resolvedTypedef.ReadStringFromDDK(swBaseTypeAttributes[1, usePredefinedBaseTypeHandling], ref platformPackage, 0) != 0) ||
         (!ExportTransformation.IsPackageNameValid(resolvedTypedef, platformPackage)))
      {
        // assume the path is not part of the TLModel and read from csv file
        if (usePredefinedBaseTypeHandling == 0)
        {
          platformPackage = baseTypeInfo.BaseTypePackage;
        }
        else
        {
          platformPackage = baseTypeInfo.PlatformPackage;
        }
      }

      String platformFileName = string.Empty;
      resolvedTypedef.ReadStringFromDDK(swBaseTypeAttributes[2, usePredefinedBaseTypeHandling], ref platformFileName, 0);
      String tmpPlatformFilePath = string.Empty;
      // Just use TL containing AUTOSAR file as ApplicationDataTypes can not be standalone.
      this.ExportPackageServer.GetPackagePathAndFileNameSimple(resolvedTypedef.Parent, out tmpPlatformFilePath, out platformFileName);

      String platformUUId = string.Empty;
      // The UUID is read but never assigned to the element.
      resolvedTypedef.ReadStringFromDDK(swBaseTypeAttributes[3, usePredefinedBaseTypeHandling], ref platformUUId, 0);

      IArPackage containingPackage = this.ExportPackageServer.DemandPackage(platformPackage, platformFileName) as IArPackage;

      if (containingPackage != null)
      {
        // Nothing is added to the cache if the package or the element cannot be created, so a
        // later demand tries again.
        returnSwBaseType = containingPackage.Elements.AddNewSwBaseType(null);

        if (returnSwBaseType != null)
        {
          returnSwBaseType.ShortName = platformName;

          // The long name always repeats the short name, in English.
          ILLongName longName = returnSwBaseType.CreateLongName().L4s.AddNew();
          longName.ValueAsString = platformName;
          longName.L = LEnum.EN;

          if (platformName == "void")
          {
            // Since TemplateVersion 3.0 (AUTOSAR 4.3) the attribute "BaseTypeEncoding" doesn't exist anymore
            if (GetCurrentAutosarVersionAsInt() < 2011)
            {
              returnSwBaseType.BaseTypeEncoding = baseTypeInfo.Encoding;
            }
            //Attention: Depending on the targetlink version this can be octet or not!
            returnSwBaseType.Category = "VOID";
            returnSwBaseType.NativeDeclaration = "void";
          }
          else
          {
            // Attention: For platform base types size in ARXML is always given in GBit! TL uses BaseTypeSize.
            //            For scaling consider @torneTec:Transformation:TlToArCoreDataTypeNotation@
            returnSwBaseType.BaseTypeSize = baseTypeInfo.BitSize;
            returnSwBaseType.BaseTypeEncoding = baseTypeInfo.Encoding;
            returnSwBaseType.Category = "FIXED_LENGTH";
          }

          if (usePredefinedBaseTypeHandling == 0)
          {
            // Non-platform base types get their native declaration from the coded type in the
            // table. Platform types leave it unset, except for void.
            returnSwBaseType.NativeDeclaration = baseTypeInfo.CodedType;
          }

          if (swBaseTypeDictionary != null)
          {
            // The type is cached only after it is fully set up. Add throws on a duplicate key, but
            // the earlier TryGetValue miss rules that out within one call.
            swBaseTypeDictionary.Add(baseTypeEnum, returnSwBaseType);
          }

          // A referencing type with the same path as the new base type would clash by name, so an
          // error is reported.
          if (returnSwBaseType.ElementPath == autosarImplementationDataType.ElementPath)
          {
            new Messages.ExportTypedefIdenticalNamesErrorMessage(dsddTypedef, platformName).Submit();
          }
        }
      }

      return returnSwBaseType;
    }

    #endregion
    #region Demand SwBaseType

    /// <summary>
    /// Demands an AUTOSAR SwBaseType for the for the given basetype enumeration. (ISwBaseType is obsolete from AUTOSAR 4.1 on)
    /// </summary>
    /// <param name="baseType">A <see cref="BaseTypeEnum" /></param>
    /// <returns>The <see cref="ISwBaseType" />.</returns>
    internal ISwBaseType DemandSwBaseTypeFromBaseTypeEnum(BaseTypeEnum baseType)
    {
      string[] predefinedBaseTypeShortNames = { "boolean", "uint8", "uint16", "uint32", "uint64", "sint8", "sint16", "sint32", "sint64", "float32", "float64", "sint8_least", "sint16_least", "sint32_least", "uint8_least", "uint16_least", "uint32_least", "void" };
      string[,] swBaseTypeAttributes = new string[,] { { "SwBaseTypeName", "PlatformBaseTypeName" }, { "SwBaseTypePackage", "PlatformBaseTypePackage" }, { "SwBaseTypeFileName", "PlatformBaseTypeFileName" }, { "SwBaseTypeUuid", "PlatformBaseTypeUuid" } };

      Int16 usePredefinedBaseTypeHandling = 0;

      ISwBaseType returnSwBaseType;
      Dictionary<BaseTypeEnum, ISwBaseType> swBaseTypeDictionary = null;

      // check if shortname matches TL internal types (e.g. derivatives) to be considered as predefined type
      string platformTypeName;
      // Base types without an entry in this dictionary cannot be mapped to a short name, so an
      // internal error is reported.
      if (false == this.dictionaryBaseTypeEnum2PlatformTypeName.TryGetValue(baseType, out platformTypeName))
      {
        new Messages.InternalErrorOccuredErrorMessage("IE080", "GetTypedef(SwBaseType autosarSwBaseType) must be enhanced").Submit();
        return null;
      }

      if (predefinedBaseTypeShortNames.Contains(platformTypeName))
      {
        swBaseTypeDictionary = this.createdPlatformBaseTypesDictionary;
        usePredefinedBaseTypeHandling = 1;
      }
      else
      {
        // the non-platform base types doesn't have a fixed shortname
        swBaseTypeDictionary = this.createdSwBaseTypesDictionary;
        usePredefinedBaseTypeHandling = 0;
      }

      if (swBaseTypeDictionary.TryGetValue(baseType, out returnSwBaseType))
      {
        return returnSwBaseType;
      }

      //Read Type TL6.x style
      Typedef resolvedTypedef = this.GetTargetLinkBaseType(baseType);

      if (resolvedTypedef == null)
      {
        return null;
      }

      if (!this.DefaultValueServer.BaseTypeProperties.ContainsKey(baseType))
      {
        // Unlike DemandSwBaseType, this returns null without an error message when defaults are
        // missing.
        return null;
      }

      DefaultValueServer.BaseTypeInfo baseTypeInfo = this.DefaultValueServer.BaseTypeProperties[baseType];

      String platformName = string.Empty;
      if ((resolvedTypedef.ReadStringFromDDK(swBaseTypeAttributes[0, usePredefinedBaseTypeHandling], ref platformName, 0) != 0) ||
        (!ExportTransformation.IsShortNameValid(resolvedTypedef, platformName)))
      {
        // assume the name is not part of the TLModel and read from csv file
        platformName = baseTypeInfo.PlatformName;
      }

      String platformPackage = string.Empty;
      if ((resolvedTypedef.ReadStringFromDDK(swBaseTypeAttributes[1, usePredefinedBaseTypeHandling], ref platformPackage, 0) != 0) ||
         (!ExportTransformation.IsPackageNameValid(resolvedTypedef, platformPackage)))
      {
        // assume the path is not part of the TLModel and read from csv file
        if (usePredefinedBaseTypeHandling == 0)
        {
          platformPackage = baseTypeInfo.BaseTypePackage;
        }
        else
        {
          platformPackage = baseTypeInfo.PlatformPackage;
        }
      }

      String platformFileName = string.Empty;
      resolvedTypedef.ReadStringFromDDK(swBaseTypeAttributes[2, usePredefinedBaseTypeHandling], ref platformFileName, 0);
      String tmpPlatformFilePath = string.Empty;
      // Unlike DemandSwBaseType, this uses the full variant of the path lookup. The DDK file name
      // is overwritten here as well.
      this.ExportPackageServer.GetPackagePathAndFileName(resolvedTypedef.Parent, out tmpPlatformFilePath, out platformFileName);

      String platformUUId = string.Empty;
      resolvedTypedef.ReadStringFromDDK(swBaseTypeAttributes[3, usePredefinedBaseTypeHandling], ref platformUUId, 0);

      IArPackage containingPackage = this.ExportPackageServer.DemandPackage(platformPackage, platformFileName) as IArPackage;
      if (containingPackage != null)
      {
        returnSwBaseType = containingPackage.Elements.AddNewSwBaseType(null);
      }
      // If the package is missing, returnSwBaseType is still unassigned from the cache miss, so
      // null is returned.
      if (returnSwBaseType == null)
      {
        return null;
      }
      returnSwBaseType.ShortName = platformName;
            
      ILLongName longName = returnSwBaseType.CreateLongName().L4s.AddNew();
      longName.ValueAsString = platformName;
      longName.L = LEnum.EN;

      if (platformName == "void")
      {
        // Since TemplateVersion 3.0 (AUTOSAR 4.3) the attribute "BaseTypeEncoding" doesn't exist anymore
        if (GetCurrentAutosarVersionAsInt() < 2011)
        {
          returnSwBaseType.BaseTypeEncoding = baseTypeInfo.Encoding;
        }
        //Attention: Depending on the targetlink version this can be octet or not!
        returnSwBaseType.Category = "VOID";
        returnSwBaseType.NativeDeclaration = "void";
      }
      else
      {
        // Attention: For platform base types size in ARXML is always given in GBit! TL uses BaseTypeSize.
        //            For scaling consider @torneTec:Transformation:TlToArCoreDataTypeNotation@
        returnSwBaseType.BaseTypeSize = baseTypeInfo.BitSize;
        returnSwBaseType.BaseTypeEncoding = baseTypeInfo.Encoding;
        returnSwBaseType.Category = "FIXED_LENGTH";
      }

      if (usePredefinedBaseTypeHandling == 0)
      {
        returnSwBaseType.NativeDeclaration = baseTypeInfo.CodedType;
      }

      // At this point containingPackage is always non-null, because a null package returned
      // earlier.
      if (containingPackage != null)
      {
        swBaseTypeDictionary.Add(baseType, returnSwBaseType);
      }
      return returnSwBaseType;
    }

    /// <summary>
    /// Gets the TargetLink <see cref="Typedef"/> matching the BaseTypeEnum of the torneTec platform type.
    /// </summary>
    /// <param name="baseTypeEnum">A <see cref="BaseTypeEnum"/>.</param>
    /// <param name="isLeastType">Whether the least variant of the platform type is requested.</param>
    /// <returns>Matching BaseTypeEnum <see cref="Typedef"/>.</returns>
    private Typedef GetTargetLinkBaseType(torneTec.TargetLink.DDAPI.BaseTypeEnum baseTypeEnum, Boolean isLeastType = false)
    {
      UInt16 retVal = 0;

      string platformTypeName = string.Empty;
      Typedef returnTypedef = null;

      // The lookup failed, so platformTypeName is empty in the message text.
      if (!this.platformBaseTypeEnumToPlatformNameDictionary.TryGetValue(baseTypeEnum, out platformTypeName))
      {
        new Messages.InternalErrorOccuredErrorMessage("IE061", "Typedef " + platformTypeName + " got no PlatformName.").Submit();
        return returnTypedef;
      }

      string absoluteDDPath = DDServer.GetServer().ConvertRelative2AbsoluteDDPath(platformTypeName, ObjectKindEnum.Typedef);
      returnTypedef = new Typedef(absoluteDDPath, ref retVal);

      if (retVal != 0)
      {
        new Messages.InternalErrorOccuredErrorMessage("IE020", "Typedef " + platformTypeName + " can not be created.").Submit();
        return returnTypedef;
      }

      // The loop checks if a platform type is defined by a type and OBJECT_ALIAS_OF 
      // if it is defined by OBJECT_ALIAS_OF continue with the real type
      Boolean breakLoop = false;
      // The typedef is resolved once per call. foundTypedef starts as returnTypedef, so the handle
      // check is true on the first pass and the loop body runs only once.
      while (!breakLoop)
      {
        Typedef foundTypedef = returnTypedef;

        if (retVal != 0)
        {
          breakLoop = true;
        }
        else
        {
          if (foundTypedef.Handle == returnTypedef.Handle)
          {
            breakLoop = true;
            string path;

            // Adaptive export uses the name of the found typedef directly. Classic export builds
            // the path from the default table.
            if (Options.GetOptions().IsExportAdaptive)
            {
              path = foundTypedef.Name;
            }
            else
            {
              // The indexer throws if baseTypeEnum is not in the default table; callers check this
              // beforehand.
              DefaultValueServer.BaseTypeInfo typeInfo = this.DefaultValueServer.BaseTypeProperties[baseTypeEnum];

              if (isLeastType)
              {
                if (baseTypeEnum == BaseTypeEnum.SignedInt8
                  || baseTypeEnum == BaseTypeEnum.SignedInt16
                  || baseTypeEnum == BaseTypeEnum.SignedInt32
                  || baseTypeEnum == BaseTypeEnum.SignedInt64)
                {
                  // For a signed type an "s" is put in front of the lowercased table name to form
                  // the "sint" prefix, and "_least" is appended.
                  path = "PlatformTypes/s" + typeInfo.Name.ToLower() + "_least";
                }
                else
                {
                  path = "PlatformTypes/" + typeInfo.Name.ToLower() + "_least";
                }
              }
              else
              {
                path = typeInfo.Name;
              }
            }
            
            // A failure here yields null with an error naming both the tried path and the platform
            // name.
            string absolutePath = DDServer.GetServer().ConvertRelative2AbsoluteDDPath(path, ObjectKindEnum.Typedef);
            returnTypedef = new Typedef(absolutePath, ref retVal);

            if (retVal != 0)
            {
              new Messages.ExportPlatformTypeNotFoundErrorMessage(absolutePath, platformTypeName).Submit();
              return null;
            }
            
          }
          else
          {
            returnTypedef = foundTypedef;
          }
        }
      }

      return returnTypedef;
    }
    #endregion

    #endregion
    }
}
