using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;
using TL = torneTec.TargetLink;
using torneTec.TargetLink.ARImpExp.Messages;
using Constants = torneTec.TargetLink.ARImpExp.AutosarConstants;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  partial class ImportTransformation : IImportTransformation
  {
    #region MIP ARImplementationDataType

    /// <summary>
    /// MIP ndividual translation of S-data (nverted.1-12 EP_MAIN)
    /// </summary>
    internal void MIP_TranslateSwDataDefPropsOfPrototype(
      IImplementationDataTypeElement srcObj,
      TL.DDAPI.TypedefComponent destObj)
    {
      // Non-array elements drop any width and array properties left from an earlier import, so a
      // type that changed from array to scalar keeps no stale dimensions.
      if (srcObj.Category != Constants.AdtCategoryArray)
      {
        // The element is not of type array
        // set the width to unknown
        destObj.SetWidthToEmpty();

        // delete old attributes if they exist
        if (destObj.HasProperty(TL.DDAPI.Constants.PropAutosarArrayWidth))
        {
          destObj.DeleteProperty(TL.DDAPI.Constants.PropAutosarArrayWidth);
        }

        if (destObj.HasProperty(TL.DDAPI.Constants.PropAutosarArrayElementRef))
        {
          destObj.DeleteProperty(TL.DDAPI.Constants.PropAutosarArrayElementRef);
        }
      }

      // extract sw-data-def-props-variants
      ISwDataDefPropsConditional swdpconditional = GetSwDataDefPropsConditional(srcObj);

      // TYPE_REFERENCE copies the type and widths of the referenced typedef. VALUE sets the type
      // from the base type. ARRAY is handled after the switch. Every other category is reported,
      // and the method returns before the common code runs.
      switch (srcObj.Category)
      {
        case Constants.AdtCategoryTypeReference:
          // For TYPE_REFERENCE and VALUE, a missing SwDataDefProps ends the method here, so the
          // shared SwAddrMethod and display code is skipped as well.
          if (swdpconditional == null)
          {
            new torneTec.TargetLink.ARImpExp.Messages.ImportDataTypePropsNotFoundErrorMessage(destObj, srcObj.ShortName, srcObj.Category).Submit();
            return;
          }
          else
          {
            IImplementationDataType target;
            if (!swdpconditional.ImplementationDataTypeRef.TryGetTarget(out target, destObj, "Type", srcObj.ElementPath))
            {
              break;
            }

            // The element's grandparent is the owning implementation data type. A reference back
            // to that type would make a typedef of itself, which C cannot express.
            if (srcObj.ParentElement.ParentElement is IImplementationDataType)
            {
              // A towards A typedef is not possible in C
              IImplementationDataType parentIDT = (IImplementationDataType)srcObj.ParentElement.ParentElement;

              if (target == parentIDT)
              {
                new ImportIdtTypeCircularDependencyErrorMessage(
                  destObj,
                  parentIDT.ShortName,
                  srcObj.ShortName,
                  target.ShortName,
                "Type"
                  ).Submit();
                break;
              }
            }

            // fixed point data types & bit fields

            torneTec.TargetLink.DDAPI.Typedef dsddTypeDefOriginal = this.ImportDemandingServer.GetTypedef(target);
            if (dsddTypeDefOriginal == null)
            {
              new torneTec.TargetLink.ARImpExp.Messages.InternalErrorOccuredErrorMessage("IE0062", "dsddTypeDefOriginal == null").Submit();
              break;
            }
            
            destObj.SetType(dsddTypeDefOriginal.NormalizedPath);

            // Widths come from the referenced typedef. If it has none, the width stays empty as
            // set at the top of the method.
            uint[] widths = dsddTypeDefOriginal.GetWidths(true);
            if (widths.Length == 0)
            {
              break;
            }

            destObj.SetWidth(widths);
            // The break leaves the switch only. The array block below is skipped because the
            // category is not ARRAY, so the common code still runs.
            break; // we are ready now
          }

        case Constants.AdtCategoryArray:
          // see array code below
          break;

        case Constants.AdtCategoryValue:
          if (swdpconditional == null)
          {
            new torneTec.TargetLink.ARImpExp.Messages.ImportDataTypePropsNotFoundErrorMessage(
              destObj,
              srcObj.ShortName,
              srcObj.Category).Submit();

            return;
          }

          ISwBaseType dsddBaseType;
          if (swdpconditional.BaseTypeRef.TryGetTarget(out dsddBaseType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
          {
            TL.DDAPI.Typedef dsddTypedefOriginal = this.ImportDemandingServer.GetTypedef(dsddBaseType);
            if (dsddTypedefOriginal == null)
            {
              new torneTec.TargetLink.ARImpExp.Messages.InternalErrorOccuredErrorMessage("IE0068", "dsddTypedefOriginal == null").Submit();
            }
            else
            {
              // setting type flags BEGIN
              destObj.SetType(dsddTypedefOriginal.NormalizedPath);
              // setting type flags END
            }
          }


          // A CompuMethod, a DataConstr and an InvalidValue on a VALUE element are not translated.
          // Each one found only raises a warning naming the ignored element.
          ICompuMethod compuMethod;
          if (swdpconditional.CompuMethodRef.TryGetTarget(out compuMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "Constraints/ScalingRef"))
          {
            new ImportUnsupportedElementWarningMessage(destObj, srcObj.GetType().Name, srcObj.ShortName, "CompuMethod", compuMethod.ElementPath).Submit();
          }

          IDataConstr dataConstraint;
          if (swdpconditional.DataConstrRef.TryGetTarget(out dataConstraint, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "Constraints/Min' and 'Constraints/Max"))
          {
            new ImportUnsupportedElementWarningMessage(destObj, srcObj.GetType().Name, srcObj.ShortName, "DataConstr", dataConstraint.ElementPath).Submit();
          }

          if (swdpconditional.InvalidValue != null)
          {
            INumericalValueSpecification ctConstValInvalid = swdpconditional.InvalidValue as INumericalValueSpecification;

            // An invalid value whose text is null or empty is treated as absent and raises no
            // warning.
            if ((ctConstValInvalid != null)
              && (ctConstValInvalid.Value != null)
              && (!string.IsNullOrEmpty(ctConstValInvalid.Value.GetValueAsString())))
            {
              new ImportUnsupportedElementWarningMessage(destObj, srcObj.GetType().Name, srcObj.ShortName, "InvalidValue", ctConstValInvalid.Value.GetValueAsString()).Submit();
            }
          }


          break;

        case Constants.AdtCategoryTypeStructure:
        case Constants.AdtCategoryTypeUnion:
        case Constants.AdtCategoryFunctionReference:
        case Constants.AdtCategoryTypeBit:
        case Constants.AdtCategoryTypeHost:
        default:
          // The last argument always names STRUCTURE as the reference category, whichever
          // unsupported category was found.
          new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, srcObj.ShortName, srcObj.Category, Constants.AdtCategoryTypeStructure).Submit();
          // TL does not support structures, and does not support IDT chains!

          // document import problem

          return;
      }

      // The loop peels nested ARRAY sub-elements one level at a time and adds one width per level.
      // For example, an array of 3 arrays of 4 values gives widths [3, 4]. The value type is then
      // taken from the innermost non-array sub-element.
      if (srcObj.Category == Constants.AdtCategoryArray)
      {
        // Code for ARRAY
        List<UInt32> widthsBuffer = new List<UInt32>();
        IImplementationDataTypeElementCollection subelement = srcObj.SubElements;
        string handlingInfo = string.Format("Array ImplementationDataType {0}", srcObj.ShortName);

        do
        {
          // Each level must have exactly one sub-element. With none it is an error, and with
          // several a warning, and either way nothing more is set for this element.
          if (subelement.Count == 0)
          {
            new ImportDataTypeArrayNoElementsErrorMessage(
              destObj, 
              srcObj.GetType().Name, 
              handlingInfo).Submit();
            return;
          }
          
          if (subelement.Count > 1)
          {
            new ImportDataTypeArrayWithMultipleElementsWarningMessage(
              destObj, 
              srcObj.GetType().Name, 
              handlingInfo).Submit();
            return;
          }
          else
          {
            if (subelement[0] == null)
            {
              break;
            }

            handlingInfo = string.Format("ImplementationDataTypeElement {0}", subelement[0].ShortName);

            // Support warning, see article #000017137
            if (subelement[0].HasArraySizeSemantics
              && (subelement[0].ArraySizeSemantics != 0))
            {
              new ImportValueUnsupportedErrorMessage(
                destObj,
                handlingInfo + "ArraySizeSemantics",
                subelement[0].ArraySizeSemantics.ToString(),
                "FIXED_SIZE").Submit();
            }

            // add exception if ArraySize property is missing
            if (subelement[0].ArraySize == null)
            {
              new ImportMissingAutosarElementPropertyMaybeInvalidErrorMessage(
                destObj,
                "ImplementationDataTypeElement",
                srcObj.ShortName,
                "SUB-ELEMENTS/[SUB-ELEMENT]/ARRAY-SIZE",
                destObj.GetType().Name,
                "Width").Submit();
              // A missing ARRAY-SIZE, or one that does not parse as UInt32, still adds width 1.
              // This keeps the number of dimensions equal to the nesting depth.
              widthsBuffer.Add(1);
            }
            else
            {
              UInt32 width = 0;
              if (UInt32TryParse(destObj, "Width", subelement[0].ArraySize, "Value", subelement[0].ArraySize.GetValueAsString(), out width, true))
              {
                widthsBuffer.Add(width);
              }
              else
              {
                widthsBuffer.Add(1);
              }
            }

            // When this level is not itself an array, the loop stops. subelement[0] is then the
            // element type used by the switch below.
            if (((IIdentifiable)subelement[0]).Category != Constants.AdtCategoryArray)
            {
              // no 'array of arrays' so get out of loop          
              break;
            }
            
            subelement = subelement[0].SubElements;
          }
        }
        while (subelement.Count == 0 || subelement[0] != null);


        // The leaf may be a VALUE, whose base type becomes the type, or a TYPE_REFERENCE, whose
        // typedef becomes the type. Any other category is reported and the method returns.
        string typeCategory = subelement[0].Category;
        switch (typeCategory)
        {
          case Constants.AdtCategoryValue:
            ISwDataDefPropsConditional swDataDefPropsConditionalOfValueOfArray = GetSwDataDefPropsConditional(subelement[0]);
            if (swDataDefPropsConditionalOfValueOfArray == null)
            {
              new torneTec.TargetLink.ARImpExp.Messages.ImportDataTypePropsNotFoundErrorMessage(
                destObj,
                srcObj.ShortName,
                subelement[0].Category).Submit();
              return;
            }

            ISwBaseType dsddBaseTypeArray;
            if (swDataDefPropsConditionalOfValueOfArray.BaseTypeRef.TryGetTarget(out dsddBaseTypeArray, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
            {
              // Important for mapping transparency: requirements:
              // DDArrayType.Width = $maximum index within ARXML.sub^N; 
              // DDArrayType.Type = $appl. datatype of last subelement;
              // ==> carefully & iteratively peel subelement at each loop and compile width()  

              TL.DDAPI.Typedef dsddTypedefOriginal = this.ImportDemandingServer.GetTypedef(dsddBaseTypeArray);
              if (dsddTypedefOriginal == null)
              {
                new torneTec.TargetLink.ARImpExp.Messages.InternalErrorOccuredErrorMessage("IE0064", "dsddTypedefOriginal == null").Submit();
              }
              else
              {
                destObj.SetType(dsddTypedefOriginal.NormalizedPath);
              }
            }

            // For a VALUE leaf, the collected widths are always written, even when the base type
            // could not be resolved.
            destObj.SetWidth(widthsBuffer.ToArray());
            break;

          case Constants.AdtCategoryTypeReference:
            ISwDataDefPropsConditional swDataDefPropsConditionalArray = GetSwDataDefPropsConditional(subelement[0]);
            if (swDataDefPropsConditionalArray == null)
            {
              new torneTec.TargetLink.ARImpExp.Messages.ImportDataTypePropsNotFoundErrorMessage(
                destObj,
                srcObj.ShortName,
                subelement[0].Category).Submit();
              return;
            }

            IImplementationDataType targetDataTypeElement;
            if (swDataDefPropsConditionalArray.ImplementationDataTypeRef.TryGetTarget(out targetDataTypeElement, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
            {
              // Important for mapping transparency: requirements:
              // DDArrayType.Width = $maximum index within ARXML.sub^N; 
              // DDArrayType.Type = $appl. datatype of last subelement;
              // ==> carefully & iteratively peel subelement at each loop and compile width()  

              TL.DDAPI.Typedef dsddTypedefOriginal = this.ImportDemandingServer.GetTypedef(targetDataTypeElement);
              if (dsddTypedefOriginal == null)
              {
                new torneTec.TargetLink.ARImpExp.Messages.InternalErrorOccuredErrorMessage("IE0066", "dsddTypedefOriginal == null").Submit();
              }
              else
              {
                destObj.SetType(dsddTypedefOriginal.NormalizedPath);

                // nested Arrays with Referenced Type
                // extract width from referenced type and add to width; 
                // otherwise array of arrays would only be one-dimensional
                if (((IIdentifiable)targetDataTypeElement).Category == Constants.AdtCategoryArray)
                {
                  // When the referenced type is itself an array, its compiled widths are appended
                  // after the outer ones. Otherwise an array of arrays would come out
                  // one-dimensional. For example, ARRAY[3] of a reference to a typedef of width
                  // [4] gives [3, 4].
                  uint[] widths = new uint[0];
                  dsddTypedefOriginal.GetCompiledAutosarArrayWidth(ref widths);  
                  for (int i = 0; i < widths.Length; ++i)
                  {
                    widthsBuffer.Add(widths[i]);
                  }
                }
              }
            }

            // With no widths collected, the width is left unset. One or two dimensions are
            // written. Three or more are reported as an array containing an array, and the method
            // returns before the common code.
            switch (widthsBuffer.Count)
            {
              case 0:
                break;

              case 1:
              case 2:  // second value is maybe used from typedef resolution in case "TYPE_REFERENCE" above
                  destObj.SetWidth(widthsBuffer.ToArray());
                break;

              default:
                new torneTec.TargetLink.ARImpExp.Messages.ImportIdtArrayContainingArrayErrorMessage(
                  destObj, destObj.Name).Submit();
                return;
            }
            break;

          default:
            new torneTec.TargetLink.ARImpExp.Messages.ImportIdtElementUnsupportedCategoryErrorMessage(
              destObj, 
              subelement[0].ShortName, 
              subelement[0].Category, 
              srcObj.Category).Submit();
            return;
        }
      }
     
      // Code common to all categories
      
      // translation of ADT.SwAddrMethodRef
      if (swdpconditional != null)
      {
        ISwAddrMethod swAddrMethod;
        // SwAddrMethod is not translated. A valid reference only raises a warning.
        if (swdpconditional.SwAddrMethodRef.TryGetTarget(out swAddrMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SwAddrMethod"))
        {
          new torneTec.TargetLink.ARImpExp.Messages.ImportUnsupportedIDTElementWarningMessage(destObj, srcObj.GetType().Name, srcObj.ShortName, "SwAddrMethod", swAddrMethod.ElementPath).Submit();
        }
      }

      // delegate code
      if (swdpconditional != null)
      {
        // Display presentation is the only SwDataDefProps setting passed to the destination for
        // every category.
        TranslateDisplayPresentation(swdpconditional, destObj.SetDisplayPresentation);
      }
    }
    #endregion

    /// <summary>
    /// Builds the internal-to-physical function from the scaling's LSB and offset. For example, LSB
    /// 0.5 and offset 10 describe physical = 0.5 * internal + 10, assuming LinearFunction takes
    /// slope then offset, as the identity fallback (1.0, 0.0) below suggests.
    /// </summary>
    private static torneTec.TargetLink.ARImpExp.Transformation.AR40X.ImportTransformation.LinearFunction CreateLinearFunctionFromScaling(torneTec.TargetLink.DDAPI.Scaling scaling)
    {
      double lsb = 0.0d;
      double offset = 0.0d;

      scaling.GetLSB(ref lsb);
      scaling.GetOffset(ref offset);

      torneTec.TargetLink.ARImpExp.Transformation.AR40X.ImportTransformation.LinearFunction ret_val =
        new torneTec.TargetLink.ARImpExp.Transformation.AR40X.ImportTransformation.LinearFunction(lsb, offset);

      return ret_val;
    }

    /// <summary>
    /// Extracts a resulting 'min' and 'max' value given the DataConstrRules of a 
    /// DataConstr of AUTOSAR ECU Configuration.
    /// 
    /// The DataConstrRules are usually given using PhysConstrs that will be used 
    /// for a conversion from Autosar ECU Configuration to TargetLink. In general
    /// this may be superseded by the internal constraints as soon as a platform can handle 
    /// fractional values without performance overhead. 
    /// </summary>
    private static void ExtractMinMaxFromDataConstrPhysicalOnly(
      torneTec.TargetLink.DDAPI.DDObject dsddObject,  // for error reporting only!
      torneTec.DomainClasses.Autosar.V403.IDataConstr autosarDataConstr,
      out double? effPhysUpper,
      out double? effPhysLower
      )
    {
      // Both limits stay null when no rule carries PHYS-CONSTRS, so callers must treat null as "no
      // limit given".
      effPhysUpper = null;
      effPhysLower = null;

      Func<torneTec.DomainClasses.Autosar.V403.IDataConstrRule, torneTec.DomainClasses.Autosar.V403.IPhysConstrs> get_phys_constrs =
        (torneTec.DomainClasses.Autosar.V403.IDataConstrRule r) =>
        {
          return r.PhysConstrs;
        };


      // Rules without PHYS-CONSTRS are skipped. Only the first rule that has them is used, and
      // later rules are ignored even if they differ.
      foreach (torneTec.DomainClasses.Autosar.V403.IPhysConstrs phys_constr in ((autosarDataConstr.DataConstrRules.Cast<torneTec.DomainClasses.Autosar.V403.IDataConstrRule>().Where((torneTec.DomainClasses.Autosar.V403.IDataConstrRule r) => { return r.PhysConstrs != null; })).Select(get_phys_constrs)))
      {
        // Physical limits are already physical, so the identity function is applied.
        ExtractEffectiveLimits(dsddObject, 
          "PHYS-CONSTRS", 
          phys_constr.LowerLimit, 
          phys_constr.UpperLimit, 
          torneTec.TargetLink.ARImpExp.Transformation.AR40X.ImportTransformation.LinearFunction.Identity, 
          out effPhysLower, 
          out effPhysUpper);

        break; // only consider the first rule found
      }
    }

    /// <summary>
    /// Extracts a resulting 'min' and 'max' value given the DataConstrRules of a 
    /// DataConstr of AUTOSAR ECU Configuration.
    /// 
    /// First the internal constraints are examined (given by InternalConstrs)
    /// and transformed to a physical representation using the given scaling (
    /// internalToPhysicalScaling). If the given scaling is null the identity
    /// function is taken to obtain the min and max values (i.e. also for limits of type
    /// INTERNAL-CONSTRS the physical values are equivalent to the internal ones).
    /// If no InternalConstrs would have been found in the query, the resulting 
    /// limits will be extracted from the PhysConstrs.
    /// </summary>
    /// <param name="adtShortName">If internalToPhysicalScaling is null the
    /// identity function is used for the evalution of the min/max values. In this case
    /// a warning is reported.</param>
    /// <param name="internalToPhysicalScaling">Defines the transformation from an internal (integer) to physical representation.</param>
    private static void ExtractMinMaxFromDataConstrPreferInternal(
      torneTec.TargetLink.DDAPI.DDObject dsddObject, // for error reporting only!
      string adtShortName,  // for error reporting only!
      torneTec.DomainClasses.Autosar.V403.IDataConstr autosarDataConstr,
      out double? effPhysUpper,
      out double? effPhysLower,
      torneTec.TargetLink.ARImpExp.Transformation.AR40X.ImportTransformation.LinearFunction? internalToPhysicalScaling = null,
      bool checkIfBaseTypeConstr = false
      )
    {
      // Both limits stay null when no rule has INTERNAL-CONSTRS or PHYS-CONSTRS.
      effPhysUpper = null;
      effPhysLower = null;

      Func<torneTec.DomainClasses.Autosar.V403.IDataConstrRule, torneTec.DomainClasses.Autosar.V403.IInternalConstrs> get_internal_constrs =
       (torneTec.DomainClasses.Autosar.V403.IDataConstrRule r) =>
       {
         return r.InternalConstrs;
       };

      // INTERNAL-CONSTRS take priority. The first rule that has them decides the result, and the
      // return below skips the PHYS-CONSTRS pass entirely.
      foreach (torneTec.DomainClasses.Autosar.V403.IInternalConstrs internal_constr in ((autosarDataConstr.DataConstrRules.Cast<torneTec.DomainClasses.Autosar.V403.IDataConstrRule>().Where((torneTec.DomainClasses.Autosar.V403.IDataConstrRule r) => { return r.InternalConstrs != null; })).Select(get_internal_constrs)))
      {
        // A missing scaling is replaced by the identity. Because the method returns after the
        // first rule, the warning is submitted at most once per call.
        if (internalToPhysicalScaling == null)
        {
          // if the conversion from integer to physical is not specified, we assume the identity function
          // and report a warning to the user; also for this case, internal constraints can be evaluated
          // usually INTERNAL-CONSTRS are considered for physical datatype representations, but the use of
          // INTERNAL-CONSTRS can also make sense for fixed-point datatypes in which the PHYS-CONSTRS
          // are optionally specified for information only
          internalToPhysicalScaling = new torneTec.TargetLink.ARImpExp.Transformation.AR40X.ImportTransformation.LinearFunction(1.0d, 0.0d);

          new torneTec.TargetLink.ARImpExp.Messages.ImportDataTypeComputationMethodMissingWarningMessage(dsddObject, adtShortName).Submit();
        }

        // Internal limits are mapped through the scaling. For example, with LSB 0.5 and offset 10,
        // internal limits 0..200 become physical 10..110.
        ExtractEffectiveLimits(dsddObject,
          "INTERNAL-CONSTRS",
          internal_constr.LowerLimit,
          internal_constr.UpperLimit,
          internalToPhysicalScaling.Value,
          out effPhysLower,
          out effPhysUpper);

        return; // only consider the first rule found
      }

      Func<torneTec.DomainClasses.Autosar.V403.IDataConstrRule, torneTec.DomainClasses.Autosar.V403.IPhysConstrs> get_phys_constrs =
        (torneTec.DomainClasses.Autosar.V403.IDataConstrRule r) =>
        {
          return r.PhysConstrs;
        };

      // This fallback runs only when no rule had INTERNAL-CONSTRS. It uses the first rule with
      // PHYS-CONSTRS, with the identity function.
      foreach (torneTec.DomainClasses.Autosar.V403.IPhysConstrs phys_constr in ((autosarDataConstr.DataConstrRules.Cast<torneTec.DomainClasses.Autosar.V403.IDataConstrRule>().Where((torneTec.DomainClasses.Autosar.V403.IDataConstrRule r) => { return r.PhysConstrs != null; })).Select(get_phys_constrs)))
      {
        ExtractEffectiveLimits(dsddObject,
          "PHYS-CONSTRS",
          phys_constr.LowerLimit,
          phys_constr.UpperLimit,
          torneTec.TargetLink.ARImpExp.Transformation.AR40X.ImportTransformation.LinearFunction.Identity,
          out effPhysLower,
          out effPhysUpper);

        break; // only consider the first rule found
      }
    }

    private static torneTec.DomainClasses.Autosar.V403.IImplementationDataType ResolveTypedefChainElement(
      torneTec.DomainClasses.Autosar.V403.IImplementationDataTypeElement autosarImplementationDataTypeElement,
      torneTec.TargetLink.DDAPI.DDObject destObj,
      bool resolveArray
      )
    {
      // Callers must pass a TYPE_REFERENCE element. The check only traces a violation; it does not
      // stop execution.
      Diagnostic.Service.Trace(
        autosarImplementationDataTypeElement.Category == Constants.AdtCategoryTypeReference,
        "Category must be " + Constants.AdtCategoryTypeReference + "."
        );

      ISwDataDefPropsConditional swdpConditional =
        GetSwDataDefPropsConditional(autosarImplementationDataTypeElement);

      // The referenced implementation data type is resolved further through the chain.
      // resolveArray is passed through unchanged.
      return ResolveTypedefChainClassic(swdpConditional.ImplementationDataTypeRef.TargetAsImplementationDataType, destObj, resolveArray);
    }
  }
}
