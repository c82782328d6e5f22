using System;
using System.Collections.Generic;
using System.IO;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Validation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Catalogs;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using torneTec.TargetLink.ProductVersionProviderNet;


namespace torneTec.TargetLink.ARImpExp
{
    /// <summary>
    /// This class is the server for all AUTOSAR relevant objects. So it manages the files and so on.
    /// The class itself is a singleton, because there can only be one server per process.
    /// </summary>
    internal sealed class ARServer
    {
        /// <summary>
        /// The singleton instance.
        /// </summary>
        private static ARServer singleInstance;

        /// <summary>
        /// This instance variable is a mapping to all AUTOSAR files which should be exported.
        /// The key of the mapping is the file name without any path and the value is a 
        /// <see cref="AutosarFileInfo"/> instance having more information about the file.
        /// </summary>
        private Dictionary<string, AutosarFileInfo> autosarFileDictionary;

        /// <summary>
        /// Stores the information where package elements come from (During merge they can come from multiple files).
        /// </summary>
        private Dictionary<IArPackage_Element, AutosarFileInfo> autosarFileDictionaryForMergedObjects;

        /// <summary>
        /// This is just the master document containing all other AUTOSAR elements besides catalogs.
        /// Normally this can be the first (and only) loaded AUTOSAR file.
        /// </summary>
        private IAutosarXmlDocument masterAutosarDocument;

        /// <summary>
        /// This facade provides methods to ask the AUTOSAR 4.x abstraction layer for objects with more. 
        /// abstract semantics. For example you can ask the <see cref="AutosarVersionAbstractionFacade"/> for all
        /// internal behavior islands for a specific SWC implementation.
        /// </summary>
        private IAutosarVersionAbstractionFacade abstractionFacade;

        /// <summary>
        /// This is the server for all catalog specific tasks. So it knows all possible cataloges, 
        /// because they are stored locally where TargetLink is installed.
        /// </summary>
        private CatalogServer localCatalogServer;

        /// <summary>
        /// The SW component types hold external IBs that should be imported as well.
        /// </summary>
        private Dictionary<ISwComponentType, string> internalBehaviorFileNames;

        /// <summary>
        /// Since this class is a singleton, it must have a private constructor.
        /// </summary>
        private ARServer()
        {
            this.autosarFileDictionary = new Dictionary<string, AutosarFileInfo>();
            this.autosarFileDictionaryForMergedObjects = new Dictionary<IArPackage_Element, AutosarFileInfo>();
            this.localCatalogServer = new CatalogServer();
            this.internalBehaviorFileNames = new Dictionary<ISwComponentType, string>();
        }

        /// <summary>
        /// This method creates the singleton instance, if it has not already
        /// been created.
        /// </summary>
        internal static void Boot()
        {
            // Not thread-safe: two concurrent first calls can each create an instance.
            if (ARServer.singleInstance == null)
            {
                ARServer.singleInstance = new ARServer();
            }
        }

        /// <summary>
        /// This method is the only way to shut down the AUTOSAR server.
        /// </summary>
        internal static void Shutdown()
        {
            // After shutdown GetServer returns null until Boot is called again; a later Boot
            // starts with empty state.
            ARServer.singleInstance = null;
        }

        /// <summary>
        /// This method provides access to the AUTOSAR server singleton instance.
        /// </summary>
        /// <returns>The AUTOSAR server singleton instance.</returns>
        internal static ARServer GetServer()
        {
            return ARServer.singleInstance;
        }

        /// <summary>
        /// Gets the (cached) master AUTOSAR document (only an AUTOSAR document maybe not a document with catalogs).
        /// </summary>
        /// <returns>The cached master AUTOSAR document.</returns>
        internal IAutosarRootElement RootElement
        {
            get
            {
                // Throws if no document has been created or read yet.
                return this.masterAutosarDocument.RootElement;
            }
        }

        /// <summary>
        /// This property provides access to the internal catalog server.
        /// </summary>
        /// <returns>The internal catalog server.</returns>
        internal CatalogServer CatalogServer
        {
            get
            {
                return this.localCatalogServer;
            }
        }

        /// <summary>
        /// Gets the (cached) AUTOSAR abstraction facade for the AUTOSAR document(s).
        /// </summary>
        /// <returns>The cached AUTOSAR abstraction facade.</returns>
        internal IAutosarVersionAbstractionFacade AutosarFacade
        {
            get
            {
                return this.abstractionFacade;
            }
        }

        /// <summary>
        /// This method demands an arbitrary AUTOSAR file. This means
        /// if the AUTOSAR file was already demanded by the user, the same object 
        /// will be returned, because otherwise it will be created, which means
        /// a <see cref="AutosarFileInfo"/> object will be returned.
        /// </summary>
        /// <param name="fileName">The name of the AUTOSAR file you want to demand.</param>
        /// <returns>A reference onto the demanded <see cref="AutosarFileInfo"/> object.</returns>
        internal AutosarFileInfo DemandAutosarFile(string fileName)
        {
            AutosarFileInfo currentAutosarFileInfo = null;
            // Keys are upper-cased with the invariant culture, so "a.arxml" and "A.ARXML" map to
            // the same entry. The stored AutosarFileInfo keeps the original casing.
            if (this.autosarFileDictionary.ContainsKey(fileName.ToUpperInvariant())) // otherwise
            {
                currentAutosarFileInfo = this.autosarFileDictionary[fileName.ToUpperInvariant()];
            }
            else // not found
            {
                currentAutosarFileInfo = new AutosarFileInfo(fileName);
                this.autosarFileDictionary.Add(fileName.ToUpperInvariant(), currentAutosarFileInfo);
            }

            return currentAutosarFileInfo;
        }

