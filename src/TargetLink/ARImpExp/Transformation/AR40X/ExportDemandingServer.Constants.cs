/*
 * Creates or reuses AUTOSAR constant specifications for dsdd Variables during export: one IDT path
 * (DemandIdtConstantSpecificationWithSourceInformations) and two ADT paths
 * (DemandAdtConstantSpecification and DemandAdtConstantSpecificationWithSourceInformations). Each
 * path first looks up a cache keyed by the source handle. On a miss it works out a package path,
 * file name, uuid and short name from export rules, the variable's own init-constant attributes,
 * software component group info or defaults. It then checks a path-keyed map for an existing
 * constant at the same place, and either reuses it or picks a unique name. Finally it demands the
 * package, adds the constant and records it. Three dictionaries hold the shared state: the IDT and
 * ADT caches, both keyed by source handle, and a map from trimmed element path to the handle of
 * the variable that first produced that path. The path map lets each method find constants created
 * by the other.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

using dsdd = torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using torneTec.TargetLink.ARImpExp.Transformation;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ExportDemandingServer
    {
        #region Methods

        /// <summary>
        /// Checks if already IDT constant for srcObj exists.
        /// If it exists, existing IDT constant is returned. If no IDT constant for srcObj exists, new IDT constant is demanded and created.
        /// It is always demanded via goal Autosar model and then exported to export.
        /// </summary>
        /// <param name="srcObj">In-memory object of Targetlink model.</param>
        /// <param name="useSpecifiedNameAndUuid">Specifies whether to use specified name and uuid.</param>
        /// <param name="autoCreatedConstant">Specifies whether constant is auto-created or not.</param>
        /// <param name="dsddConstantSoftwareComponent">In-memory object of Targetlink model software component, to determine constant package and file by export rules; if auto-created constant only. </param>
        /// <returns></returns>
        internal IConstantSpecification DemandIdtConstantSpecificationWithSourceInformations(dsdd.Variable srcObj, bool useSpecifiedNameAndUuid, bool autoCreatedConstant, dsdd.SoftwareComponent dsddConstantSoftwareComponent)
        {
            // rc receives the return code of each dsdd call, and zero means success. Every call
            // overwrites it, so each check below only sees the most recent call.
            ushort rc = 0;
            IConstantSpecification DemandIdtConstantSpecificationResult = null;

            // On a cache hit the constant created the first time for this handle is returned as
            // is, and no name or location is recomputed. The whole body below runs only on a miss.
            if (!exportDemandingIdtConstantDictionary.TryGetValue(srcObj.Handle, out DemandIdtConstantSpecificationResult))
            {
                // The valueExport* strings end up as the package path, file name and short name
                // that are actually used. The extendedAttribute* strings hold export-rule results
                // on the non-auto-created branch, so they can be weighed against the variable's
                // own attributes.
                string valueExportPackageRefPath = string.Empty;
                string valueExportFileName = string.Empty;
                string valueExportConstantName = string.Empty;
                string extendedAttributeConstantFileName = string.Empty;
                string extendedAttributeConstantPackage = string.Empty;
                string extendedAttributeConstantName = string.Empty;
                dsdd.ExportRule exportRuleConstant = null;

                // This flag is never set on the auto-created branch. That branch acts directly on
                // the return value of GetExportRuleValues, and every later test of this flag sits
                // in the non-auto-created branch.
                bool isExportRuleExisting = false;

                // For an auto-created constant the location comes from the swComponentType export
                // rule, resolved against the given component. If dsddConstantSoftwareComponent is
                // null, nothing is set here and the general defaults further down supply package
                // and file.
                if (autoCreatedConstant)
                {
                    if (dsddConstantSoftwareComponent != null)
                    {
                        // Export rule is needed for filename, package and name of constant specification. It can be not existing in TLbyDefault!
                        if (GetExportRuleValues(dsdd.ElementKindEnum.swComponentType, ref valueExportPackageRefPath, ref valueExportFileName, ref valueExportConstantName, ref exportRuleConstant))
                        // Values are replace via dsddConstantSoftwareComponent because of better performance.
                        {
                            // Macros in the rule's package path and file name are expanded against
                            // the component's parent, the variable's parent and the component's
                            // name.
                            ReplaceExportRuleMacrosForFileAndPackage(ref valueExportPackageRefPath, ref valueExportFileName, dsddConstantSoftwareComponent.Parent, srcObj.Parent, dsddConstantSoftwareComponent.Name);
                            // The name template is expanded with the variable's own name here. Any
                            // MacroElementContextName still left in it is replaced again with
                            // srcObj.Name further down.
                            ReplaceExportRuleMacrosForNameTemplate(dsdd.ElementKindEnum.swComponentType, ref valueExportConstantName, srcObj.Name);
                            // Check if package and file exist.
                            ExportPackageServer.CheckPackageAndFileName(exportRuleConstant, valueExportPackageRefPath, valueExportFileName);
                        }
                        // Set default values, if it is not set via export rule.
                        if (string.IsNullOrEmpty(valueExportPackageRefPath))
                        {
                            // When the rule gave no package or file, both are formatted from the
                            // same NameTemplateForPIMRelatedObjects with the component name. For a
                            // hypothetical template "{0}Pkg" and component "Swc1", package and
                            // file would both be "Swc1Pkg".
                            valueExportPackageRefPath = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddConstantSoftwareComponent.Name);
                        }
                        if (string.IsNullOrEmpty(valueExportFileName))
                        {
                            valueExportFileName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddConstantSoftwareComponent.Name);
                        }
                    }
                }
                else
                {
                    // The constant-kind rule is read into the extendedAttribute* strings rather
                    // than straight into the values used. This lets the variable's stored
                    // init-constant attributes take priority over the rule further down.
                    isExportRuleExisting = GetExportRuleValues(dsdd.ElementKindEnum.constant, ref extendedAttributeConstantPackage, ref extendedAttributeConstantFileName, ref extendedAttributeConstantName, ref exportRuleConstant);

                    dsdd.SoftwareComponent signalSwc = null;
                    // When srcObj points to another variable through its pool reference, that
                    // target's component, parent and name drive macro expansion instead of
                    // srcObj's own.
                    dsdd.Variable referencedTlBySignal = srcObj.GetPoolRefTarget(ref rc);
                    if (rc == 0 && referencedTlBySignal != null)
                    {
                        // The component can come back null. In that case macros are not expanded,
                        // as handled below.
                        signalSwc = ExportTransformation.GetSoftwareComponentForVariable(srcObj, referencedTlBySignal, true);

                        if (isExportRuleExisting)
                        {
                            if (signalSwc != null)
                            {
                                ReplaceExportRuleMacrosForFileAndPackage(ref extendedAttributeConstantPackage, ref extendedAttributeConstantFileName, signalSwc.Parent, referencedTlBySignal.Parent, signalSwc.Name);
                                ReplaceExportRuleMacrosForNameTemplate(dsdd.ElementKindEnum.constant, ref extendedAttributeConstantName, referencedTlBySignal.Name);
                            }
                            else
                            {
                                // Without a component the macros cannot be expanded, so only the
                                // "$(" and ")" delimiters are stripped and the macro name stays as
                                // literal text. For example "$(A)_Consts" becomes "A)_Consts" and
                                // then "A_Consts".
                                extendedAttributeConstantFileName = extendedAttributeConstantFileName.Replace("$(", string.Empty).Replace(")", string.Empty);
                                extendedAttributeConstantPackage = extendedAttributeConstantPackage.Replace("$(", string.Empty).Replace(")", string.Empty);
                            }
                        }
                    }
                    else
                    {
                        if (isExportRuleExisting)
                        {
                            // Without a pool target only the name template is expanded, using
                            // srcObj's name. The rule's file and package strings stay as they are.
                            ReplaceExportRuleMacrosForNameTemplate(dsdd.ElementKindEnum.constant, ref extendedAttributeConstantName, srcObj.Name);
                        }
                    }

                    // Determine package and autosar file of InitializationConstant.
                    // Attribute is set only if an export rule is existing.
                    if (!useSpecifiedNameAndUuid & isExportRuleExisting)
                    {
                        // When no specified name/uuid is wanted and a rule exists, rule values
                        // take priority over the variable's stored init-constant file and package.
                        // Each one is taken only when it is non-empty.
                        if (!string.IsNullOrEmpty(extendedAttributeConstantFileName))
                        {
                            valueExportFileName = extendedAttributeConstantFileName;
                        }
                        if (!string.IsNullOrEmpty(extendedAttributeConstantPackage))
                        {
                            valueExportPackageRefPath = extendedAttributeConstantPackage;
                        }
                        // A part the rule left empty is filled from the group that owns the
                        // component (signalSwc.Parent). This needs both a pool target and a
                        // component; otherwise the empty part falls to the defaults further down.
                        if ((string.IsNullOrEmpty(extendedAttributeConstantFileName) || string.IsNullOrEmpty(extendedAttributeConstantPackage)) && (referencedTlBySignal != null && signalSwc != null))
                        {
                            dsdd.SoftwareComponentGroup swcGroup = new dsdd.SoftwareComponentGroup();
                            // A fresh SoftwareComponentGroup wrapper is bound to the existing
                            // parent object by its handle. A non-zero rc skips the group lookup
                            // completely.
                            rc = swcGroup.ConnectToDDObject(signalSwc.Parent.Handle, false);
                            if (rc == 0)
                            {
                                if (string.IsNullOrEmpty(extendedAttributeConstantPackage))
                                {
                                    swcGroup.GetGroupInfoPackage(ref valueExportPackageRefPath);
                                }
                                if (string.IsNullOrEmpty(extendedAttributeConstantFileName))
                                {
                                    swcGroup.GetGroupInfoAutosarFileName(ref valueExportFileName);
                                }
                            }
                        }
                    }
                    else
                    {
                        // When a specified name/uuid is wanted or no rule exists, the file name is
                        // chosen in this order: the variable's stored init-constant file name,
                        // then the rule file name, then the file name from the component's group.
                        rc = srcObj.GetInitConstantFileName(ref valueExportFileName);
                        if (rc != 0 || string.IsNullOrEmpty(valueExportFileName))
                        {
                            if (!string.IsNullOrEmpty(extendedAttributeConstantFileName) & isExportRuleExisting)
                            {
                                valueExportFileName = extendedAttributeConstantFileName;
                            }
                            else if (referencedTlBySignal != null && signalSwc != null)
                            {
                                dsdd.SoftwareComponentGroup swcGroup = new dsdd.SoftwareComponentGroup();
                                rc = swcGroup.ConnectToDDObject(signalSwc.Parent.Handle, false);
                                if (rc == 0)
                                {
                                    rc = swcGroup.GetGroupInfoAutosarFileName(ref valueExportFileName);
                                }
                            }
                        }
                        // The package is chosen in the same order: stored init-constant package,
                        // rule package, then the component group's package, which is re-encoded
                        // below.
                        rc = srcObj.GetInitConstantPackage(ref valueExportPackageRefPath);
                        if (rc != 0 || string.IsNullOrEmpty(valueExportPackageRefPath))
                        {
                            if (!string.IsNullOrEmpty(extendedAttributeConstantPackage) && isExportRuleExisting)
                            {
                                valueExportPackageRefPath = extendedAttributeConstantPackage;
                            }
                            else if (referencedTlBySignal != null && signalSwc != null)
                            {
                                dsdd.SoftwareComponentGroup swcGroup = new dsdd.SoftwareComponentGroup();
                                rc = swcGroup.ConnectToDDObject(signalSwc.Parent.Handle, false);
                                if (rc == 0)
                                {
                                    // packageEncoded starts empty and is assigned to the package
                                    // path even when the group lookup fails or returns empty. A
                                    // failed lookup therefore leaves an empty path, and the
                                    // default package then takes over.
                                    string packageEncoded = string.Empty;
                                    rc = swcGroup.GetGroupInfoPackage(ref valueExportPackageRefPath);
                                    // Encode references "/PackageA/PackageB" or "PackageA/PackageB" to elementpath "PackageA/PackageB" or "PackageA/PackageB".
                                    if (rc == 0 && !string.IsNullOrEmpty(valueExportPackageRefPath))
                                    {
                                        // Splitting with RemoveEmptyEntries drops leading,
                                        // trailing and doubled slashes. Each segment is passed
                                        // through GetValidShortName and the segments are rejoined
                                        // with single slashes. For example "/PackageA//PackageB/"
                                        // gives parts ["PackageA","PackageB"] and then
                                        // "PackageA/PackageB", provided each segment is already a
                                        // valid short name.
                                        string[] parts = valueExportPackageRefPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                                        // isFirst becomes true after the first kept segment, so a
                                        // slash goes before every later segment and never at the
                                        // start.
                                        bool isFirst = false;
                                        for (int i = 0; i < parts.Length; i++)
                                        {
                                            if (!string.IsNullOrEmpty(parts[i]))
                                            {
                                                if (isFirst)
                                                {
                                                    packageEncoded += "/";
                                                }

                                                packageEncoded += ExportTransformation.GetValidShortName(parts[i]);
                                                isFirst = true;
                                            }
                                        }
                                    }

                                    valueExportPackageRefPath = packageEncoded;
                                }
                            }
                        }
                        // These two checks are the last fallback to the rule values, for when the
                        // steps above still left the package or file empty.
                        if (string.IsNullOrEmpty(valueExportPackageRefPath) & isExportRuleExisting && !string.IsNullOrEmpty(extendedAttributeConstantPackage))
                        {
                            valueExportPackageRefPath = extendedAttributeConstantPackage;
                        }
                        if (string.IsNullOrEmpty(valueExportFileName) & isExportRuleExisting && !string.IsNullOrEmpty(extendedAttributeConstantFileName))
                        {
                            valueExportFileName = extendedAttributeConstantFileName;
                        }
                    }

                    if (isExportRuleExisting)
                    {
                        // The package and file are checked only when a rule exists. The
                        // auto-created branch makes its own check right after macro expansion.
                        ExportPackageServer.CheckPackageAndFileName(exportRuleConstant, valueExportPackageRefPath, valueExportFileName);
                    }
                }
                // Use default path, if export path has not export rule.
                if (string.IsNullOrEmpty(valueExportPackageRefPath))
                {
                    // Both branches meet here. If no package path was found, DefaultPackagePath is
                    // used.
                    valueExportPackageRefPath = ARImpExp.DefaultValueServer.GetServer().DefaultPackagePath;
                }
                if (string.IsNullOrEmpty(valueExportFileName))
                {
                    // The file name is derived from the final package path, so it is always
                    // computed after the package default has been applied.
                    valueExportFileName = ExportPackageServer.GetAutosarFileName(valueExportPackageRefPath, null);
                }

                string valueExportInitConstantUuid = string.Empty;
                // The variable's stored uuid is kept only when useSpecifiedNameAndUuid is true and
                // the read succeeds with a non-empty value. In every other case a new Guid is
                // generated, so repeated exports without the flag give different uuids.
                rc = srcObj.GetInitConstantUuid(ref valueExportInitConstantUuid);
                if (!useSpecifiedNameAndUuid || rc != 0 || string.IsNullOrEmpty(valueExportInitConstantUuid))
                {
                    valueExportInitConstantUuid = Guid.NewGuid().ToString();
                }
                if (autoCreatedConstant)
                {
                    if (!string.IsNullOrEmpty(valueExportConstantName))
                    {
                        // The auto-created name is the rule's name template with
                        // MacroElementContextName replaced by the variable's name. Without a rule
                        // name it becomes ConstPrefix + "_" + name; with a hypothetical prefix "C"
                        // and variable "Speed" that gives "C_Speed".
                        valueExportConstantName = valueExportConstantName.Replace(DefaultValueServer.MacroElementContextName, srcObj.Name);
                    }
                    else
                    {
                        valueExportConstantName = ARImpExp.DefaultValueServer.GetServer().ConstPrefix + "_" + srcObj.Name;
                    }
                }
                else
                {
                    // With a rule and no specified name, a non-empty rule name wins. Otherwise
                    // NameTemplateIdtConst is formatted from the pool target's name, or srcObj's
                    // own name when there is no target.
                    if (!useSpecifiedNameAndUuid & isExportRuleExisting)
                    {
                        dsdd.Variable parameterTL = srcObj.GetPoolRefTarget(ref rc);
                        if (rc == 0 && parameterTL != null)
                        {
                            if (isExportRuleExisting && !string.IsNullOrEmpty(extendedAttributeConstantName))
                            {
                                valueExportConstantName = extendedAttributeConstantName;
                            }
                            else
                            {
                                // The format arguments are IdtConstPrefix as {0}, the name as {1},
                                // IdtConstSuffix as {2} and the uuid chosen above as {3}. The
                                // template decides which of them appear.
                                valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateIdtConst, ARImpExp.DefaultValueServer.GetServer().IdtConstPrefix, parameterTL.Name, ARImpExp.DefaultValueServer.GetServer().IdtConstSuffix, valueExportInitConstantUuid);
                            }
                        }
                        else
                        {
                            if (isExportRuleExisting && !string.IsNullOrEmpty(extendedAttributeConstantName))
                            {
                                valueExportConstantName = extendedAttributeConstantName;
                            }
                            else
                            {
                                valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateIdtConst, ARImpExp.DefaultValueServer.GetServer().IdtConstPrefix, srcObj.Name, ARImpExp.DefaultValueServer.GetServer().IdtConstSuffix, valueExportInitConstantUuid);
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the variable's stored init-constant name comes first. Only
                        // when it can't be read or is empty does the same choice apply: rule name
                        // first, then template.
                        rc = srcObj.GetInitConstantName(ref valueExportConstantName);
                        if (rc != 0 || string.IsNullOrEmpty(valueExportConstantName))
                        {
                            // GetPoolRefTarget overwrites rc, so the test below checks the pool
                            // lookup and not the name read.
                            dsdd.Variable parameterTL = srcObj.GetPoolRefTarget(ref rc);
                            if (rc == 0 && parameterTL != null)
                            {
                                if (isExportRuleExisting && !string.IsNullOrEmpty(extendedAttributeConstantName))
                                {
                                    valueExportConstantName = extendedAttributeConstantName;
                                }
                                else
                                {
                                    valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateIdtConst, ARImpExp.DefaultValueServer.GetServer().IdtConstPrefix, parameterTL.Name, ARImpExp.DefaultValueServer.GetServer().IdtConstSuffix, valueExportInitConstantUuid);
                                }
                            }
                            else
                            {
                                if (isExportRuleExisting && !string.IsNullOrEmpty(extendedAttributeConstantName))
                                {
                                    valueExportConstantName = extendedAttributeConstantName;
                                }
                                else
                                {
                                    valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateIdtConst, ARImpExp.DefaultValueServer.GetServer().IdtConstPrefix, srcObj.Name, ARImpExp.DefaultValueServer.GetServer().IdtConstSuffix, valueExportInitConstantUuid);
                                }
                            }
                        }
                    }
                    // Set default value "IDT" if export checkbox is not set and there is no such export rule value
                    if (!useSpecifiedNameAndUuid && string.IsNullOrEmpty(extendedAttributeConstantName))
                    {
                        // "_IDT" is appended whenever no specified name is wanted and the rule
                        // name is empty, and that includes names built from the template. A
                        // template result "Speed" would become "Speed_IDT".
                        valueExportConstantName += "_IDT";
                    }
                }

                // Normalization runs after every suffix has been added, so the short name used for
                // the collision lookup is the final one.
                valueExportConstantName = ExportTransformation.GetValidShortName(valueExportConstantName);

                // The package is trimmed of outer slashes and the short name is appended. For
                // example "/A/B/" and "K_IDT" give "A/B/K_IDT", the same shape as the keys stored
                // from ElementPath.Trim('/').
                string constantSpecFullName = valueExportPackageRefPath.Trim('/') + "/" + valueExportConstantName;

                uint exportDemandingConstantSpecificationDictionaryEntry = 0;
                // A hit means a constant was already demanded at this path. The stored value is
                // the handle of the variable it was created for.
                if (exportDemandingConstantSpecificationDictionary.TryGetValue(constantSpecFullName.Trim('/'), out exportDemandingConstantSpecificationDictionaryEntry))
                {
                    dsdd.Variable parameterConstantDD = new dsdd.Variable();
                    // If that handle can't be connected, the collision is ignored and the constant
                    // is created under the same name.
                    if (parameterConstantDD.ConnectToDDObject(exportDemandingConstantSpecificationDictionaryEntry, false) == 0)
                    {
                        // Equal content: an IDT constant made for that source is returned. An ADT
                        // constant made for it is returned only when a specified name is wanted;
                        // otherwise "_IDT" is appended again to tell the two apart. If neither
                        // cache holds that handle, creation goes ahead unchanged.
                        if (ConstantSpecificationIsEqual(srcObj, parameterConstantDD))
                        {
                            if (exportDemandingIdtConstantDictionary.TryGetValue(exportDemandingConstantSpecificationDictionaryEntry, out DemandIdtConstantSpecificationResult))
                            {
                                return DemandIdtConstantSpecificationResult;
                            }
                            else if (exportDemandingAdtConstantDictionary.TryGetValue(exportDemandingConstantSpecificationDictionaryEntry, out DemandIdtConstantSpecificationResult))
                            {
                                if (!useSpecifiedNameAndUuid)
                                {
                                    valueExportConstantName += "_IDT";
                                }
                                else
                                {
                                    return DemandIdtConstantSpecificationResult;
                                }
                            }
                        }
                        else
                        {
                            // Different content at the same path: a new name is built from the IDT
                            // template with a fresh Guid. This drops the rule name or stored name
                            // chosen earlier.
                            dsdd.Variable parameterTL = srcObj.GetPoolRefTarget(ref rc);
                            if (parameterTL != null)
                            {
                                valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateIdtConst, ARImpExp.DefaultValueServer.GetServer().IdtConstPrefix, parameterTL.Name, ARImpExp.DefaultValueServer.GetServer().IdtConstSuffix, Guid.NewGuid().ToString());
                            }
                            else
                            {
                                valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateIdtConst, ARImpExp.DefaultValueServer.GetServer().IdtConstPrefix, srcObj.Name, ARImpExp.DefaultValueServer.GetServer().IdtConstSuffix, Guid.NewGuid().ToString());
                            }
                            valueExportConstantName = ExportTransformation.GetValidShortName(valueExportConstantName);
                        }
                    }
                }

                // The package is demanded from the final path and file, and a new constant
                // specification is added to its elements.
                DemandIdtConstantSpecificationResult = (ExportPackageServer.DemandPackage(valueExportPackageRefPath, valueExportFileName) as IArPackage).Elements.AddNewConstantSpecification(null);

                // The cache entry is written right after the constant is created, before
                // translation and naming.
                exportDemandingIdtConstantDictionary.Add(srcObj.Handle, DemandIdtConstantSpecificationResult);

                // TranslateIdentifiable runs first and Uuid and ShortName are set afterwards. The
                // computed values are therefore the ones left on the element, whatever the
                // translation set.
                ExportTransformation.TranslateIdentifiable(srcObj, DemandIdtConstantSpecificationResult);

                // Workaround for issue in AR410.
                DemandIdtConstantSpecificationResult.Uuid = valueExportInitConstantUuid;
                DemandIdtConstantSpecificationResult.ShortName = valueExportConstantName;

                // The value content is translated only after the short name is set.
                ExportTransformation.MIP_TranslateIdtConstant(srcObj, DemandIdtConstantSpecificationResult, true, true);

                // A path is registered only if it is still free. The first variable that produced
                // a path stays its owner for later collision checks, even if a second constant
                // ends up with the same path.
                if (!exportDemandingConstantSpecificationDictionary.ContainsKey(DemandIdtConstantSpecificationResult.ElementPath.Trim('/')))
                {
                    exportDemandingConstantSpecificationDictionary.Add(DemandIdtConstantSpecificationResult.ElementPath.Trim('/'), srcObj.Handle);
                }
            }
            // The returned constant is either the cached one or the one just created.
            return DemandIdtConstantSpecificationResult;
        }

        /// <summary>
        /// Demands an ADT constant.
        /// </summary>
        /// <param name="srcObj">In-memory object of Targetlink model.</param>
        /// <returns></returns>
        internal IConstantSpecification DemandAdtConstantSpecification(dsdd.Variable srcObj)
        {
            ushort rc = 0;
            // A variable with an "OriginalConstantRef" property is redirected to the object it
            // names. Every variable pointing at the same original therefore shares that object's
            // cached ADT constant, and chains of such references are followed. If the path is
            // empty or can't be connected, normal handling continues with srcObj.
            if (srcObj.HasProperty("OriginalConstantRef"))
            {
                string originalConstantRef = string.Empty;
                rc = srcObj.ReadRefPathFromDDK("OriginalConstantRef", ref originalConstantRef);
                if (rc == 0 &&
                    !string.IsNullOrEmpty(originalConstantRef))
                {

                    dsdd.Variable DDVariableBySignal = new dsdd.Variable();
                    // The overload used here takes a reference path, unlike the handle-based calls
                    // elsewhere.
                    rc = DDVariableBySignal.ConnectToDDObject(originalConstantRef);
                    if (rc == 0)
                    {
                        return this.DemandAdtConstantSpecification(DDVariableBySignal);
                    }
                }
            }

            IConstantSpecification DemandAdtConstantSpecificationResult = null;

            // The cache is keyed by the handle of the redirected target when a redirect happened,
            // otherwise by srcObj's own handle.
            if (!exportDemandingAdtConstantDictionary.TryGetValue(srcObj.Handle, out DemandAdtConstantSpecificationResult))
            {
                IArPackage demandPackage = null;
                // The package comes from the parent of the pool target when srcObj points to one,
                // otherwise from srcObj's own parent.
                dsdd.Variable parameterTL = srcObj.GetPoolRefTarget(ref rc);
                if (rc != 0 || parameterTL == null)
                {
                    demandPackage = ExportPackageServer.DemandPackage(srcObj.Parent) as IArPackage;
                }
                else
                {
                    demandPackage = ExportPackageServer.DemandPackage(parameterTL.Parent) as IArPackage;
                }

                // If no package could be demanded, the full name stays empty and the lookup below
                // uses an empty key.
                string constantSpecFullName = string.Empty;
                string uniqueConstantName = null;
                if (demandPackage != null)
                {
                    // The candidate name is srcObj.Name unchanged, joined to the package's trimmed
                    // element path.
                    constantSpecFullName = demandPackage.ElementPath.Trim('/') + "/" + srcObj.Name;
                }
                uint exportDemandingConstantSpecificationDictionaryEntry = 0;
                if (exportDemandingConstantSpecificationDictionary.TryGetValue(constantSpecFullName.Trim('/'), out exportDemandingConstantSpecificationDictionaryEntry))
                {
                    dsdd.Variable parameterConstantDD = new dsdd.Variable();
                    if (parameterConstantDD.ConnectToDDObject(exportDemandingConstantSpecificationDictionaryEntry) == 0)
                    {
                        // An equal constant already at this path is reused only if it is an ADT
                        // constant. Otherwise a new one is created beside it under a unique name.
                        if (ConstantSpecificationIsEqual(srcObj, parameterConstantDD))
                        {
                            // When the equal constant's source handle has no ADT entry, for
                            // example because it only produced an IDT constant, control falls
                            // through to a unique name.
                            if (exportDemandingAdtConstantDictionary.TryGetValue(exportDemandingConstantSpecificationDictionaryEntry, out DemandAdtConstantSpecificationResult))
                            {
                                return DemandAdtConstantSpecificationResult;
                            }
                        }
                        // The unique name is NameTemplateAdtConst formatted with AdtConstPrefix,
                        // srcObj.Name, this instance's AdtConstSuffix and a fresh Guid, and then
                        // normalized.
                        uniqueConstantName = ExportTransformation.GetValidShortName(string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateAdtConst, ARImpExp.DefaultValueServer.GetServer().AdtConstPrefix, srcObj.Name, this.DefaultValueServer.AdtConstSuffix, Guid.NewGuid().ToString()));
                    }
                }
                IConstantSpecification constSpec = null;
                // With no package, null is returned and nothing is cached, so a later call tries
                // again.
                if (demandPackage != null)
                {
                    constSpec = demandPackage.Elements.AddNewConstantSpecification(null);
                    // The constant is cached before translation, keyed by srcObj's handle.
                    exportDemandingAdtConstantDictionary.Add(srcObj.Handle, constSpec);

//                  Workaround for issue in AR410.
                    constSpec.Uuid = Guid.NewGuid().ToString();

                    // The unique name is assigned after TranslateIdentifiableShort, so it replaces
                    // whatever short name the translation left.
                    ExportTransformation.TranslateIdentifiableShort(srcObj, constSpec);
                    if (uniqueConstantName != null)
                    {
                        constSpec.ShortName = uniqueConstantName;
                    }

                    // The value content is translated after naming and before the path is
                    // registered.
                    ExportTransformation.MIP_TranslateAdtConstant(srcObj, constSpec);

                    // Only the first constant to claim an element path is recorded there.
                    if (!exportDemandingConstantSpecificationDictionary.ContainsKey(constSpec.ElementPath.Trim('/')))
                    {
                        exportDemandingConstantSpecificationDictionary.Add(constSpec.ElementPath.Trim('/'), srcObj.Handle);
                    }
                }
                // The result is null when no package was available.
                return constSpec;
            }
            return DemandAdtConstantSpecificationResult;
        }

        /// <summary>
        /// Checks if already ADT constant for srcObj exists.
        /// If it exists, existing ADT constant is returned. If no ADT constant for srcObj exists, new ADT constant is demanded and created.
        /// It is always demanded via goal Autosar model and then exported to export.
        /// </summary>
        /// <param name="srcObj">In-memory object of Targetlink model.</param>
        /// <param name="autoCreatedConstant">Specifies whether constant is auto-created or not.</param>
        /// <param name="dsddConstantSoftwareComponent">In-memory object of Targetlink model software component, to determine constant package and file by export rules; if auto-created constant only. </param>
        /// <returns></returns>
        internal IConstantSpecification DemandAdtConstantSpecificationWithSourceInformations(dsdd.Variable srcObj, bool autoCreatedConstant, dsdd.SoftwareComponent dsddConstantSoftwareComponent)
        {
            // This method reads from and writes to the ADT cache, not the IDT one.
            ushort rc = 0;
            IConstantSpecification DemandAdtConstantSpecificationResult = null;

            if (!exportDemandingAdtConstantDictionary.TryGetValue(srcObj.Handle, out DemandAdtConstantSpecificationResult))
            {
                string valueExportPackageRefPath = string.Empty;
                string valueExportFileName = string.Empty;
                string valueExportConstantName = string.Empty;
                string extendedAttributeConstantFileName = string.Empty;
                string extendedAttributeConstantPackage = string.Empty;
                string extendedAttributeConstantName = string.Empty;
                dsdd.ExportRule exportRuleConstant = null;

                // Unlike the IDT method, this flag is also set on the auto-created branch, from
                // the swComponentType rule.
                bool isExportRuleExisting = false;

                if (autoCreatedConstant)
                {
                    if (dsddConstantSoftwareComponent != null)
                    {
                        // Export rule is needed for filename, package and name of constant specification. It can be not existing in TLbyDefault!
                        isExportRuleExisting = GetExportRuleValues(dsdd.ElementKindEnum.swComponentType, ref valueExportPackageRefPath, ref valueExportFileName, ref valueExportConstantName, ref exportRuleConstant);
                        // Values are replaces via dsddConstantSoftwareComponent because of better performance.
                        if (isExportRuleExisting)
                        {
                            // Only package and file macros are expanded here, with null in place
                            // of a variable parent. The name template is not macro-expanded; only
                            // MacroElementContextName is replaced in it further down.
                            ReplaceExportRuleMacrosForFileAndPackage(ref valueExportPackageRefPath, ref valueExportFileName, dsddConstantSoftwareComponent.Parent, null, dsddConstantSoftwareComponent.Name);
                            // Check if package and file exist.
                            ExportPackageServer.CheckPackageAndFileName(exportRuleConstant, valueExportPackageRefPath, valueExportFileName);
                        }

                        // Set default values, if it is not set via export rule.
                        if (string.IsNullOrEmpty(valueExportPackageRefPath))
                        {
                            // The defaults match the IDT method: package and file are both
                            // formatted from NameTemplateForPIMRelatedObjects with the component
                            // name.
                            valueExportPackageRefPath = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddConstantSoftwareComponent.Name);
                        }
                        if (string.IsNullOrEmpty(valueExportFileName))
                        {
                            valueExportFileName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateForPIMRelatedObjects, dsddConstantSoftwareComponent.Name);
                        }
                    }
                }
                else
                {
                    // Non-auto-created ADT constants use the value-kind rule, where the IDT method
                    // uses the constant-kind rule.
                    isExportRuleExisting = GetExportRuleValues(dsdd.ElementKindEnum.value, ref extendedAttributeConstantPackage, ref extendedAttributeConstantFileName, ref extendedAttributeConstantName, ref exportRuleConstant);
                    // Only null is tested on the pool target here; rc from the lookup is not
                    // checked.
                    Variable referencedTlByValue = srcObj.GetPoolRefTarget(ref rc);
                    SoftwareComponent valueSwc = null;
                    if (referencedTlByValue != null)
                    {
                        valueSwc = ExportTransformation.GetSoftwareComponentForVariable(srcObj, referencedTlByValue, true);
                        if (isExportRuleExisting)
                        {
                            if (valueSwc != null)
                            {
                                ReplaceExportRuleMacrosForFileAndPackage(ref extendedAttributeConstantPackage, ref extendedAttributeConstantFileName, valueSwc.Parent, referencedTlByValue.Parent, valueSwc.Name);
                                ReplaceExportRuleMacrosForNameTemplate(dsdd.ElementKindEnum.value, ref extendedAttributeConstantName, referencedTlByValue.Name);
                            }
                            else
                            {
                                // Without a component the "$(" and ")" delimiters are stripped,
                                // leaving the macro names as literal text, as in the IDT method.
                                extendedAttributeConstantFileName = extendedAttributeConstantFileName.Replace("$(", string.Empty).Replace(")", string.Empty);
                                extendedAttributeConstantPackage = extendedAttributeConstantPackage.Replace("$(", string.Empty).Replace(")", string.Empty);
                            }
                        }
                    }
                    else if (isExportRuleExisting)
                    {
                        // Without a pool target only the name template is expanded, using srcObj's
                        // name.
                        ReplaceExportRuleMacrosForNameTemplate(dsdd.ElementKindEnum.value, ref extendedAttributeConstantName, srcObj.Name);
                    }

                    // Determine package and autosar file of InitializationConstant.
                    rc = srcObj.GetInitConstantFileName(ref valueExportFileName);
                    // There is no useSpecifiedNameAndUuid flag here, so the stored init-constant
                    // file name always comes first, then the rule file name, then the component
                    // group's file.
                    if (rc != 0 || string.IsNullOrEmpty(valueExportFileName))
                    {
                        if (isExportRuleExisting && !string.IsNullOrEmpty(extendedAttributeConstantFileName))
                        {
                            valueExportFileName = extendedAttributeConstantFileName;
                        }
                        else if (valueSwc != null)
                        {
                            dsdd.SoftwareComponentGroup swcGroup = new dsdd.SoftwareComponentGroup();
                            rc = swcGroup.ConnectToDDObject(valueSwc.Parent.Handle, false);
                            if (rc == 0)
                            {
                                rc = swcGroup.GetGroupInfoAutosarFileName(ref valueExportFileName);
                            }
                        }
                    }
                    rc = srcObj.GetInitConstantPackage(ref valueExportPackageRefPath);
                    // The package follows the same order: stored init-constant package, rule
                    // package, then the group package re-encoded into slash-separated valid short
                    // names.
                    if (rc != 0 || string.IsNullOrEmpty(valueExportPackageRefPath))
                    {
                        if (isExportRuleExisting && !string.IsNullOrEmpty(extendedAttributeConstantPackage))
                        {
                            valueExportPackageRefPath = extendedAttributeConstantPackage;
                        }
                        else if (valueSwc != null)
                        {
                            dsdd.SoftwareComponentGroup swcGroup = new dsdd.SoftwareComponentGroup();
                            rc = swcGroup.ConnectToDDObject(valueSwc.Parent.Handle, false);
                            if (rc == 0)
                            {
                                {
                                    // packageEncoded is assigned even when the lookup fails, so a
                                    // failed lookup leaves the path empty and the default package
                                    // applies.
                                    string packageEncoded = string.Empty;
                                    rc = swcGroup.GetGroupInfoPackage(ref valueExportPackageRefPath);

                                    // Encode references "/PackageA/PackageB" or "PackageA/PackageB" to elementpath "PackageA/PackageB" or "PackageA/PackageB".
                                    if (rc == 0 && !string.IsNullOrEmpty(valueExportPackageRefPath))
                                    {
                                        // For example "/PackageA//PackageB/" becomes
                                        // "PackageA/PackageB" once the empty entries are dropped
                                        // and the segments are rejoined.
                                        string[] parts = valueExportPackageRefPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                                        bool isFirst = false;
                                        for (int i = 0; i < parts.Length; i++)
                                        {
                                            if (!string.IsNullOrEmpty(parts[i]))
                                            {
                                                if (isFirst)
                                                {
                                                    packageEncoded += "/";
                                                }

                                                packageEncoded += ExportTransformation.GetValidShortName(parts[i]);
                                                isFirst = true;
                                            }
                                        }
                                    }

                                    valueExportPackageRefPath = packageEncoded;
                                }
                            }
                        }
                    }
                    if (isExportRuleExisting)
                    {
                        // The package and file are checked against the rule only when one exists,
                        // on either branch, because both branches set this flag.
                        ExportPackageServer.CheckPackageAndFileName(exportRuleConstant, valueExportPackageRefPath, valueExportFileName);
                    }
                }
                // Use default path, if export path has not export rule.
                if (string.IsNullOrEmpty(valueExportPackageRefPath))
                {
                    // If no package path was found, DefaultPackagePath is used; the file name is
                    // derived from it just below.
                    valueExportPackageRefPath = ARImpExp.DefaultValueServer.GetServer().DefaultPackagePath;
                }
                if (string.IsNullOrEmpty(valueExportFileName))
                {
                    valueExportFileName = ExportPackageServer.GetAutosarFileName(valueExportPackageRefPath, null);
                }

                string valueExportInitConstantUuid = string.Empty;
                rc = srcObj.GetInitConstantUuid(ref valueExportInitConstantUuid);
                // The stored uuid is kept whenever it can be read and is non-empty; only otherwise
                // is a new Guid made. Unlike the IDT method, no flag controls this.
                if (rc != 0 || string.IsNullOrEmpty(valueExportInitConstantUuid))
                {
                    valueExportInitConstantUuid = Guid.NewGuid().ToString();
                }
                if (autoCreatedConstant)
                {
                    if (!string.IsNullOrEmpty(valueExportConstantName))
                    {
                        // The auto-created name is the rule name with MacroElementContextName
                        // replaced, or ConstPrefix + "_" + srcObj.Name when there is no rule name.
                        valueExportConstantName = valueExportConstantName.Replace(DefaultValueServer.MacroElementContextName, srcObj.Name);
                    }
                    else
                    {
                        valueExportConstantName = ARImpExp.DefaultValueServer.GetServer().ConstPrefix + "_" + srcObj.Name;
                    }
                }
                else
                {
                    // The stored init-constant name comes first. Then the rule name, then
                    // NameTemplateAdtConst with the pool target's name or srcObj's own name.
                    rc = srcObj.GetInitConstantName(ref valueExportConstantName);
                    if (rc != 0 || string.IsNullOrEmpty(valueExportConstantName))
                    {
                        dsdd.Variable referencedTlByValue = srcObj.GetPoolRefTarget(ref rc);
                        if (isExportRuleExisting && !string.IsNullOrEmpty(extendedAttributeConstantName))
                        {
                            valueExportConstantName = extendedAttributeConstantName;
                        }
                        else if (rc == 0 && referencedTlByValue != null)
                        {
                            // Here {3} gets an empty string instead of a Guid, so the first name
                            // tried has no uniquifying part.
                            valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateAdtConst, ARImpExp.DefaultValueServer.GetServer().AdtConstPrefix, referencedTlByValue.Name, this.DefaultValueServer.AdtConstSuffix, string.Empty);
                        }
                        else
                        {
                            valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateAdtConst, ARImpExp.DefaultValueServer.GetServer().AdtConstPrefix, srcObj.Name, this.DefaultValueServer.AdtConstSuffix, string.Empty);
                        }
                    }
                }

                // The name is normalized once before the collision lookup and again whenever it is
                // rebuilt below.
                valueExportConstantName = ExportTransformation.GetValidShortName(valueExportConstantName);

                string constantSpecFullName = valueExportPackageRefPath.Trim('/') + "/" + valueExportConstantName;

                uint exportDemandingConstantSpecificationDictionaryEntry = 0;
                // A hit means some constant, IDT or ADT, was already demanded at this path for the
                // stored source handle.
                if (exportDemandingConstantSpecificationDictionary.TryGetValue(constantSpecFullName.Trim('/'), out exportDemandingConstantSpecificationDictionaryEntry))
                {
                    dsdd.Variable parameterConstantDD = new dsdd.Variable();
                    if (parameterConstantDD.ConnectToDDObject(exportDemandingConstantSpecificationDictionaryEntry) == 0)
                    {
                        // Equal content: an ADT constant for that source is returned. If the
                        // source only has an IDT constant there, the current name is wrapped in
                        // the ADT template with a fresh Guid, so the new ADT constant gets its own
                        // path.
                        if (ConstantSpecificationIsEqual(srcObj, parameterConstantDD))
                        {
                            if (exportDemandingAdtConstantDictionary.TryGetValue(exportDemandingConstantSpecificationDictionaryEntry, out DemandAdtConstantSpecificationResult))
                            {
                                return DemandAdtConstantSpecificationResult;
                            }
                            else
                            if (exportDemandingIdtConstantDictionary.TryGetValue(exportDemandingConstantSpecificationDictionaryEntry, out DemandAdtConstantSpecificationResult))
                            {
                                valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateAdtConst, ARImpExp.DefaultValueServer.GetServer().AdtConstPrefix, valueExportConstantName, this.DefaultValueServer.AdtConstSuffix, Guid.NewGuid().ToString());
                                valueExportConstantName = ExportTransformation.GetValidShortName(valueExportConstantName);
                            }
                        }
                        else
                        {
                            // Different content: the name is rebuilt from the ADT template with a
                            // fresh Guid. It uses the pool target's name when there is one,
                            // otherwise the name chosen so far.
                            Variable parameterTL = srcObj.GetPoolRefTarget(ref rc);
                            if (rc == 0 && parameterTL != null)
                            {
                                valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateAdtConst, ARImpExp.DefaultValueServer.GetServer().AdtConstPrefix, parameterTL.Name, this.DefaultValueServer.AdtConstSuffix, Guid.NewGuid().ToString());
                            }
                            else
                            {
                                valueExportConstantName = string.Format(ARImpExp.DefaultValueServer.GetServer().NameTemplateAdtConst, ARImpExp.DefaultValueServer.GetServer().AdtConstPrefix, valueExportConstantName, this.DefaultValueServer.AdtConstSuffix, Guid.NewGuid().ToString());
                            }
                            valueExportConstantName = ExportTransformation.GetValidShortName(valueExportConstantName);
                        }
                    }
                }
                // The package is demanded from the final path and file, and the constant is added
                // and cached under srcObj's handle.
                DemandAdtConstantSpecificationResult = (ExportPackageServer.DemandPackage(valueExportPackageRefPath, valueExportFileName) as IArPackage).Elements.AddNewConstantSpecification(null);
                exportDemandingAdtConstantDictionary.Add(srcObj.Handle, DemandAdtConstantSpecificationResult);

                // The identifiable data is translated first, so the uuid and short name assigned
                // afterwards are the ones left on the element.
                ExportTransformation.TranslateIdentifiableShort(srcObj, DemandAdtConstantSpecificationResult);

//              Workaround for issue in AR410.
                DemandAdtConstantSpecificationResult.Uuid = valueExportInitConstantUuid;
                DemandAdtConstantSpecificationResult.ShortName = valueExportConstantName;

                // In this method the path is registered before the value content is translated,
                // where the IDT method translates first.
                if (!exportDemandingConstantSpecificationDictionary.ContainsKey(DemandAdtConstantSpecificationResult.ElementPath.Trim('/')))
                {
                    exportDemandingConstantSpecificationDictionary.Add(DemandAdtConstantSpecificationResult.ElementPath.Trim('/'), srcObj.Handle);
                }


                // The value content is translated last, after naming and registration.
                ExportTransformation.MIP_TranslateAdtConstant(srcObj, DemandAdtConstantSpecificationResult);
            }
            // The returned constant is either the cached one or the one just created.
            return DemandAdtConstantSpecificationResult;
        }

        #endregion Methods
    }
}
