using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Catalogs
{
  /// <summary>
  /// Represents one catalog.
  /// </summary>
  internal class Catalog
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Catalog"/> class.
    /// </summary>
    /// <param name="dsddSoftwareComponent">The SoftwareComponent in TargetLink's Data Dictionary.</param>
    internal Catalog(SoftwareComponent dsddSoftwareComponent) 
    {
      // Only the component's name is kept; the component object itself is not stored, so the
      // catalog holds no reference to it.
      this.name = dsddSoftwareComponent.Name;

      this.analyzedSWCs = new Dictionary<SoftwareComponent, Subsystem>();

      this.catalogEntries = new List<CatalogEntry>();
    }

    /// <summary>
    /// Name of the catalog.
    /// </summary>
    internal string Name
    {
      get
      {
        return this.name;
      }
    }

    /// <summary>
    /// A read-only list of all entries in this catalog.
    /// </summary>
    internal IList<CatalogEntry> CatalogEntries
    {
      get
      {
        return this.catalogEntries;
      }
    }

    /// <summary>
    /// Registers the Autosar files that had been stored prior to the automatic
    /// calculation of the file dependencies.
    /// </summary>
    /// <param name="listOfAutosarFilePaths">List of file names of the Autosar
    /// files</param>
    /// <param name="subsystem">A <see cref="torneTec.TargetLink.DDAPI.Subsystem"/>
    /// object referring to the associated subsystem.</param>
    internal void RegisterAutosarFiles(IEnumerable<string> listOfAutosarFilePaths,
      Subsystem subsystem)
    {
      foreach (string autosarFileName in listOfAutosarFilePaths) {
        this.catalogEntries.Add(new CatalogEntry(autosarFileName, subsystem));
      }
    }

    /// <summary>
    /// Registers the production code files for the catalog. This method determines
    /// the production code files with the help of the TargetLink Data Dictionary API.
    /// </summary>
    /// <param name="softwareComponent">The software component, must not be <c>null</c></param>
    internal void RegisterProductionCodeFiles(SoftwareComponent softwareComponent)
    {
      // Keys are subsystem names; two distinct subsystems with the same name count as one.
      Dictionary<String, Subsystem> subsystemsWithCounter = new Dictionary<string, Subsystem>();
      Subsystem subsystem = null; 
      DDObject parent = softwareComponent.Parent;
      // Walks up from the component until the nearest enclosing subsystem; a component with no
      // subsystem ancestor cannot be exported.
      while (parent != null && parent.ObjectKind != ObjectKindEnum.DDKIND_SUBSYSTEM)
      {
        parent = parent.Parent;
      }
      if (parent == null)
      {
        // The error is submitted and nothing is registered; the catalog stays as it was.
        new InternalErrorOccuredErrorMessage(softwareComponent, "IE004", "Subsystem not found for Implementation export.").Submit();
        return;
      }
      subsystem = new Subsystem(parent.Handle);
      // Dictionary.Add throws if this component was already registered, so each component may pass
      // through here only once per catalog.
      this.analyzedSWCs.Add(softwareComponent, subsystem);

      // The component's own subsystem is seeded first, so that FindModulesAndSubsystems and the
      // dependency walk treat it as already known and never resolve it a second time.
      subsystemsWithCounter.Add(subsystem.Name, subsystem);
      Dictionary<String, Module> ownModuleRunnables = new Dictionary<string, Module>();

      // gather executed modules and subsystems
      FindModulesAndSubsystems(softwareComponent, ref ownModuleRunnables, ref subsystemsWithCounter);

      // try to find modules from subsystem objects (matching might be limited, see matching algorithm in GetModulesOfSubsystems)
      Dictionary<String, Module> actualModuleDictionary = GetModulesOfSubsystems(subsystemsWithCounter, ownModuleRunnables);

      // now traverse the modules so we can add for example dependencies
      List<uint> handlesOfAlreadyProcessedModules = new List<uint>();
      // Only modules that own a runnable start the walk; modules found in other subsystems enter
      // it through dependencies that resolve in actualModuleDictionary.
      foreach (Module module in ownModuleRunnables.Values)
      {
        this. RecursiveFindAndRegisterModules(module, ref actualModuleDictionary, ref handlesOfAlreadyProcessedModules, ref subsystemsWithCounter);
      }

      // traverse subsystems again for rest of uncorrelated files (mainly user files of external subsystems defined in DD outside of the current project)
      foreach (Subsystem subsystemTmp in subsystemsWithCounter.Values)
      {
        // uncorrelated user files are always owned by the subsystem
        // uncorrelated highlevel generated functions are always owned by the subsystem
        ushort ret = 0;
        // The additional files are collected last, so that files already added from modules keep
        // the entry and owner assigned there and are not duplicated here.
        DDObject cu = subsystemTmp.GetAdditionalFiles(ref ret);
        if (ret == 0)
        {
          foreach (FileInfo fileInfo in new ChildObjectIterator<FileInfo>(cu))
          {
            string fileName = String.Empty;

            ret = fileInfo.GetFileName(ref fileName);
            // A file name that appears in several subsystems is listed only once, under whichever
            // subsystem comes first in dictionary order.
            if (ret == 0 && !String.IsNullOrEmpty(fileName) && catalogEntries.Find(ce => ce.FileName == fileName) == null)
            {
              catalogEntries.Add(new CatalogEntry(fileInfo, subsystemTmp));
            }
          }
        }
      }
    }

    /// <summary>
    /// Finds the modules and subsystems.
    /// </summary>
    /// <param name="softwareComponent">The software component, must not be <c>null</c></param>
    /// <param name="modules">Output param, the modules</param>
    /// <param name="subsystems">Output param, the subsystems</param>
    internal static void FindModulesAndSubsystems(SoftwareComponent softwareComponent, ref Dictionary<String, Module> modules, ref Dictionary<String, Subsystem> subsystems)
    {
      ushort ret = 0;
      // The runnables are enumerated twice: first to collect the directly owning modules, then to
      // follow calls into other subsystems.
      ChildObjectIterator<Runnable> runnables = new ChildObjectIterator<Runnable>(softwareComponent.GetRunnables(ref ret));
      foreach (Runnable actRunnable in runnables)
      {
        FunctionInstance actInstanceC = actRunnable.GetFunctionInstanceRefTarget(ref ret);
        DDObject ddOwnerC = actInstanceC;
        // The function instance may be nested; walking parents finds the module that contains it,
        // or null if none does.
        while (ddOwnerC != null && ddOwnerC.ObjectKind != ObjectKindEnum.DDKIND_MODULE)
        {
          ddOwnerC = ddOwnerC.Parent;
        }

        if (ddOwnerC != null)
        {
          Module ownerC = new Module(ddOwnerC.Handle);
          // Modules are keyed by name; the first module seen with a name wins.
          if (!modules.ContainsKey(ownerC.Name))
          {
            modules.Add(ownerC.Name, ownerC);
          }
        }
      }

      foreach (Runnable actRunnable in runnables)
      {
        FindModulesInOtherSubsystemsRecursively(actRunnable.GetFunctionInstanceRefTarget(ref ret), ref modules, ref subsystems);
      }
    }

    /// <summary>
    /// Finds the modules in other subsystems.
    /// </summary>
    /// <param name="instanceC">The instance C </param>
    /// <param name="modules">Output param, the modules</param>
    /// <param name="subsystems">Output param, the subsystems</param>
    private static void FindModulesInOtherSubsystemsRecursively(FunctionInstance instanceC, ref Dictionary<String, Module> modules, ref Dictionary<String, Subsystem> subsystems)
    {
      ushort ret = 0;

      // external subsystems should be relevant!
      if (instanceC == null)
      {
        return;
      }

      ChildObjectIterator<Subfunction> subfunctions = new ChildObjectIterator<Subfunction>(instanceC.GetSubfunctions(ref ret));
      foreach (Subfunction actSubfunction in subfunctions)
      {
        Subsystem serverSubsystemT = null;
        FunctionInstance serverInstanceF = actSubfunction.GetFunctionInstanceRefTarget(ref ret);
        // Subfunctions whose target is not inside an external subsystem block are ignored, so
        // calls within the same subsystem are not followed here.
        serverSubsystemT = FindExternalSubsystemInReferencedBlock(serverInstanceF);

        if (serverSubsystemT != null)
        {
          if (!subsystems.ContainsKey(serverSubsystemT.Name))
          {
            subsystems.Add(serverSubsystemT.Name, serverSubsystemT);
          }

          // callee function module (aggregated case, module is defined in other subsystem)
          if (serverInstanceF.Parent != null)
          {
            DDObject ddOwnerF = serverInstanceF.Parent;
            while (ddOwnerF != null && ddOwnerF.ObjectKind != ObjectKindEnum.DDKIND_MODULE)
            {
              ddOwnerF = ddOwnerF.Parent;
            }

            if (ddOwnerF != null)
            {
              Module sharedModuleF = new Module(ddOwnerF.Handle);
              // go through external subsystem modules to find correct module object
              ChildObjectIterator<Module> moduleObjects = new ChildObjectIterator<Module>(serverSubsystemT);
              // The module found through the parent chain is matched by name against the external
              // subsystem's own children, so that the module object stored is the subsystem's
              // copy.
              foreach (Module externalModule in moduleObjects)
              {
                if (externalModule.Name == sharedModuleF.Name)
                {
                  if (!modules.ContainsKey(externalModule.Name))
                  {
                    modules.Add(externalModule.Name, externalModule);
                  }

                  // now find external server function in module to find next function object inside
                  ChildObjectIterator<Function> functionObjects = new ChildObjectIterator<Function>(externalModule.GetFunctions(ref ret));
                  foreach (Function fFunction in functionObjects)
                  {
                    // The server instance's parent is taken to be the function whose name is
                    // matched here.
                    if (fFunction.Name == serverInstanceF.Parent.Name)
                    {

                      // finally find referenced function instance in external module
                      FunctionInstance fInstance = new FunctionInstance(fFunction.GetInstanceData(ref ret).First());

                      // now traverse recursively                          
                      FindModulesInOtherSubsystemsRecursively(fInstance, ref modules, ref subsystems);
                    }
                  }
                  // After the first name match the remaining modules of the subsystem are skipped.
                  break;
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Finds the external subsystem in referenced block.
    /// </summary>
    /// <param name="instanceF">The instance F </param>
    /// <returns>External subsystem</returns>
    private static Subsystem FindExternalSubsystemInReferencedBlock(FunctionInstance instanceF)
    {
      ushort ret = 0;
      Subsystem serverSubsystemT = null;

      if (instanceF == null)
      {
        return serverSubsystemT;
      }

      // A null result means the instance references no block, and no subsystem is returned.
      int[] referenceIndices = instanceF.GetIndicesOfAutoRenameProperty("BlockRef");
      if (referenceIndices == null)
      {
        return serverSubsystemT;
      }

      // The first reference that resolves to a subsystem wins; references to other block kinds are
      // passed over.
      foreach (int referenceIndex in referenceIndices)
      {
        Block serverBlockT = instanceF.GetBlockRefTarget(referenceIndex, ref ret);
        if (serverBlockT != null)
        {
          // The default here only seeds the variable; the value read from the block overwrites it.
          BlockTypeEnum blockType = BlockTypeEnum.DDKIND_BTSUBSYSBLK;
          ret = serverBlockT.ReadBlockTypeEnum("BlockType", ref blockType, 0);

          switch (blockType)
          {
            case BlockTypeEnum.DDKIND_BTSUBSYSBLK:
              {
                serverSubsystemT = serverBlockT.GetSubsystemSubsystemRefTarget(ref ret);
                break;
              }
            case BlockTypeEnum.DDKIND_BTMODELREF:
              {
                serverSubsystemT = serverBlockT.GetModelReferenceSubsystemRefTarget(ref ret);
                break;
              }
            default:
              {
                break;
              }
          }
          if (serverSubsystemT != null)
          {
            break;
          }
        }
      } // foreach (int referenceIndex in referenceIndices)


      return serverSubsystemT;
    }

    /// <summary>
    /// Gets list with all modules located in several subsystems,
    /// parameter actualModuleDictionary stores the matching modules,
    /// subsystems may contain modules that are not considered and which are
    /// thus not included in actualModuleDictionary.
    /// This data is needed to lock the fileInfos from other modules which
    /// may be not supplied as object.<br/>
    /// <br/>
    /// IMPORTANT: Matching in most cases is impossible as subsystems contain
    /// all potential modules because of constraint handling. Temporarily,
    /// a simple matching name-wise is used. For example, some dependency
    /// module with a dependency name may not be contained in the subsystems, then
    /// it will be stored in code model including its fileinfo objects but not
    /// as module object. However, these files may verified because not
    /// the name of the module is relevant but the fileinfo object.
    /// </summary>
    /// <param name="subsystems">Subsystem objects</param>
    /// <param name="actualModuleDictionary">ont this base information some files might 
    /// be considered to be excluded in subsystems</param>
    /// <returns>All fileinfo objects of TL file type module</returns>
    private Dictionary<String, Module> GetModulesOfSubsystems(Dictionary<String, Subsystem> subsystems, Dictionary<String, Module> actualModuleDictionary)
    {
      ushort ret1 = 0;
      // Keys are file names, not module names, so a module with several file infos appears under
      // each of them.
      Dictionary<String, Module> moduleDict = new Dictionary<String, Module>();

      // we want to mark also the fileInfo objects of the module in the DD
      // and want the most correct module candidate
      if (actualModuleDictionary != null)
      {
        // add all actual modules
        foreach (Module module in actualModuleDictionary.Values)
        {
          // try to find module objects from function owner by matching name property
          ChildObjectIterator<FileInfo> fileInfosActual = new ChildObjectIterator<FileInfo>(module.GetModuleInfo(ref ret1));
          foreach (FileInfo f in fileInfosActual)
          {
            string actualKey = null;
            ret1 = f.GetFileName(ref actualKey);
            if (moduleDict.ContainsKey(actualKey))
            {
              // On a duplicate the first module stays registered and the later one is only traced.
              Diagnostic.Service.Trace("Duplicate ModuleInfo.FileInfo.FileName '" + actualKey);
            }
            else
            {
              moduleDict.Add(actualKey, module);
            }
          }
        }
      }

      // try to match remaining modules in subsystem given by dd configuration or parameter
      foreach (Subsystem subsystem in subsystems.Values)
      {
        foreach (Module module in new ChildObjectIterator<Module>(subsystem))
        {
          ChildObjectIterator<FileInfo> fileInfos = new ChildObjectIterator<FileInfo>(module.GetModuleInfo(ref ret1));
          foreach (FileInfo f in fileInfos)
          {
            string key = null;
            ret1 = f.GetFileName(ref key);
            if (moduleDict.ContainsKey(key))
            {
              Diagnostic.Service.Trace("Duplicate ModuleInfo.FileInfo.FileName '" + key);
            }
            else
            {
              moduleDict.Add(key, module);
            }
          }
        }
      }
      // returned modules are callee modules located in other subsystems,
      // in this case these module's files must be marked as user files
      // which is potentially not the case
      return moduleDict;
    }

    /// <summary>
    /// Gets the name of the file of module.
    /// </summary>
    /// <param name="module">An instance of <see cref="Module"/></param>
    /// <returns>File name of the given module.</returns>
    private string GetFileNameOfModule(Module module)
    {
      ushort ret = 0;
      // Returns the first non-empty file name of the module; if there is none, the last value read
      // is returned, which starts as empty.
      string fileNameOfModule = string.Empty; 

      foreach (FileInfo fileInfo in new ChildObjectIterator<FileInfo>(module.GetModuleInfo(ref ret)))
      {
        ret = fileInfo.GetFileName(ref fileNameOfModule);
        if (ret == 0 && !string.IsNullOrEmpty(fileNameOfModule))
        {
          break;
        }
      }

      return fileNameOfModule;
    }


    /// <summary>
    /// Method checks whether module is in moduleDict and adds the module itself
    /// and its processed dependencies (only if contained in moduleDict) recursively
    /// to the global list of catalog entries.
    /// </summary>
    /// <param name="module">The <see cref="Module"/> to be analyzed</param>
    /// <param name="moduleDict">The <see cref="Dictionary{K,V}"/> which holds modules</param>
    /// <param name="handlesOfAlreadyProcessedModules">The handles of already processed modules</param>
    /// <param name="subsystems">Holds all valid subsystems</param>
    private void RecursiveFindAndRegisterModules(Module module, ref Dictionary<String, Module> moduleDict, ref List<uint> handlesOfAlreadyProcessedModules, ref Dictionary<String, Subsystem> subsystems)
    {
      ushort ret = 0;

      if (module == null)
      {
        return;
      }

      // module already successfully processed ?
      if (handlesOfAlreadyProcessedModules.Contains(module.Handle))
      {
        return;
      }

      // The handle is recorded before the recursion starts, so a dependency that leads back to
      // this module stops at once.
      handlesOfAlreadyProcessedModules.Add(module.Handle);

      // process prodcode files
      // fileInfos are explicit production code files of the traversed subsystem
      foreach (FileInfo fileInfo in new ChildObjectIterator<FileInfo>(module.GetModuleInfo(ref ret)))
      {
        string fileName = String.Empty;
        ret = fileInfo.GetFileName(ref fileName);
        // A file already in the catalog keeps its first owner; later modules do not replace it.
        if (catalogEntries.Find(ce => ce.FileName == fileName) == null)
        {
          catalogEntries.Add(new CatalogEntry(module, fileInfo));
        }
      } // foreach (FileInfo fileInfo in new ChildObjectIterator<FileInfo>(module.GetModuleInfo(ref ret)))

      // need to traverse dependent non prodcode files of current module (in fact only user files at this point)
      foreach (FileInfo depFileInfo in new ChildObjectIterator<FileInfo>(module.GetDependencies(ref ret)))
      {
        string depFileName = String.Empty;
        ret = depFileInfo.GetFileName(ref depFileName);
        // Dependencies that are already catalogued, or whose name could not be read, are skipped
        // before any type handling.
        if (ret == 0 && !String.IsNullOrEmpty(depFileName) && catalogEntries.Find(ce => ce.FileName == depFileName) == null)
        {
          // traverse dependend files
          FileTypeEnum depFileType = FileTypeEnum.UNKNOWN;
          ret = depFileInfo.GetFileType(ref depFileType);
          switch (depFileType)
          {
            // Only MODULEINFO falls through to the subsystem search below; every other type is
            // either handled in its case or skipped.
            case FileTypeEnum.UNKNOWN:
              {
                continue;
              }
            case FileTypeEnum.MODULE:
              {
                // recursive call, but retrieve module
                if (moduleDict.ContainsKey(depFileName))
                {
                  // A module dependency is followed with the same dictionary; one that is missing
                  // from it is reported and not followed.
                  RecursiveFindAndRegisterModules(moduleDict[depFileName], ref moduleDict, ref handlesOfAlreadyProcessedModules, ref subsystems);
                  continue;
                }
                new InternalErrorOccuredErrorMessage(module, "IE011", "Module not found for dependency FileInfo object with name: " + depFileName).Submit();
                continue;
              }
            case FileTypeEnum.HIGHLEVEL:
            case FileTypeEnum.PREPROCESSED:
            case FileTypeEnum.SOURCE:
              {
                if (null != catalogEntries.Find(ce => ce.FileName == depFileName))
                {
                  continue; //already in
                }
                // add dependent file of current module with new catalog entry
                catalogEntries.Add(new CatalogEntry(module, depFileInfo));
                continue;
              }
            case FileTypeEnum.USER:
              {
                if (null != catalogEntries.Find(ce => ce.FileName == depFileName))
                {
                  continue; //already in
                }
                // add dependent file of current module with new catalog entry
                catalogEntries.Add(new CatalogEntry(module, depFileInfo));
                continue;
              }
            case FileTypeEnum.MODULEINFO:
              {
                // we dont need dependency infos but just their filenames
                break;
              }
            case FileTypeEnum.TLPROJECT:
              {
                continue;
              }
            default:
              {
                continue;
              }
          }

          // user file classified as file info object of subsystem type
          bool userFileFound = false;
          // try to match some TL subsystem objects (might not be contained in DD subsystem object list!)
          foreach (Subsystem subsystem in Options.GetOptions().SubsystemObjects.Values)
          {
            // Resolve dependent subsystems only once
            if (subsystems.ContainsKey(subsystem.Name))
            {
              continue;
            }

            Dictionary<String, Subsystem> tmpSubsystemDictionary = new Dictionary<string, Subsystem>();
            tmpSubsystemDictionary.Add(subsystem.Name, subsystem);
            // A fresh single-subsystem lookup is built for each candidate; passing null omits the
            // runnable-owning modules.
            Dictionary<String, Module> tmpModuleDictionary = GetModulesOfSubsystems(tmpSubsystemDictionary, null);

            if (tmpModuleDictionary.ContainsKey(depFileName))
            {
              // attention: bug in tl (gcc path appended), for subsystem we cannot assume this (project specific rule)
              Module actDepModule = tmpModuleDictionary[depFileName];
              // traverse further only TL generated files (external subsystems are ignored here)
              foreach (FileInfo depFileInfoInner in new ChildObjectIterator<FileInfo>(actDepModule.GetModuleInfo(ref ret)))
              {
                FileTypeEnum depFileTypeInner = FileTypeEnum.UNKNOWN;
                ret = depFileInfoInner.GetFileType(ref depFileTypeInner);
                if (depFileTypeInner != FileTypeEnum.MODULEINFO)
                {
                  // recursive call
                  // attention: start always at the current module because
                  // the current module is supposed to be processed correctly,
                  // dependencies on current level already occurred in CatalogEntries which
                  // means these entries are thus skipped
                  this.RecursiveFindAndRegisterModules(actDepModule, ref tmpModuleDictionary, ref handlesOfAlreadyProcessedModules, ref subsystems);
                  userFileFound = true;
                  break;
                }
              }
            }

            // found usr file
            if (userFileFound)
            {
              break;
            }
          }

          // no subsystem object found containing one of the generated modules (case: subsystem from external project)
          if (!userFileFound)
          {
            // find module inside a subsystem which contains this user module
            foreach (Subsystem phantomSubsystem in Options.GetOptions().SubsystemObjects.Values)
            {
              foreach (KeyValuePair<String, Module> actPhantomModuleEntry in this.GetModulesOfSubsystems(new Dictionary<string, Subsystem> { { phantomSubsystem.Name, phantomSubsystem } }, null))
              {
                // matching assumption: Only files are relevant
                int actIndex = actPhantomModuleEntry.Key.IndexOf(".", StringComparison.OrdinalIgnoreCase);
                int actIndex2 = depFileName.IndexOf(".", StringComparison.OrdinalIgnoreCase);
                if (actIndex > 0 && actIndex2 > 0 && actPhantomModuleEntry.Key.Remove(actIndex) == depFileName.Remove(actIndex2))
                {
                  foreach (FileInfo phantomModuleFileInfo in new ChildObjectIterator<FileInfo>(actPhantomModuleEntry.Value.GetModuleInfo(ref ret)))
                  {
                    string phantomFileName = String.Empty;
                    phantomModuleFileInfo.GetFileName(ref phantomFileName);
                    if (catalogEntries.Find(ce => ce.FileName == phantomFileName) == null)
                    {
                      catalogEntries.Add(new CatalogEntry(module, phantomModuleFileInfo));
                    }
                  }
                }
              }
            }
            // If the phantom search did not already add this file, the dependency itself is
            // catalogued under the current module.
            if (catalogEntries.Find(ce => ce.FileName == depFileName) == null)
            {
              catalogEntries.Add(new CatalogEntry(module, depFileInfo));
            }
          }  // if (!userFileFound)
        } // if (ret == 0 && !String.IsNullOrEmpty(depFileName) && catalogEntries.Find(ce => ce.FileName == depFileName) == null)
      } // foreach (FileInfo depFileInfo in new ChildObjectIterator<FileInfo>(module.GetDependencies(ref ret)))
    } // RecursiveFindAndRegisterModules

    // ************************************

    /// <summary>
    /// Name of the catalog
    /// </summary>
    private readonly string name = string.Empty;

    /// <summary>
    /// List of catalog entries
    /// </summary>
    private List<CatalogEntry> catalogEntries;

    /// <summary>
    /// This dictionary holds all the analyzed SWCs and their subsystems.
    /// </summary>
    private Dictionary<SoftwareComponent, Subsystem> analyzedSWCs;
  }
}