        /// <summary>
        /// This method creates a new AUTOSAR document and puts it into the master
        /// AUTOSAR document intance variable.
        /// </summary>
        /// <param name="fileName">The name of the AUTOSAR file.</param>
        /// <param name="autosarVersionString">The AUTOSAR version string. E.g "4.0.2"</param>
        /// <returns>If <c>true</c> then the AUTOSAR document has been created successfully, 
        /// otherwise a error message will be submitted and false will be returned.</returns>
        internal bool CreateNewAutosarFile(string fileName, string autosarVersionString)
        {
            this.masterAutosarDocument = FoundationMain.Factory.CreateXmlDocument(fileName);

            // only the first number of the autosar string is necessary (could be read as: autosarVersionString.Substring(0, 1))
            // but its probably more future safe
            string numberPrefix;
            // A version containing a dash is treated as a two-character year-style prefix. For
            // example "R19-11" gives "R1", which matches no case and fails; "19-11" gives "19".
            // Without a dash only the first character is kept, so "4.0.2" gives "4".
            if (autosarVersionString.Contains("-"))
            {
                numberPrefix = autosarVersionString.Substring(0, 2);
            }
            else
            {
                numberPrefix = autosarVersionString.Substring(0, 1);
            }

            switch (numberPrefix)
            {
                // "4" falls through into the same setup as the year-style prefixes; every accepted
                // version builds the same 4.x model with the r4.0 namespace.
                case "4":
                    // we have to ignore this down
                case "19":
                case "20":
                case "21":
                case "22":
                case "23":
                case "24":
                case "25":
                    // create the root element
                    this.masterAutosarDocument.RootElement = (IAutosarRootElement)V4xxMain.Factory.CreateRootElement();

                    // set the xml document members
                    this.masterAutosarDocument.SchemaDescriptor.SchemaFile = Options.GetOptions().AutosarSchemaFile;
                    this.masterAutosarDocument.SchemaDescriptor.NamespaceUrl = "http://autosar.org/schema/r4.0";
                    // Facet checking in the foundation library is process-wide, so this option
                    // also affects documents created later.
                    FoundationMain.DisableFacetChecking = !Options.GetOptions().FormatChecks;

                    // create the cached AUTOSAR facade
                    this.abstractionFacade = new AR40XAbstractionFacade();

                    // setup the default package path from the file name
                    FileInfo autosarFile = new FileInfo(fileName);
                    string defaultFileName = autosarFile.Name;
                    // Strips the extension, so "Model.arxml" gives the default package path
                    // "Model".
                    defaultFileName = defaultFileName.Substring(0, defaultFileName.Length - autosarFile.Extension.Length);
                    DefaultValueServer.GetServer().DefaultPackagePath = defaultFileName;

                    return true;

                default:
                    new InternalErrorOccuredErrorMessage(
                        "IE005",
                        "ARServer: AUTOSAR document could not be initialized.").Submit();
                    return false;
            }
        }

        /// <summary>
        /// This method reads all passed AUTOSAR files and transforms them into their corresponding domain objects.
        /// </summary>
        /// <param name="filePathsForImport">Containes the paths to the AUTOSAR files which should be read.</param>
        /// <returns>Returns <c>true</c> if a master AUTOSAR document is available afterwards.</returns>
        /// <remarks>
        /// This method first reads all passed AUTOSAR files and stores them in a root element 
        /// (create a new one) and then transforms it into an interanl structure.
        /// </remarks>
        internal bool ReadAutosarFiles(ICollection<string> filePathsForImport)
        {
            Diagnostic.Service.Trace("Reading AUTOSAR files");

            // now read each document and store them in ARServer
            foreach (string pathOfFileToRead in filePathsForImport)
            {
                Diagnostic.Service.Trace("Reading AUTOSAR file " + pathOfFileToRead);

                // A file that fails to read is skipped after its messages are submitted; the
                // remaining files are still processed.
                IAutosarXmlDocument currentAutosarXmlDocument = this.ReadAutosarFile(pathOfFileToRead);
                if (currentAutosarXmlDocument != null)
                {
                    var filenameForImportWithoutPath = Path.GetFileName(pathOfFileToRead);
                    // Registration is by bare file name, so two paths with the same name in
                    // different folders share one entry and the later document replaces the
                    // earlier.
                    AutosarFileInfo currentAutosarFile = this.DemandAutosarFile(filenameForImportWithoutPath);
                    currentAutosarFile.XmlDocument = currentAutosarXmlDocument;

                    // start analysing the structure of the autosar file ( mainly packages and contained elements )
                    currentAutosarFile.AnalyzePackageStructure();
                    // The first file read successfully becomes the master, and only its components
                    // go through CheckPackageForIB. Every later file is merged into it.
                    if (this.masterAutosarDocument == null)
                    {
                        this.masterAutosarDocument = currentAutosarXmlDocument;
                        this.abstractionFacade = new AR40XAbstractionFacade();

                        // check whether model contains ib -> e.g. atomic or service sw-component type without ib -> add them to temporary collection
                        this.CheckPackageForIB(this.masterAutosarDocument.RootElement as IAutosar);
                    }
                    else
                    {
                        // add all ar-packages from the imported document that dont already exist, to the master document
                        IAutosar mainAutosar = this.masterAutosarDocument.RootElement as IAutosar;
                        IAutosar importedAutosar = currentAutosarXmlDocument.RootElement as IAutosar;
                        if (importedAutosar != null && mainAutosar != null)
                        {
                            // recursive package iteration (merge packages recursive)
                            foreach (IArPackage importedPackage in importedAutosar.ArPackages)
                            {
                                this.MergePackagesRecursively(mainAutosar.ArPackages, importedPackage, filenameForImportWithoutPath, currentAutosarFile);
                            }
                        }
                    }
                }
            }
            // True whenever at least one file was read, even if some others failed.
            return this.masterAutosarDocument != null;
        }

