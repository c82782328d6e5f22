using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Exceptions;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using HandleInvalidEnum = torneTec.DomainClasses.Autosar.V403.HandleInvalidEnum;
using ModeSwitchInterface = torneTec.TargetLink.DDAPI.ModeSwitchInterface;
using SenderReceiverInterface = torneTec.TargetLink.DDAPI.SenderReceiverInterface;
using System;
using System.IO;

using System.Linq;
using IIdentifiable = torneTec.DomainClasses.Autosar.V403.IIdentifiable;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  ///
  /// Transforms AUTOSAR object into TargetLink object.
  /// Interface transformation for version 4xx.
  /// 
  internal partial class ImportTransformation : IImportTransformation
  {
    ///
    /// This function translates the componentes of a im ampl type defintion into target link
    /// by using the DDAPI calls. This routine has been implemented recursion.
    /// Recursion is needed to create sub-componenets.
    /// The "Child" storage layout within the target link software is used.
    /// 
    /// Typedef within the file to be imported.
    /// Varaible to be exported into the project data
    /// Data base path of the component to be set
    private void GetComponentsFromTypeDefNew(Typedef dsddTypedef, Variable destObj, String parentClass)
    {
      ushort ret = 0;
      // First we collect type defintions from the dsdd data file.
      DDObject dsddTypeDefComponents = dsddTypedef.GetComponents(ref ret);

      // If there are components accesable we are going to create childs within the project data
      // representation.
      if ((ret == 0)
          && (dsddTypeDefComponents != null)
          && (dsddTypeDefComponents.NumOfChildren > 0))
      {
        // We assume it is alway there, but be sure if not.
        DDObject dsddComponentsObj = ((DDObject)destObj).GetChildByPath("/Components", true);
        if (dsddComponentsObj == null)
        {
          dsddComponentsObj = destObj.AddComponents(ref ret);
          if ((ret != 0) ||
            (dsddComponentsObj == null))
          {
            new InternalErrorOccuredErrorMessage((DDObject)destObj,
                "IE059",
                "The embedded Components object could not be created.")
              .Submit();
            return;
          }
        }

        // Now we create a name string in order to create the next object
        // below the created components object.
        String newVarDatabasePathDdpara = String.Empty;
        ret = dsddComponentsObj.GetPath(ref newVarDatabasePathDdpara);

        // Now we create some iterators in order to access all components of the (im) global
        // object.
        // By usung a for each one can acces all child types without checking the numer of childs.
        ChildObjectIterator<TypedefComponent> typeDefIterator = new ChildObjectIterator<TypedefComponent>(dsddTypeDefComponents);

        // For enabling the storage of child it is also needed to have an int counter for each childs index
        // starting from zero
        int i = 0;
        foreach (TypedefComponent dsddTypeDefComponent in typeDefIterator)
        {
          // Collect the name of the actual child
          String dsddComponentName = string.Empty;
          dsddTypeDefComponent.GetName(ref dsddComponentName);

          Variable dsddVarToSetType = new Variable(newVarDatabasePathDdpara + "/" + dsddComponentName, out ret);
          if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
          {
            // The component is absent under this Components node, so it is created as a new child
            // of it; the trailing true argument is passed through unchanged.
            dsddVarToSetType = new Variable(dsddComponentName, dsddComponentsObj.Handle, out ret, true);
          }
          else
          {
            // The component already existed before this import. If its parent was recorded as
            // pre-existing, the child is recorded too, so later passes see the whole subtree as
            // existing.
            bool isExportForTargetCode = CheckIsExistingVariablesBeforeImport(((DDObject)destObj).NormalizedPath);
            if (isExportForTargetCode == true)
            {
              AddVariableToExistingVariablesBeforeImport(((DDObject)dsddVarToSetType).NormalizedPath);
            }
          }

          // Now we work with the actual target
          // At first we get it from the global variable meanwhile we use the function.
          Typedef dsddTypedefSubobj = dsddTypeDefComponent.GetTypeTarget(ref ret);

          if (dsddTypedefSubobj != null)
          {
            BaseTypeEnum dsddCompType = (BaseTypeEnum)0;
            ret = dsddTypedefSubobj.GetBaseType(ref dsddCompType);

            String dsddCompCategory = string.Empty;
            dsddTypedefSubobj.GetCategory(ref dsddCompCategory);

            // Only structured types may keep a component node. A component whose type changed from
            // struct to scalar or array loses its stale sub-tree here.
            if (dsddCompType != BaseTypeEnum.BASETYPE_StructuredType && 
              ((DDObject)dsddVarToSetType).HasComponentNode())
            {
              ((DDObject)dsddVarToSetType).RemoveComponentNode();
            }

            // Non-array components must not keep a width or an initial value sized for an array.
            // Width is emptied, and Value is deleted if optional or else written as an empty
            // float.
            if (dsddCompCategory != "ARRAY")
            {
              dsddVarToSetType.SetWidthToEmpty(0);
              if (((DDObject)dsddVarToSetType).HasProperty("Value"))
              {
                string str = string.Empty;
                ((DDObject)dsddVarToSetType).GetPropertyValue("Value", ref str, 0);
                if (!string.IsNullOrEmpty(str))
                {
                  if (((DDObject)dsddVarToSetType).PropertyIsOptional("Value"))
                  {
                    ((DDObject)dsddVarToSetType).DeleteProperty("Value");
                  }
                  else
                  {
                    ((DDObject)dsddVarToSetType).WriteFloat64Empty2DDK("Value", 0);
                  }
                }
              }
            }

            ((DDObject)dsddVarToSetType).SetChildIdx(i);
            // SetChildIdx before SetType keeps the DD child order equal to the typedef order, so
            // index i matches the position in the source components (0, 1, 2, ...).
            dsddVarToSetType.SetType(((DDObject)dsddTypedefSubobj).NormalizedPath, 0);

            uint[] dsddTypeDefCompDim = null;
            ret = dsddTypeDefComponent.GetWidth(ref dsddTypeDefCompDim);
            // The width is only written when the typedef component reports a non-empty dimension
            // vector. A scalar component keeps the emptied width from above.
            if (ret == 0 && dsddTypeDefCompDim != null && dsddTypeDefCompDim.Length > 0)
            {
              dsddVarToSetType.SetWidth(dsddTypeDefCompDim, 0);
            }

            // The class is only written when the variable may be overwritten. The parent's class
            // is matched by suffix: a PIM or constant-component parent gives
            // ConstantVariableComponentClass, static memory and constant memory keep their own
            // class, and anything else, including an empty parentClass, falls back to
            // ConstantCalVariableComponentClass.
            if (CheckIfVariableShouldBeOverwritten(((DDObject)dsddVarToSetType).NormalizedPath))
            {
              if (!string.IsNullOrEmpty(parentClass) &&
                (this.DefaultValueServer.PimVariableClass.EndsWith(parentClass) || this.DefaultValueServer.ConstantVariableComponentClass.EndsWith(parentClass)))
              {
                dsddVarToSetType.MyWriteRefPath2DDK("Class", this.DefaultValueServer.ConstantVariableComponentClass, 0);
              }
              else if (!string.IsNullOrEmpty(parentClass) && this.DefaultValueServer.StaticMemoryVariableClass.EndsWith(parentClass))
              {
                dsddVarToSetType.MyWriteRefPath2DDK("Class", this.DefaultValueServer.StaticMemoryVariableClass, 0);
              }
              else if(!string.IsNullOrEmpty(parentClass) && this.DefaultValueServer.ConstantMemoryVariableClass.EndsWith(parentClass))
              {
                dsddVarToSetType.MyWriteRefPath2DDK("Class", this.DefaultValueServer.ConstantMemoryVariableClass, 0);
              }
              else
              {
                dsddVarToSetType.MyWriteRefPath2DDK("Class", this.DefaultValueServer.ConstantCalVariableComponentClass, 0);
              }
            }
            // The base type is read again here, after SetType and SetWidth. Only structured
            // subtypes recurse, and the same parentClass is passed down, so nested components get
            // the same class mapping as the top level.
            ret = dsddTypedefSubobj.GetBaseType(ref dsddCompType);
            if (dsddCompType == BaseTypeEnum.BASETYPE_StructuredType)
            {
              GetComponentsFromTypeDefNew(dsddTypedefSubobj, dsddVarToSetType, parentClass);
            }

          }
          else
          {
            // Components without a resolvable type target are skipped, but i is still incremented,
            // so the indices of later siblings stay aligned with the source order.
            Diagnostic.Service.Trace("dsddTypedefSub == null");
          }
          ++i;
        }

      }
      else
      {
        Diagnostic.Service.Trace("NO dsddTypeDefComponents");
      }

    }

    /// <summary>
    /// Generic variant for application data types. T is the DD object kind that gets created for
    /// each component. When setClass is true, the class is derived from destObj's own Class
    /// property rather than from a passed-in string.
    /// </summary>
    private void SyncComponentsFromTypedefGeneric<T>(ApplicationDataType dsddApplicationDataType, T destObj, bool setClass = false) where T : DDObject, new()
    {
      ushort ret = 0;
      // First we collect type defintions from the dsdd data file.
      DDObject dsddApplicationDataTypeComponents = dsddApplicationDataType.GetComponents(ref ret);

      // If there are components accesable we are going to create childs within the project data
      // representation.
      if ((ret == 0)
          && (dsddApplicationDataTypeComponents != null)
          && (dsddApplicationDataTypeComponents.NumOfChildren > 0))
      {
        // We assume it is alway there, but be sure if not.
        DDObject dsddComponentsObj = destObj.GetChildByPath("/Components", true);
        if (dsddComponentsObj == null)
        {
          // Components can only exist under a structured type. So Type is pointed at the standard
          // structured typedef before the Components package is added.
          destObj.MyWriteRefPath2DDK("Type", DefaultValueServer.StandardDdPathForStructuredTypedefs, 0);
          dsddComponentsObj = destObj.AddChild("Components", ObjectKindEnum.OBJKIND_PACKAGE, 0);
          if (dsddComponentsObj == null)
          {
            new InternalErrorOccuredErrorMessage((DDObject)destObj,
                "IE049",
                "Unable to create object with name Components under DataPrototype in DD.")
              .Submit();
            return;
          }
        }
        else if (CheckIsExistingVariablesBeforeImport(destObj.NormalizedPath))
        {
          AddVariableToExistingVariablesBeforeImport(dsddComponentsObj.NormalizedPath);
        }

        // Now we create a name string in order to create the next object
        // below the created components object.
        String newVarDatabasePathDdpara = String.Empty;
        ret = dsddComponentsObj.GetPath(ref newVarDatabasePathDdpara);

        // Now we create some iterators in order to access all components of the (im) global
        // object.
        // By usung a for each one can acces all child types without checking the numer of childs.
        ChildObjectIterator<ApplicationDataTypeComponent> typeDefIterator = new ChildObjectIterator<ApplicationDataTypeComponent>(dsddApplicationDataTypeComponents);

        // For enabling the storage of child it is also needed to have an int counter for each childs index
        // starting from zero
        int i = 0;
        foreach (ApplicationDataTypeComponent dsddTypeDefComponent in typeDefIterator)
        {
          // Collect the name of the actual child
          string dsddComponentName = string.Empty;
          dsddTypeDefComponent.GetName(ref dsddComponentName);

          T dsddVarToSetType = new T();
          // ConnectToDDObject looks the component up by full path, for example
          // "<componentsPath>/speed". Only the not-found result leads to creation.
          ret = dsddVarToSetType.ConnectToDDObject(newVarDatabasePathDdpara + "/" + dsddComponentName, true);

          // Create child if it does not exist
          if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
          {
            DDObject ddParent = new DDObject(dsddComponentsObj.Handle);
            ret = dsddVarToSetType.Create(dsddComponentName, ddParent.Handle, true);
            // A handle of UInt32.MaxValue is the no-object marker. Creation failed, and the whole
            // transformation is aborted through an exception rather than continued with a dangling
            // object.
            if (dsddVarToSetType.Handle == UInt32.MaxValue)
            {
              new InternalErrorOccuredErrorMessage("IE053", "Anders codieren: JanKo").Submit();
              throw new TransformationAbortedException();
            }
          }

          if (setClass == true)
          {
            string className = string.Empty;
            destObj.GetPropertyValue("Class", ref className, 0);
            // This uses the same suffix mapping as GetComponentsFromTypeDefNew, but the parent
            // class is read from destObj, so an unset Class property selects the calibration
            // fallback.
            if (CheckIfVariableShouldBeOverwritten(dsddVarToSetType.NormalizedPath))
            {
              if (!string.IsNullOrEmpty(className) &&
                (this.DefaultValueServer.PimVariableClass.EndsWith(className) || this.DefaultValueServer.ConstantVariableComponentClass.EndsWith(className)))
              {
                dsddVarToSetType.MyWriteRefPath2DDK("Class", this.DefaultValueServer.ConstantVariableComponentClass, 0);
              }
              else if (!string.IsNullOrEmpty(className) && this.DefaultValueServer.StaticMemoryVariableClass.EndsWith(className))
              {
                dsddVarToSetType.MyWriteRefPath2DDK("Class", this.DefaultValueServer.StaticMemoryVariableClass, 0);
              }
              else if (!string.IsNullOrEmpty(className) && this.DefaultValueServer.ConstantMemoryVariableClass.EndsWith(className))
              {
                dsddVarToSetType.MyWriteRefPath2DDK("Class", this.DefaultValueServer.ConstantMemoryVariableClass, 0);
              }
              else
              {
                dsddVarToSetType.MyWriteRefPath2DDK("Class", this.DefaultValueServer.ConstantCalVariableComponentClass, 0);
              }
            }
          }
          dsddVarToSetType.SetChildIdx(i);

          // Now we work with the actual target
          // At first we get it from the global variable meanwhile we use the function.
          ApplicationDataType dsddApplicationDataTypeSub = dsddTypeDefComponent.GetApplicationDataTypeRefTarget(ref ret);
          // A component whose application data type cannot be resolved is skipped, but i is still
          // incremented, so the indices of later siblings stay aligned with the source order.
          if (dsddApplicationDataTypeSub == null)
          {
            Diagnostic.Service.Trace("dsddApplicationDataTypeSub == null");
            ++i;
            continue;
          }
          ret = dsddVarToSetType.MyWriteRefPath2DDK("ApplicationDataTypeRef", dsddApplicationDataTypeSub.NormalizedPath, 0);
          
          ApplicationDataTypeKindEnum dsddCompType = (ApplicationDataTypeKindEnum)0;
          ret = dsddApplicationDataTypeSub.GetApplicationDataTypeKind(ref dsddCompType);
          switch(dsddCompType)
          {
            // A primitive component must carry neither a width nor children. A leftover child tree
            // from an earlier struct or array definition is removed by deleting its component node.
            case ApplicationDataTypeKindEnum.AAST_IMPLEMENTATION:
              {
                if (dsddVarToSetType.HasProperty("Width") == true)
                {
                  string widthStr = string.Empty;
                  dsddVarToSetType.GetPropertyValue("Width" , ref widthStr, 0);
                  if(string.IsNullOrEmpty(widthStr) == false)
                  {
                    if(dsddVarToSetType.PropertyIsOptional("Width") == true)
                    {
                      dsddVarToSetType.DeleteProperty("Width");
                    }
                    else
                    {
                      dsddVarToSetType.WriteUInt32Empty2DDK("Width",0);
                    }
                  }
                }                 
 
                if(dsddVarToSetType.NumOfChildren > 0 && dsddVarToSetType.HasComponentNode())
                {
                  dsddVarToSetType.RemoveComponentNode();
                }
                break;
              }
            // An array is represented by Width on the component itself. Children left from an
            // earlier definition are removed first, then the dimensions are written, for example
            // {4} or {2, 3}.
            case ApplicationDataTypeKindEnum.AAST_ARRAY:
              {
                //Array - we have to create a struct - wie can not create an array container obect
                if(dsddVarToSetType.NumOfChildren > 0 && dsddVarToSetType.HasComponentNode())
                {
                  dsddVarToSetType.RemoveComponentNode();
                }
                uint[] dimensions = dsddApplicationDataTypeSub.GetWidths();
                if(dimensions.Length > 0)
                {
                  dsddVarToSetType.WriteUInt32Vector2DDK("Width", dimensions , 0);
                }

                // Only arrays whose element type is a structure get components, giving an
                // array-of-structs. Arrays of primitives stop here.
                SyncComponentsFromTypedefGenericIfAoS<T>(dsddApplicationDataTypeSub, dsddVarToSetType, setClass);
                break;
              }
            // A struct component keeps its children but not an array width. The width is cleared
            // before recursing into the sub-components.
            case ApplicationDataTypeKindEnum.AAST_STRUCTURE:
              {
                if (dsddVarToSetType.HasProperty("Width") == true)
                {
                  string widthStr = string.Empty;
                  dsddVarToSetType.GetPropertyValue("Width" , ref widthStr, 0);
                  if(string.IsNullOrEmpty(widthStr) == false)
                  {
                    if(dsddVarToSetType.PropertyIsOptional("Width") == true)
                    {
                      dsddVarToSetType.DeleteProperty("Width");
                    }
                    else
                    {
                      dsddVarToSetType.WriteUInt32Empty2DDK("Width", 0);
                    }
                  }
                }
                SyncComponentsFromTypedefGeneric<T>(dsddApplicationDataTypeSub, dsddVarToSetType, setClass);
                break;
              }
          }
          ++i;
        }
      }
      else
      {
        Diagnostic.Service.Trace("NO dsddApplicationDataTypeComponents");
      }
    }
    
    /// <summary>
    /// Follows the array's element reference one level. Components are synced only when the element
    /// type is a structure; a missing target or a lookup error does nothing.
    /// </summary>
    private void SyncComponentsFromTypedefGenericIfAoS<T>(ApplicationDataType dsddApplicationDataType, T destObj, bool setClass = false) where T : DDObject, new()
    {
      ushort ret = 0;
      // If the following type is an arrray we have to go one level deeper in the typedefs
      ApplicationDataType subDsddApplicationDataType = dsddApplicationDataType.GetApplicationDataTypeRefTarget(ref ret);
      if (subDsddApplicationDataType != null && ret == (ushort)0)
      {
        ApplicationDataTypeKindEnum subDsddCompType = (ApplicationDataTypeKindEnum)0 ;
        ret = subDsddApplicationDataType.GetApplicationDataTypeKind(ref subDsddCompType);
        if(subDsddCompType ==  ApplicationDataTypeKindEnum.AAST_STRUCTURE)
        {
          SyncComponentsFromTypedefGeneric<T>(subDsddApplicationDataType, destObj, setClass);
        }
      }
    }

    internal void MIP_TranslateSwDataDefPropsOfPrototype(IParameterDataPrototype srcObj, CalPrmElement destObj)
    {
      // Exactly one SwDataDefProps variant is supported. Zero, several or a null variant means
      // nothing is transformed and only a trace is written.
      if ((srcObj.SwDataDefProps == null) ||
         (srcObj.SwDataDefProps.SwDataDefPropsVariants == null) ||
         (srcObj.SwDataDefProps.SwDataDefPropsVariants).Count != 1 ||
         (srcObj.SwDataDefProps.SwDataDefPropsVariants[0] == null))
      {
        Diagnostic.Service.Trace("SwDataDefsProps not transformed, because srcObj.SwDataDefProps.SwDataDefPropsVariants[0] not found");
        return;
      }

      ISwDataDefPropsConditional swDataProps = (srcObj.SwDataDefProps.SwDataDefPropsVariants)[0];
      
      // Translate SwMinMaxData
      this.Translate_DataConstr(destObj, swDataProps, destObj.SetMin, destObj.SetMax, destObj.SetConstrLevel);

      // Translate Disaply Format
      this.Translate_DisplayFormat(swDataProps, destObj.SetDisplayFormat);

      // Handle SwVariableAccessImplPolicy, SwCalibrationAccess and SwImplPolicy
      Translate_SwImplPolicyFromSwDataDefProps(swDataProps, destObj);
      // Assuming no Compumethods for simple Parameter

      // Translate SwCalprmAxis -> StepSize
      Translate_StepSize(swDataProps, destObj.SetStepSize);

      // Translate SwCalibrationAccess
      Translate_CalibrationAccess(swDataProps, destObj.SetCalibrationAccess);

      // Check if a compumethod is used, which does not exist BaseCoreRoot
      Check_NonExistingCompuMethod(swDataProps, srcObj.ShortName, destObj);

      // Add DdModLocation as propertysets
      Translate_SwAddrMethodRef(swDataProps, destObj.SetSwAddrMethodRef, destObj);

      // Translate DISPLAY-PRESENTATION
      TranslateDisplayPresentation(swDataProps, destObj.SetDisplayPresentation);
    }

    internal void MIP_TranslateInvalidationPolicy(ISenderReceiverInterface srcObj, SenderReceiverInterface destObj)
    {
      // An element whose reference cannot be resolved is reported by TryGetTarget itself and
      // skipped. Policies without HandleInvalid leave the existing DD setting untouched.
      foreach (IInvalidationPolicy item in srcObj.InvalidationPolicys)
      {
        IVariableDataPrototype srcDataElement;
        if (item.DataElementRef.TryGetTarget(out srcDataElement, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "HandleInvalid", string.Empty) == true)
        {
          DataElement destDataElement = ImportDemandingServer.GetDataElement(srcDataElement);
          if (destDataElement == null)
          {
            new ImportInvalidReferenceErrorMessage(destObj,
              "INVALIDATION-POLICY",
                item.DataElementRef.TargetPath,
                "VARIABLE-DATA-PROTOTYPE",
                "HandleInvalid").Submit();
            continue;
          }
          if (item.HasHandleInvalid == false)
          {
            continue;
          }

          switch (item.HandleInvalid)
          {
            case HandleInvalidEnum.DONT_INVALIDATE:
              // DONT_INVALIDATE is stored as the absence of the HandleInvalid property, not as an
              // enum value.
              destDataElement.DeleteProperty("HandleInvalid");
              continue;
            case HandleInvalidEnum.KEEP:
              destDataElement.SetHandleInvalid(DDAPI.HandleInvalidEnum.KEEP_INVALID_VALUE);
              continue;
            case HandleInvalidEnum.REPLACE:
              destDataElement.SetHandleInvalid(DDAPI.HandleInvalidEnum.REPLACE_WITH_SUBSTITUTE_VALUE);
              continue;
            default:
              new InternalErrorOccuredErrorMessage(destDataElement, "IE0091", "Unknown value in enum").Submit();
              continue;
          }
        }
      }
    }

    internal void MipTranslateMetaData(ISenderReceiverInterface srcObj, SenderReceiverInterface destObj)
    {
      // Meta data item sets cannot be mapped. Their presence is only reported as unsupported, and
      // nothing is written.
      if ((srcObj.MetaDataItemSets != null) && (srcObj.MetaDataItemSets.Count > 0))
      {
        new ImportUnsupportedAutosarObject(destObj,
          "META-DATA-ITEM-SETS")
          .Submit();
      }
    }

    internal void MIP_TranslateModeElement(IModeSwitchInterface srcObj, ModeSwitchInterface destObj)
    {
      ushort rv = 0;
      if (srcObj.ModeGroup != null)
      {
        // The ModeElements container is created only when it is missing. After creation it is
        // fetched again, because CreateModeElements returns only a status.
        if ((destObj.GetModeElements(out rv) == null) && (rv != 0))
        {
          rv = destObj.CreateModeElements();
        }
        if (rv == 0)
        {
          DDObject modeGroupObj = destObj.GetModeElements(out rv);
          if (rv == 0 && modeGroupObj != null)
          {
            ModeElement destElement = ImportDemandingServer.CreateModeElement(srcObj.ModeGroup, modeGroupObj.Handle);
            if (destElement != null)
            {
              AR2DD_ModeDeclarationGroupPrototype(srcObj.ModeGroup, destElement);
              // Mode group prototypes are always typed UInt8 in the DD, whatever the source
              // declares.
              destElement.SetType("UInt8");
              destObj.AddModeElement(destElement.Name, out rv, true); 
            }            
          }
        }
      }
    }

    internal void MIP_TranslateClientServerOperationExtensions(IClientServerOperation srcObj, DDAPI.Operation destObj)
    {
      if (srcObj.AdminData == null) { return; }

        // Only the index of the last matching SDG is kept, and only that one is removed. Removing
        // it after the loop avoids changing Sdgs while it is being enumerated. An unparseable
        // value is still removed, it just sets nothing.
        bool found = false;
        int index = 0;
        foreach(ISdg item in srcObj.AdminData.Sdgs)
        {
          if(item.Gid == "edve:NoDataFlowWithOtherOperations")
          {
            bool useVal;
            if((item.ChoiceItems.GetSubcollection<ISd>().Count() > 0) && 
              bool.TryParse(item.ChoiceItems.GetSubcollection<ISd>()[0].Value,out useVal))
            {
              destObj.SetNoDataFlowWithOtherOperations(useVal);
            }
            index = srcObj.AdminData.Sdgs.IndexOf(item);
            found = true;
          }
        }
        if((found == true) && (index != -1))
        {
          srcObj.AdminData.Sdgs.RemoveAt(index);
        }

        // The same consume-and-remove pattern is repeated for the second flag. Sdgs was possibly
        // shortened by the removal above, so the index is searched again.
        found = false;
        index = 0;
        foreach(ISdg item in srcObj.AdminData.Sdgs)
        {
          if(item.Gid == "edve:NoStatesOrSideEffects")
          {
            bool useVal;
            if((item.ChoiceItems.GetSubcollection<ISd>().Count() > 0) && 
              bool.TryParse(item.ChoiceItems.GetSubcollection<ISd>()[0].Value,out useVal))
            {
              destObj.SetNoStatesOrSideEffects(useVal);
            }
            index = srcObj.AdminData.Sdgs.IndexOf(item);
            found = true;
          }
        }
        if((found == true) && (index != -1))
        {
          srcObj.AdminData.Sdgs.RemoveAt(index);
        }
    }
    
    internal void MIP_TranslateReduceWriteOp(IVariableDataPrototype srcObj, NvDataElement destObj)
    {
      if (srcObj.AdminData == null) { return; }

        bool found = false;
        int index = 0;
        // The ReduceWriteOperations SDG is consumed so it is not carried over as ordinary admin
        // data. The flag is only set when the first SD parses as a bool, such as "true" or
        // "False".
        foreach(ISdg item in srcObj.AdminData.Sdgs)
        {
          if(item.Gid == "edve:ReduceWriteOperations")
          {
            bool useVal;
            if((item.ChoiceItems.GetSubcollection<ISd>().Count > 0) && 
              bool.TryParse(item.ChoiceItems.GetSubcollection<ISd>()[0].Value,out useVal))
            {
              destObj.SetReduceWriteOperations(useVal);
            }
            index = srcObj.AdminData.Sdgs.IndexOf(item);
            found = true;
          }
        }
        if((found == true) && (index != -1))
        {
          srcObj.AdminData.Sdgs.RemoveAt(index);
        }
    }

    internal void MIP_TranslateIRVCommunicationMode(IVariableDataPrototype srcObj, DDAPI.InterRunnableVariable destObj)
    {

      // The mode is derived from which collection of the internal behavior holds the variable. A
      // variable outside both collections, or with an unexpected parent, keeps its current mode.
      IVariableDataPrototypeCollection collection = srcObj.ParentElement as IVariableDataPrototypeCollection;

      if (collection != null)
      {
        ISwcInternalBehavior behavior = collection.ParentElement as ISwcInternalBehavior;
        if (behavior != null)
        {
          if (behavior.ExplicitInterRunnableVariables == collection)
          {
            destObj.SetCommunicationMode(CommunicationModeEnum.EXPLICIT);                            
          }
          else if (behavior.ImplicitInterRunnableVariables == collection)
          {
            destObj.SetCommunicationMode(CommunicationModeEnum.IMPLICIT);                            
          }
        }
      }
    }

  }

}
