/*
 * Imports AUTOSAR 4.0.x model objects from the AR namespace into DD objects. There is one AR2DD_
 * method per element kind, and each one fills a destination object that the caller already holds.
 * Most of these methods open with TranslateIdentifiable and close with TranslateAdminData. In
 * between, string-valued attributes pass through typed TryParse helpers, and a setter runs only
 * when parsing succeeds, so an absent or unparsable value leaves the destination unchanged.
 * References are resolved first inside the AR model and then to DD objects through
 * ImportDemandingServer, with error or warning messages submitted when a step fails. Record layout
 * groups recurse through nested groups and contents, reusing existing DD children by position.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  using System.Collections.Generic;
  using System.Linq;

  using torneTec.DomainClasses.Autosar.Foundation;
  using AR = torneTec.DomainClasses.Autosar.V403;
  using DD = torneTec.TargetLink.DDAPI;

  /// <summary>
  /// Defines the import transformation for AUTOSAR 4.0.x.
  /// </summary>
  internal partial class ImportTransformation : IImportTransformation
  {
    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.IIncludedDataTypeSet" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.IncludedDataTypeSet" />
    /// instance.</param>
    internal void AR2DD_IncludedDataTypeSet(AR.IIncludedDataTypeSet srcObj, DD.IncludedDataTypeSet destObj)
    {
      // The out target for StringTryParse is read only when that call returns true, so whatever it
      // holds after a failed parse never reaches destObj.
      string value;

      // The prefix is written only when the source holds a non-empty string that StringTryParse
      // accepts; otherwise destObj keeps whatever literal prefix it already had. The two name
      // arguments are the destination attribute name and then the source attribute name, here both
      // "LiteralPrefix".
      if ((srcObj.LiteralPrefix != null)
          && (!string.IsNullOrEmpty(srcObj.LiteralPrefix))
          && (StringTryParse(destObj, "LiteralPrefix", "LiteralPrefix", srcObj.LiteralPrefix, out value, false)))
      {
        destObj.SetLiteralPrefix(value);
      }

      // This MIP_ helper runs whether or not the prefix was set, so a missing or rejected prefix
      // does not stop it.
      MIP_TranslateIncludedDataTypeSets(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">
    /// The AR <see cref="torneTec.DomainClasses.Autosar.V403.ICompositeNetworkRepresentation"/> instance.
    /// </param>
    /// <param name="destObj">
    /// The DD <see cref="torneTec.TargetLink.DDAPI.NetworkRepresentation"/> instance.
    /// </param>
    internal void AR2DD_CompositeNetworkRepresentation(AR.ICompositeNetworkRepresentation srcObj, DD.NetworkRepresentation destObj)
    {
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.IExecutableEntityActivationReason" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.ActivationReason" />
    /// instance.</param>
    internal void AR2DD_ExecutableEntityActivationReason(AR.IExecutableEntityActivationReason srcObj, DD.ActivationReason destObj)
    {
      // The name is handled by a MIP_ helper before the scalar attributes, so it is in place even
      // if BitPosition or Symbol is missing or rejected.
      this.MIP_TranslateActivationReasonName(srcObj, destObj);

      uint bitPositionVal;
      // BitPosition arrives as text and is parsed into an unsigned 32-bit value; "3" becomes 3 and
      // is passed to SetBitPosition, while an empty string skips the parse and leaves the
      // destination's bit position as it was.
      if ((!string.IsNullOrEmpty(srcObj.BitPosition))
        && (UInt32TryParse(destObj, "BitPosition", "BitPosition", srcObj.BitPosition, out bitPositionVal, false)))
      {
        destObj.SetBitPosition(bitPositionVal);
      }

      string symbol;
      // Symbol is an object that wraps its text, so the null check has to come before reading
      // Symbol.Value; without it a missing symbol would throw a NullReferenceException instead of
      // being skipped.
      if ((srcObj.Symbol != null)
        && (!string.IsNullOrEmpty(srcObj.Symbol.Value))
        && (StringTryParse(destObj, "Symbol", "Symbol", srcObj.Symbol.Value, out symbol, false)))
      {
        destObj.SetSymbol(symbol);
      }
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">
    /// The AR <see cref="torneTec.DomainClasses.Autosar.V403.IField"/> 
    /// instance.
    /// </param>
    /// <param name="destObj">
    /// The DD <see cref="torneTec.TargetLink.DDAPI.ArField"/> 
    /// instance.
    /// </param>
    internal void AR2DD_Field(AR.IField srcObj, DD.ArField destObj)
    {
      // Translation of elements from MIP_AUTOSAR-3_2_2_TLInteraction
      this.TranslateIdentifiable(srcObj, destObj);

      // Each of the three flags is parsed from text into a bool on its own; a missing or
      // unparsable flag is skipped without affecting the others, so a field can end up with only
      // HasGetter set, for example.
      bool hasGetterVal;
      if ((!string.IsNullOrEmpty(srcObj.HasGetter))
          && (BooleanTryParse(destObj, "HasGetter", "HasGetter", srcObj.HasGetter, out hasGetterVal, false)))
      {
        destObj.SetHasGetter(hasGetterVal);
      }

      bool hasSetterVal;
      if ((!string.IsNullOrEmpty(srcObj.HasSetter))
          && (BooleanTryParse(destObj, "HasSetter", "HasSetter", srcObj.HasSetter, out hasSetterVal, false)))
      {
        destObj.SetHasSetter(hasSetterVal);
      }

      bool hasNotifierVal;
      if ((!string.IsNullOrEmpty(srcObj.HasNotifier))
          && (BooleanTryParse(destObj, "HasNotifier", "HasNotifier", srcObj.HasNotifier, out hasNotifierVal, false)))
      {
        destObj.SetHasNotifier(hasNotifierVal);
      }

      // With identity and flags in place, the data type reference, the prototype's SwDataDefProps
      // and the expansion of data element components are delegated to MIP_ helpers in this order;
      // AR2DD_PersistencyDataElement uses the same sequence.
      this.MIP_TranslateDataTypeReference(srcObj, destObj);
      this.MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);
      this.MIP_ExpandDataElementComponents(srcObj, destObj);

      // Admin data is translated last, after all element-specific content has been written.
      this.TranslateAdminData(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">
    /// The AR <see cref="torneTec.DomainClasses.Autosar.V403.IPersistencyDataElement"/>
    /// instance.
    /// </param>
    /// <param name="destObj">
    /// The DD <see cref="torneTec.TargetLink.DDAPI.PersistencyDataElement"/>
    /// instance.
    /// </param>
    internal void AR2DD_PersistencyDataElement(AR.IPersistencyDataElement srcObj, DD.PersistencyDataElement destObj)
    {
      // Translation of elements from MIP_AUTOSAR-3_2_2_TLInteraction
      this.TranslateIdentifiable(srcObj, destObj);

      // Same three MIP_ steps in the same order as AR2DD_Field, but with no getter, setter or
      // notifier flag handling before them.
      this.MIP_TranslateDataTypeReference(srcObj, destObj);
      this.MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);
      this.MIP_ExpandDataElementComponents(srcObj, destObj);

      this.TranslateAdminData(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.IEndToEndTransformationComSpecProps" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.EndToEndTransformationComSpec" />
    /// instance.</param>
    internal void AR2DD_EndToEndTransformationComSpecProps(AR.IEndToEndTransformationComSpecProps srcObj, DD.EndToEndTransformationComSpec destObj)
    {
      // Every End-to-End property below follows one pattern: skip it when the source text is
      // empty, otherwise parse it and call the matching setter only on success. The two Disable
      // flags are parsed as bool; the counters, limits, sync counter and window size are parsed as
      // unsigned 32-bit values. The properties are independent, so one bad value does not block
      // the rest.
      bool disableEndToEndCheck;
      if ((!string.IsNullOrEmpty(srcObj.DisableEndToEndCheck))
        && (BooleanTryParse(destObj, "DisableEndToEndCheck", "DisableEndToEndCheck", srcObj.DisableEndToEndCheck, out disableEndToEndCheck, false)))
      {
        destObj.SetDisableEndToEndCheck(disableEndToEndCheck);
      }

      uint maxDeltaCounter;
      // A MaxDeltaCounter of "2" is parsed to 2 and set; an empty MaxDeltaCounter leaves the
      // destination's existing value in place.
      if ((!string.IsNullOrEmpty(srcObj.MaxDeltaCounter))
        && (UInt32TryParse(destObj, "MaxDeltaCounter", "MaxDeltaCounter", srcObj.MaxDeltaCounter, out maxDeltaCounter, false)))
      {
        destObj.SetMaxDeltaCounter(maxDeltaCounter);
      }

      uint maxErrorStateInit;
      if ((!string.IsNullOrEmpty(srcObj.MaxErrorStateInit))
        && (UInt32TryParse(destObj, "MaxErrorStateInit", "MaxErrorStateInit", srcObj.MaxErrorStateInit, out maxErrorStateInit, false)))
      {
        destObj.SetMaxErrorStateInit(maxErrorStateInit);
      }

      uint maxErrorStateInvalid;
      if ((!string.IsNullOrEmpty(srcObj.MaxErrorStateInvalid))
        && (UInt32TryParse(destObj, "MaxErrorStateInvalid", "MaxErrorStateInvalid", srcObj.MaxErrorStateInvalid, out maxErrorStateInvalid, false)))
      {
        destObj.SetMaxErrorStateInvalid(maxErrorStateInvalid);
      }

      uint maxErrorStateValid;
      if ((!string.IsNullOrEmpty(srcObj.MaxErrorStateValid))
        && (UInt32TryParse(destObj, "MaxErrorStateValid", "MaxErrorStateValid", srcObj.MaxErrorStateValid, out maxErrorStateValid, false)))
      {
        destObj.SetMaxErrorStateValid(maxErrorStateValid);
      }

      uint maxNoNewOrRepeatedData;
      if ((!string.IsNullOrEmpty(srcObj.MaxNoNewOrRepeatedData))
        && (UInt32TryParse(destObj, "MaxNoNewOrRepeatedData", "MaxNoNewOrRepeatedData", srcObj.MaxNoNewOrRepeatedData, out maxNoNewOrRepeatedData, false)))
      {
        destObj.SetMaxNoNewOrRepeatedData(maxNoNewOrRepeatedData);
      }

      uint minOkStateInit;
      if ((!string.IsNullOrEmpty(srcObj.MinOkStateInit))
        && (UInt32TryParse(destObj, "MinOkStateInit", "MinOkStateInit", srcObj.MinOkStateInit, out minOkStateInit, false)))
      {
        destObj.SetMinOkStateInit(minOkStateInit);
      }

      uint minOkStateInvalid;
      if ((!string.IsNullOrEmpty(srcObj.MinOkStateInvalid))
        && (UInt32TryParse(destObj, "MinOkStateInvalid", "MinOkStateInvalid", srcObj.MinOkStateInvalid, out minOkStateInvalid, false)))
      {
        destObj.SetMinOkStateInvalid(minOkStateInvalid);
      }

      uint minOkStateValid;
      if ((!string.IsNullOrEmpty(srcObj.MinOkStateValid))
        && (UInt32TryParse(destObj, "MinOkStateValid", "MinOkStateValid", srcObj.MinOkStateValid, out minOkStateValid, false)))
      {
        destObj.SetMinOkStateValid(minOkStateValid);
      }

      uint syncCounterInit;
      if ((!string.IsNullOrEmpty(srcObj.SyncCounterInit))
        && (UInt32TryParse(destObj, "SyncCounterInit", "SyncCounterInit", srcObj.SyncCounterInit, out syncCounterInit, false)))
      {
        destObj.SetSyncCounterInit(syncCounterInit);
      }

      uint windowSize;
      if ((!string.IsNullOrEmpty(srcObj.WindowSize))
        && (UInt32TryParse(destObj, "WindowSize", "WindowSize", srcObj.WindowSize, out windowSize, false)))
      {
        destObj.SetWindowSize(windowSize);
      }

      bool disableEndToEndStateMachine;
      if ((!string.IsNullOrEmpty(srcObj.DisableEndToEndStateMachine))
        && (BooleanTryParse(destObj, "DisableEndToEndStateMachine", "DisableEndToEndStateMachine", srcObj.DisableEndToEndStateMachine, out disableEndToEndStateMachine, false)))
      {
        destObj.SetDisableEndToEndStateMachine(disableEndToEndStateMachine);
      }

      // The MIP_ helper runs after all scalar properties have been handled, however many of them
      // were actually parsed and set.
      this.MIP_TranslateEndToEndTransformationComSpec(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.IUserDefinedTransformationComSpecProps" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.UserDefinedTransformationComSpec" />
    /// instance.</param>
    internal void AR2DD_UserDefinedTransformationComSpecProps(AR.IUserDefinedTransformationComSpecProps srcObj, DD.UserDefinedTransformationComSpec destObj)
    {
      // The whole conversion of this type is delegated to this single MIP_ helper; nothing else is
      // copied here.
      this.MIP_TranslateUserDefinedTransformationComSpec(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.ISwAddrMethod" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.SwAddrMethod" />
    /// instance.</param>
    internal void AR2DD_SwAddrMethod(AR.ISwAddrMethod srcObj, DD.SwAddrMethod destObj)
    {
      this.TranslateIdentifiable(srcObj, destObj);

      // SectionType is read only when HasSectionType reports it present. The AR value is mapped to
      // the DD value through arMemorySectionTypeDictionary, so every SectionType value that can
      // occur has to be a key there.
      if (srcObj.HasSectionType)
      {
        destObj.SetSectionType(this.arMemorySectionTypeDictionary[srcObj.SectionType]);
      }

      // The keyword policy uses the same guarded lookup, through
      // arMemoryAllocationKeywordPolicyTypeDictionary; when the source has no policy, the
      // destination's current policy is left alone.
      if (srcObj.HasMemoryAllocationKeywordPolicy)
      {
        destObj.SetMemoryAllocationKeywordPolicy(this.arMemoryAllocationKeywordPolicyTypeDictionary[srcObj.MemoryAllocationKeywordPolicy]);
      }

      // Options and then the section initialization policy are handed to MIP_ helpers, after the
      // two dictionary lookups and before admin data.
      this.MIP_Translate_SwAddrMethod_Options(srcObj, destObj);

      this.MIP_Translate_SwAddrMethod_SectionInitializationPolicy(srcObj, destObj);

      this.TranslateAdminData(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.ISwRecordLayout" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.SwRecordLayout" />
    /// instance.</param>
    internal void AR2DD_SwRecordLayout(AR.ISwRecordLayout srcObj, DD.SwRecordLayout destObj)
    {
      this.TranslateIdentifiable(srcObj, destObj);

      // The group content of the record layout is translated by a MIP_ helper, between identity
      // and admin data.
      this.MIP_Translate_SwRecordLayoutGroup(srcObj, destObj);

      this.TranslateAdminData(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.ISwRecordLayoutGroup" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.SwRecordLayoutElement" />
    /// instance.</param>
    internal void AR2DD_SwRecordLayoutGroup(AR.ISwRecordLayoutGroup srcObj, DD.SwRecordLayoutElement destObj)
    {
      // The group element is handled first by a MIP_ helper; the scalar attributes and child items
      // below are then written onto the same destObj.
      this.MIP_Translate_SwRecordLayoutGroupElement(srcObj, destObj);

      // Only when parsing an AUTOSAR release up to 4.3.0:
      // Currently, there seems to be no reasonable way to translate
      // "Identifiable"/"ReferrableLongName"/"DocumentationBlock"
      // (only when parsing an AUTOSAR release up to 4.3.0)

      // UseResourceOnce: indicates that the SW-RECORD-LAYOUT-GROUP element is instantiated multiple times.
      bool useResourceOnceValue;
      // The flag is parsed from text into a bool and set only when the text is non-empty and
      // accepted.
      if ((!string.IsNullOrEmpty(srcObj.UseResourceOnce))
        && (BooleanTryParse(destObj, "UseResourceOnce", "UseResourceOnce", srcObj.UseResourceOnce, out useResourceOnceValue, false)))
      {
        destObj.SetUseResourceOnce(useResourceOnceValue);
      }

      uint axisNumber;
      // The AR attribute SwRecordLayoutGroupAxis maps to the DD attribute AxisNumber, and the
      // parse helper receives the destination name first and the source name second. A value of
      // "1" sets axis number 1.
      if ((!string.IsNullOrEmpty(srcObj.SwRecordLayoutGroupAxis))
          && (UInt32TryParse(destObj, "AxisNumber", "SwRecordLayoutGroupAxis", srcObj.SwRecordLayoutGroupAxis, out axisNumber, false)))
      {
        destObj.SetAxisNumber(axisNumber);
      }

      int fromValue;
      // From, Step and To are parsed as signed 32-bit integers, unlike the unsigned axis number,
      // so they can hold negative values such as -1; each one is set independently of the other
      // two.
      if ((!string.IsNullOrEmpty(srcObj.SwRecordLayoutGroupFrom))
          && (Int32TryParse(destObj, "From", "SwRecordLayoutGroupFrom", srcObj.SwRecordLayoutGroupFrom, out fromValue, false)))
      {
        destObj.SetFrom(fromValue);
      }

      int stepValue;
      if ((!string.IsNullOrEmpty(srcObj.SwRecordLayoutGroupStep))
          && (Int32TryParse(destObj, "Step", "SwRecordLayoutGroupStep", srcObj.SwRecordLayoutGroupStep, out stepValue, false)))
      {
        destObj.SetStep(stepValue);
      }

      int toValue;
      if ((!string.IsNullOrEmpty(srcObj.SwRecordLayoutGroupTo))
          && (Int32TryParse(destObj, "To", "SwRecordLayoutGroupTo", srcObj.SwRecordLayoutGroupTo, out toValue, false)))
      {
        destObj.SetTo(toValue);
      }

      string indexName;
      // The index name is taken as a string from SwRecordLayoutGroupIndex and written as
      // IndexName; an empty index skips it.
      if ((!string.IsNullOrEmpty(srcObj.SwRecordLayoutGroupIndex))
          && (StringTryParse(destObj, "IndexName", "SwRecordLayoutGroupIndex", srcObj.SwRecordLayoutGroupIndex, out indexName, false)))
      {
        destObj.SetIndexName(indexName);
      }

      // Subelement "choice" will be translated

      if (srcObj.ChoiceItems.GetSubcollection<AR.ISwRecordLayoutGroup>().Count > 0)
      {
        // Nested groups among the choice items are translated recursively into record layout
        // elements under this element. The same index variable is passed by ref to the child query
        // and to the later AddSwRecordLayoutElement calls.
        ushort index = 0;
        List<uint> childElements = destObj.GetChildrenByObjectKind(DD.ObjectKindEnum.OBJECTKIND_SW_RECORD_LAYOUT_GROUP_ELEMENT, ref index);

        // Existing DD child elements are reused by position before any new ones are added. With 2
        // existing children and 3 source groups, the first two are wrapped by handle and
        // overwritten, and the third is created by AddSwRecordLayoutElement. With 3 existing
        // children and 2 source groups, the third existing child is left untouched.
        if (childElements.Count > 0)
        {
          ushort childIndex = 0;

          foreach (AR.ISwRecordLayoutGroup child in srcObj.ChoiceItems.GetSubcollection<AR.ISwRecordLayoutGroup>())
          {
            DD.SwRecordLayoutElement element = null;

            if (childIndex < childElements.Count)
            {
              // Wraps an existing child by the handle taken from the list instead of creating a
              // new one, so importing into an already populated element updates its children in
              // place.
              element = new DD.SwRecordLayoutElement(childElements[childIndex]);
            }
            else
            {
              element = destObj.AddSwRecordLayoutElement(ref index);
            }

            // Recursion handles nesting of any depth, and each level repeats this reuse-or-add
            // matching for its own children.
            this.AR2DD_SwRecordLayoutGroup(child, element);

            childIndex++;
          }
        }
        else
        {
          // No existing children of this kind are present, so every source group gets a newly
          // added element, in source order.
          foreach (AR.ISwRecordLayoutGroup child in srcObj.ChoiceItems.GetSubcollection<AR.ISwRecordLayoutGroup>())
          {
            DD.SwRecordLayoutElement element = destObj.AddSwRecordLayoutElement(ref index);

            this.AR2DD_SwRecordLayoutGroup(child, element);
          }
        }
      }

      // Record layout values among the choice items are handled in a separate pass from the nested
      // groups. Matching is done per kind against DD children of that kind only, so positions
      // count only among items of the same kind.
      if (srcObj.ChoiceItems.GetSubcollection<AR.ISwRecordLayoutV>().Count > 0)
      {
        ushort index = 0;
        List<uint> childElements = destObj.GetChildrenByObjectKind(DD.ObjectKindEnum.OBJECTKIND_SW_RECORD_LAYOUT_CONTENT, ref index);

        if (childElements.Count > 0)
        {
          ushort childIndex = 0;

          foreach (AR.ISwRecordLayoutV child in srcObj.ChoiceItems.GetSubcollection<AR.ISwRecordLayoutV>())
          {
            DD.SwRecordLayoutContent element = null;

            if (childIndex < childElements.Count)
            {
              // This is the same positional reuse as for groups: an existing content child is
              // wrapped by its handle, and AddContent is used only once the existing children run
              // out.
              element = new DD.SwRecordLayoutContent(childElements[childIndex]);
            }
            else
            {
              element = destObj.AddContent(ref index);
            }

            this.AR2DD_SwRecordLayoutV(child, element);

            childIndex++;
          }
        }
        else
        {
          foreach (AR.ISwRecordLayoutV child in srcObj.ChoiceItems.GetSubcollection<AR.ISwRecordLayoutV>())
          {
            DD.SwRecordLayoutContent element = destObj.AddContent(ref index);

            this.AR2DD_SwRecordLayoutV(child, element);
          }
        }
      }
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.ISwRecordLayoutV" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.SwRecordLayoutContent" />
    /// instance.</param>
    internal void AR2DD_SwRecordLayoutV(AR.ISwRecordLayoutV srcObj, DD.SwRecordLayoutContent destObj)
    {
      // The content itself goes through a MIP_ helper first. The axis number is then parsed from
      // SwRecordLayoutVAxis as an unsigned 32-bit value and set only on success.
      this.MIP_Translate_SwRecordLayoutV(srcObj, destObj);

      uint axisNumber;
      if ((!string.IsNullOrEmpty(srcObj.SwRecordLayoutVAxis))
          && (UInt32TryParse(destObj, "AxisNumber", "SwRecordLayoutVAxis", srcObj.SwRecordLayoutVAxis, out axisNumber, false)))
      {
        destObj.SetAxisNumber(axisNumber);
      }
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.IPortInterfaceToDataTypeMapping" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.PortInterfaceToDataTypeMapping" />
    /// instance.</param>
    internal void AR2DD_PortInterfaceToDataTypeMapping(AR.IPortInterfaceToDataTypeMapping srcObj, DD.PortInterfaceToDataTypeMapping destObj)
    {
      this.TranslateIdentifiable(srcObj, destObj);

      // Translation of dataTypeMappingSetRef
      if (srcObj.DataTypeMappingSetRefs.Count > 0)
      {
        // index counts only references that reached a DD object; unresolved references are
        // reported and do not advance it.
        int index = 1;
        foreach (AR.IDataTypeMappingSetObjectRef arDataTypeMappingSetRef in srcObj.DataTypeMappingSetRefs)
        {
          // The reference is first resolved inside the AR model; a null Target means the
          // referenced set could not be found there.
          AR.IDataTypeMappingSet arDataTypeMappingSet = arDataTypeMappingSetRef.Target;
          if (arDataTypeMappingSet != null)
          {
            // ImportDemandingServer maps the AR set to its DD counterpart, and only that
            // counterpart's NormalizedPath is stored on destObj.
            DD.DataTypeMappingSet ddDataTypeMappingSet =
              this.ImportDemandingServer.GetDataTypeMappingSet(arDataTypeMappingSet);

            if (ddDataTypeMappingSet != null)
            {
              // The first resolved set is written at position 0 and later ones at the current
              // index. Traced with three resolved references: they are written at positions 0, 2
              // and 3, because index is already 2 when the second one arrives.
              if (index == 1)
              {
                destObj.SetDataTypeMappingSetRef(0, ddDataTypeMappingSet.NormalizedPath);
              }
              else
              {
                destObj.SetDataTypeMappingSetRef(index, ddDataTypeMappingSet.NormalizedPath);
              }

              // After the path is stored, the DD object is asked whether the reference leaves the
              // current context. Only the _DD_WARNING_REFERENCE_OUTSIDE_CONTEXT result produces a
              // warning, and the reference stays set in either case.
              if (destObj.CheckIfRefIsOutsideContext(
                "DataTypeMappingSetRef",
                ddDataTypeMappingSet.NormalizedPath) == DD.ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
              {
                new Messages.ImportReferenceOutsideContextWarningMessage(
                  destObj,
                  ddDataTypeMappingSet.NormalizedPath,
                  "DataTypeMappingSetRef",
                  destObj.Name).Submit();
              }

              ++index;
            }
            else
            {
              // The AR target exists but has no DD counterpart; the same invalid-reference error
              // as in the unresolved case is submitted, and the loop moves on to the next
              // reference.
              new Messages.ImportInvalidReferenceErrorMessage(
                destObj,
                "DataTypeMappingSetRefs",
                arDataTypeMappingSetRef.TargetPath,
                "DataTypeMappingSet",
                "DataTypeMappingSetRef").Submit();
            }
          }
          else
          {
            // The AR reference did not resolve. An error naming its TargetPath is submitted, and
            // the remaining references are still processed.
            new Messages.ImportInvalidReferenceErrorMessage(
              destObj,
              "DataTypeMappingSetRefs",
              arDataTypeMappingSetRef.TargetPath,
              "DataTypeMappingSet",
              "DataTypeMappingSetRef").Submit();
          }
        }
      }

      // The port interface's data mapping is handed to a MIP_ helper after all mapping set
      // references have been handled.
      this.MIP_TranslatePortInterfaceDataMappingInterface(srcObj, destObj);

      this.TranslateAdminData(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.ICppImplementationDataTypeElement" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.TypedefComponent" />
    /// instance.</param>
    internal void AR2DD_CppImplementationDataTypeElement(AR.ICppImplementationDataTypeElement srcObj, DD.TypedefComponent destObj)
    {
      TranslateIdentifiable(srcObj, destObj);
      // The element's type reference is the only content translated here beyond identity and admin
      // data, and it goes through a MIP_ helper.
      this.MIP_TranslateCppIdtElementTypeRef(srcObj, destObj);
      this.TranslateAdminData(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.IApApplicationErrorDomain" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.ApApplicationErrorDomain" />
    /// instance.</param>
    internal void AR2DD_ApApplicationErrorDomain(AR.IApApplicationErrorDomain srcObj, DD.ApApplicationErrorDomain destObj)
    {
      TranslateIdentifiable(srcObj, destObj);

      ulong value;
      // The domain value is parsed as an unsigned 64-bit number, so values wider than 32 bits fit;
      // it is set only when parsing succeeds.
      if ((!string.IsNullOrEmpty(srcObj.Value))
        && (UInt64TryParse(destObj, "Value", "Value", srcObj.Value, out value, false)))
      {
        destObj.SetValue(value);
      }

      // The namespace goes through a MIP_ helper before admin data is translated.
      this.MIP_TranslateApplicationErrorDomainNamespace(srcObj, destObj);

      this.TranslateAdminData(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.IApApplicationErrorSet" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.ApApplicationErrorSet" />
    /// instance.</param>
    internal void AR2DD_ApApplicationErrorSet(AR.IApApplicationErrorSet srcObj, DD.ApApplicationErrorSet destObj)
    {
      TranslateIdentifiable(srcObj, destObj);

      if (srcObj.ApApplicationErrorRefs.Count > 0)
      {
        // This is the same reference loop as in AR2DD_PortInterfaceToDataTypeMapping: index
        // advances only for errors that reached a DD object. The first of those lands at position
        // 0 and the n-th, for n of 2 or more, at position n. Each written path is checked for
        // leaving the context.
        int index = 1;
        foreach (AR.IApApplicationErrorObjectRef arApplicationErrorRef in srcObj.ApApplicationErrorRefs)
        {
          AR.IApApplicationError arApplicationError = arApplicationErrorRef.Target;
          if (arApplicationError != null)
          {
            DD.ApApplicationError ddApplicationError =
              this.ImportDemandingServer.GetApApplicationError(arApplicationError);

            if (ddApplicationError != null)
            {
              if (index == 1)
              {
                destObj.SetApApplicationErrorRef(0, ddApplicationError.NormalizedPath);
              }
              else
              {
                destObj.SetApApplicationErrorRef(index, ddApplicationError.NormalizedPath);
              }

              if (destObj.CheckIfRefIsOutsideContext(
                "ApApplicationErrorRef",
                ddApplicationError.NormalizedPath) == DD.ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
              {

                new Messages.ImportReferenceOutsideContextWarningMessage(
                  destObj,
                  ddApplicationError.NormalizedPath,
                  "ApApplicationErrorRef",
                  destObj.Name).Submit();
              }

              ++index;
            }
            else
            {
              // The AR error exists, but ImportDemandingServer returned no DD counterpart for it,
              // so no reference is written for this entry.
              new Messages.ImportInvalidReferenceErrorMessage(
                destObj,
                "ApApplicationErrorRefs",
                arApplicationErrorRef.TargetPath,
                "ApApplicationError",
                "ApApplicationErrorRef").Submit();
            }
          }
          else
          {
            // The AR reference did not resolve to an error object, so it is reported and skipped.
            new Messages.ImportInvalidReferenceErrorMessage(
              destObj,
              "ApApplicationErrorRefs",
              arApplicationErrorRef.TargetPath,
              "ApApplicationError",
              "ApApplicationErrorRef").Submit();
          }
        }
      }

      this.TranslateAdminData(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.IApApplicationError" />
    /// instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.ApApplicationError" />
    /// instance.</param>
    internal void AR2DD_ApApplicationError(AR.IApApplicationError srcObj, DD.ApApplicationError destObj)
    {
      TranslateIdentifiable(srcObj, destObj);

      torneTec.DomainClasses.Autosar.V403.IApApplicationErrorDomain arErrorDomain;
      int errorCodeVal;
      // ErrorCode is parsed as a signed 32-bit integer, so negative codes can be stored; an empty
      // or rejected code leaves the destination unchanged.
      if ((!string.IsNullOrEmpty(srcObj.ErrorCode))
        && (Int32TryParse(destObj, "ErrorCode", "ErrorCode", srcObj.ErrorCode, out errorCodeVal, false)))
      {
        destObj.SetErrorCode(errorCodeVal);
      }

      // TryGetTarget resolves the single domain reference, receiving destObj, the reference names
      // and the WhenTargetMissing option. When it returns false, no domain reference is written
      // and the method goes on to admin data.
      if (srcObj.ErrorDomainRef.TryGetTarget(out arErrorDomain, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "ErrorDomainRef", "ErrorDomainRef"))
      {
        DD.ApApplicationErrorDomain ddErrorDomain =
          this.ImportDemandingServer.GetApApplicationErrorDomain(arErrorDomain);

        if (ddErrorDomain != null)
        {
          destObj.SetErrorDomainRef(ddErrorDomain.NormalizedPath);
        }
        else
        {
          // The domain was resolved in the AR model but not found through ImportDemandingServer,
          // so an invalid-reference error is submitted and ErrorDomainRef stays unset.
          new Messages.ImportInvalidReferenceErrorMessage(
            destObj,
            "ErrorDomainRef",
            srcObj.ErrorDomainRef.TargetPath,
            "ApApplicationErrorDomain",
            "ErrorDomainRef").Submit();
        }
      }

      this.TranslateAdminData(srcObj, destObj);

      // Following attributes and/elements will not be translated, 
      // because no adequate representations are available in the domain.

      // dependsOnService * : AtpRef[0..*] attr
      // supportsMarshalling * : AtpRef[0..*] attr
      // translation * : AtpRef[0..*] attr
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">The AR <see cref="torneTec.DomainClasses.Autosar.V403.ISwAxisType"/> instance.</param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.SwAxisType"/> instance.</param>
    internal void AR2DD_SwAxisType(AR.ISwAxisType srcObj, DD.SwAxisType destObj)
    {
      this.TranslateIdentifiable(srcObj, destObj);

      if (srcObj.SwGenericAxisParamTypes.Count > 0)
      {
        ushort index = 0;
        // The generic axis param types sit under a container object returned by
        // GetSwGenericAxisParamTypes, and that container's handle is the parent passed on
        // creation.
        DD.DDObject swGenericAxisParamTypeParent = destObj.GetSwGenericAxisParamTypes(ref index);
        List<uint> children = swGenericAxisParamTypeParent.GetChildrenByObjectKind(DD.ObjectKindEnum.OBJECTKIND_SW_GENERIC_AXIS_PARAM_TYPE, ref index);

        if (children.Count > 0)
        {
          ushort childIndex = 0;
          foreach (AR.ISwGenericAxisParamType arGenericAxisParamType in srcObj.SwGenericAxisParamTypes)
          {
            DD.SwGenericAxisParamType ddGenericAxisParamType = null;
            // Each source type gets a newly created DD object under the container handle, and that
            // object is then filled by AR2DD_SwGenericAxisParamType.
            ddGenericAxisParamType = this.ImportDemandingServer.CreateSwGenericAxisParamType(arGenericAxisParamType, swGenericAxisParamTypeParent.Handle);

            // A null result from CreateSwGenericAxisParamType skips that type without any message,
            // and the loop continues with the next one.
            if (ddGenericAxisParamType != null)
            {
              this.AR2DD_SwGenericAxisParamType(arGenericAxisParamType, ddGenericAxisParamType);
              childIndex = (ushort)(childIndex + 1);
            }
          }
        }
        else
        {
          foreach (AR.ISwGenericAxisParamType arGenericAxisParamType in srcObj.SwGenericAxisParamTypes)
          {
            // Each source type gets a new DD object under the container handle, which is then
            // filled by AR2DD_SwGenericAxisParamType.
            DD.SwGenericAxisParamType ddGenericAxisParamType = this.ImportDemandingServer.CreateSwGenericAxisParamType(arGenericAxisParamType, swGenericAxisParamTypeParent.Handle);
            if (ddGenericAxisParamType != null)
            {
              this.AR2DD_SwGenericAxisParamType(arGenericAxisParamType, ddGenericAxisParamType);
            }
          }
        }
      }

      this.TranslateAdminData(srcObj, destObj);
    }

    /// <summary>
    /// Converts the given srcObj to the given destObj.
    /// </summary>
    /// <param name="srcObj">
    /// The AR <see cref="torneTec.DomainClasses.Autosar.V403.ISwGenericAxisParamType" /> instance.
    /// </param>
    /// <param name="destObj">The DD <see cref="torneTec.TargetLink.DDAPI.SwGenericAxisParamType" /> instance.
    /// </param>
    internal void AR2DD_SwGenericAxisParamType(AR.ISwGenericAxisParamType srcObj, DD.SwGenericAxisParamType destObj)
    {
      this.TranslateIdentifiable(srcObj, destObj);

      // Data constraints go through a MIP_ helper, between identity and admin data.
      this.MIP_TranslateSwGenericAxisParamDataConstr(srcObj, destObj);

      this.TranslateAdminData(srcObj, destObj);
    }
  }
}