        /// <summary>
        /// Records which file each component's behaviour should be written to, for components of
        /// the first loaded document. Only top-level packages are scanned; nested packages are not
        /// visited.
        /// </summary>
        private void CheckPackageForIB(IAutosar autosar)
        {
            if (autosar == null)
            {
                return;
            }

            // recursive package iteration
            foreach (IArPackage currentChildPackage in autosar.ArPackages)
            {
                foreach (IArPackage_Element currentAutosarElement in currentChildPackage.Elements)
                {
                    // ib starts false and becomes true only through ports or port groups, so every
                    // component without them is recorded with its package's file. The behaviour
                    // checks below only ever confirm false.
                    var ib = false;
                    var swcAdap = currentAutosarElement as IAdaptiveApplicationSwComponentType;
                    if (swcAdap != null)
                    {
                        if (swcAdap.PortGroups.Count > 0 || swcAdap.Ports.Count > 0)
                        {
                            ib = true;
                        }
                        else if (swcAdap.InternalBehaviors.Count > 0)
                        {
                            if (swcAdap.InternalBehaviors[0].ServiceDependencys.Count > 0)
                            {
                                ib = false;
                            }
                            else if (swcAdap.InternalBehaviors[0].Desc != null && swcAdap.InternalBehaviors[0].Desc.L2s.Count > 0 && swcAdap.InternalBehaviors[0].Desc.L2s[0] != null && !String.IsNullOrEmpty(swcAdap.InternalBehaviors[0].Desc.L2s[0].ValueAsString))
                            {
                                ib = false;
                            }
                        }

                        // ContainsKey keeps the first file found for a component; later packages
                        // cannot overwrite it.
                        if (!ib && !this.internalBehaviorFileNames.ContainsKey(swcAdap))
                        {
                            this.internalBehaviorFileNames.Add(swcAdap, this.GetFileNameForAutosarPackage(currentChildPackage));
                        }
                    }

                    // ib is not reset between the adaptive and atomic checks; if one element is
                    // both types, the adaptive result carries over.
                    var swcAt = currentAutosarElement as IAtomicSwComponentType;
                    if (swcAt != null)
                    {
                        if (swcAt.PortGroups.Count > 0 || swcAt.Ports.Count > 0)
                        {
                            ib = true;
                        }
                        else if (swcAt.InternalBehaviors.Count > 0)
                        {
                            if (swcAt.InternalBehaviors[0].ServiceDependencys.Count > 0)
                            {
                                ib = false;
                            }
                            else if (swcAt.InternalBehaviors[0].Desc != null && swcAt.InternalBehaviors[0].Desc.L2s.Count > 0 && swcAt.InternalBehaviors[0].Desc.L2s[0] != null && !String.IsNullOrEmpty(swcAt.InternalBehaviors[0].Desc.L2s[0].ValueAsString))
                            {
                                ib = false;
                            }
                        }

                        if (!ib && !this.internalBehaviorFileNames.ContainsKey(swcAt))
                        {
                            this.internalBehaviorFileNames.Add(swcAt, this.GetFileNameForAutosarPackage(currentChildPackage));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges one imported package into the collection by short name. A match is merged element
        /// by element and then recursed into; no match adds the whole imported package as a new
        /// sibling.
        /// </summary>
        private void MergePackagesRecursively(IArPackageCollection packageCollection, IArPackage packageToAdd,
            string fileName, AutosarFileInfo fileinfoAutosar)
        {
            string shortName = packageToAdd.ShortName;
            foreach (IArPackage existingPackage in packageCollection)
            {
                if (existingPackage.ShortName == shortName)
                {
                    // First pass: constants, constant mappings and data type mappings. These are
                    // added before every other element type, and a same-name, same-type duplicate
                    // is reported and skipped, never replaced.
                    foreach (IArPackage_Element packageElementToAdd in packageToAdd.Elements)
                    {
                        string addedElementShortName = packageElementToAdd.ShortName;
                        Type type = packageElementToAdd.GetType();

                        // The type test is exact (GetType ==), so subclasses of these three types
                        // go through the second pass instead.
                        if ((type == typeof(ConstantSpecification))
                            || (type == typeof(ConstantSpecificationMappingSet))
                            || (type == typeof(DataTypeMappingSet)))
                        {
                            bool duplicateElementExists = false;
                            foreach (IArPackage_Element packageElement in existingPackage.Elements)
                            {
                                if (packageElement.ShortName == addedElementShortName && packageElement.GetType() == type)
                                {
                                    duplicateElementExists = true;

                                    break;
                                }
                            }

                            if (duplicateElementExists)
                            {
                                new ImportMergePackageElementsErrorMessage(
                                    addedElementShortName,
                                    type.Name,
                                    fileName).Submit();
                            }
                            else
                            {
                                existingPackage.Elements.Add(packageElementToAdd);
                                this.autosarFileDictionaryForMergedObjects.Add(packageElementToAdd, fileinfoAutosar);
                            }
                        }
                    }

                    // Second pass: all other element types. Same-name, same-type duplicates are
                    // errors, except for software component types, whose behaviours are merged.
                    foreach (IArPackage_Element packageElementToAdd in packageToAdd.Elements)
                    {
                        string addedElementShortName = packageElementToAdd.ShortName;
                        Type type = packageElementToAdd.GetType();

                        if (type != typeof(ConstantSpecification)
                            && type != typeof(ConstantSpecificationMappingSet)
                            && type != typeof(DataTypeMappingSet))
                        {
                            bool duplicateElementExists = false;
                            bool bothElementsAreSwComponentType = false;
                            foreach (IArPackage_Element packageElement in existingPackage.Elements)
                            {
                                // For component types the loop keeps scanning after a match; for
                                // any other type the first match ends it as a duplicate.
                                if (packageElement.ShortName == addedElementShortName && packageElement.GetType() == type)
                                {
                                    // check then whether both elements are sw-component types -> if yes then merge ib -> if not then its an error
                                    if (IsSwComponentType(type))
                                    {
                                        bothElementsAreSwComponentType = true;
                                    }
                                    else
                                    {
                                        duplicateElementExists = true;
                                        break;
                                    }
                                }
                            }

                            if (duplicateElementExists)
                            {
                                new ImportMergePackageElementsErrorMessage(
                                        addedElementShortName,
                                        type.Name,
                                        fileName).Submit();
                            }
                            else if (bothElementsAreSwComponentType && IsSwComponentType(type))
                            {
                                // mergeIB is set from the component already in the package. It is
                                // true when that component has ports or port groups and stays
                                // false when it has none, so the other content checks below never
                                // switch it on.
                                bool mergeIB = false;

                                foreach (IArPackage_Element packageElement in existingPackage.Elements)
                                {
                                    if (packageElementToAdd.ElementPath == packageElement.ElementPath
                                        && IsSwComponentType(packageElement.GetType()))
                                    {
                                        //check if sw-component types have a different ib from which one is not empty -> only merge ib in this case
                                        var swcAdapToAdd = packageElementToAdd as IAdaptiveApplicationSwComponentType;
                                        var swcAdapPackage = packageElement as IAdaptiveApplicationSwComponentType;
                                        if (swcAdapToAdd != null && swcAdapPackage != null)
                                        {
                                            if (swcAdapPackage.PortGroups.Count > 0 || swcAdapPackage.Ports.Count > 0)
                                            {
                                                mergeIB = true;
                                            }
                                            else if (swcAdapPackage.InternalBehaviors.Count > 0)
                                            {
                                                if (swcAdapPackage.InternalBehaviors[0].ServiceDependencys.Count > 0)
                                                {
                                                    mergeIB = false;
                                                }
                                                else if (swcAdapPackage.InternalBehaviors[0].Desc != null && swcAdapPackage.InternalBehaviors[0].Desc.L2s.Count > 0 && swcAdapPackage.InternalBehaviors[0].Desc.L2s[0] != null && !String.IsNullOrEmpty(swcAdapPackage.InternalBehaviors[0].Desc.L2s[0].ValueAsString))
                                                {
                                                    mergeIB = false;
                                                }
                                            }

                                            // mergeIB true: the existing component keeps its
                                            // ports, and only the first internal behaviour's admin
                                            // data, short name, UUID, description and long name
                                            // are taken from the imported one. Both sides need at
                                            // least one behaviour, or the existing side gets a new
                                            // one first; if the imported side has none, nothing is
                                            // copied.
                                            if (mergeIB)
                                            {
                                                var ibMerged = false;
                                                if (swcAdapPackage.InternalBehaviors.Count > 0 && swcAdapToAdd.InternalBehaviors.Count > 0)
                                                {
                                                    ibMerged = true;
                                                }
                                                else if (swcAdapPackage.InternalBehaviors.Count < 1 && swcAdapToAdd.InternalBehaviors.Count > 0)
                                                {
                                                    swcAdapPackage.InternalBehaviors.AddNew(swcAdapToAdd.InternalBehaviors[0].ShortName);
                                                    ibMerged = true;
                                                }

                                                if (ibMerged)
                                                {
                                                    swcAdapPackage.InternalBehaviors[0].AdminData = swcAdapToAdd.InternalBehaviors[0].AdminData;
                                                    swcAdapPackage.InternalBehaviors[0].ShortName = swcAdapToAdd.InternalBehaviors[0].ShortName;
                                                    swcAdapPackage.InternalBehaviors[0].Uuid = swcAdapToAdd.InternalBehaviors[0].Uuid;
                                                    swcAdapPackage.InternalBehaviors[0].Desc = swcAdapToAdd.InternalBehaviors[0].Desc;
                                                    swcAdapPackage.InternalBehaviors[0].LongName = swcAdapToAdd.InternalBehaviors[0].LongName;
                                                }
                                            }
                                            else
                                            {
                                                swcAdapPackage.Uuid = swcAdapToAdd.Uuid;
                                                swcAdapPackage.AdminData = swcAdapToAdd.AdminData;
                                                foreach (ISwComponentType_Port ports in swcAdapToAdd.Ports)
                                                {
                                                    swcAdapPackage.Ports.Add(ports);
                                                }
                                                foreach (IPortGroup portGroups in swcAdapToAdd.PortGroups)
                                                {
                                                    swcAdapPackage.PortGroups.Add(portGroups);
                                                }
                                            }

                                            // The imported component is added even though a
                                            // same-named one exists. MergeDuplicateElements is
                                            // then expected to fold the two together, so this
                                            // order must stay: add first, then merge.
                                            existingPackage.Elements.Add(packageElementToAdd); //add swc to package always (to have swc without ib -> else swc would be lost)
                                            ExportTransformation.MergeDuplicateElements(existingPackage);

                                            // With mergeIB the behaviour is recorded under the
                                            // importing file. Otherwise the file of the earlier
                                            // merged element with the same path is used, and that
                                            // element's origin entry is replaced by the new
                                            // element.
                                            if (mergeIB)
                                            {
                                                if (!this.internalBehaviorFileNames.ContainsKey(swcAdapPackage))
                                                {
                                                    this.internalBehaviorFileNames.Add(swcAdapPackage, fileinfoAutosar.FileName);
                                                }
                                            }
                                            else
                                            {
                                                // The loop breaks right after Remove, so the
                                                // dictionary is never enumerated after being
                                                // changed.
                                                foreach (IArPackage_Element element in this.autosarFileDictionaryForMergedObjects.Keys)
                                                {
                                                    if (element.ElementPath == packageElementToAdd.ElementPath)
                                                    {
                                                        AutosarFileInfo elementInfo;
                                                        if (this.autosarFileDictionaryForMergedObjects.TryGetValue(element, out elementInfo))
                                                        {
                                                            if (!this.internalBehaviorFileNames.ContainsKey(swcAdapPackage))
                                                            {
                                                                this.internalBehaviorFileNames.Add(swcAdapPackage, elementInfo.FileName);
                                                            }
                                                        }
                                                        this.autosarFileDictionaryForMergedObjects.Remove(element);
                                                        break;
                                                    }
                                                }
                                                this.autosarFileDictionaryForMergedObjects.Add(packageElementToAdd, fileinfoAutosar);

                                                if (!this.internalBehaviorFileNames.ContainsKey(swcAdapPackage))
                                                {
                                                    this.internalBehaviorFileNames.Add(swcAdapPackage, this.GetFileNameForAutosarPackage(existingPackage, fileName));
                                                }
                                            }

                                            break;
                                        }

                                        var swcAtToAdd = packageElementToAdd as IAtomicSwComponentType;
                                        var swcAtPackage = packageElement as IAtomicSwComponentType;
                                        if (swcAtToAdd != null && swcAtPackage != null)
                                        {
                                            // Atomic components also count unit group references
                                            // as content that triggers the behaviour merge.
                                            if (swcAtPackage.PortGroups.Count > 0 || swcAtPackage.Ports.Count > 0 || swcAtPackage.UnitGroupRefs.Count > 0)
                                            {
                                                mergeIB = true;
                                            }
                                            else if (swcAtPackage.InternalBehaviors.Count > 0)
                                            {
                                                if (swcAtPackage.InternalBehaviors[0].ArTypedPerInstanceMemorys.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].ConstantMemorys.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].ConstantValueMappingRefs.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].DataTypeMappingRefs.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].Events.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].ExclusiveAreaNestingOrders.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].ExclusiveAreas.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].ExplicitInterRunnableVariables.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].ImplicitInterRunnableVariables.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].IncludedDataTypeSets.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].IncludedModeDeclarationGroupSets.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].PerInstanceMemorys.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].PortApiOptions.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].Runnables.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].SharedParameters.Count > 0
                                                    || swcAtPackage.InternalBehaviors[0].StaticMemorys.Count > 0
                                                    || !String.IsNullOrEmpty(swcAtPackage.InternalBehaviors[0].SupportsMultipleInstantiation)
                                                    || swcAtPackage.InternalBehaviors[0].HasHandleTerminationAndRestart)
                                                {
                                                    mergeIB = false;
                                                }
                                            }

