/*
 * Imports an AUTOSAR 4.0.3 model into the TargetLink Data Dictionary. RunImportTransformation
 * first prepares the Config (the default base type) and the Pool (its Autosar object). It then
 * walks the whole package tree once per element kind with PackageIterator. The fixed order of
 * these passes decides which Data Dictionary objects already exist when each later pass runs. The
 * admin-data helpers serialize a source object's AdminData to an XML fragment and store it as a
 * property named after the configured AUTOSAR version. The CheckIf helpers read a tagged SD flag
 * that marks auto-created elements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        #region Transforms - Table by Name

        #region Update by name:
        /// <summary>
        /// Writes the admin data of the source object as an AUTOSAR property of the destination object.
        /// </summary>
        internal void TranslateAdminData(torneTec.DomainClasses.Autosar.V403.IIdentifiable srcObj, torneTec.TargetLink.DDAPI.DDObject destObj)
        {
            // adminData stays empty unless serialization completes, and an empty string skips the
            // whole Data Dictionary write below.
            string adminData = String.Empty;
            if (srcObj.AdminData != null)
            {
                // Serialization runs only if the AdminData has at least one SDG, one doc revision,
                // a language, or a non-null UsedLanguages; an AdminData with none of these stores
                // nothing.
                if (srcObj.AdminData.Sdgs.Count > 0 ||
                    srcObj.AdminData.DocRevisions.Count > 0 ||
                    srcObj.AdminData.HasLanguage ||
                    srcObj.AdminData.UsedLanguages != null)
                {
                    // The XML is written to an in-memory StringWriter so the finished fragment can
                    // be read back as one string.
                    StringWriter adminDataWriter = new StringWriter();
                    XmlWriterSettings xmlSettings = new XmlWriterSettings();
                    // With no XML declaration, the stored string starts directly with the
                    // admin-data element. ConformanceLevel.Auto lets the writer decide between
                    // document and fragment from what is written.
                    xmlSettings.OmitXmlDeclaration = true;
                    xmlSettings.ConformanceLevel = ConformanceLevel.Auto;
                    XmlWriter writer = XmlWriter.Create(adminDataWriter, xmlSettings);
                    // Any exception while writing is swallowed. Because ToString is the last step,
                    // a failure leaves adminData empty and nothing is stored for this object.
                    try
                    {
                        srcObj.AdminData.WriteAsXml(writer);
                        // Flush and Close push buffered output into the StringWriter before its
                        // text is taken.
                        writer.Flush();
                        writer.Close();
                        adminData = adminDataWriter.ToString();
                    }
                    catch
                    {

                    }
                }
            }

            if (!string.IsNullOrEmpty(adminData))
            {
                // An existing AdminData child is reused. Only if none exists is one created as a
                // variant wrapper, so repeated imports write into the same child.
                torneTec.TargetLink.DDAPI.DDObject adminObj = destObj.GetChildByPath("AdminData", false);
                if (adminObj == null) adminObj = destObj.AddChild("AdminData", torneTec.TargetLink.DDAPI.ObjectKindEnum.OBJK_VARIANT_WRAPPER, -1);
                if (adminObj != null)
                {
                    torneTec.TargetLink.DDAPI.PropertyValueList releasePropertyValueList = new torneTec.TargetLink.DDAPI.PropertyValueList();
                    // The property list is bound to the child through its handle; the property
                    // added below lands on that AdminData child, not on destObj itself.
                    releasePropertyValueList.ConnectToDDObject(adminObj.Handle, true);
                    if (releasePropertyValueList != null)
                    {
                        // If no AUTOSAR version is configured, the name is empty and the
                        // serialized XML is dropped without a message.
                        string adminDataPropertyName = this.GetAdminDataPropertyName();
                        if (!string.IsNullOrEmpty(adminDataPropertyName)) releasePropertyValueList.AddProperty(adminDataPropertyName, adminData);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the admin data of the source object as an AUTOSAR property of the destination object.
        /// </summary>
        /// <param name="srcObj"></param>
        /// <param name="destObj"></param>
        internal void TranslateAdminData(torneTec.DomainClasses.Autosar.V403.IDescribable srcObj, torneTec.TargetLink.DDAPI.DDObject destObj)
        {
            // Repeats the IIdentifiable overload step for step for IDescribable sources. Any
            // change to how admin data is serialized or stored has to be made in both.
            string adminData = String.Empty;
            if (srcObj.AdminData != null)
            {
                if (srcObj.AdminData.Sdgs.Count > 0 ||
                    srcObj.AdminData.DocRevisions.Count > 0 ||
                    srcObj.AdminData.HasLanguage ||
                    srcObj.AdminData.UsedLanguages != null)
                {
                    StringWriter adminDataWriter = new StringWriter();
                    XmlWriterSettings xmlSettings = new XmlWriterSettings();
                    xmlSettings.OmitXmlDeclaration = true;
                    xmlSettings.ConformanceLevel = ConformanceLevel.Auto;
                    XmlWriter writer = XmlWriter.Create(adminDataWriter, xmlSettings);
                    try
                    {
                        srcObj.AdminData.WriteAsXml(writer);
                        writer.Flush();
                        writer.Close();
                        adminData = adminDataWriter.ToString();
                    }
                    catch
                    {

                    }
                }
            }

            if (!string.IsNullOrEmpty(adminData))
            {
                torneTec.TargetLink.DDAPI.DDObject adminObj = destObj.GetChildByPath("AdminData", false);
                if (adminObj == null) adminObj = destObj.AddChild("AdminData", torneTec.TargetLink.DDAPI.ObjectKindEnum.OBJK_VARIANT_WRAPPER, -1);
                if (adminObj != null)
                {
                    torneTec.TargetLink.DDAPI.PropertyValueList releasePropertyValueList = new torneTec.TargetLink.DDAPI.PropertyValueList();
                    releasePropertyValueList.ConnectToDDObject(adminObj.Handle, true);
                    if (releasePropertyValueList != null)
                    {
                        string adminDataPropertyName = this.GetAdminDataPropertyName();
                        if (!string.IsNullOrEmpty(adminDataPropertyName)) releasePropertyValueList.AddProperty(adminDataPropertyName, adminData);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the property name from the configured version by replacing dots and hyphens with
        /// underscores; for example "4.0.3" becomes "AUTOSAR_4_0_3". A null or empty version
        /// returns an empty string, which the callers treat as "store nothing".
        /// </summary>
        internal string GetAdminDataPropertyName()
        {
            if (!string.IsNullOrEmpty(Options.GetOptions().AutosarVersionString))
            {
                return "AUTOSAR_" + Options.GetOptions().AutosarVersionString.Replace('.', '_').Replace('-', '_');
            }
            return string.Empty;
        }
        #endregion

        #region Methods - Transform (incl. some of the logging)
        /// <summary>
        /// PackageIterator
        /// </summary>
        private IEnumerable<torneTec.DomainClasses.Autosar.V403.IArPackage> PackageIterator(torneTec.DomainClasses.Autosar.V403.IArPackageCollection packages)
        {
            // Yields packages depth-first, each parent before its sub-packages. For top-level A
            // containing B, B containing C, and a sibling D, the order is A, B, C, D. The iterator
            // is lazy and recursive, so every pass in RunImportTransformation walks the tree again
            // from the top.
            foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in packages)
            {
                yield return package;
                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage subPackage in this.PackageIterator(package.ArPackages))
                {
                    yield return subPackage;
                }
            }
        }

        /// <summary>
        /// Import PhysicalDimensions
        /// </summary>
        internal void ImportPhysicalDimensions (torneTec.DomainClasses.Autosar.V403.IArPackage package)
        {
            // ret receives the Data Dictionary status code, but this method only checks the
            // returned objects for null.
            ushort ret = 0;
            torneTec.TargetLink.DDAPI.Config cfg = DDServer.GetServer().Dictionary.GetConfig(ref ret);
            // Without a Config or a Units node, the method returns without a trace and imports no
            // dimension of this package.
            if (cfg == null) return;
            torneTec.TargetLink.DDAPI.DDObject units = cfg.GetUnits(ref ret);
            if (units == null) return;
            
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IPhysicalDimension>().Count.ToString() + " PhysicalDimensions of package " + package.ShortName);
            
            #region Foreach implementation
            foreach (torneTec.DomainClasses.Autosar.V403.IPhysicalDimension physicalDimension in package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IPhysicalDimension>())
            {
                // Dimensions with the short name "NoDimension" are skipped: no unit is created and
                // no trace is written for them.
                if (physicalDimension.ShortName == "NoDimension")
                    continue;


                Diagnostic.Service.Trace("Importing PhysicalDimension " + physicalDimension.ShortName + " of package " + package.ShortName);
                // Physical dimensions are created as Unit objects under the same Units node that
                // ImportUnits fills later. If CreateUnit returns null, the element is silently
                // left out.
                torneTec.TargetLink.DDAPI.Unit unit = this.ImportDemandingServer.CreateUnit(physicalDimension, units.Handle);
                if (unit != null)
                {
                    // ElementPath starts with a slash, so Substring(1) drops it; for example
                    // "/MyPkg/Dims" is stored as "MyPkg/Dims".
                    unit.SetPackage(package.ElementPath.Substring(1));
                    // The originating ARXML file name is recorded only when the SaveFileNames
                    // option is on and a name is found for this package and element.
                    if (Options.GetOptions().SaveFileNames)
                    {
                        string fileName = ARServer.GetServer().GetFileNameForAutosarPackage(package, physicalDimension);
                        if (!string.IsNullOrEmpty(fileName)) unit.SetAutosarFileName(fileName);
                    }
                    // Attribute transfer happens after the package and file name are set on the
                    // newly created unit.
                    AR2DD_PhysicalDimension(physicalDimension, unit);
                    Diagnostic.Service.Trace("Imported  PhysicalDimension " + physicalDimension.ShortName + " of package " + package.ShortName);
                }
            }
            #endregion

            // The closing count is the size of the whole subcollection, including skipped
            // "NoDimension" entries and failed creations, so it is not the number actually
            // created.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IPhysicalDimension>().Count.ToString() + " PhysicalDimensions of package " + package.ShortName);
        }

        /// <summary>
        /// Import Units
        /// </summary>
        internal void ImportUnits(torneTec.DomainClasses.Autosar.V403.IArPackage package)
        {
            // Uses the same Config/Units lookup as ImportPhysicalDimensions and returns silently
            // if either is missing.
            ushort ret = 0;
            torneTec.TargetLink.DDAPI.Config cfg = DDServer.GetServer().Dictionary.GetConfig(ref ret);
            if (cfg == null) return;
            torneTec.TargetLink.DDAPI.DDObject units = cfg.GetUnits(ref ret);
            if (units == null) return;

            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IUnit>().Count.ToString() + " Units of package " + package.ShortName);

            #region Foreach implementation
            foreach (torneTec.DomainClasses.Autosar.V403.IUnit unit in package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IUnit>())
            {
                // Units with the short name "NoUnit" are skipped, in the same way as "NoDimension"
                // in the dimension pass.
                if (unit.ShortName == "NoUnit")
                    continue;
                    
					Diagnostic.Service.Trace("Importing Unit " + unit.ShortName + " of package " + package.ShortName);
                    // Units go through the same CreateUnit call as physical dimensions, under the
                    // same Units node; a null result leaves the unit out.
                    torneTec.TargetLink.DDAPI.Unit mObj = this.ImportDemandingServer.CreateUnit(unit, units.Handle);
                    if (mObj != null)
                    {
						mObj.SetPackage(package.ElementPath.Substring(1));
                        if (Options.GetOptions().SaveFileNames)
                        {
                            string fileName = ARServer.GetServer().GetFileNameForAutosarPackage(package, unit);
                            if (!string.IsNullOrEmpty(fileName)) mObj.SetAutosarFileName(fileName);
                        }
                        AR2DD_Unit(unit, mObj);
						
						Diagnostic.Service.Trace("Imported  Unit " + unit.ShortName + " of package " + package.ShortName);
					}
            }
            #endregion

            // As with dimensions, this count includes skipped and failed units.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.IUnit>().Count.ToString() + " Units of package " + package.ShortName);
        }

        /// <summary>
        /// Import Scalings
        /// </summary>
        private void ImportScalings(torneTec.DomainClasses.Autosar.V403.IArPackage package)
        {
            // The scaling group is obtained lazily on the first CompuMethod that is actually
            // imported. A package holding only skipped or auto-created CompuMethods therefore gets
            // no group.
            torneTec.TargetLink.DDAPI.ScalingGroup sg = null;

            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ICompuMethod>().Count.ToString() + " CompuMethods of package " + package.ShortName);

            #region Foreach implementation
            torneTec.DomainClasses.Autosar.V403.ICompuMethod bool_compu = null;
            foreach (torneTec.DomainClasses.Autosar.V403.ICompuMethod compuMethod in package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ICompuMethod>())
            {
                // The platform boolean CompuMethod is only remembered here and gets no scaling. If
                // several elements match the path, only the last one is kept.
                if (compuMethod.ElementPath == "/AUTOSAR_Platform/CompuMethods/boolean")
                {
                    bool_compu = compuMethod;
                    continue;
                }

				// CompuMethods flagged as auto-created through their admin data are passed over
				// without a trace.
				if (!CheckIfCompuMethodIsAutoCreated(compuMethod))
				{
					Diagnostic.Service.Trace("Importing CompuMethod " + compuMethod.ShortName + " of package " + package.ShortName);
					if (sg == null) sg = this.ImportPackageServer.DemandScalingGroup(package);
					torneTec.TargetLink.DDAPI.Scaling scaling = this.ImportDemandingServer.CreateScaling(compuMethod, sg.Handle);
					if (scaling != null)
					{
						AR2DD_CompuMethod(compuMethod, scaling);
						Diagnostic.Service.Trace("Imported  CompuMethod " + compuMethod.ShortName + " of package " + package.ShortName);
					}
				}
            }
            // The boolean CompuMethod is removed only after enumeration of the subcollection has
            // finished, not inside the loop.
            if (bool_compu != null) package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ICompuMethod>().Remove(bool_compu);
            #endregion

            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ICompuMethod>().Count.ToString() + " CompuMethods of package " + package.ShortName);
        }

        /// <summary>
        /// Returns false only when the Config or the Pool cannot be obtained, and in that case no
        /// element pass runs. Problems inside the passes are reported through messages and do not
        /// change the result.
        /// </summary>
        public bool RunImportTransformation(torneTec.DomainClasses.Autosar.Foundation.IAutosarRootElement autosarRoot, torneTec.TargetLink.DDAPI.DDRoot dataDictionaryRoot)
        {
            bool result = true;
            ushort ret = 0;
            // The root must be a V403 IAutosar. For any other type the as-cast gives null, and the
            // passes below dereference autosar.ArPackages.
            torneTec.DomainClasses.Autosar.V403.IAutosar autosar = autosarRoot as torneTec.DomainClasses.Autosar.V403.IAutosar;

            // The list is replaced with a new one on every run, so names from an earlier import do
            // not carry over.
            existingVariablesBeforeImport = new List<string>();
            // All packages are registered before the base type setup and before any element pass
            // runs.
            this.ImportPackageServer.RegisterAllPackages();

            torneTec.TargetLink.DDAPI.Config cfg = dataDictionaryRoot.GetConfig(ref ret);
            // Success needs both a non-null Config and a zero status in ret.
            if (cfg != null && ret == 0)
            {
                // The default base type is the Data Dictionary's configured default data type
                // target. If that lookup fails, a Typedef connected to the DefaultValueServer's
                // standard path is used instead.
                torneTec.TargetLink.DDAPI.Typedef bt = cfg.GetTargetLinkDefaultDataTypeTarget(ref ret);
                if (bt != null && ret == 0)
                {
                    this.ImportDemandingServer.SetDefaultBaseType(bt);
                }
                else
                {
                    bt = new torneTec.TargetLink.DDAPI.Typedef();
                    ret = bt.ConnectToDDObject(this.DefaultValueServer.StandardDdPathForValueTypedefs, true);
                    this.ImportDemandingServer.SetDefaultBaseType(bt);
                }
            }
            else
            {
                // A missing Config marks the run as failed, but the Pool is still checked, so one
                // run can submit two error messages.
                new MasterTemplateObjectNotFoundErrorMessage("/Config").Submit();
                result = false;
            }

            // ret is reused: GetPool overwrites the status left by the Config calls.
            torneTec.TargetLink.DDAPI.Pool pool = dataDictionaryRoot.GetPool(ref ret);
            if (pool != null && ret == 0)
            {
                // GetAutosar is called only for its status; a non-zero status means the Autosar
                // object is created here.
                pool.GetAutosar(ref ret);
                if (ret != 0)
                {
                    ret = pool.CreateAutosar();
                    // A failed creation is reported as internal error IE0107, but result stays
                    // true and the import continues.
                    if (ret != 0) new InternalErrorOccuredErrorMessage("IE0107", "Could not create Autosar object in the DataDictionary.").Submit();
                }
            }
            else
            {
                // A missing Pool also fails the run and suppresses all element passes.
                new MasterTemplateObjectNotFoundErrorMessage("/Config").Submit();
                result = false;
            }

            // Each pass below covers every package before the next kind starts, so each pass can
            // rely on objects created by all earlier passes in any package.
            if(result)
            {
                #region Foreach implementation
                // Dimensions come first, then units, then scalings; dimensions and units both land
                // under the Units node.
                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportPhysicalDimensions(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportUnits(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportScalings(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportSwAddrMethods(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportSwRecordLayouts(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportSwAxisTypes(package);
                }

                // The classic platform types are imported and the TargetLink base types registered
                // before the base types are collected and imported.
                ImportClassicAutosarPlatformTypes(autosar);
                RegisterTargetLinkBaseTypes();

                // FindBaseTypes sorts base types into classic platform types and all others, and
                // also collects the StdCpp implementation data types.
                List<torneTec.DomainClasses.Autosar.V403.ISwBaseType> ClassicPlatformTypes = new List<torneTec.DomainClasses.Autosar.V403.ISwBaseType>();
                List<torneTec.DomainClasses.Autosar.V403.ISwBaseType> NonClassicPlatformTypes = new List<torneTec.DomainClasses.Autosar.V403.ISwBaseType>();
                List<torneTec.DomainClasses.Autosar.V403.IStdCppImplementationDataType> StdCppImplementationDataType = new List<torneTec.DomainClasses.Autosar.V403.IStdCppImplementationDataType>();

                // Collect the BaseTypes and the StdCppImplementationDataTypes of all ArPackages
                foreach (var package in PackageIterator(autosar.ArPackages))
                {
                    FindBaseTypes(package, ref ClassicPlatformTypes, ref NonClassicPlatformTypes, ref StdCppImplementationDataType);
                }

                // Any ISwBaseType that FindBaseTypes did not place in either list is added to the
                // non-classic list. The Contains checks keep each base type in at most one list,
                // with no duplicates.
                foreach (var package in PackageIterator(autosar.ArPackages))
                {
                    foreach (torneTec.DomainClasses.Autosar.V403.ISwBaseType baseType in package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ISwBaseType>())
                    {
                        if (NonClassicPlatformTypes.Contains(baseType) || ClassicPlatformTypes.Contains(baseType))
                            continue;
                        else
                            NonClassicPlatformTypes.Add(baseType);
                    }
                }

                // The three lists are passed by reference into the base type import.
                ImportBaseTypes(ref ClassicPlatformTypes, ref NonClassicPlatformTypes, ref StdCppImplementationDataType);

                // The order is C++ data types, then implementation data types, then application
                // data types; each of these calls takes the whole model rather than one package.
                ImportCustomCppImplementationDataTypes(autosar);
                ImportStdCppImplementationDataTypes(autosar);

                ImportImplementationDataTypes(autosar);

                ImportApplicationDataTypes(autosar);

                // Mode declaration groups are imported only when the import is not an adaptive
                // import.
                if (!Options.GetOptions().IsImportAdaptive)
                {
                    foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                    {
                        ImportModeDeclarationGroups(package);
                    }
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportDataTypeMappingSets(package);
                }
                // The data type maps are checked once, after the mapping sets of every package
                // have been imported.
                this.ImportDemandingServer.CheckDataTypeMaps();

                // Error domains, then errors, then error sets are imported, each over all
                // packages.
                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportApApplicationErrorDomains(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportApApplicationErrors(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportApApplicationErrorSets(package);
                }

                // Variables, interfaces and port-interface mappings follow the data types and
                // error definitions.
                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportVariables(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportInterfaces(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportPortInterfaceToDataTypeMappings(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportServiceInterfacePedigrees(package);
                }

                // System constants, their value sets, predefined variants, included variants and
                // evaluated variant sets are imported before any software component.
                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportSwSystemconsts(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportSwSystemconstantValueSets(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportPredefinedVariants(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportPredefinedVariantIncludedVariants(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportEvaluatedVariantSets(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportSoftwareComponents(package);
                }
				
                // Unsupported software components are handled over the whole model, after the
                // per-package atomic component pass and before the composition pass.
                ImportNotSupportedSoftwareComponents(autosar);
                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportCompositionSoftwareComponents(package);
                }

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportExecutables(package);
                }

                // The axis-type properties of application data types are imported only after all
                // components and executables exist.
                ImportApplicationDataTypes_SwCalprmAxisTypeProps(autosar);

                foreach (torneTec.DomainClasses.Autosar.V403.IArPackage package in PackageIterator(autosar.ArPackages))
                {
                    ImportSwcImplementation(package);
                }

                // Constants are translated after all element passes using localPackageServer, the
                // constant server is then shut down, and AUTOSAR data is synchronised as the last
                // step.
                ImportConstantServer.TranslateConstants(localPackageServer);
                ImportConstantServer.Shutdown();

                SynchroniseAutosarData();
                #endregion
            }
            return result;
        }

        /// <summary>
        /// Return Software Component List
        /// </summary>       
        public List<String> GetSoftwareComponentsList()
        {
            // Returns the demanding server's list of imported software components, so it only
            // holds entries once RunImportTransformation has run its component passes.
            return this.ImportDemandingServer.GetListOfImportedSoftwareComponents();
        }

        #endregion               
        #endregion
     
        #region Methods - Settings

        /// <summary>
        /// Records destObj as the current target and traces the mapping. A null source or
        /// destination is logged as "UnnamedObject [UnknownType]"; for example, a source "/Pkg/Sig"
        /// of type Foo with a null destination gives "Importing /Pkg/Sig [Foo] to UnnamedObject
        /// [UnknownType]".
        /// </summary>
        protected void SetActualProcessingObject(torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject srcObj, torneTec.TargetLink.DDAPI.DDObject destObj)
        {
            actualProcessingObject = destObj;
            String srcObjName = "UnnamedObject";
            String srcObjType = "UnknownType";
            String destObjName = "UnnamedObject";
            String destObjType = "UnknownType";

            if (srcObj != null)
            {
                srcObjName = srcObj.ElementPath;
                srcObjType = srcObj.GetType().Name;
            }

            if (destObj != null)
            {
                destObjName = destObj.Name;
                destObjType = destObj.GetType().Name;
            }

            Diagnostic.Service.Trace("Importing " + srcObjName + " [" + srcObjType + "] to " + destObjName + " [" + destObjType + "]");
        }

        /// <summary>
        /// The DataDictionary object that we will be attempting to transform to.
        /// </summary>
        public torneTec.TargetLink.DDAPI.DDObject ActualProcessingObject
        {
            // Returns whatever destination SetActualProcessingObject stored last, including null
            // if it was called with a null destination.
            get 
            {
                return actualProcessingObject; 
            }
        }        
        #endregion
        
        /// <summary>
        /// Check if CompuMethod is an automatically created CompuMethod.
        /// </summary>
        internal bool CheckIfCompuMethodIsAutoCreated(torneTec.DomainClasses.Autosar.V403.ICompuMethod currentCompuMethod)
        {
            // Returns true only when some SDG with GID "edve:taggedStringValue" holds an SD with
            // GID "AutoCreatedCompuMethod" and value exactly "true"; a value of "True" or "1"
            // gives false. A null AdminData, null Sdgs or an empty Sdgs collection gives false,
            // and the first match ends the search.
            if (currentCompuMethod.AdminData != null && currentCompuMethod.AdminData.Sdgs != null && currentCompuMethod.AdminData.Sdgs.Count > 0)
            {
                foreach (torneTec.DomainClasses.Autosar.V403.ISdg sdg in currentCompuMethod.AdminData.Sdgs)
                {
                    if (sdg.Gid == @"edve:taggedStringValue")
                    {
                        foreach (torneTec.DomainClasses.Autosar.V403.ISd sd in sdg.ChoiceItems.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ISd>())
                        {
                            if (sd.Gid == @"AutoCreatedCompuMethod")
                            {
                                if (sd.Value == "true")
                                    return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Check if ApplicationPrimitvieDataType is an automatically created ApplicationDataType.
        /// </summary>
        internal bool CheckIfApplicationPrimitiveDataTypeIsAutoCreated(torneTec.DomainClasses.Autosar.V403.IApplicationPrimitiveDataType currentApplicationPrimitiveDataType)
        {
            // Uses the same lookup as the CompuMethod check, with the SD GID
            // "AutoCreatedApplicationDataType".
            if (currentApplicationPrimitiveDataType.AdminData != null && currentApplicationPrimitiveDataType.AdminData.Sdgs != null && currentApplicationPrimitiveDataType.AdminData.Sdgs.Count > 0)
            {
                foreach (torneTec.DomainClasses.Autosar.V403.ISdg sdg in currentApplicationPrimitiveDataType.AdminData.Sdgs)
                {
                    if (sdg.Gid == @"edve:taggedStringValue")
                    {
                        foreach (torneTec.DomainClasses.Autosar.V403.ISd sd in sdg.ChoiceItems.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ISd>())
                        {
                            if (sd.Gid == @"AutoCreatedApplicationDataType")
                            {
                                if (sd.Value == "true")
                                    return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same lookup as the CompuMethod check, with the SD GID
        /// "AutoCreatedDataTypeMappingSet"; only the exact value "true" counts as auto-created.
        /// </summary>
        internal bool CheckIfDataTypeMappingSetIsAutoCreated(torneTec.DomainClasses.Autosar.V403.IDataTypeMappingSet currentDataTypeMappingSet)
        {
            if (currentDataTypeMappingSet.AdminData != null && currentDataTypeMappingSet.AdminData.Sdgs != null && currentDataTypeMappingSet.AdminData.Sdgs.Count > 0)
            {
                foreach (torneTec.DomainClasses.Autosar.V403.ISdg sdg in currentDataTypeMappingSet.AdminData.Sdgs)
                {
                    if (sdg.Gid == @"edve:taggedStringValue")
                    {
                        foreach (torneTec.DomainClasses.Autosar.V403.ISd sd in sdg.ChoiceItems.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ISd>())
                        {
                            if (sd.Gid == @"AutoCreatedDataTypeMappingSet")
                            {
                                if (sd.Value == "true")
                                    return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Import CompositionSwComponent
        /// </summary>
        private void ImportCompositionSoftwareComponents(torneTec.DomainClasses.Autosar.V403.IArPackage package)
        {
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ICompositionSwComponentType>().Count.ToString() + " CompositionSwComponentTypes of package " + package.ShortName);

            // The count guard only skips the loop; the closing trace is written even when the
            // package has no compositions.
            if (package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ICompositionSwComponentType>().Count > 0)
            {
                foreach (torneTec.DomainClasses.Autosar.V403.ICompositionSwComponentType CompSWType in package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ICompositionSwComponentType>())
                {
                    Diagnostic.Service.Trace("Importing CompositionSwComponentType " + CompSWType.ShortName + " of package " + package.ShortName);

                    // The composition's Data Dictionary component is fetched from the demanding
                    // server, and its prototypes are translated before the connectors that link
                    // them.
                    torneTec.TargetLink.DDAPI.SoftwareComponent desSWD = this.ImportDemandingServer.GetSoftwareComponent(CompSWType);
                    MIP_TranslateSwComponentPrototypeComponent(CompSWType, desSWD);
                    MIP_TranslateSwComponentConnectors(CompSWType, desSWD);
                    
                    Diagnostic.Service.Trace("Imported  CompositionSwComponentType " + CompSWType.ShortName + " of package " + package.ShortName);
                }
            }

            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ICompositionSwComponentType>().Count.ToString() + " CompositionSwComponentTypes of package " + package.ShortName);
        }
       
    }
}
