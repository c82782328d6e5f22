/*
 * Copies settings from AUTOSAR 4.0.x model objects onto data dictionary objects that already
 * exist: mode error behaviors, mode access point idents, mode group ordering, exclusive area
 * policy, SwAddrMethod options and section initialization, record layouts, namespaces and
 * persistency interface settings. Each method takes a source AUTOSAR object and its destination
 * and writes only what the source holds. Referenced elements are looked up through
 * ImportDemandingServer. Problems are reported by submitting message objects instead of throwing,
 * and import continues. Enum values are mapped through lookup dictionaries on the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Schema;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using AUTOSAR = torneTec.DomainClasses.Autosar.V403;

using DD = torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec;
using Microsoft.VisualBasic;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  internal partial class ImportTransformation : IImportTransformation
  {
    /// <summary>
    /// Method to Translate ExclusiveAreaNestingOrders
    /// </summary>
    /// <param name="srcObj"></param>
    /// <param name="destObj"></param>
    internal void MIP_TranslateEANOName(AUTOSAR.IExclusiveAreaNestingOrder srcObj, DD.ExclusiveAreaNestingOrder destObj)
    {       
      // ShortName is copied as is with no null or empty check, so whatever the source holds
      // reaches the destination name setter.
      destObj.Name = srcObj.ShortName;
    }

    /// <summary>
    /// Method to Translate Mode Error Behaviors
    /// </summary>
    /// <param name="srcObj"></param>
    /// <param name="destObj"></param>
    internal void MIP_TranslateModeErrorBehaviors(AUTOSAR.IModeDeclarationGroup srcObj, DD.ModeDeclarationGroup destObj)
    {
      // The manager block and the user block further down run the same steps on different
      // behaviors, so a change to one usually belongs in the other. A side whose source behavior
      // is null is skipped and its destination is left untouched.
      if (srcObj.ModeManagerErrorBehavior != null)
      {        
        ushort errorValue = 0;
        // The getter reports its status through errorValue. A nonzero code or a null result means
        // the destination has no behavior of this kind yet.
        DD.ModeErrorBehavior modeManagerErrorBehavior = destObj.GetModeManagerErrorBehavior(ref errorValue);
        if(errorValue != 0 || modeManagerErrorBehavior == null)
        {
          // The create call's status is stored in errorValue and then passed to the getter by ref.
          // The check below needs that code to be zero after the re-read, or the policy is not
          // written.
          errorValue = destObj.CreateModeManagerErrorBehavior();
          modeManagerErrorBehavior = destObj.GetModeManagerErrorBehavior(ref errorValue);
        }
        // The source must carry a policy. If it has none, a behavior may still be created on the
        // destination, but it gets no policy and no default mode.
        if (errorValue == 0 && modeManagerErrorBehavior != null && srcObj.ModeManagerErrorBehavior.HasErrorReactionPolicy)
        {
          if (srcObj.ModeManagerErrorBehavior.ErrorReactionPolicy == AUTOSAR.ModeErrorReactionPolicyEnum.ModeErrorKeepInLastMode)
          {            
            // With keep-in-last-mode, any default mode reference left from an earlier import is
            // removed before the new policy is written. A later switch-to-default import adds the
            // reference again.
            modeManagerErrorBehavior.DeleteProperty(DDMetaProperty.DefaultModeRef.ToDDString());
          }
          // The dictionary indexer throws KeyNotFoundException if this policy value has no
          // mapping.
          modeManagerErrorBehavior.SetErrorReactionPolicy(arModeErrorReactionPolicyEnumDictionary[srcObj.ModeManagerErrorBehavior.ErrorReactionPolicy]);
          if (srcObj.ModeManagerErrorBehavior.ErrorReactionPolicy == AUTOSAR.ModeErrorReactionPolicyEnum.ModeErrorSwitchToDefaultMode)
          {
            // The destination behavior and the property name are passed so the extension can
            // attach its own report to them. When the lookup fails, the else branch also submits a
            // missing-element message.
            if (srcObj.ModeManagerErrorBehavior.DefaultModeRef.TryGetTarget(out AUTOSAR.IModeDeclaration target, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, modeManagerErrorBehavior, DDMetaProperty.DefaultModeRef.ToDDString(), DDMetaProperty.DefaultModeRef.ToDDString())) 
            {
              // Maps the AUTOSAR mode to its imported data dictionary mode. A null result means no
              // counterpart exists, and this is reported as an invalid reference instead of
              // writing a dangling path.
              DD.ModeDeclaration targetMode = ImportDemandingServer.GetModeDeclaration(target);
              if (targetMode != null)
              {
                // The reference is stored as the normalized path string of the target mode, not as
                // an object id.
                modeManagerErrorBehavior.SetDefaultModeRef(targetMode.NormalizedPath);
              }
              else
              {
                new ImportInvalidReferenceErrorMessage(modeManagerErrorBehavior, DDMetaProperty.DefaultModeRef.ToDDString(), srcObj.ModeManagerErrorBehavior.DefaultModeRef.TargetPath, nameof(DD.ModeDeclaration), DDMetaProperty.DefaultModeRef.ToDDString()).Submit();
              }
            }
            else
            {
              new ImportMissingAutosarElementErrorMessage(modeManagerErrorBehavior, srcObj.ModeManagerErrorBehavior.GetType().Name, modeManagerErrorBehavior.Name, DDMetaProperty.DefaultModeRef.ToDDString()).Submit();
            }
          }          
        }
      }
      if (srcObj.ModeUserErrorBehavior != null)
      {        
        ushort errorValue = 0;
        DD.ModeErrorBehavior modeUserErrorBehavior = destObj.GetModeUserErrorBehavior(ref errorValue);
        if (errorValue != 0 || modeUserErrorBehavior == null)
        {
          errorValue = destObj.CreateModeUserErrorBehavior();
          modeUserErrorBehavior = destObj.GetModeUserErrorBehavior(ref errorValue);
        }

        if (errorValue == 0 && modeUserErrorBehavior != null && srcObj.ModeUserErrorBehavior.HasErrorReactionPolicy)
        {
          if (srcObj.ModeUserErrorBehavior.ErrorReactionPolicy == AUTOSAR.ModeErrorReactionPolicyEnum.ModeErrorKeepInLastMode)
          {
            modeUserErrorBehavior.DeleteProperty(DDMetaProperty.DefaultModeRef.ToDDString());
          }
          modeUserErrorBehavior.SetErrorReactionPolicy(arModeErrorReactionPolicyEnumDictionary[srcObj.ModeUserErrorBehavior.ErrorReactionPolicy]);
          if (srcObj.ModeUserErrorBehavior.ErrorReactionPolicy == AUTOSAR.ModeErrorReactionPolicyEnum.ModeErrorSwitchToDefaultMode)
          {
            if (srcObj.ModeUserErrorBehavior.DefaultModeRef.TryGetTarget(out AUTOSAR.IModeDeclaration target, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, modeUserErrorBehavior, DDMetaProperty.DefaultModeRef.ToDDString(), DDMetaProperty.DefaultModeRef.ToDDString()))
            {
              DD.ModeDeclaration targetMode = ImportDemandingServer.GetModeDeclaration(target);
              if (targetMode != null)
              {
                modeUserErrorBehavior.SetDefaultModeRef(targetMode.NormalizedPath);
              }
              else
              {
                new ImportInvalidReferenceErrorMessage(modeUserErrorBehavior, DDMetaProperty.DefaultModeRef.ToDDString(), srcObj.ModeUserErrorBehavior.DefaultModeRef.TargetPath, nameof(DD.ModeDeclaration), DDMetaProperty.DefaultModeRef.ToDDString()).Submit();
              }
            }
            else
            {
              new ImportMissingAutosarElementErrorMessage(modeUserErrorBehavior, srcObj.ModeUserErrorBehavior.GetType().Name, modeUserErrorBehavior.Name, DDMetaProperty.DefaultModeRef.ToDDString()).Submit();
            }
          }
        }
      }
    }

    /// <summary>
    /// This method translates the ModeAccessPointIdent
    /// </summary>
    /// <param name="srcObj"></param>
    /// <param name="destObj"></param>
    internal void MIP_MipForModeAccessPointIdent(AUTOSAR.IModeAccessPoint srcObj, DD.ModeAccessPoint destObj)
    {
      // When Ident is null, the destination access point is left entirely unchanged.
      if (srcObj.Ident != null)
      {
        // The name is only overwritten when non-empty, so an empty ident short name keeps the name
        // the destination already has.
        if(!string.IsNullOrEmpty(srcObj.Ident.ShortName))
          destObj.Name = srcObj.Ident.ShortName;
        
        if(!string.IsNullOrEmpty(srcObj.Ident.Category))
          destObj.SetCategory(srcObj.Ident.Category);
       
        // Only the first L2 language entry is imported and any others are dropped. The checks are
        // ordered so the list is never indexed when empty.
        if(srcObj.Ident.Desc != null && srcObj.Ident.Desc.L2s.Count > 0 && srcObj.Ident.Desc.L2s[0] != null)
        {
          string value = srcObj.Ident.Desc.L2s[0].ValueAsString;
          if (value != null)
          {            
            // The description is stored as a DDK string under the key "Description", not as a
            // typed property.
            destObj.WriteString2DDK("Description", value);
          }
        }        

        if(!string.IsNullOrEmpty(srcObj.Ident.Uuid))
          destObj.WriteString2DDK("Uuid", srcObj.Ident.Uuid);       

        // The Has flag is checked because the enum property always holds some value. An unmapped
        // value makes the dictionary indexer throw.
        if(srcObj.Ident.HasReturnValueProvision)
          destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.Ident.ReturnValueProvision]);
      }
    }

    /// <summary>
    /// Method to Translate ModeDeclaration Category
    /// </summary>
    /// <param name="srcObj"></param>
    /// <param name="destObj"></param>
    internal void MIP_TranslateModeDeclarationCategory(AUTOSAR.IModeDeclarationGroup srcObj, DD.ModeDeclarationGroup destObj)
    {     
      // A category is always set. EXPLICIT_ORDER is kept, and everything else becomes
      // ALPHABETIC_ORDER, including null, empty or unknown values. For example, "FOO" gives
      // ALPHABETIC_ORDER.
      if (!string.IsNullOrEmpty(srcObj.Category))
      {
        if(srcObj.Category == "EXPLICIT_ORDER" || srcObj.Category == "ALPHABETIC_ORDER")
        {
          if(srcObj.Category == "EXPLICIT_ORDER")
          {
            
            destObj.SetCategory("EXPLICIT_ORDER");
          }
          else if (srcObj.Category == "ALPHABETIC_ORDER")
          {            
            destObj.SetCategory("ALPHABETIC_ORDER");
          }
        }
        else
        {
          destObj.SetCategory("ALPHABETIC_ORDER"); 
        }
      }
      else
      {
        destObj.SetCategory("ALPHABETIC_ORDER");
      }
    }

    /// <summary>
    /// Method to Translate SwcExclusiveAreaPolicy
    /// </summary>
    /// <param name="srcObj"></param>
    /// <param name="destObj"></param>
    private void MIP_TranslateSwcExclusiveAreaPolicy(AUTOSAR.IExclusiveArea srcObj, DD.ExclusiveArea destObj)
    {
      // The single policy object returned here is used. A null result means the destination's API
      // principle is left as it is.
      AUTOSAR.ISwcExclusiveAreaPolicy swcEap = srcObj.GetSwcExclusiveAreaPolicys();
      if (swcEap != null)
      {
        if (swcEap.HasApiPrinciple)
        {
          // Only Alias and Copy are mapped. Any other source value leaves the principle unset, and
          // no message is submitted.
          if (swcEap.ApiPrinciple == AUTOSAR.ApiPrincipleEnum.Alias)
          {            
            destObj.SetApiPrinciple(DD.ApiPrincipleEnum.Alias);
          }
          else if (swcEap.ApiPrinciple == AUTOSAR.ApiPrincipleEnum.Copy)
          {            
            destObj.SetApiPrinciple(DD.ApiPrincipleEnum.Copy);
          }
        }
      }
    }

    /// <summary>
    /// Method to Translate SwAddrMethod Options
    /// </summary>
    /// <param name="srcObj"></param>
    /// <param name="destObj"></param>
    internal void MIP_Translate_SwAddrMethod_Options(AUTOSAR.ISwAddrMethod srcObj, DD.SwAddrMethod destObj)
    {
      // Options are written by position. The first option goes to index 0 and each later one to
      // its counter value. For example, options [a, b, c] give SetOption(0, a), SetOption(2, b),
      // SetOption(3, c), so index 1 is never written.
      if (srcObj.Options.Count > 0)
      {
        int counter = 1;
        foreach (string ident in srcObj.Options)
        {
          string value = ident;
          if (counter == 1)
          {         
            destObj.SetOption(counter - 1, value);
          }
          else
          {
            destObj.SetOption(counter, value);
          }         
          counter++;
        }
      }
    }
    /// <summary>
    /// Method to Translate SwAddrMethod SectionInitializationPolicy
    /// </summary>
    /// <param name="srcObj"></param>
    /// <param name="destObj"></param>
    internal void MIP_Translate_SwAddrMethod_SectionInitializationPolicy(AUTOSAR.ISwAddrMethod srcObj, DD.SwAddrMethod destObj)
    {
      // The value must match one of the five literals exactly and case-sensitively. Any other
      // string sets nothing and reports nothing.
      if (!string.IsNullOrEmpty(srcObj.SectionInitializationPolicy))
      {
        string sectionInitPolicyRead = srcObj.SectionInitializationPolicy;        
        switch (sectionInitPolicyRead)
        {
          case "CLEARED":
            destObj.SetSectionInitializationPolicy(DD.SectionInitializationPolicyEnum.Cleared);
            break;
          case "INIT":
            destObj.SetSectionInitializationPolicy(DD.SectionInitializationPolicyEnum.Init);
            break;
          case "NO-INIT":
            destObj.SetSectionInitializationPolicy(DD.SectionInitializationPolicyEnum.NoInit);
            break;
          case "POWER-ON-CLEARED":
            destObj.SetSectionInitializationPolicy(DD.SectionInitializationPolicyEnum.PowerOnCleared);
            break;
          case "POWER-ON-INIT":
            destObj.SetSectionInitializationPolicy(DD.SectionInitializationPolicyEnum.PowerOnInit);
            break;
        }        
      }
    }

    /// <summary>
    /// Method to Translate SwRecordLayoutGroup
    /// </summary>
    /// <param name="srcObj"></param>
    /// <param name="destObj"></param>
    internal void MIP_Translate_SwRecordLayoutGroup(AUTOSAR.ISwRecordLayout srcObj, DD.SwRecordLayout destObj)
    {
      // A layout without a group is left unchanged.
      if (srcObj.SwRecordLayoutGroup != null)
      {
        ushort errorValue = 0;
        // Existing element children are looked up first, so a repeated import updates the element
        // in place instead of adding a second one. The returned list is used without checking
        // errorValue.
        List<uint> elementChildIds = destObj.GetChildrenByObjectKind(DD.ObjectKindEnum.SwRecordLayoutElement, ref errorValue);
        if(elementChildIds.Count > 0)
        {
          if(0 < elementChildIds.Count)
          {
            DD.SwRecordLayoutElement element = null;
            // Wraps the first existing child id in a DD element object so the group can be
            // translated into it.
            element = new DD.SwRecordLayoutElement(elementChildIds[0]);
            AR2DD_SwRecordLayoutGroup(srcObj.SwRecordLayoutGroup, element);            
          }
          else
          {
            DD.SwRecordLayoutElement element = destObj.AddSwRecordLayoutElement(ref errorValue);
            AR2DD_SwRecordLayoutGroup(srcObj.SwRecordLayoutGroup, element);            
          }
          // Returning here keeps the code from falling through and adding a new element next to
          // the existing one.
          return;
        }       
        // Only reached when the layout has no element child yet. A new one is created and filled.
        DD.SwRecordLayoutElement newElement = destObj.AddSwRecordLayoutElement(ref errorValue);
        AR2DD_SwRecordLayoutGroup(srcObj.SwRecordLayoutGroup, newElement);
      }      
    }

    /// <summary>
    /// Fills one layout element from a group. The first-language description, the short label and
    /// the category become DDK strings, and the component goes through a typed setter. Null or
    /// empty values are skipped, so existing destination values survive.
    /// </summary>
    internal void MIP_Translate_SwRecordLayoutGroupElement(AUTOSAR.ISwRecordLayoutGroup srcObj, DD.SwRecordLayoutElement destObj)
    {
      if (srcObj != null)
      {        
        if (srcObj.Desc != null && srcObj.Desc.L2s.Count > 0 && srcObj.Desc.L2s[0] != null)
        {
          string value = srcObj.Desc.L2s[0].ValueAsString;
          if (value != null)
          {         
            destObj.WriteString2DDK("Description", value);
          }
        }
        if(srcObj.ShortLabel != null)
        {        
          string value = srcObj.ShortLabel;
          if(!string.IsNullOrEmpty(value))
            destObj.WriteString2DDK("ShortLabel", value);
        }
        if(!string.IsNullOrEmpty(srcObj.Category))        
          destObj.WriteString2DDK("Category", srcObj.Category);
        
        if(srcObj.SwRecordLayoutComponent != null)
        {         
          string value = srcObj.SwRecordLayoutComponent;
          if (!string.IsNullOrEmpty(value))
            destObj.SetComponentName(value);
        }
      }
    }

    /// <summary>
    /// Method to Translate SwRecordLayoutV
    /// </summary>
    /// <param name="srcObj"></param>
    /// <param name="destObj"></param>
    internal void MIP_Translate_SwRecordLayoutV(AUTOSAR.ISwRecordLayoutV srcObj, DD.SwRecordLayoutContent destObj)
    {
      // As elsewhere, only the first L2 description entry is taken.
      if (srcObj.Desc != null && srcObj.Desc.L2s.Count > 0 && srcObj.Desc.L2s[0] != null)
      {
        string value = srcObj.Desc.L2s[0].ValueAsString;
        if (value != null)
        {          
          destObj.WriteString2DDK("Description", value);
        }
      }
      if (srcObj.ShortLabel != null)
      {        
        string value = srcObj.ShortLabel;
        if (!string.IsNullOrEmpty(value))
          destObj.WriteString2DDK("ShortLabel", value);
      }

      if (!string.IsNullOrEmpty(srcObj.Category))      
        destObj.WriteString2DDK("Category", srcObj.Category);

      // In WhenReferenceInvalid mode, the extension reports bad references itself. The base type
      // is then matched by the target's short name. A name with no enum mapping returns null and
      // is skipped without a message.
      if (srcObj.BaseTypeRef.TryGetTarget(out AUTOSAR.ISwBaseType target, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "BaseType"))
      {       
        DD.BaseTypeEnum? baseTypeEnumValue = ImportDemandingServer.GetBaseTypeEnum(target.ShortName);
        if(baseTypeEnumValue != null)
          destObj.SetBaseType((DD.BaseTypeEnum)baseTypeEnumValue);
      }

      if(!string.IsNullOrEmpty(srcObj.SwRecordLayoutVIndex))
      {
        List<string> indexNamesList = new List<string>();
        // The string is split on single spaces without dropping empty entries. "X Y" gives [X, Y],
        // but "X  Y" gives [X, "", Y], and the empty name is passed on too.
        string[] separatedValue = srcObj.SwRecordLayoutVIndex.Split(' ');
        foreach(string obj in separatedValue)
        {
          indexNamesList.Add(obj);          
        }        
        destObj.SetIndexNames(indexNamesList);
      }

      if (!string.IsNullOrEmpty(srcObj.SwRecordLayoutVProp))
      {
        // An unknown property string is reported as a value that could not be parsed for Kind,
        // naming the source XML tag and value, and Kind stays unset.
        if (arSwRecordLayoutVPropDictionary.ContainsKey(srcObj.SwRecordLayoutVProp))
        {          
          destObj.SetKind(arSwRecordLayoutVPropDictionary[srcObj.SwRecordLayoutVProp]);
        }
        else
        {          
          new ImportTryParseNumericValueErrorMessage(destObj, "Kind", "SW-RECORD-LAYOUT-V-PROP", srcObj.SwRecordLayoutVProp).Submit();
        }
      }
    }

	  /// <summary>
    /// Method for Namespace translation in ServiceInterface.
    /// </summary>
    internal void MIP_TranslateServiceInterfaceNamespace(AUTOSAR.IServiceInterface srcObj, DD.ServiceInterface destObj)
    {
      // An empty namespace list is skipped. The list and the interface's short name are handed to
      // TranslateSymbolPropsToNamespace, and a null result leaves NamespaceRef unset.
      if (srcObj.Namespaces.Count > 0)
      {
        DD.Namespace targetNamespace = TranslateSymbolPropsToNamespace(srcObj.Namespaces, srcObj.ShortName);
        if (targetNamespace != null)
        {
          destObj.SetNamespaceRef(targetNamespace.NormalizedPath);
        }
      }
    }

    /// <summary>
    /// Method for Namespace Translation in PersistencyKeyValueDatabaseInterface.
    /// </summary>
    internal void MIP_TranslatePersistencyKeyValueDatabaseInterfaceNamespace(AUTOSAR.IPersistencyKeyValueStorageInterface srcObj, DD.PersistencyKeyValueDatabaseInterface destObj)
    {
      // Namespaces are not carried over for this interface. Their presence is only reported, and
      // nothing is written to the destination.
      if (srcObj.Namespaces.Count > 0)
      {
        new ImportUnsupportedAutosarObject("NAMESPACES").Submit();
      }
    }

    /// <summary>
    /// Method for Enums translation in PersistencyKeyValueDatabaseInterface
    /// </summary>
    internal void MIP_TranslatePersistencyKeyValueDatabaseInterfaceEnums(AUTOSAR.IPersistencyKeyValueStorageInterface srcObj, DD.PersistencyKeyValueDatabaseInterface destObj)
    {
      if (srcObj.HasRedundancy)
      {
        // Only applied when the source has the flag set. Any enum value not listed falls back to
        // NonRedundant.
        switch (srcObj.Redundancy)
        {
          case AUTOSAR.PersistencyRedundancyEnum.NonRedundant:
            destObj.SetPersistencyRedundancy(DD.PersistencyRedundancyEnum.NonRedundant);
            break;
          case AUTOSAR.PersistencyRedundancyEnum.RedundancyBetweenSwcs:
            destObj.SetPersistencyRedundancy(DD.PersistencyRedundancyEnum.RedundancyBetweenSWCs);
            break;
          case AUTOSAR.PersistencyRedundancyEnum.SwcSpecificRedundancy:
            destObj.SetPersistencyRedundancy(DD.PersistencyRedundancyEnum.SWCSpecificRedundancy);
            break;
          default:
            destObj.SetPersistencyRedundancy(DD.PersistencyRedundancyEnum.NonRedundant);
            break;
        }
      }
      if (srcObj.HasUpdateStrategy)
      {
        // Any update strategy value not listed falls back to SingleElementUpdate.
        switch (srcObj.UpdateStrategy)
        {
          case AUTOSAR.PersistencyCollectionLevelUpdateStrategyEnum.CollectionLevelUpdate:
            destObj.SetPersistencyCollectionLevelUpdateStrategy(DD.PersistencyCollectionLevelUpdateStrategyEnum.CollectionLevelUpdate);
            break;
          case AUTOSAR.PersistencyCollectionLevelUpdateStrategyEnum.SingleElementUpdate:
            destObj.SetPersistencyCollectionLevelUpdateStrategy(DD.PersistencyCollectionLevelUpdateStrategyEnum.SingleElementUpdate);
            break;
          default:
            destObj.SetPersistencyCollectionLevelUpdateStrategy(DD.PersistencyCollectionLevelUpdateStrategyEnum.SingleElementUpdate);
            break;
        }
      }
    }

    /// <summary>
    /// DataTypeForSerialisation in PersistancyKeyValueDatabaseInterface
    /// </summary>
    internal void MIP_TranslateDataTypeForSerialisation(AUTOSAR.IPersistencyKeyValueStorageInterface srcObj, DD.PersistencyKeyValueDatabaseInterface destObj)
    {
      ushort errorValue = 0;
      if (srcObj.DataTypeForSerializationRefs.Count > 0)
      {
        // If reading the container fails, it is created and read again. errorValue holds the
        // result of that second read.
        DD.DataTypesForSerialization dataTypeForSerialization = destObj.GetDataTypesForSerialization(ref errorValue);
        if(errorValue != 0)
        {
          destObj.CreateDataTypesForSerialization();
          dataTypeForSerialization = destObj.GetDataTypesForSerialization(ref errorValue);
        }   
        // Uses the same index layout as the SwAddrMethod options: the first resolved type goes to
        // 0, and later ones go to 2, 3 and so on. The counter only advances on success. For
        // example, refs [A, bad, B] put A at 0, report bad, and put B at 2.
        int counter = 1;
        foreach(AUTOSAR.IAbstractImplementationDataTypeObjectRef value in srcObj.DataTypeForSerializationRefs)
        {
          // Only std C++ implementation data types are accepted. A ref to any other kind gets the
          // same invalid-reference message as a type with no imported typedef.
          if(value.TargetAsStdCppImplementationDataType != null)
          {
            AUTOSAR.IStdCppImplementationDataType targetValue = value.TargetAsStdCppImplementationDataType;
            DD.Typedef result = this.ImportDemandingServer.GetTypedef(targetValue);
            if (result != null)
            {
              if (counter == 1)
              {
                dataTypeForSerialization.SetDataTypeForSerializationRef(counter - 1, result.NormalizedPath);
              }
              else
              {
                dataTypeForSerialization.SetDataTypeForSerializationRef(counter, result.NormalizedPath);
              }
              counter++;
            }
            else
            {
              new ImportInvalidReferenceErrorMessage(destObj, "DataTypeForSerializationRef", value.TargetPath, "StdCppImplementationDataType", "DataTypeForSerializationRef").Submit();
            }
          }
          else
          {
            new ImportInvalidReferenceErrorMessage(destObj, "DataTypeForSerializationRef", value.TargetPath, "StdCppImplementationDataType", "DataTypeForSerializationRef").Submit();          
          }
        }
      }
    }

    /// <summary>
    /// Method for Namespace Translation in DiagonisticRoutineInterface.
    /// </summary>
    internal void MIP_TranslateDiagnosticRoutineInterfaceNamespace(AUTOSAR.IDiagnosticRoutineInterface srcObj, DD.DiagnosticRoutineInterface destObj)
    {
      // Follows the same steps as the service interface: the namespace is only set when
      // translation returns a non-null namespace.
      if (srcObj.Namespaces.Count > 0)
      {
        DD.Namespace targetNamespace = TranslateSymbolPropsToNamespace(srcObj.Namespaces, srcObj.ShortName);
        if (targetNamespace != null)
        {
          destObj.SetNamespaceRef(targetNamespace.NormalizedPath);
        }
      }
    }
  }
}