                                            if (mergeIB)
                                            {
                                                var ibMerged = false;
                                                if (swcAtPackage.InternalBehaviors.Count > 0 && swcAtToAdd.InternalBehaviors.Count > 0)
                                                {
                                                    ibMerged = true;
                                                }
                                                else if (swcAtPackage.InternalBehaviors.Count < 1 && swcAtToAdd.InternalBehaviors.Count > 0)
                                                {
                                                    swcAtPackage.InternalBehaviors.AddNew(swcAtToAdd.InternalBehaviors[0].ShortName);
                                                    ibMerged = true;
                                                }
                                                if (ibMerged)
                                                {
                                                    swcAtPackage.InternalBehaviors[0].SupportsMultipleInstantiation = swcAtToAdd.InternalBehaviors[0].SupportsMultipleInstantiation;
                                                    swcAtPackage.InternalBehaviors[0].AdminData = swcAtToAdd.InternalBehaviors[0].AdminData;
                                                    swcAtPackage.InternalBehaviors[0].ShortName = swcAtToAdd.InternalBehaviors[0].ShortName;
                                                    swcAtPackage.InternalBehaviors[0].Uuid = swcAtToAdd.InternalBehaviors[0].Uuid;
                                                    swcAtPackage.InternalBehaviors[0].Desc = swcAtToAdd.InternalBehaviors[0].Desc;
                                                    swcAtPackage.InternalBehaviors[0].LongName = swcAtToAdd.InternalBehaviors[0].LongName;
                                                }
                                            }
                                            else
                                            {
                                                swcAtPackage.Uuid = swcAtToAdd.Uuid;
                                                swcAtPackage.AdminData = swcAtToAdd.AdminData;
                                                // Atomic components additionally take symbol props
                                                // and unit group references from the import.
                                                swcAtPackage.SymbolProps = swcAtToAdd.SymbolProps;
                                                foreach (ISwComponentType_Port ports in swcAtToAdd.Ports)
                                                {
                                                    swcAtPackage.Ports.Add(ports);
                                                }
                                                foreach (IPortGroup portGroups in swcAtToAdd.PortGroups)
                                                {
                                                    swcAtPackage.PortGroups.Add(portGroups);
                                                }
                                                foreach (IUnitGroupObjectRef arUnitRefs in swcAtToAdd.UnitGroupRefs)
                                                {
                                                    swcAtPackage.UnitGroupRefs.Add(arUnitRefs);
                                                }
                                            }

                                            existingPackage.Elements.Add(packageElementToAdd); //add swc to package always (to have swc without ib -> else swc would be lost)
                                            ExportTransformation.MergeDuplicateElements(existingPackage);

