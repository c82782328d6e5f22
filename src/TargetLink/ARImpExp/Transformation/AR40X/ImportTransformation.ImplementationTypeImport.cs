/*
 * Carries AUTOSAR implementation data types and C++ implementation data types from a model root
 * into the data dictionary, as one part of the partial import class. FindBaseTypes scans one
 * package and sorts the referenced SwBaseTypes into caller-owned platform and non-platform lists,
 * and also gathers the platform-named C++ types. ImportClassicAutosarPlatformTypes hands platform
 * VALUE types and Std_ReturnType to ImportDemandingServer. ImportImplementationDataTypes walks
 * every package depth-first. For each type it either registers a base type surrogate or creates a
 * typedef in the typedef group of the owning package. ImportStdCppImplementationDataTypes does the
 * same for C++ types that are not of category VALUE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar;
using System.Collections;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        #region private helpers

        /// <summary>
        /// The three lists build up over repeated calls and are only added to, never reassigned.
        /// Each base type goes into at most one of the first two lists. The list it first reaches
        /// keeps it: a base type first met through a platform-named type stays only in
        /// platformBaseTypeList, even if a user type references it later.
        /// </summary>
        private void FindBaseTypes(IArPackage package, ref List<ISwBaseType> platformBaseTypeList, ref List<ISwBaseType> baseTypeList, ref List<IStdCppImplementationDataType> stdCppTypeList)
        {
            // The count is of SwBaseType elements in the package, not of the implementation types
            // scanned below. The closing trace logs the same number, because nothing is added to
            // the package here.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<ISwBaseType>().Count.ToString() + " SwBaseTypes of package " + package.ShortName);
            foreach (IImplementationDataType implementationDataType in package.Elements.GetSubcollection<IImplementationDataType>())
            {
                ISwDataDefPropsConditional SwDataDefPropsConditional = GetSwDataDefPropsConditional(implementationDataType);
                // Types without conditional data definition properties have no base type
                // reference, so they are passed over.
                if (SwDataDefPropsConditional == null)
                {
                    continue;
                }
                ISwBaseType SwBaseType;
                // A type is sorted only when its base type reference resolves. Unresolved
                // references leave all three lists untouched.
                if (SwDataDefPropsConditional.BaseTypeRef.TryGetTarget(out SwBaseType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, DDServer.GetServer().Dictionary, "BaseType"))
                {
                    if (ImportDemandingServer.ImplementationDataTypeNameIsPlatformDataTypeName(implementationDataType))
                    {
                        if (!platformBaseTypeList.Contains(SwBaseType) && !baseTypeList.Contains(SwBaseType))
                            platformBaseTypeList.Add(SwBaseType);
                    }
                    else
                    {
                        if (!baseTypeList.Contains(SwBaseType) && !platformBaseTypeList.Contains(SwBaseType))
                            baseTypeList.Add(SwBaseType);
                    }
                }
            }
            foreach (IStdCppImplementationDataType stdCppImplementationDataType in package.Elements.GetSubcollection<IStdCppImplementationDataType>())
            {
                // Unlike the first loop, this test keys on the short name string alone, and it
                // uses no base type reference.
                if (ImportDemandingServer.StdCppImplementationDataTypeNameIsPlatformDataTypeName(stdCppImplementationDataType.ShortName))
                {
                    if (!stdCppTypeList.Contains(stdCppImplementationDataType))
                        stdCppTypeList.Add(stdCppImplementationDataType);
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<ISwBaseType>().Count.ToString() + " SwBaseTypes");
        }

        /// <summary>
        /// Visits every package yielded by PackageIterator. The count check only skips packages
        /// with no implementation data types.
        /// </summary>
        private void ImportClassicAutosarPlatformTypes(IAutosar root)
        {
            foreach (IArPackage package in PackageIterator(root.ArPackages))
            {
                if (package.Elements.GetSubcollection<IImplementationDataType>().Count > 0)
                {
                    foreach (IImplementationDataType platformType in package.Elements.GetSubcollection<IImplementationDataType>())
                    {
                        // A VALUE type is handed over only if its name is a platform name.
                        // Std_ReturnType is handed over when its category is anything other than
                        // VALUE, and then without the name check.
                        if (platformType.Category == "VALUE")
                        {
                            if (ImportDemandingServer.ImplementationDataTypeNameIsPlatformDataTypeName(platformType))
                            {
                                ImportDemandingServer.ImportClassicAutosarPlatformTypes(platformType);
                            }
                        }
                        else if (platformType.ShortName == "Std_ReturnType")
                        {
                            ImportDemandingServer.ImportClassicAutosarPlatformTypes(platformType);
                        }
                    }
                }
            }
        }

        private void ImportImplementationDataTypes(IAutosar root)
        {
            // Holds only the most recently created typedef; it is overwritten for each imported
            // type.
            Typedef retTypedef = null;
            // One dictionary is shared by all depth-first walks, so the States recorded for a type
            // while walking one package are still seen when later packages are walked.
            Dictionary<IImplementationDataType, States> labels = new Dictionary<IImplementationDataType, States>();
            // Packages are flattened into their implementation data types, and each type is then
            // expanded by the depth-first iterator with an empty starting prefix. The package in
            // the anonymous pair is carried along but not used in the result.
            IEnumerable<IImplementationDataType> implementationDataTypes = PackageIterator(root.ArPackages).SelectMany(package => package.Elements.GetSubcollection<IImplementationDataType>().Cast<IImplementationDataType>(), (package, packageType) => new { package, packageType }).SelectMany(b => ImplementationDataTypesDfsIterator(string.Empty, b.packageType, labels), (b, type) => type);
            // Package paths already warned about, so the mismatch warning appears once per package
            // rather than once per platform type.
            List<string> packagesBeingIgnored = new List<string>();
            // Materialising runs the depth-first walk exactly once; the list is then counted for
            // both traces and iterated.
            List<IImplementationDataType> impleTypesToImport = implementationDataTypes.ToList();
            Diagnostic.Service.Trace("Importing " + impleTypesToImport.Count().ToString() + " ImplementationDataTypes");
            foreach (IImplementationDataType implementationDataType in impleTypesToImport)
            {
                // A type is skipped when any sdg with gid edve:taggedStringValue holds an
                // AutoCreatedTypedef sd whose value is "true". The break only leaves the innermost
                // loop, but the flag stays false.
                bool needsImport = true;
                // Find out if ImplementationDataType is created by Autosar-wrapper as typedef (skip in this case)
                if (implementationDataType.AdminData != null && implementationDataType.AdminData.Sdgs != null && implementationDataType.AdminData.Sdgs.Count > 0)
                {
                    foreach (ISdg sdg in implementationDataType.AdminData.Sdgs)
                    {
                        if (sdg.Gid == "edve:taggedStringValue")
                        {
                            foreach (ISd sd in sdg.ChoiceItems.GetSubcollection<ISd>())
                            {
                                if ((sd.Gid == "AutoCreatedTypedef") && (sd.Value == "true"))
                                {
                                    needsImport = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                
                // Import ImplementationDataType
                if (needsImport)
                {
                    Diagnostic.Service.Trace("Importing ImplementationDataType " + implementationDataType.ShortName);

                    // Platform-named types never become typedefs. At most they raise a package
                    // warning, and they are always registered as base type surrogates.
                    if (ImportDemandingServer.ImplementationDataTypeNameIsPlatformDataTypeName(implementationDataType))
                    {
                        // we do not want to create the platform types contained in this ontology file
                        // In order to be able to find it, we have to report it if its parent package is
                        // different to the package expected (for Standard_Autosar_Basic_Types)
                        UInt16 rc = 0;
                        DDObject ddFoundTypePackage = new DDObject();
                        string destinationDd = Options.GetOptions().DestinationDD;
                        // Starting warnings only imported for TypedefGroups
                        if (!(string.IsNullOrEmpty(destinationDd)) && implementationDataType.ShortName != "Std_ReturnType")
                        {
                            // rc is 0 only when connecting to the PlatformTypes typedef group
                            // succeeded; otherwise no warning is considered.
                            rc = ddFoundTypePackage.ConnectToDDObject(destinationDd + "/Pool/Typedefs/PlatformTypes", true);
                            if (rc == 0)
                            {
                                var autoSarPackageInfo = ddFoundTypePackage.GetChildByPath("GroupInfo", true);
                                if (autoSarPackageInfo != null)
                                {
                                    string autosarPackage = null;
                                    // rc is reused here and tested again in the warning condition,
                                    // so a failed read of the Package value suppresses the
                                    // warning.
                                    rc = autoSarPackageInfo.ReadStringFromDDK("Package", ref autosarPackage, 0);
                                    // The owning package sits two levels up, above the element
                                    // collection. If that parent is not a package, no warning is
                                    // raised.
                                    IArPackage arPackageWithPlatformType = implementationDataType.ParentElement.ParentElement as IArPackage;
                                    if (arPackageWithPlatformType != null)
                                    {
                                        // Leading and trailing slashes are stripped before
                                        // comparing with the stored Package value. For example,
                                        // /AUTOSAR_Platform/ becomes AUTOSAR_Platform.
                                        string packageNameWithPlatformType = arPackageWithPlatformType.ElementPath.Trim('/');
                                        // If match names, ok. Otherwise, check if already reported for not repeting warning for every platform type
                                        if (rc == 0 && packageNameWithPlatformType != autosarPackage && !packagesBeingIgnored.Contains(packageNameWithPlatformType))
                                        {
                                            packagesBeingIgnored.Add(packageNameWithPlatformType);
                                            // For example, if the stored Package is
                                            // AUTOSAR_Platform and a platform type sits in
                                            // MyTypes, MyTypes is recorded and one warning is
                                            // submitted for it. Later platform types from MyTypes
                                            // add nothing.
                                            new ImportPlatformTypesPackageIgnoredWarningMessage(packageNameWithPlatformType, destinationDd + "/Pool/Typedefs/PlatformTypes").Submit();
                                        }
                                    }
                                }
                            }
                        }
                        Diagnostic.Service.Trace("ImplementationDataType " + implementationDataType.ShortName + " not imported, but reference to a BaseType, because short name is equal to platform base type name");
                        ImportDemandingServer.RegisterImplementationDataTypeAsBaseTypeSurrogate(implementationDataType);
                    }
                    else if (implementationDataType.ShortName == "Std_ReturnType")
                    {
                        // Std_ReturnType is ignored because it is an Autosar platform type created by all Autosar project, 
                        // so we do not want to warn in those cases, because these typedef groups are not supposed to count as platform types, 
                        // but as other types
                        
                        // We create it as BaseType surrrogate
                        ImportDemandingServer.RegisterImplementationDataTypeAsBaseTypeSurrogate(implementationDataType);
                    }
                    else
                    {
                        
                        // Not a platform type -> We create it regularly as a Typedef
                        IArPackage arPackage = implementationDataType.ParentElement.ParentElement as IArPackage;
                        // DemandTypedefGroup yields the group for the owning package, and its
                        // handle is the parent of the new typedef. AR2DD_ImplementationDataType
                        // then fills that typedef from the AUTOSAR type.
                        TypedefGroup tg = ImportPackageServer.DemandTypedefGroup(arPackage);
                        retTypedef = ImportDemandingServer.CreateTypedef(implementationDataType, tg.Handle);
                        AR2DD_ImplementationDataType(implementationDataType, retTypedef);
                        Diagnostic.Service.Trace("Imported  ImplementationDataType " + implementationDataType.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + impleTypesToImport.Count().ToString() + " ImplementationDataTypes");
        }

        /// <summary>
        /// A C++ counterpart of ImportImplementationDataTypes. It has no AutoCreatedTypedef check,
        /// no platform-name handling and no surrogate registration.
        /// </summary>
        private void ImportStdCppImplementationDataTypes(IAutosar root)
        {
            Typedef retTypedef = null;
            // A separate label dictionary for the C++ walk, shared across all its packages just as
            // in the classic import.
            Dictionary<IStdCppImplementationDataType, States> labels = new Dictionary<IStdCppImplementationDataType, States>();
            IEnumerable<IStdCppImplementationDataType> implementationDataTypes = PackageIterator(root.ArPackages).SelectMany(package => package.Elements.GetSubcollection<IStdCppImplementationDataType>().Cast<IStdCppImplementationDataType>(), (package, packageType) => new { package, packageType }).SelectMany(b => StdCppImplementationDataTypesDfsIterator(string.Empty, b.packageType, labels), (b, type) => type);
            List<IStdCppImplementationDataType> impleTypesToImport = implementationDataTypes.ToList();
            Diagnostic.Service.Trace("Importing " + impleTypesToImport.Count().ToString() + " StdCppImplementationDataTypes");
            foreach (IStdCppImplementationDataType implementationDataType in impleTypesToImport)
            {
                Diagnostic.Service.Trace("Importing StdCppImplementationDataType " + implementationDataType.ShortName);
                // Types of category VALUE are traced as importing but never created. All other
                // categories get a typedef in the group of their owning package.
                if (implementationDataType.Category != "VALUE")
                {
                    // Not a platform type -> We create it regularly as a Typedef
                    IArPackage arPackage = implementationDataType.ParentElement.ParentElement as IArPackage;
                    TypedefGroup tg = ImportPackageServer.DemandTypedefGroup(arPackage);
                    // The typedef is created first under the group handle, and
                    // AR2DD_StdCppImplementationDataType then fills it.
                    retTypedef = ImportDemandingServer.CreateTypedef(implementationDataType, tg.Handle);
                    AR2DD_StdCppImplementationDataType(implementationDataType, retTypedef);
                    Diagnostic.Service.Trace("Imported  StdCppImplementationDataType " + implementationDataType.ShortName);
                }
            }
            Diagnostic.Service.Trace("Imported  " + impleTypesToImport.Count().ToString() + " ImplementationDataTypes");
        }
        #endregion // private helpers
    }
}
