using System;
using System.Collections.Generic;
using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp.Catalogs
{
    /// <summary>
    /// Catalog server connects the AUTOSAR information provided by TLAImpExpAdapter
    /// with the data dictionary information in TargetLink Implementation export library.
    /// </summary>
    public class CatalogServer : ICatalogServer
    {
        /// <summary>
        /// Catalogs of files across all exported or updated software components
        /// </summary>
        private List<Catalog> catalogList;

        #region Constructor
        /// <summary>
        ///	<para>Initialisation of data member lists and autosar server.</para>
        /// </summary>
        internal CatalogServer()
        {
            // Catalogs of files across all exported or updated software components
            this.catalogList = new List<Catalog>();

        }
        #endregion

        #region Interface methods
        /// <summary>
        ///	<para>Creating a catalog list for production code of additional files.</para>
        /// </summary>
        internal Catalog RegisterSoftwareComponentAsCatalog(SoftwareComponent swc)
        {
            // Catalogs are keyed by component name, so a second component with the same name is
            // merged into the first catalog instead of getting its own.
            Catalog entryToExtend = null;
            // Search for existing catalog of SWC named as first to implement several impl.
            entryToExtend = catalogList.Find(delegate(Catalog c) { return c.Name == swc.Name; });
            // An existing catalog gets the new component's production code files added to it,
            // which lets several implementations share one catalog.
            if (entryToExtend != null)
            {
                entryToExtend.RegisterProductionCodeFiles(swc);
            }
            else
            {
                // Create new catalog for SWC
                entryToExtend = new Catalog(swc);
                // Files are registered before the catalog is added to the list, so it never
                // appears in the list without its production code files.
                entryToExtend.RegisterProductionCodeFiles(swc);
                catalogList.Add(entryToExtend);
            }
            
            // The catalog returned may already hold entries from earlier components of the same
            // name.
            return entryToExtend;
        }

        /// <summary>
        /// <para>Registers the additional production code files of a specified
        /// list of registered TargetLink software components.</para>
        /// </summary>
        public ICatalogEntry[] RegisterSoftwareComponentAsCatalog(uint handleSoftwareComponent)
        {
            // This overload wraps a raw handle and returns the full entry list of the matching
            // catalog, including entries from earlier registrations.
            List<ICatalogEntry> retlist = new List<ICatalogEntry>();

            SoftwareComponent actualSWC = new SoftwareComponent(handleSoftwareComponent);
            // A constructor never returns null, so this branch always runs.
            if(actualSWC != null)
            {
                Catalog c = RegisterSoftwareComponentAsCatalog(actualSWC);
                // All entries of the catalog are returned, not only those added by this call.
                retlist.AddRange(c.CatalogEntries);
            }

            return retlist.ToArray();
        }

        /// <summary>
        /// Every component handle must already have a catalog from
        /// RegisterSoftwareComponentAsCatalog. If one is missing, IE014 is reported and that
        /// component is skipped, while the remaining handles are still processed.
        /// </summary>
        internal void RegisterAutosarFiles(IEnumerable<string> listOfAutosarFilePaths, IEnumerable<uint> listOfSwcHandles)
        {
            foreach (uint swcHandle in listOfSwcHandles)
            {
                SoftwareComponent actualSWC = new SoftwareComponent(swcHandle);
                // Catalogs are matched by name, the same key that is used when they are
                // registered.
                Catalog entry = catalogList.Find(delegate(Catalog c) { return c.Name == actualSWC.Name; });
                if (entry == null)
                {
                    new InternalErrorOccuredErrorMessage(actualSWC, "IE014", "catalog not found during register of AUTOSAR files.").Submit();
                }
                else
                {
                    // The loop climbs from the component's parent to the nearest enclosing
                    // subsystem object. The AUTOSAR files are registered against that subsystem.
                    DDObject parent = actualSWC.Parent;
                    while (parent != null && parent.ObjectKind != ObjectKindEnum.DDKIND_SUBSYSTEM)
                    {
                        parent = parent.Parent;
                    }

                    // If no subsystem ancestor is found, IE013 is reported and no files are
                    // registered for this component.
                    if (parent != null)
                    {
                        Subsystem subsystem = new Subsystem(parent.Handle);
                        // The same list of file paths is registered for every component handle.
                        entry.RegisterAutosarFiles(listOfAutosarFilePaths, subsystem);
                    }
                    else
                    {
                        new InternalErrorOccuredErrorMessage(actualSWC, "IE013", "Subsystem not found for Implementation export.").Submit(); 
                    }
                }
            }        
        }

        

        /// <summary>
        /// This public overload copies the arrays into lists and passes them to the internal
        /// overload.
        /// </summary>
        public void RegisterAutosarFiles(string[] listOfAutosarFilePaths, uint[] listOfSwcHandles)
        {
            List<string> autoPaths = new List<string>(listOfAutosarFilePaths);
            List<uint> swcHandles = new List<uint>(listOfSwcHandles);
            RegisterAutosarFiles(autoPaths, swcHandles);
        }

        /// <summary>
        /// Clears all catalogs of TargetLink software components.
        /// </summary>
        internal void Clear()
        {
            // Removes every catalog, so a later registration starts from an empty list.
            catalogList.RemoveAll(delegate(Catalog c) { return true; });
        }
        #endregion

        /// <summary>
        /// Search a sub tree for innerSubsystems recursively. 
        /// All found subsystems become part of Subsystems and will get exported.
        /// </summary>
        /// <returns>Array of exported subsystem names</returns>
        public string[] FindInnerSubsystems()
        {
            // When no subsystems object exists, the method returns a one-element array whose only
            // item is null, not an empty array.
            string[] returnValue = new string[1];

            DDObject dsddSubsystems = DDServer.GetServer().Subsystems;
            if (dsddSubsystems == null)
            {
                return returnValue;
            }
            
            // Save rootSubsystems for update export to skip untouched ones later
            List<Subsystem> rootSubsystems = new List<Subsystem>();
            
            // Search additional InnerSubsystems recursively
            Dictionary<string, Subsystem> innerSubsystems = new Dictionary<string, Subsystem>();
            // Each configured path is resolved under the subsystems root. A path that cannot be
            // found is skipped without a message.
            foreach (string subsystemPath in Options.GetOptions().Subsystems)
            {
                DDObject subsystemObject = dsddSubsystems.GetChildByPath(subsystemPath, false);
                    if (subsystemObject != null)
                    {
                        Subsystem rootSubsystem = new Subsystem(subsystemObject.Handle);
                        rootSubsystems.Add(rootSubsystem);
                        // The name-keyed dictionary ensures that a subsystem reached through
                        // several routes is listed only once.
                        FindAndAddSubsystemsRecursively(rootSubsystem, innerSubsystems);
                    }
            }

            // Find subsystems in SWCs
            foreach (Subsystem subsystemOfSubsystems in new List<Subsystem>(innerSubsystems.Values))
            {
                foreach (SoftwareComponent swc in new DDTreeTraversator<SoftwareComponent>(subsystemOfSubsystems))
                {
                    Dictionary<string, Module> dsddmodules = new Dictionary<string, Module>();
                    Catalog.FindModulesAndSubsystems(swc, ref dsddmodules, ref innerSubsystems);
                }
            }

            // Remove root subsystems, since they are only filter to export, not to update
            foreach (Subsystem ddSubsystem in rootSubsystems)
            {
                // Root subsystems are removed after the searches, so they are still visited for
                // their nested content but are left out of the result.
                innerSubsystems.Remove(ddSubsystem.Name);
            }

            // create a subsystem names array
            returnValue = new string[innerSubsystems.Count];
            int index = 0;
            foreach (Subsystem ddSubsystem in innerSubsystems.Values)
            {
                // Every returned name is also registered in SubsystemObjects, unless it is already
                // present there.
                returnValue[index++] = ddSubsystem.Name;
                if (!Options.GetOptions().SubsystemObjects.ContainsKey(ddSubsystem.Name))
                {
                    Options.GetOptions().SubsystemObjects.Add(ddSubsystem.Name, ddSubsystem);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// The subsystem is added to the dictionary before recursing into it, and it is keyed by
        /// name. A subsystem reached again is still walked again, because the recursion does not
        /// depend on whether it was already present.
        /// </summary>
        private void FindAndAddSubsystemsRecursively(Subsystem dsddSubsystem, Dictionary<string, Subsystem> dsddSubsystemDictionary)
        {
            ushort dderror = 0;

            if (!dsddSubsystemDictionary.ContainsKey(dsddSubsystem.Name))
            {
                dsddSubsystemDictionary.Add(dsddSubsystem.Name, dsddSubsystem);
            }

            if (!Options.GetOptions().SubsystemObjects.ContainsKey(dsddSubsystem.Name))
            {
                Options.GetOptions().SubsystemObjects.Add(dsddSubsystem.Name, dsddSubsystem);
            }

            // This check is made only after Name has already been read from dsddSubsystem.
            if(dsddSubsystem != null)
            {
                // skip subsystems which are AUTOSAR components
                if (dsddSubsystem.GetAutosar(ref dderror) == null)
                {
                    // Only subsystems that are not AUTOSAR components are searched for nested
                    // subsystem blocks and model reference blocks.
                    DDTreeTraversator<Block> tra = new DDTreeTraversator<Block>(dsddSubsystem.GetModelView(ref dderror));
                    foreach (Block block in tra)
                    {
                        Subsystem foundSubsystem = null;
                        // The default is the subsystem type, so a failed read still takes the
                        // subsystem branch.
                        BlockTypeEnum blockType = BlockTypeEnum.DDB_BLOCKTYPE_SUBSYSTEM;
                        dderror = block.ReadBlockTypeEnum("BlockType", ref blockType);
                        switch(blockType)
                        {
                            case BlockTypeEnum.DDB_BLOCKTYPE_SUBSYSTEM :
                            {
                                // subsystem block
                                foundSubsystem = block.GetSubsystemSubsystemRefTarget(ref dderror);
                                break;
                            }
                            case BlockTypeEnum.DDB_BLOCKTYPE_SLNAVREF :
                            {
                                // model reference block
                                foundSubsystem = block.GetModelReferenceSubsystemRefTarget(ref dderror);
                                break;
                            }
                            default:
                            break;
                        }
                        if (foundSubsystem != null)
                        {
                            // The search recurses into both subsystem targets and model reference
                            // targets.
                            FindAndAddSubsystemsRecursively(foundSubsystem, dsddSubsystemDictionary);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Connects to DD server and initialises subsystem export list.
        /// </summary>
        public void InitializeFromExternal(string[] subsystems)
        {
            // Paths are added to the existing option list, so repeated calls accumulate entries.
            foreach (string subsystem in subsystems) { Options.GetOptions().Subsystems.Add(subsystem); }
            DDServer.GetServer().ConnectToDataDictionary(false);
        }
    }
}