                                            if (mergeIB)
                                            {
                                                if (!this.internalBehaviorFileNames.ContainsKey(swcAtPackage))
                                                {
                                                    this.internalBehaviorFileNames.Add(swcAtPackage, fileinfoAutosar.FileName);
                                                }
                                            }
                                            else
                                            {
                                                foreach (IArPackage_Element element in this.autosarFileDictionaryForMergedObjects.Keys)
                                                {
                                                    if (element.ElementPath == packageElementToAdd.ElementPath)
                                                    {
                                                        // Only the first tracked element with a matching
                                                        // path is dropped before the new one is recorded;
                                                        // this keeps the Add below from hitting an existing
                                                        // key for that element.
                                                        this.autosarFileDictionaryForMergedObjects.Remove(element); //remove element with same element path but older (so no ib)
                                                        break;
                                                    }
                                                }
                                                this.autosarFileDictionaryForMergedObjects.Add(packageElementToAdd, fileinfoAutosar);

                                                if (!this.internalBehaviorFileNames.ContainsKey(swcAtPackage)) // don't insert twice
                                                {
                                                    this.internalBehaviorFileNames.Add(swcAtPackage, this.GetFileNameForAutosarPackage(existingPackage, fileName));
                                                }
                                            }

                                            break;
                                        }

