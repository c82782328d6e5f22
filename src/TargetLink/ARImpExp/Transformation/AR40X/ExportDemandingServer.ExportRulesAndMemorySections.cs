/*
 * Maps TargetLink data dictionary objects onto AUTOSAR 4.0 export elements. The shared
 * DemandedARObjects map, keyed by dictionary handle, lets the methods here check for an existing
 * AUTOSAR object before they add one. Export rules are looked up per element kind and cached in
 * exportRulesDictionary, and kinds that have no rule are remembered in elementKindsWithoutRule.
 * The macro methods then put component and element names, package paths and file names into the
 * rule strings. The auto-create methods chain these steps: read the software-component rule,
 * resolve its macros, fall back to the PIM name template, demand a package from
 * ExportPackageServer, add the element and mark it in admin data as auto-created.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using Autosar = torneTec.TargetLink.DDAPI.Autosar;
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Provides transformation rule information and the exchange of ARPackages and ARElements 
    /// with the intent to get a single instance of an ARPackage with this certain name.
    /// </summary>
    internal partial class ExportDemandingServer
    {
        #region Public Methods

        /// <summary>
        /// Creates a transformation ComSpec props entry for the given data dictionary object
        /// unless it has already been demanded.
        /// </summary>
        /// <param name="dataDictionaryObject">TL datadictionary object the entry is created for</param>
        /// <param name="destinationCollection">collection the entry is added to</param>
        /// <returns>created entry, or null if the object was already demanded</returns>
        internal IUserDefinedTransformationComSpecProps CreateEndToEndTransformationComSpec(UserDefinedTransformationComSpec dataDictionaryObject, IReceiverComSpec_TransformationComSpecPropssCollection destinationCollection)
        {
            // Stays null when the handle was already demanded, so callers must handle a null
            // return; in that case a message is submitted instead of creating a second entry.
            IUserDefinedTransformationComSpecProps createdEntry = null;
            // Only the presence of the handle matters; the looked-up value is not used. The map is
            // shared by all demand methods of the class, so a handle registered by any of them
            // blocks creation here.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject value))
            {
                (new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name)).Submit();
            }
            else
            {
                createdEntry = destinationCollection.AddNewUserDefinedTransformationComSpecProps();
                // Registering the handle makes every later call for the same dictionary object
                // take the ignore branch above.
                DemandedARObjects.Add(dataDictionaryObject.Handle, createdEntry as IAutosarObject);
            }
            return createdEntry;
        }

        #region ServerPortPrototype
        /// <summary>
        /// Same check-then-create pattern as the receiver overload, but the entry goes into a
        /// server ComSpec collection. The overload is chosen by the dictionary object type and the
        /// collection type.
        /// </summary>
        internal IUserDefinedTransformationComSpecProps CreateEndToEndTransformationComSpec(UserDefinedTransformationComSpec dataDictionaryObject, IServerComSpec_TransformationComSpecPropssCollection destinationCollection)
        {
            IUserDefinedTransformationComSpecProps createdEntry = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject value))
            {
                (new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name)).Submit();
            }
            else
            {
                createdEntry = destinationCollection.AddNewUserDefinedTransformationComSpecProps();
                DemandedARObjects.Add(dataDictionaryObject.Handle, createdEntry as IAutosarObject);
            }
            return createdEntry;
        }

        /// <summary>
        /// End-to-end variant for server ports; it also registers the new entry under the
        /// dictionary handle so it is created only once.
        /// </summary>
        internal IEndToEndTransformationComSpecProps CreateEndToEndTransformationComSpec(EndToEndTransformationComSpec dataDictionaryObject, IServerComSpec_TransformationComSpecPropssCollection destinationCollection)
        {
            IEndToEndTransformationComSpecProps createdEntry = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject value))
            {
                (new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name)).Submit();
            }
            else
            {
                createdEntry = destinationCollection.AddNewEndToEndTransformationComSpecProps();
                DemandedARObjects.Add(dataDictionaryObject.Handle, createdEntry as IAutosarObject);
            }
            return createdEntry;
        }
        #endregion

        #region ClientPortPrototype
        /// <summary>
        /// User-defined variant for client ports, with the same duplicate handling through
        /// DemandedARObjects.
        /// </summary>
        internal IUserDefinedTransformationComSpecProps CreateEndToEndTransformationComSpec(UserDefinedTransformationComSpec dataDictionaryObject, IClientComSpec_TransformationComSpecPropssCollection destinationCollection)
        {
            IUserDefinedTransformationComSpecProps createdEntry = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject value))
            {
                (new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name)).Submit();
            }
            else
            {
                createdEntry = destinationCollection.AddNewUserDefinedTransformationComSpecProps();
                DemandedARObjects.Add(dataDictionaryObject.Handle, createdEntry as IAutosarObject);
            }
            return createdEntry;
        }

        /// <summary>
        /// End-to-end variant for client ports; returns null when the handle was already demanded.
        /// </summary>
        internal IEndToEndTransformationComSpecProps CreateEndToEndTransformationComSpec(EndToEndTransformationComSpec dataDictionaryObject, IClientComSpec_TransformationComSpecPropssCollection destinationCollection)
        {
            IEndToEndTransformationComSpecProps createdEntry = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject value))
            {
                (new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name)).Submit();
            }
            else
            {
                createdEntry = destinationCollection.AddNewEndToEndTransformationComSpecProps();
                DemandedARObjects.Add(dataDictionaryObject.Handle, createdEntry as IAutosarObject);
            }
            return createdEntry;
        }
        #endregion

        /// <summary>
        /// Retrieve the ExportRule information by a given ElementKind
        /// </summary>
        /// <param name="elementKind">Contains the ElementKind (SWComponent, CodeDecoration, etc.)</param>
        /// <param name="rulePackageName">Contains the PackageName which should be created or inserted</param>
        /// <param name="ruleAutosarFileName">Contains the FileName where all Elements will be created in AR41X</param>
        /// <param name="ruleNameTemplate">Contains the ShortName rule of the created AR Elements (SWComponent, CodeDecoration, etc.)</param>
        /// <param name="exportRuleObject">found export rule</param>
        /// <returns>true if successful</returns>
        internal bool GetExportRuleValues(ElementKindEnum elementKind, ref string rulePackageName, ref string ruleAutosarFileName, ref string ruleNameTemplate, ref ExportRule exportRuleObject)
        {
            // Shared error code for the data dictionary calls below; each call writes a non-zero
            // value into it on failure.
            ushort error = 0;

            // Fast path: a rule found by an earlier call is served from the cache without
            // traversing the data dictionary again.
            if (exportRulesDictionary.ContainsKey(elementKind))
            {
                if (exportRulesDictionary.TryGetValue(elementKind, out exportRuleObject) == true)
                {
                    exportRuleObject.GetNameTemplate(ref ruleNameTemplate);
                    exportRuleObject.GetPackage(ref rulePackageName);
                    exportRuleObject.GetAutosarFileName(ref ruleAutosarFileName);

                    return true;
                }
            }
            else
            {
                // Negative cache: a kind that was searched before without a match returns false at
                // once.
                if (elementKindsWithoutRule.Contains(elementKind))
                {
                    return false;
                }

                DDRoot dataDictionaryRoot = DDServer.GetServer().Dictionary;
                Pool dataDictionaryPool = dataDictionaryRoot.GetPool(ref error);

                // If the pool cannot be read, the kind is neither cached nor marked as having no
                // rule, so the next call tries again.
                if (dataDictionaryRoot is not null && error == 0)
                {
                    Autosar autosarObject = dataDictionaryPool.GetAutosar(ref error);

                    if (error == 0)
                    {
                        // Iterates the ExportRule entries under the configured export rules of the
                        // AUTOSAR node.
                        DDTreeTraversator<ExportRule> traversator = new(autosarObject.GetConfigExportRules(ref error));

                        foreach (ExportRule dataDictionaryElement in traversator)
                        {
                            ElementKindEnum tmpElementKind = 0;
                            // Rules whose element kind cannot be read are skipped. Only the first
                            // rule with a matching kind is used and cached; later rules of the
                            // same kind are ignored.
                            error = dataDictionaryElement.GetElementKind(ref tmpElementKind);

                            if (error == 0 && tmpElementKind == elementKind)
                            {
                                dataDictionaryElement.GetNameTemplate(ref ruleNameTemplate);
                                dataDictionaryElement.GetPackage(ref rulePackageName);
                                dataDictionaryElement.GetAutosarFileName(ref ruleAutosarFileName);

                                exportRuleObject = dataDictionaryElement;
                                // Safe to add, because the ContainsKey check above was false for
                                // this kind.
                                exportRulesDictionary.Add(elementKind, dataDictionaryElement);

                                return true;
                            }
                        }
                    }

                    // Reached when no rule matched or the AUTOSAR node could not be read. Either
                    // way the kind is recorded, so later calls stop early at the
                    // elementKindsWithoutRule check.
                    elementKindsWithoutRule.Add(elementKind);
                }
            }
            return false;
        }
        /// <summary>
        /// Replaces the name, package and file macros in a rule's package and file name. The same
        /// objectName replaces the component-name macro when groupObjectSwc is given and the
        /// element-context-name macro when groupObjectElement is given. For example, with only
        /// groupObjectSwc set and objectName "Ctrl", the component-name macro becomes "Ctrl" and
        /// the element-context-name macro stays in the string.
        /// </summary>
        internal void ReplaceExportRuleMacrosForFileAndPackage(ref string packageName, ref string autosarFileName, DDObject groupObjectSwc, DDObject groupObjectElement, string objectName)
        {
            // Nothing to replace, so the package lookups for the group objects are skipped.
            if (string.IsNullOrEmpty(packageName) && string.IsNullOrEmpty(autosarFileName))
            {
                return;
            }

            // These start empty, so a package or file macro whose group object is null is replaced
            // with an empty string rather than left in place.
            string parentPackagePath = string.Empty;
            string parentFileName = string.Empty;
            string elementPackagePath = string.Empty;
            string elementFileName = string.Empty;

            if (groupObjectSwc is not null)
            {
                ExportPackageServer.GetPackagePathAndFileName(groupObjectSwc, out parentPackagePath, out parentFileName);

                // File name macros stand for the name without its extension, e.g. "Comp.arxml"
                // becomes "Comp". Replace removes every occurrence of ".arxml", not only a
                // trailing one.
                parentFileName = parentFileName.Replace(".arxml", String.Empty);
            }

            if (groupObjectElement is not null)
            {
                ExportPackageServer.GetPackagePathAndFileName(groupObjectElement, out elementPackagePath, out elementFileName);

                elementFileName = elementFileName.Replace(".arxml", String.Empty);
            }

            if (!string.IsNullOrEmpty(packageName))
            {
                if (groupObjectSwc is not null)
                {
                    // The name macros are replaced only for a group object that was passed.
                    packageName = packageName.Replace(DefaultValueServer.MacroComponentName, objectName);
                }
                if (groupObjectElement is not null)
                {
                    packageName = packageName.Replace(DefaultValueServer.MacroElementContextName, objectName);
                }

                // The package macros are always replaced, with the empty default path when the
                // matching group object is null.
                packageName = packageName.Replace(DefaultValueServer.MacroComponentPackage, parentPackagePath);
                packageName = packageName.Replace(DefaultValueServer.MacroElementContextPackage, elementPackagePath);
            }

            if (!string.IsNullOrEmpty(autosarFileName))
            {
                if (groupObjectSwc is not null)
                {
                    autosarFileName = autosarFileName.Replace(DefaultValueServer.MacroComponentName, objectName);
                }
                if (groupObjectElement is not null)
                {
                    autosarFileName = autosarFileName.Replace(DefaultValueServer.MacroElementContextName, objectName);
                }

                // Same as for the package: file macros are always replaced, possibly with an empty
                // string.
                autosarFileName = autosarFileName.Replace(DefaultValueServer.MacroComponentFileName, parentFileName);
                autosarFileName = autosarFileName.Replace(DefaultValueServer.MacroElementContextFileName, elementFileName);
            }
        }
        /// <summary>
        /// Only the macro that matches the rule's element kind is replaced: the component-name
        /// macro for software components, and the element-context-name macro for code decorations,
        /// memory constants and memory variables. For any other kind the template is returned
        /// unchanged.
        /// </summary>
        internal void ReplaceExportRuleMacrosForNameTemplate(ElementKindEnum exportRuleElementKind, ref string nameTemplate, string objectName)
        {
            if (!string.IsNullOrEmpty(nameTemplate))
            {
                if (exportRuleElementKind == ElementKindEnum.EK_SOFTWARE_COMPONENT)
                {
                    nameTemplate = nameTemplate.Replace(DefaultValueServer.MacroComponentName, objectName);
                }
                else if (exportRuleElementKind == ElementKindEnum.EK_TYP_CODE_DECOR 
                    || exportRuleElementKind == ElementKindEnum.EK_MEM_CONST 
                    || exportRuleElementKind == ElementKindEnum.EK_MEM_VAR)
                {
                    nameTemplate = nameTemplate.Replace(DefaultValueServer.MacroElementContextName, objectName);
                }
            }
        }

        #region CodeDecoration
        /// <summary>
        /// Creates the AR MemorySection.
        /// </summary>
        /// <param name="dataDictionaryObject">The DataDictionary CodeDecoration.</param>
        /// <param name="destinationCollection">Destination memory section collection.</param>
        /// <returns>created memory section</returns>
        internal IMemorySection CreateMemorySection(CodeDecoration dataDictionaryObject, IMemorySectionCollection destinationCollection)
        {
            // Linear search by short name: an existing section with the CodeDecoration's name is
            // returned, so decorations with equal names share one memory section. Nothing is
            // registered in DemandedARObjects here.
            foreach (IMemorySection memorySection in destinationCollection)
            {
                if (memorySection.ShortName == dataDictionaryObject.Name)
                {
                    return memorySection;
                }
            }

            // The CodeDecoration name is passed to AddNew, and the search above matches sections
            // against this name.
            IMemorySection createdElement = destinationCollection.AddNew(dataDictionaryObject.Name);

            return createdElement;
        }

        /// <summary>
        /// Gets the MemorySection by Codedecoration
        /// </summary>
        /// <param name="dataDictionaryObject">The DataDictionary Codedecoration.</param>
        /// <returns>if found memory section, else null</returns>
        internal IMemorySection GetMemorySection(CodeDecoration dataDictionaryObject)
        {
            IMemorySection sourceElement = null;

            // Returns a section only if the CodeDecoration handle was registered in
            // DemandedARObjects; CreateMemorySection does not register one itself.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject value))
            {
                // Null if the registered object is not an IMemorySection; no error message is
                // submitted in that case.
                sourceElement = value as IMemorySection;
            }
            else 
            {
                (new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "MemorySection")).Submit();
            }

            return sourceElement;
        }
        #endregion

        #region SectionNamePrefix
        /// <summary>
        /// Creates the AR SectionNamePrefix.
        /// </summary>
        /// <param name="sectionNamePrefix">The short name of the section name prefix.</param>
        /// <param name="destinationCollection">Destination section name prefix collection.</param>
        /// <returns>created section name prefix</returns>
        internal ISectionNamePrefix CreateSectionNamePrefix(string sectionNamePrefix, ISectionNamePrefixCollection destinationCollection)
        {
            // Prefixes are reused by short name, so demanding the same prefix string twice returns
            // the same object.
            foreach (ISectionNamePrefix namePrefix in destinationCollection)
            {
                if (namePrefix.ShortName == sectionNamePrefix)
                {
                    return namePrefix;
                }
            }

            // Created without a name and then given the prefix string as its short name, which the
            // search above compares against.
            ISectionNamePrefix createdElement = destinationCollection.AddNew(null);
            createdElement.ShortName = sectionNamePrefix;

            return createdElement;
        }
        #endregion

        #region Autocreate
        /// <summary>
        /// Creates a CompuMethod in the package of the given software component.
        /// </summary>
        /// <param name="dataDictionaryObject">TL datadictionaryobject.</param>
        /// <returns>CompuMethod</returns>
        internal ICompuMethod DemandCompuMethodAutoCreated(Scaling dataDictionaryObject, SoftwareComponent dsddSoftwareComponent)
        {
            ICompuMethod createdScaling = null;
            string rulePackageName = string.Empty;
            string ruleAutosarFileName = string.Empty;
            string ruleNameTemplate = string.Empty;
            ExportRule exportRuleObject = null;

            // A scaling that was already demanded returns its compu method. The as cast gives null
            // if the registered object is of another type.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject value))
            {
                createdScaling = value as ICompuMethod;
            }
            else
            {
                bool hasExportRule = false;

                // The software-component rule is used, not a scaling-specific one. Its macros are
                // resolved with the component's parent group as the SWC group, no element group,
                // and the component name as the object name.
                if (GetExportRuleValues(ElementKindEnum.EK_SOFTWARE_COMPONENT, ref rulePackageName, ref ruleAutosarFileName, ref ruleNameTemplate, ref exportRuleObject))
                {
                    hasExportRule = true;
                    ReplaceExportRuleMacrosForFileAndPackage(ref rulePackageName, ref ruleAutosarFileName, dsddSoftwareComponent.Parent, null, dsddSoftwareComponent.Name);
                }

                IArPackage demandedSwcDestinationPackage = null;

                // An empty package or file name is filled from NameTemplateForPIMRelatedObjects,
                // formatted with the component name as argument {0}.
                if (string.IsNullOrEmpty(rulePackageName))
                {
                    rulePackageName = string.Format(DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddSoftwareComponent.Name);
                }

                if (string.IsNullOrEmpty(ruleAutosarFileName))
                {
                    ruleAutosarFileName = string.Format(DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddSoftwareComponent.Name);
                }

                if (hasExportRule)
                {
                    if (!string.IsNullOrEmpty(rulePackageName) || !string.IsNullOrEmpty(ruleAutosarFileName))
                    {
                        // With a rule, the names are checked against the rule, and the package is
                        // demanded in the context of the scaling's parent.
                        ExportPackageServer.CheckPackageAndFileName(exportRuleObject, rulePackageName, ruleAutosarFileName);
                        demandedSwcDestinationPackage = ExportPackageServer.DemandPackageForExportRule(rulePackageName, ruleAutosarFileName, dataDictionaryObject.Parent) as IArPackage;
                    }
                    else
                    {
                        demandedSwcDestinationPackage = ExportPackageServer.DemandPackage(rulePackageName, ruleAutosarFileName) as IArPackage;
                    }
                }
                else
                {
                    demandedSwcDestinationPackage = ExportPackageServer.DemandPackage(rulePackageName, ruleAutosarFileName) as IArPackage;
                }

                if (demandedSwcDestinationPackage is not null)
                {
                    createdScaling = demandedSwcDestinationPackage.Elements.AddNewCompuMethod(null);
                    // Registered under the scaling handle, so the next call for this scaling
                    // returns this compu method through the first branch.
                    DemandedARObjects.Add(dataDictionaryObject.Handle, createdScaling);

                    ExportTransformation.DD2AR_Scaling(dataDictionaryObject, createdScaling);

                    // Gets the admin data, creating it if missing, and its tagged-string-value
                    // Sdg, then appends an Sd that marks the compu method as auto-created.
                    ISd sd = ExportTransformation.CheckIfGidInSdgsExist(createdScaling.AdminData ?? createdScaling.CreateAdminData()!, "edve:taggedStringValue").ChoiceItems.AddNewSd();

                    sd.Gid = "AutoCreatedCompuMethod";
                    sd.Value = "true";
                }
            }

            return createdScaling;
        }

        /// <summary>
        /// Creates a primitive ApplicationDataType in the package of the given software component.
        /// </summary>
        /// <param name="dataDictionaryObject">TL datadictionaryobject.</param>
        /// <returns>new IApplicationPrimitiveDataType</returns>
        internal IApplicationPrimitiveDataType DemandApplicationPrimitiveDataTypeAutoCreated(Typedef dataDictionaryObject, SoftwareComponent dsddSoftwareComponent)
        {
            // This method does not look up or register DemandedARObjects, so each call creates a
            // new application data type when a package is found.
            string rulePackageName = string.Empty;
            string ruleAutosarFileName = string.Empty;
            string ruleNameTemplate = string.Empty;
            ExportRule exportRuleObject = null;
            bool hasExportRule = false;

            if (GetExportRuleValues(ElementKindEnum.EK_SOFTWARE_COMPONENT, ref rulePackageName, ref ruleAutosarFileName, ref ruleNameTemplate, ref exportRuleObject))
            {
                hasExportRule = true;
                ReplaceExportRuleMacrosForFileAndPackage(ref rulePackageName, ref ruleAutosarFileName, dsddSoftwareComponent.Parent, null, dsddSoftwareComponent.Name);
            }

            IArPackage demandedSwcDestinationPackage = null;

            if (hasExportRule)
            {
                // With a rule that yields any name, that rule decides the package. The PIM
                // defaults are used only when the rule yields neither a package nor a file name,
                // or when there is no rule.
                if (!string.IsNullOrEmpty(rulePackageName) || !string.IsNullOrEmpty(ruleAutosarFileName))
                {
                    ExportPackageServer.CheckPackageAndFileName(exportRuleObject, rulePackageName, ruleAutosarFileName);
                    demandedSwcDestinationPackage = ExportPackageServer.DemandPackageForExportRule(rulePackageName, ruleAutosarFileName, dataDictionaryObject.Parent) as IArPackage;
                }
                else
                {
                    if (string.IsNullOrEmpty(rulePackageName))
                    {
                        rulePackageName = string.Format(DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddSoftwareComponent.Name);
                    }

                    if (string.IsNullOrEmpty(ruleAutosarFileName))
                    {
                        ruleAutosarFileName = string.Format(DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddSoftwareComponent.Name);
                    }

                    demandedSwcDestinationPackage = ExportPackageServer.DemandPackage(rulePackageName, ruleAutosarFileName) as IArPackage;
                }
            }
            else 
            {
                if (string.IsNullOrEmpty(rulePackageName))
                {
                    rulePackageName = string.Format(DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddSoftwareComponent.Name);
                }

                if (string.IsNullOrEmpty(ruleAutosarFileName))
                {
                    ruleAutosarFileName = string.Format(DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddSoftwareComponent.Name);
                }

                demandedSwcDestinationPackage = ExportPackageServer.DemandPackage(rulePackageName, ruleAutosarFileName) as IArPackage;
            }

            IApplicationPrimitiveDataType createdData = null;

            if (demandedSwcDestinationPackage is not null)
            {
                createdData = demandedSwcDestinationPackage.Elements.AddNewApplicationPrimitiveDataType(null);
                // The short name comes from the typedef, and a new random UUID is set on each
                // call.
                createdData.ShortName = dataDictionaryObject.Name;
                createdData.Uuid = Guid.NewGuid().ToString();

                string category = string.Empty;

                // BOOLEAN is used only when the typedef category reads as exactly "BOOLEAN". Any
                // other category, or a failed read, gives VALUE.
                if (dataDictionaryObject.GetCategory(ref category) == 0)
                {
                    if (category == "BOOLEAN")
                    {
                        createdData.Category = "BOOLEAN";
                    }
                    else 
                    {
                        createdData.Category = "VALUE";
                    }
                }
                else
                {
                    createdData.Category = "VALUE";
                }

                // Marks the data type as auto-created in the same tagged-string-value Sdg as the
                // compu methods.
                ISd sd = ExportTransformation.CheckIfGidInSdgsExist(createdData.AdminData ?? createdData.CreateAdminData()!, "edve:taggedStringValue").ChoiceItems.AddNewSd();

                sd.Gid = "AutoCreatedApplicationDataType";
                sd.Value = "true";
            }

            return createdData;
        }

        /// <summary>
        /// Demands the auto-created DataTypeMappingSet of the given software component.
        /// </summary>
        internal IDataTypeMappingSet DemandDataTypeMappingSetAutoCreated(SoftwareComponent dsddSoftwareComponent)
        {
            // Mapping sets are cached per component handle in their own dictionary, not in
            // DemandedARObjects, so each component gets at most one auto-created set.
            if (createdAutoCreatedDataTypeMappingSetDictionary.TryGetValue(dsddSoftwareComponent.Handle, out IDataTypeMappingSet createdElement))
            {
                return createdElement;
            }

            string rulePackageName = string.Empty;
            string ruleAutosarFileName = string.Empty;
            string ruleNameTemplate = string.Empty;
            ExportRule exportRuleObject = null;
            IArPackage demandedSwcDestinationPackage = null!;

            bool hasExportRule = false;

            if (GetExportRuleValues(ElementKindEnum.EK_SOFTWARE_COMPONENT, ref rulePackageName, ref ruleAutosarFileName, ref ruleNameTemplate, ref exportRuleObject))
            {
                hasExportRule = true;
                ReplaceExportRuleMacrosForFileAndPackage(ref rulePackageName, ref ruleAutosarFileName, dsddSoftwareComponent.Parent, null, dsddSoftwareComponent.Name);
            }

            if (hasExportRule)
            {
                if (!string.IsNullOrEmpty(rulePackageName) || !string.IsNullOrEmpty(ruleAutosarFileName))
                {
                    ExportPackageServer.CheckPackageAndFileName(exportRuleObject, rulePackageName, ruleAutosarFileName);
                    // Unlike the other auto-create methods, the package is demanded in the context
                    // of the component's parent group.
                    demandedSwcDestinationPackage = (ExportPackageServer.DemandPackageForExportRule(rulePackageName, ruleAutosarFileName, dsddSoftwareComponent.Parent) as IArPackage)!;
                }
                else
                {
                    if (string.IsNullOrEmpty(rulePackageName))
                    {
                        rulePackageName = string.Format(DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddSoftwareComponent.Name);
                    }

                    if (string.IsNullOrEmpty(ruleAutosarFileName))
                    {
                        ruleAutosarFileName = string.Format(DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddSoftwareComponent.Name);
                    }

                    demandedSwcDestinationPackage = (ExportPackageServer.DemandPackage(rulePackageName, ruleAutosarFileName) as IArPackage)!;
                }
            }
            else 
            {
                if (string.IsNullOrEmpty(rulePackageName))
                {
                    rulePackageName = string.Format(DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddSoftwareComponent.Name);
                }

                if (string.IsNullOrEmpty(ruleAutosarFileName))
                {
                    ruleAutosarFileName = string.Format(DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddSoftwareComponent.Name);
                }

                demandedSwcDestinationPackage = (ExportPackageServer.DemandPackage(rulePackageName, ruleAutosarFileName) as IArPackage)!;
            }

            if (demandedSwcDestinationPackage is not null)
            {
                createdElement = demandedSwcDestinationPackage.Elements.AddNewDataTypeMappingSet(null);

                // Without a name template the prefixed name is used, e.g. component "Ctrl" gives
                // "ACP_Ctrl". With a template the bare component name is used; the template text
                // itself is not applied.
                if (string.IsNullOrEmpty(ruleNameTemplate))
                {
                    createdElement.ShortName = "ACP_" + dsddSoftwareComponent.Name;
                }
                else 
                {
                    createdElement.ShortName = dsddSoftwareComponent.Name;
                }

                createdElement.Uuid = Guid.NewGuid().ToString();

                ISd sd = ExportTransformation.CheckIfGidInSdgsExist(createdElement.AdminData ?? createdElement.CreateAdminData()!, "edve:taggedStringValue").ChoiceItems.AddNewSd();

                sd.Gid = "AutoCreatedDataTypeMappingSet";
                sd.Value = "true";

                // Cached only when a package was found. Otherwise createdElement keeps the null
                // from the failed lookup, nothing is cached, and the next call tries again.
                createdAutoCreatedDataTypeMappingSetDictionary.Add(dsddSoftwareComponent.Handle, createdElement);
            }

            return createdElement;
        }
        #endregion

        /// <summary>
        /// Appends ".arxml" unless the name already ends with ".arxml" or ".xml", compared
        /// case-sensitively. For example "Types" becomes "Types.arxml" and "Types.XML" becomes
        /// "Types.XML.arxml". A null or empty name is returned unchanged.
        /// </summary>
        internal string CheckFileNameExtension(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                if (!fileName.EndsWith(".arxml", StringComparison.Ordinal))
                {
                    if (!fileName.EndsWith(".xml", StringComparison.Ordinal))
                    {
                        fileName += ".arxml";
                    }
                }
            }

            return fileName;
        }
        #endregion
    }
}