                                        // Reached only for a matching component that is neither
                                        // adaptive nor atomic; it ends the whole merge for this
                                        // package, including the remaining elements and
                                        // subpackages.
                                        return;
                                    }
                                }

                                // Reached when no element with the same path was found. The
                                // component is assigned to the other file holding this package,
                                // and that file's entry is then removed from the export list.
                                if (!mergeIB)
                                {
                                    foreach (AutosarFileInfo autosarFileInfo in this.autosarFileDictionary.Values)
                                    {
                                        if (autosarFileInfo.FileName == this.GetFileNameForAutosarPackage(existingPackage, fileName))
                                        {
                                            var swcAt = packageElementToAdd as IAtomicSwComponentType;
                                            if (swcAt != null)
                                            {
                                                // Dictionary.Add throws if the component is already
                                                // mapped; no ContainsKey guard exists here.
                                                this.internalBehaviorFileNames.Add(swcAt, autosarFileInfo.FileName);
                                            }
                                            var swcAdap = packageElementToAdd as IAdaptiveApplicationSwComponentType;
                                            if (swcAdap != null)
                                            {
                                                this.internalBehaviorFileNames.Add(swcAdap, autosarFileInfo.FileName);
                                            }

                                            // Keys are stored upper-cased with ToUpperInvariant;
                                            // ToUpper here uses the current culture, and the two
                                            // can differ for some characters.
                                            this.autosarFileDictionary.Remove(autosarFileInfo.FileName.ToUpper());
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An element with no same-name, same-type match is simply
                                // appended, and its source file is recorded for export.
                                existingPackage.Elements.Add(packageElementToAdd);
                                this.autosarFileDictionaryForMergedObjects.Add(packageElementToAdd, fileinfoAutosar);
                            }
                        }
                    }

                    foreach (IArPackage packageTmp in packageToAdd.ArPackages)
                    {
                        this.MergePackagesRecursively(existingPackage.ArPackages, packageTmp, fileName, fileinfoAutosar);
                    }
                    return;
                }
            }

            // if not found, add the import root package to the top- level packages of our autosar document..
            packageCollection.Add(packageToAdd);
        }

        internal bool IsSwComponentType(Type objectType)
        {
            if (objectType == typeof(ApplicationSwComponentType)
                || objectType == typeof(SensorActuatorSwComponentType)
                || objectType == typeof(ComplexDeviceDriverSwComponentType)
                || objectType == typeof(EcuAbstractionSwComponentType)
                || objectType == typeof(ServiceProxySwComponentType)
                || objectType == typeof(ServiceSwComponentType)
                || objectType == typeof(AdaptiveApplicationSwComponentType))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This method returns the name of the file which has an equal package as the passed package.
        /// </summary>
        /// <param name="package">The AUTOSAR package which equality should be checked.</param>
        /// <returns>Returns the name of a file which include the package.</returns>
        /// <remarks>
        /// For example if you pass a package 'Test' which exists in file 'Abc.arxml', 
        /// it returns 'Abc.arxml'.
        /// </remarks>
        internal string GetFileNameForAutosarPackage(IAutosarReferrableObject package)
        {
            // Returns the first registered file that holds an equal package. Dictionary order is
            // not guaranteed, so when several files contain the package the result may be any of
            // them.
            foreach (var currentAutosarFileInfo in this.autosarFileDictionary.Values)
            {
                if (currentAutosarFileInfo.FindPackage(package) != null)
                {
                    return currentAutosarFileInfo.FileName;
                }
            }

            // A failed lookup is reported but not fatal; callers receive the fallback file name.
            new InternalErrorOccuredErrorMessage(
                "IE003",
                "ARServer: Could not found a file name for the given AUTOSAR package.").Submit();
            return DefaultValueServer.GetServer().FallbackDefaultFileName;
        }

        /// <summary>
        /// This method returns the name of the file which has an equal package and is not the excluded file as the passed package.
        /// </summary>
        /// <param name="package">The AUTOSAR package which equality should be checked.</param>
        /// <param name="excludeFileName"> The name of the file which shouldmn't be returned.</param>
        /// <returns>Returns the name of a file which include the package.</returns>
        /// <remarks>
        /// For example if you pass a package 'Test' which exists in file 'Abc.arxml', 
        /// it returns 'Abc.arxml'.
        /// </remarks>
        internal string GetFileNameForAutosarPackage(IAutosarReferrableObject package, string excludeFileName)
        {
            foreach (var currentAutosarFileInfo in this.autosarFileDictionary.Values)
            {
                // The excluded name is compared case-sensitively with the stored original casing.
                if (currentAutosarFileInfo.FindPackage(package) != null && excludeFileName != currentAutosarFileInfo.FileName)
                {
                    return currentAutosarFileInfo.FileName;
                }
            }

            new InternalErrorOccuredErrorMessage(
                "IE003",
                "ARServer: Could not found a file name for the given AUTOSAR package.").Submit();
            return DefaultValueServer.GetServer().FallbackDefaultFileName;
        }

        /// <summary>
        /// This method returns the name of the file which has an equal package as the passed package
        /// or has been added from other file to element.
        /// </summary>
        /// <param name="package">The AUTOSAR package which equality should be checked.</param>
        /// <param name="autosarElement">The AUTOSAR element which equality should be checked.</param>
        /// <returns>Returns the name of a file which include the package.</returns>
        /// <remarks>
        /// For example if you pass a package 'Test' which exists in file 'Abc.arxml', 
        /// it returns 'Abc.arxml'.
        /// </remarks>
        internal string GetFileNameForAutosarPackage(IAutosarReferrableObject package, IArPackage_Element autosarElement)
        {
            AutosarFileInfo autosarFileName;
            // Merged elements keep the file they came from, which takes priority over a package
            // lookup that could find any file sharing the package.
            if (autosarElement != null
                && this.autosarFileDictionaryForMergedObjects.TryGetValue(autosarElement, out autosarFileName))
            {
                return autosarFileName.FileName;
            }

            foreach (AutosarFileInfo currentAutosarFileInfo in this.autosarFileDictionary.Values)
            {
                if (currentAutosarFileInfo.FindPackage(package) != null)
                {
                    return currentAutosarFileInfo.FileName;
                }
            }

            new InternalErrorOccuredErrorMessage(
                "IE003",
                "ARServer: Could not found a file name for the given AUTOSAR package.").Submit();
            return DefaultValueServer.GetServer().FallbackDefaultFileName;
        }

        /// <summary>
        /// This method returns the name of the file which has an equal package as the passed package.
        /// </summary>
        /// <param name="package">The AUTOSAR package which equality should be checked.</param>
        /// <param name="autosarSwcImplementation">The AUTOSAR SWC implementation which equality should be checked.</param>
        /// <returns>Returns the name of a file which include the package.</returns>
        /// <remarks>
        /// For example if you pass a package 'Test' which exists in file 'Abc.arxml', 
        /// it returns 'Abc.arxml'.
        /// </remarks>
        internal string GetFileNameForAutosarPackageOfSwcImplementation(IArPackage package, ISwcImplementation autosarSwcImplementation)
        {
            AutosarFileInfo fileInfo;
            // An implementation that arrived through a merge resolves to its source file before
            // any package search.
            if (this.autosarFileDictionaryForMergedObjects.TryGetValue(autosarSwcImplementation, out fileInfo))
            {
                return fileInfo.FileName;
            }

            foreach (AutosarFileInfo currentAutosarFileInfo in this.autosarFileDictionary.Values)
            {
                if (currentAutosarFileInfo.FindPackageOfSwcImplementation(package, autosarSwcImplementation) != null)
                {
                    return currentAutosarFileInfo.FileName;
                }
            }

            new InternalErrorOccuredErrorMessage(
                "IE003",
                "ARServer: Could not found a file name for the given AUTOSAR package.").Submit();
            return DefaultValueServer.GetServer().FallbackDefaultFileName;
        }

        internal string GetFileNameForMergedIB(ISwComponentType swcComponentType)
        {
            string internalBehaviourFileName;
            if (this.internalBehaviorFileNames.TryGetValue(swcComponentType, out internalBehaviourFileName))
            {
                return internalBehaviourFileName;
            }
            // Empty string means no recorded behaviour file; a null component key would throw
            // here.
            return string.Empty;
        }

        /// <summary>
        /// This method writes the AUTOSAR files for not only the domain objects, but also for catalog objects too.
        /// </summary>
        /// <param name="listOfAbsoluteFilePaths">A list containing all file which have been written will be inserted here.</param>
        /// <param name="autosarVersionString">The AUTOSAR version as string like "4.0.0.".</param>
        /// <returns>
        /// If <c>true</c> then all files have been written successfully.
        /// Otherwise if <c>false</c> then there was an error.
        /// </returns>
        internal bool WriteAutosarFiles(List<string> listOfAbsoluteFilePaths, string autosarVersionString)
        {
            if (this.autosarFileDictionary.Count < 1)
            {
                new ExportNothingExportedErrorMessage().Submit();
                return false;
            }

            // Duplicates left by merging are folded before the packages are split back into files.
            ExportTransformation.MergeDuplicateElements(this.masterAutosarDocument.RootElement as IAutosar);

            // check whether the TargetLink directory exists. If not, a warning will be submitted.
            bool targetlinkDirectoryExists = true;
            FileInfo autosarFileInfo = new FileInfo(this.masterAutosarDocument.XmlFile);
            string targetLinkDirectory = autosarFileInfo.DirectoryName;
            string originalTargetLinkDirectoryNameForWarning = targetLinkDirectory;

            // A missing or empty directory of the master file switches output to the current
            // directory and raises a warning for each file.
            if (String.IsNullOrEmpty(targetLinkDirectory) || autosarFileInfo.Directory != null && !autosarFileInfo.Directory.Exists)
            {
                targetlinkDirectoryExists = false;
                targetLinkDirectory = ".";
            }

            string productVersion = String.Empty;
            // Always true here, since an empty dictionary already returned above.
            if (this.autosarFileDictionary.Values.Count > 0)
            {
                var productVersionProvider = new ProductVersionProvider();
                if (!productVersionProvider.Init())
                {
                    new ExportProductVersionErrorMessage(productVersionProvider.GetLastErrorMessage()).Submit();
                    return false;
                }
                productVersion = productVersionProvider.GetVersionString("TargetLink");
            }

            // An existing file is overwritten only when the ForceFileOverwrite option allows it
            // (even a read-only one); otherwise the export stops before any file is written.
            if (!Options.GetOptions().ForceFileOverwrite)
            {
                foreach (AutosarFileInfo autosarFileInfo1 in this.autosarFileDictionary.Values)
                {
                    string fileNameForXmlDocument = Path.Combine(targetLinkDirectory, autosarFileInfo1.FileName);
                    if (File.Exists(fileNameForXmlDocument))
                    {
                        new ExportFileCreationReadonlyErrorMessage(fileNameForXmlDocument).Submit();
                        return false;
                    }
                }
            }

            foreach (AutosarFileInfo autosarFileInfo1 in this.autosarFileDictionary.Values)
            {
                // create (default=TargetLink) directory path
                string fileNameForXmlDocument = Path.Combine(targetLinkDirectory, autosarFileInfo1.FileName);
                IAutosarXmlDocument tmpMasterAutosarDocument = FoundationMain.Factory.CreateXmlDocument(
                    fileNameForXmlDocument);
                autosarFileInfo1.XmlDocument = tmpMasterAutosarDocument;

                // create the root element
                autosarFileInfo1.XmlDocument.RootElement = (IAutosarRootElement)V4xxMain.Factory.CreateRootElement();
                autosarFileInfo1.XmlDocument.Comments.Add("Created with torneTec TargetLink " + productVersion);

                // set the xml schema and the namespace of the created autosar model 
                IAutosar autosar = this.masterAutosarDocument.RootElement as IAutosar;
                // For 4.4.0, classic output uses a fixed schema file and only adaptive export uses
                // the configured one.
                if (Options.GetOptions().AutosarVersionString == "4.4.0" && autosar != null)
                {
                    autosarFileInfo1.XmlDocument.SchemaDescriptor.SchemaFile = Options.GetOptions().IsExportAdaptive ? Options.GetOptions().AutosarSchemaFile : "AUTOSAR_00046.xsd";
                }
                else
                {
                    autosarFileInfo1.XmlDocument.SchemaDescriptor.SchemaFile = Options.GetOptions().AutosarSchemaFile;
                }
                autosarFileInfo1.XmlDocument.SchemaDescriptor.NamespaceUrl = "http://autosar.org/schema/r4.0";

                if (!targetlinkDirectoryExists)
                {
                    new ExportDirectoryDoesNotExistWarningMessage(
                        originalTargetLinkDirectoryNameForWarning,
                        autosarFileInfo1.FileName,
                        Directory.GetCurrentDirectory())
                        .Submit();
                }

                // Each file gets fresh root content holding only the root packages recorded for
                // it, so packages are written back to the file they came from.
                foreach (AutosarPackageInfo autosarPackageInfo in autosarFileInfo1.RootPackages)
                {
                    IAutosar autosarTemp = autosarFileInfo1.XmlDocument.RootElement as IAutosar;
                    if (autosarTemp != null)
                    {
                        autosarTemp.ArPackages.Add(autosarPackageInfo.PackageObject as IArPackage);
                    }
                }

                Diagnostic.Service.Trace("Write file: " + autosarFileInfo1.XmlDocument.XmlFile);

                // An existing file was allowed above; a read-only one is made writable.
                if (File.Exists(fileNameForXmlDocument))
                {
                    File.SetAttributes(fileNameForXmlDocument, File.GetAttributes(fileNameForXmlDocument) & ~FileAttributes.ReadOnly);
                }

                // The file is written before validation, so a file failing validation is already
                // on disk but is not added to the returned list.
                autosarFileInfo1.XmlDocument.WriteXmlTransformFile();
                if (Options.GetOptions().Validate)
                {
                    // now validate the schema
                    if (!autosarFileInfo1.XmlDocument.ValidateXmlFile(null))
                    {
                        if (autosarFileInfo1.XmlDocument.Validator.NumOfErrors
                            + autosarFileInfo1.XmlDocument.Validator.NumOfWarnings > 0)
                        {
                            foreach (IValidationEventArgs args in autosarFileInfo1.XmlDocument.Validator.ValidationEvents)
                            {
                                if (args.Severity != ValidationSeverityEnum.Description
                                    && args.Severity != ValidationSeverityEnum.Warning)
                                {
                                    if (args.Issue == "EnumValueOutOfRange")
                                    {
                                        string message = "Invalid value " +
                                        args.Parameters["Value"].ToString() +
                                        " for enum property " + args.Parameters["PropertyName"].ToString() + " at element path " +
                                        args.Parameters["ElementPath"].ToString();

                                        new XmlDocumentGeneralValidationErrorMessage(
                                            autosarFileInfo1.XmlDocument.XmlFile,
                                            message).Submit();
                                    }
                                    else if (args.Issue == "PatternConstraintFailed")
                                    {
                                        if (!String.IsNullOrEmpty(args.Parameters["PropertyName"].ToString()))
                                        {
                                            string message = "Invalid value for property" +
                                            args.Parameters["ElementPath"].ToString() + "." +
                                            args.Parameters["PropertyName"].ToString() +
                                            ". The pattern constraint failed for value:" +
                                            args.Parameters["Value"].ToString() + ".";

                                            new XmlDocumentGeneralValidationErrorMessage(
                                                autosarFileInfo1.XmlDocument.XmlFile,
                                                message).Submit();
                                        }
                                        else
                                        {
                                            string message = "Validation failed for element " +
                                            args.Parameters["ElementPath"].ToString() + ".";

                                            new XmlDocumentGeneralValidationErrorMessage(
                                                autosarFileInfo1.XmlDocument.XmlFile,
                                                message).Submit();
                                        }
                                    }
                                    else if (args.Issue == "XmlValidationFailed")
                                    {
                                        new XmlDocumentValidationErrorMessage(
                                            autosarFileInfo1.XmlDocument.XmlFile,
                                            args.Parameters["LineNumber"].ToString(),
                                            args.Parameters["LinePosition"].ToString(),
                                            args.Parameters["Message"].ToString()).Submit();
                                    }
                                    else
                                    {
                                        new XmlDocumentGeneralValidationErrorMessage(
                                            autosarFileInfo1.XmlDocument.XmlFile,
                                            args.GetMessageText(true)).Submit();
                                    }
                                    break;
                                }
                            }

                            // One invalid file stops the export; files later in the loop are not
                            // written.
                            return false;
                        }
                    }
                }

                // add the current full path...				
                listOfAbsoluteFilePaths.Add(fileNameForXmlDocument);
            }
            return true;
        }

        /// <summary>
        /// This method reads an AUTOSAR file and returns its XML root document
        /// </summary>
        /// <param name="fileName">The name of the AUTOSAR file which should be read.</param>
        /// <returns>
        /// If not  <c>null</c> then it returns the XML root document of the AUTOSAR file.
        /// Otherwise there was an error.
        /// </returns>
        private IAutosarXmlDocument ReadAutosarFile(string fileName)
        {
            IAutosarXmlDocument fileDocument = FoundationMain.Factory.CreateXmlDocument(fileName);
            // Preloading is what fills SchemaDescriptor.NamespaceUrl, which the check below relies
            // on.
            fileDocument.PreLoadXmlFile();
            // Only r4.0 namespace documents are read; anything else reports a namespace error and
            // yields null.
            if (fileDocument.SchemaDescriptor.NamespaceUrl == "http://autosar.org/schema/r4.0")
            {
                // The root element must be created from the V4xx factory before
                // ReadXmlTransformFile so the content is built into 4.x domain objects.
                fileDocument.RootElement = (IAutosarRootElement)V4xxMain.Factory.CreateRootElement();
                
                AutosarXmlFormatException exception1 = null;
                FatalValidationEventException exception2 = null;

                string currentSchemaFile = Options.GetOptions().AutosarSchemaFile;

                try
                {
                    if (!fileDocument.ReadXmlTransformFile())
                    {
                        return null;
                    }
                }
                catch (AutosarXmlFormatException formatException)
                {
                    exception1 = formatException;
                }
                catch (Exception e)
                {
                    if (e is FatalValidationEventException)
                    {
                        exception2 = e as FatalValidationEventException;
                    }
                    else
                    {
                        // Any exception other than the two tolerated kinds rejects the file
                        // immediately without validation.
                        new ImportXmlDocumentErrorMessage(fileName, e.Message).Submit();
                        return null;
                    }
                }

                // A read exception alone does not reject the file: the file is revalidated against
                // the configured schema. It is dropped here only when validation finds no issue to
                // report, and otherwise falls through to the per-issue reporting below.
                if (exception1 != null || exception2 != null)
                {
                    fileDocument.SchemaDescriptor.SchemaFile = currentSchemaFile;
                    fileDocument.ValidateXmlFile(null);
                    if (fileDocument.Validator.NumOfErrors + fileDocument.Validator.NumOfWarnings < 1)
                    {
                        if (exception1 != null)
                        {
                            new ImportXmlDocumentErrorMessage(fileName, exception1.Message).Submit();
                        }
                        else
                        {
                            // Validation reported nothing, so the read exception itself becomes
                            // the message; the library's bracketed rule codes and line breaks are
                            // stripped from the text first.
                            string message1 = exception2.Message.Replace("[R0100]: ", String.Empty).Replace("[R0101]: ", String.Empty).Replace("[R0001]: ", String.Empty).Replace(Environment.NewLine, String.Empty);
                            new XmlDocumentGeneralValidationErrorMessage(fileName, message1).Submit();
                        }
                        return null;
                    }
                }

                // Only the first issue that is neither a description nor a warning is turned into
                // a message (the loop breaks after it), but any error or warning count above zero
                // rejects the whole file.
                if (fileDocument.Validator.NumOfErrors + fileDocument.Validator.NumOfWarnings > 0)
                {
                    foreach (IValidationEventArgs args in fileDocument.Validator.ValidationEvents)
                    {
                        if (args.Severity != ValidationSeverityEnum.Description
                            && args.Severity != ValidationSeverityEnum.Warning)
                        {
                            if (args.Issue == "EnumValueOutOfRange")
                            {
                                string message = "Invalid value " +
                                args.Parameters["Value"].ToString() +
                                " for enum property " + args.Parameters["PropertyName"].ToString() + " at element path " +
                                args.Parameters["ElementPath"].ToString();

                                new XmlDocumentGeneralValidationErrorMessage(
                                    fileName,
                                    message).Submit();
                            }
                            else if (args.Issue == "PatternConstraintFailed")
                            {
                                if (!String.IsNullOrEmpty(args.Parameters["PropertyName"].ToString()))
                                {
                                    string message = "Invalid value for property" +
                                    args.Parameters["ElementPath"].ToString() + "." +
                                    args.Parameters["PropertyName"].ToString() +
                                    ". The pattern constraint failed for value:" +
                                    args.Parameters["Value"].ToString() + ".";

                                    new XmlDocumentGeneralValidationErrorMessage(
                                        fileName,
                                        message).Submit();
                                }
                                else
                                {
                                    string message = "Validation failed for element " +
                                    args.Parameters["ElementPath"].ToString() + ".";

                                    new XmlDocumentGeneralValidationErrorMessage(
                                        fileName,
                                        message).Submit();
                                }
                            }
                            else if (args.Issue == "XmlValidationFailed")
                            {
                                // XmlValidationFailed carries the line number, position and message
                                // of the schema validation, on read as on write.
                                new XmlDocumentValidationErrorMessage(
                                    fileName,
                                    args.Parameters["LineNumber"].ToString(),
                                    args.Parameters["LinePosition"].ToString(),
                                    args.Parameters["Message"].ToString()).Submit();
                            }
                            else
                            {
                                new XmlDocumentGeneralValidationErrorMessage(
                                    fileName,
                                    args.GetMessageText(true)).Submit();
                            }
                            break;
                        }
                    }

                    return null;
                }

                    
                // The configured schema file is written back onto the document after reading, so
                // later validation uses it rather than whatever the file declared.
                fileDocument.SchemaDescriptor.SchemaFile = currentSchemaFile;
            }
            else
            {
                new XmlNamespaceErrorMessage(
                    fileDocument.SchemaDescriptor.NamespaceUrl.ToString(),
                    fileName).Submit();

                fileDocument = null;
            }

            return fileDocument;
        }

        /// <summary>
        /// This method reads all passed AUTOSAR files to search for adaptive elements the so we know if a new version of the schema shall be used.
        /// </summary>
        /// <param name="filePathsForImport">Containes the paths to the AUTOSAR files which should be read.</param>
        /// <returns>Returns <c>true</c> if a master AUTOSAR document is available afterwards.</returns>
        /// <remarks>
        /// This method first reads all passed AUTOSAR files and stores them in a root element 
        /// (create a new one) and then transforms it into an interanl structure.
        /// </remarks>
        internal bool SearchForAdaptiveElementsInFiles(ICollection<string> filePathsForImport)
        {
            Diagnostic.Service.Trace("Reading AUTOSAR files");

            // now read each document and store them in ARServer
            foreach (string pathOfFileToRead in filePathsForImport)
            {
                Diagnostic.Service.Trace("Reading AUTOSAR file " + pathOfFileToRead);

                IAutosarXmlDocument currentAutosarXmlDocument = this.ReadAutosarFile(pathOfFileToRead);
                if (currentAutosarXmlDocument != null)
                {
                    var filenameForImportWithoutPath = Path.GetFileName(pathOfFileToRead);
                    AutosarFileInfo currentAutosarFile = this.DemandAutosarFile(filenameForImportWithoutPath);
                    currentAutosarFile.XmlDocument = currentAutosarXmlDocument;

                    // start analysing the structure of the autosar file ( mainly packages and contained elements )
                    currentAutosarFile.AnalyzePackageStructure();
                    if (this.masterAutosarDocument == null)
                    {
                        // This repeats ReadAutosarFiles exactly, so calling both on the same files
                        // reads and merges every file twice into the same server state.
                        this.masterAutosarDocument = currentAutosarXmlDocument;
                        this.abstractionFacade = new AR40XAbstractionFacade();

                        // check whether model contains ib -> e.g. atomic or service sw-component type without ib -> add them to temporary collection
                        this.CheckPackageForIB(this.masterAutosarDocument.RootElement as IAutosar);
                    }
                    else
                    {
                        // add all ar-packages from the imported document that dont already exist, to the master document
                        IAutosar mainAutosar = this.masterAutosarDocument.RootElement as IAutosar;
                        IAutosar importedAutosar = currentAutosarXmlDocument.RootElement as IAutosar;
                        if (importedAutosar != null && mainAutosar != null)
                        {
                            // recursive package iteration (merge packages recursive)
                            foreach (IArPackage importedPackage in importedAutosar.ArPackages)
                            {
                                this.MergePackagesRecursively(mainAutosar.ArPackages, importedPackage, filenameForImportWithoutPath, currentAutosarFile);
                            }
                        }
                    }
                }
            }
            return this.masterAutosarDocument != null;
        }

        /// <summary>
        /// This method cleares the internal structures.
        /// </summary>
        internal void Clear()
        {
            // Catalogs and file registrations are dropped, but merged-object and behaviour-file
            // maps are kept. A master document must exist, because its path seeds the new empty
            // one.
            this.autosarFileDictionary.Clear();
            this.localCatalogServer.Clear();

            // so the new export file has no linked master document
            this.CreateNewAutosarFile(this.masterAutosarDocument.XmlFile, Options.GetOptions().AutosarVersionString);
        }

        /// <summary>
        /// This method returns an enumerable object supporting a simple iteration over all AUTOSAR packages,
        /// which are <b>all</b> (direct or indirect) child packages of the package, the iterable object is
        /// created for.
        /// </summary>
        /// <param name="packages">The collection of packages which should be iterated including all recursive sub packages.</param>
        /// <returns>
        /// An iterator of type <see cref="IArPackage"/>.
        /// </returns>
        private IEnumerable<IArPackage> AutosarPackageIterator(IArPackageCollection packages)
        {
            // Depth-first, with each parent yielded before its children.
            foreach (IArPackage package in packages)
            {
                yield return package;

                foreach (IArPackage childPackage in this.AutosarPackageIterator(package.ArPackages))
                {
                    yield return childPackage;
                }
            }
        }
    }
}
