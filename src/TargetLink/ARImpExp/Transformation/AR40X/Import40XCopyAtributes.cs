/*
 * Imports parts of an AUTOSAR 4.0.x model into the TargetLink data dictionary. It covers the
 * Start/Stop/RequestResult and Read/Write operations of diagnostic interfaces, namespace
 * references of interfaces and C++ typedefs, and the interface reference of
 * port-interface-to-data-type mappings. The diagnostic methods get or create each destination
 * child and its method, then pass the source operation to AR2DD_ClientServerOperation. The
 * namespace methods turn SymbolProps into a name-to-symbol dictionary and ask
 * TranslateSymbolPropsToNamespace for a matching namespace chain. That search uses
 * IsRootNamespaceGroupSuitable and FindTheMostSuitableNamespaceGroup and falls back to
 * CreateNewNameSpaceGroup. DD API status comes back through a ushort ref value compared with
 * ErrorCodes.NoError.
 */
using System.Collections.Generic;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.ARImpExp.Messages;
using ApApplicationErrorDomain = torneTec.TargetLink.DDAPI.ApApplicationErrorDomain;
using DiagnosticRoutineInterface = torneTec.TargetLink.DDAPI.DiagnosticRoutineInterface;
using ServiceInterface = torneTec.TargetLink.DDAPI.ServiceInterface;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Import transformation from an AR40X AMI into the TargetLink DD.
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        #region Element MIP_TranslateDiagnosticInterfaceChildren

        /// <summary>
        /// For each of Stop, Start and RequestResult that the source interface has, the destination
        /// child is fetched or created, then its method is fetched or created, and only then is the
        /// source operation translated into it. A child missing in the source leaves the
        /// destination child as it is. A newly created method is named after the interface's
        /// ShortName, not after the operation.
        /// </summary>
        internal void MIP_TranslateDiagnosticInterfaceChildren(IDiagnosticRoutineInterface srcObj, DiagnosticRoutineInterface destObj)
        {
            // These locals are only assigned inside the blocks below; each block works on its own
            // child and does not read what another block stored.
            DiagnosticRoutineInterfaceStop destStop;
            DiagnosticRoutineInterfaceStart destStart;
            DiagnosticRoutineInterfaceRequestResult destRequestResult;
            {
                // Copy Stop
                #region Copy Stop
                if (srcObj.Stop != null)
                {
                    // One status value is shared by every DD call in this block, so the final
                    // check before translating sees only the status of the last GetMethod call.
                    ushort ddapiRetVal = 0;
                    destStop = null;

                    //Destination object exists?
                    destStop = destObj.GetStop(ref ddapiRetVal);
                    Operation destOperation = null;
                    // A child counts as missing both when the getter reports an error and when it
                    // returns null; in either case it is created and fetched again.
                    if (ddapiRetVal != (ushort)ErrorCodes.NoError || destStop == null)
                    {
                        destObj.CreateStop();
                        destStop = destObj.GetStop(ref ddapiRetVal);
                        // The freshly created child is still asked for its method first, because
                        // it may already carry one.
                        destOperation = destStop.GetMethod(ref ddapiRetVal);
                        // A method whose ObjectKind is OkInvalid is treated like a failed lookup,
                        // so a method is created in its place.
                        if (ddapiRetVal != (ushort)ErrorCodes.NoError || destOperation.ObjectKind == ObjectKindEnum.OkInvalid)
                        {
                            // The method takes the interface's ShortName. Example: for an
                            // interface named "DiagRoutine", the Stop method is created as
                            // "DiagRoutine".
                            destStop.CreateMethod(srcObj.ShortName);
                            destOperation = destStop.GetMethod(ref ddapiRetVal);
                        }
                    }
                    else
                    {
                        // The child already exists, so only its method has to be checked and, if
                        // missing or invalid, created.
                        destOperation = destStop.GetMethod(ref ddapiRetVal);
                        if (ddapiRetVal != (ushort)ErrorCodes.NoError || destOperation.ObjectKind == ObjectKindEnum.OkInvalid)
                        {
                            destStop.CreateMethod(srcObj.ShortName);
                            destOperation = destStop.GetMethod(ref ddapiRetVal);
                        }
                    }

                    // Translate Stop
                    if (ddapiRetVal == (ushort)ErrorCodes.NoError && destOperation != null)
                    {
                        AR2DD_ClientServerOperation(srcObj.Stop, destOperation);
                    }
                }
                #endregion

                // Copy Start
                #region Copy Start
                if (srcObj.Start != null)
                {
                    // Same get-or-create steps as for Stop, applied to the Start child.
                    ushort ddapiRetVal = 0;
                    destStart = null;

                    //Destination object exists?
                    destStart = destObj.GetStart(ref ddapiRetVal);
                    Operation destOperation = null;
                    if (ddapiRetVal != (ushort)ErrorCodes.NoError || destStart == null)
                    {
                        // Creates the missing Start child and reads it back, so that the method
                        // lookup below runs on a connected object.
                        destObj.CreateStart();
                        destStart = destObj.GetStart(ref ddapiRetVal);
                        destOperation = destStart.GetMethod(ref ddapiRetVal);
                        if (ddapiRetVal != (ushort)ErrorCodes.NoError || destOperation.ObjectKind == ObjectKindEnum.OkInvalid)
                        {
                            destStart.CreateMethod(srcObj.ShortName);
                            destOperation = destStart.GetMethod(ref ddapiRetVal);
                        }
                    }
                    else
                    {
                        destOperation = destStart.GetMethod(ref ddapiRetVal);
                        if (ddapiRetVal != (ushort)ErrorCodes.NoError || destOperation.ObjectKind == ObjectKindEnum.OkInvalid)
                        {
                            destStart.CreateMethod(srcObj.ShortName);
                            destOperation = destStart.GetMethod(ref ddapiRetVal);
                        }
                    }

                    // Translate Start
                    if (ddapiRetVal == (ushort)ErrorCodes.NoError && destOperation != null)
                    {
                        // Fills the Start method from the source Start operation.
                        AR2DD_ClientServerOperation(srcObj.Start, destOperation);
                    }
                }
                #endregion

                // Copy RequestResult
                #region Copy RequestResult
                if (srcObj.RequestResult != null)
                {
                    // Same get-or-create steps as for Stop, applied to the RequestResult child.
                    ushort ddapiRetVal = 0;
                    destRequestResult = null;

                    //Destination object exists?
                    destRequestResult = destObj.GetRequestResult(ref ddapiRetVal);
                    Operation destOperation = null;
                    if (ddapiRetVal != (ushort)ErrorCodes.NoError || destRequestResult == null)
                    {
                        // Creates the missing RequestResult child before its method is looked up.
                        destObj.CreateRequestResult();
                        destRequestResult = destObj.GetRequestResult(ref ddapiRetVal);
                        destOperation = destRequestResult.GetMethod(ref ddapiRetVal);
                        if (ddapiRetVal != (ushort)ErrorCodes.NoError || destOperation.ObjectKind == ObjectKindEnum.OkInvalid)
                        {
                            destRequestResult.CreateMethod(srcObj.ShortName);
                            destOperation = destRequestResult.GetMethod(ref ddapiRetVal);
                        }
                    }
                    else
                    {
                        destOperation = destRequestResult.GetMethod(ref ddapiRetVal);
                        if (ddapiRetVal != (ushort)ErrorCodes.NoError || destOperation.ObjectKind == ObjectKindEnum.OkInvalid)
                        {
                            destRequestResult.CreateMethod(srcObj.ShortName);
                            destOperation = destRequestResult.GetMethod(ref ddapiRetVal);
                        }
                    }

                    // Translate RequestResult
                    if (ddapiRetVal == (ushort)ErrorCodes.NoError && destOperation != null)
                    {
                        // Fills the RequestResult method from the source RequestResult operation.
                        AR2DD_ClientServerOperation(srcObj.RequestResult, destOperation);
                    }
                }
                #endregion
            }
        }

        #endregion

        #region Element MIP_TranslateDiagnosticInterfaceChildren overload for DiagnosticInterface 

        /// <summary>
        /// Does the same as the routine-interface overload for a data identifier interface, but for
        /// its Read and Write children. Each child present in the source is fetched or created,
        /// given a method named after the interface's ShortName when it has none or only an invalid
        /// one, and then translated.
        /// </summary>
        internal void MIP_TranslateDiagnosticInterfaceChildren(IDiagnosticDataIdentifierInterface srcObj, torneTec.TargetLink.DDAPI.DiagnosticDataIdentifierInterface destObj)
        {
            DiagnosticDataIdentifierInterfaceRead destRead;
            DiagnosticDataIdentifierInterfaceWrite destWrite;
            {
                // Copy Read
                #region Copy Read
                if (srcObj.Read != null)
                {
                    // Status shared by all DD calls of the Read block; only the last value decides
                    // whether Read is translated.
                    ushort ddapiRetVal = 0;
                    destRead = null;

                    //Destination object exists?
                    destRead = destObj.GetRead(ref ddapiRetVal);
                    Operation destOperation = null;
                    if (ddapiRetVal != (ushort)ErrorCodes.NoError || destRead == null)
                    {
                        // A missing or unreadable Read child is created and fetched again.
                        destObj.CreateRead();
                        destRead = destObj.GetRead(ref ddapiRetVal);
                        destOperation = destRead.GetMethod(ref ddapiRetVal);
                        if (ddapiRetVal != (ushort)ErrorCodes.NoError || destOperation.ObjectKind == ObjectKindEnum.OkInvalid)
                        {
                            destRead.CreateMethod(srcObj.ShortName);
                            destOperation = destRead.GetMethod(ref ddapiRetVal);
                        }
                    }
                    else
                    {
                        destOperation = destRead.GetMethod(ref ddapiRetVal);
                        if (ddapiRetVal != (ushort)ErrorCodes.NoError || destOperation.ObjectKind == ObjectKindEnum.OkInvalid)
                        {
                            destRead.CreateMethod(srcObj.ShortName);
                            destOperation = destRead.GetMethod(ref ddapiRetVal);
                        }
                    }

                    // Translate Read
                    if (ddapiRetVal == (ushort)ErrorCodes.NoError && destOperation != null)
                    {
                        // Runs only when the last lookup succeeded and returned a method.
                        AR2DD_ClientServerOperation(srcObj.Read, destOperation);
                    }
                }
                #endregion

                // Copy Write
                #region Copy Write
                if (srcObj.Write != null)
                {
                    // Same steps as for Read, applied to the Write child.
                    ushort ddapiRetVal = 0;
                    destWrite = null;

                    //Destination object exists?
                    destWrite = destObj.GetWrite(ref ddapiRetVal);
                    Operation destOperation = null;
                    if (ddapiRetVal != (ushort)ErrorCodes.NoError || destWrite == null)
                    {
                        // A missing or unreadable Write child is created and fetched again.
                        destObj.CreateWrite();
                        destWrite = destObj.GetWrite(ref ddapiRetVal);
                        destOperation = destWrite.GetMethod(ref ddapiRetVal);
                        if (ddapiRetVal != (ushort)ErrorCodes.NoError || destOperation.ObjectKind == ObjectKindEnum.OkInvalid)
                        {
                            destWrite.CreateMethod(srcObj.ShortName);
                            destOperation = destWrite.GetMethod(ref ddapiRetVal);
                        }
                    }
                    else
                    {
                        destOperation = destWrite.GetMethod(ref ddapiRetVal);
                        if (ddapiRetVal != (ushort)ErrorCodes.NoError || destOperation.ObjectKind == ObjectKindEnum.OkInvalid)
                        {
                            destWrite.CreateMethod(srcObj.ShortName);
                            destOperation = destWrite.GetMethod(ref ddapiRetVal);
                        }
                    }

                    // Translate Write
                    if (ddapiRetVal == (ushort)ErrorCodes.NoError && destOperation != null)
                    {
                        // Fills the Write method from the source Write operation.
                        AR2DD_ClientServerOperation(srcObj.Write, destOperation);
                    }
                }
                #endregion
            }
        }

        #endregion

        #region Element MIP_TranslateDiagnosticDataIdentifierNamespace 

        /// <summary>
        /// Only runs when the source has at least one SymbolProps entry. The entries are resolved
        /// to an existing or new namespace, and its NormalizedPath becomes the interface's
        /// namespace reference. A null result leaves any earlier reference untouched.
        /// </summary>
        internal void MIP_TranslateDiagnosticDataIdentifierNamespace(IDiagnosticDataIdentifierInterface srcObj, torneTec.TargetLink.DDAPI.DiagnosticDataIdentifierInterface destObj)
        {
            Namespace destNsp;
            {
                // Copy Namespace information
                #region Copy Namespace information

                if (srcObj.Namespaces.Count > 0)
                {
                    // The ShortName is passed only as the base name of a new namespace group, used
                    // when no existing chain matches.
                    destNsp = this.TranslateSymbolPropsToNamespace(srcObj.Namespaces, srcObj.ShortName);
                    if (destNsp != null)
                    {
                        destObj.SetNamespaceRef(destNsp.NormalizedPath);
                    }
                }
                
                #endregion
            }
        }

        #endregion

        #region Element MIP_TranslateApplicationErrorDomainNamespace 

        /// <summary>
        /// Same namespace step as for data identifier interfaces, applied to an application error
        /// domain.
        /// </summary>
        internal void MIP_TranslateApplicationErrorDomainNamespace(IApApplicationErrorDomain srcObj, ApApplicationErrorDomain destObj)
        {
            Namespace destNsp;
            {
                // Copy Namespace information
                #region Copy Namespace information

                if (srcObj.Namespaces.Count > 0)
                {
                    destNsp = this.TranslateSymbolPropsToNamespace(srcObj.Namespaces, srcObj.ShortName);
                    if (destNsp != null)
                    {
                        // The reference holds the namespace's path, not the object itself.
                        destObj.SetNamespaceRef(destNsp.NormalizedPath);
                    }
                }
                
                #endregion
            }
        }

        #endregion

        #region Element MIP_TranslateStdCppIdtNamespace 

        /// <summary>
        /// Same namespace step, applied to the typedef created for a C++ implementation data type.
        /// </summary>
        internal void MIP_TranslateStdCppIdtNamespace(IStdCppImplementationDataType srcObj, Typedef destObj)
        {
            Namespace destNsp;
            {
                // Copy Namespace information
                #region Copy Namespace information

                if (srcObj.Namespaces.Count > 0)
                {
                    destNsp = this.TranslateSymbolPropsToNamespace(srcObj.Namespaces, srcObj.ShortName);
                    if (destNsp != null)
                    {
                        destObj.SetNamespaceRef(destNsp.NormalizedPath);
                    }
                }

                #endregion
            }
        }

        #endregion

        #region Element MIP_TranslatePortInterfaceDataMappingInterface 

        /// <summary>
        /// Sets exactly one interface reference on the mapping, chosen by the kind the source
        /// reference declares: service, persistency key-value storage, diagnostic routine or
        /// diagnostic data identifier. A branch is taken only when both the kind matches and
        /// TryGetTarget resolves the AUTOSAR element. A resolved element with no DD counterpart
        /// submits an invalid-reference message. Any other case ends in the final branch, which
        /// reports PORT-INTERFACE-REF as unset.
        /// </summary>
        internal void MIP_TranslatePortInterfaceDataMappingInterface(IPortInterfaceToDataTypeMapping srcObj, torneTec.TargetLink.DDAPI.PortInterfaceToDataTypeMapping destObj)
        {
            {
                // Copy PortInterfaceRef
                #region Copy PortInterfaceRef

                if (srcObj.PortInterfaceRef.Target != null)
                {
                    // Remove the old interface reference properties if they exist.
                    if (destObj.HasProperty("ServiceInterfaceRef"))
                    { destObj.DeleteProperty("ServiceInterfaceRef"); }
                    // The old references are removed only when the source reference has a target.
                    // Without a target, earlier references stay, and the final else branch still
                    // reports the property as unset.
                    if (destObj.HasProperty("PersistencyKeyValueDatabaseInterfaceRef"))
                    { destObj.DeleteProperty("PersistencyKeyValueDatabaseInterfaceRef"); }
                    if (destObj.HasProperty("DiagnosticRoutineInterfaceRef"))
                    { destObj.DeleteProperty("DiagnosticRoutineInterfaceRef"); }
                    if (destObj.HasProperty("DiagnosticDataIdentifierInterfaceRef"))
                    { destObj.DeleteProperty("DiagnosticDataIdentifierInterfaceRef"); }
                }

                IServiceInterface autosarServiceInterface;
                IPersistencyKeyValueStorageInterface autosarPersistencyInterface;
                IDiagnosticRoutineInterface autosarRoutineInterface;
                IDiagnosticDataIdentifierInterface autosarDataIdentifierInterface;

                // If the kind matches but TryGetTarget fails, the later conditions fail on their
                // kind test too, so control reaches the final else. That submits the
                // unset-property message in addition to any message TryGetTarget raised for
                // WhenReferenceInvalid.
                if (srcObj.PortInterfaceRef.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE
                    && srcObj.PortInterfaceRef.TryGetTarget(out autosarServiceInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, (DDObject)destObj, "ServiceInterfaceRef", "PortInterfaceRef"))
                {
                    // Looks up the DD service interface that belongs to the resolved AUTOSAR
                    // element; null means there is none to point to.
                    ServiceInterface destPort = this.ImportDemandingServer.GetServiceInterface(autosarServiceInterface);
                    if (destPort != null)
                    {
                        destObj.SetServiceInterfaceRef(destPort.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage((DDObject)destObj, "PortInterfaceRef", srcObj.PortInterfaceRef.TargetPath, "ServiceInterface", "ServiceInterfaceRef").Submit();
                    }
                }
                else if (srcObj.PortInterfaceRef.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE
                    && srcObj.PortInterfaceRef.TryGetTarget(out autosarPersistencyInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, (DDObject)destObj, "PersistencyKeyValueDatabaseInterfaceRef", "PortInterfaceRef"))
                {
                    // Same lookup for a persistency key-value storage interface, which maps to a
                    // PersistencyKeyValueDatabaseInterface in the DD.
                    PersistencyKeyValueDatabaseInterface destPort = this.ImportDemandingServer.GetPersistencyKeyValueDatabaseInterface(autosarPersistencyInterface);
                    if (destPort != null)
                    {
                        destObj.SetPersistencyKeyValueDatabaseInterfaceRef(destPort.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage((DDObject)destObj, "PortInterfaceRef", srcObj.PortInterfaceRef.TargetPath, "PersistencyKeyValueDatabaseInterface", "PersistencyKeyValueDatabaseInterfaceRef").Submit();
                    }
                }
                else if (srcObj.PortInterfaceRef.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE
                    && srcObj.PortInterfaceRef.TryGetTarget(out autosarRoutineInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, (DDObject)destObj, "DiagnosticRoutineInterfaceRef", "PortInterfaceRef"))
                {
                    // Same lookup for a diagnostic routine interface.
                    torneTec.TargetLink.DDAPI.DiagnosticRoutineInterface destPort = this.ImportDemandingServer.GetDiagnosticRoutineInterface(autosarRoutineInterface);
                    if (destPort != null)
                    {
                        destObj.SetDiagnosticRoutineInterfaceRef(destPort.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage((DDObject)destObj, "PortInterfaceRef", srcObj.PortInterfaceRef.TargetPath, "DiagnosticRoutineInterface", "DiagnosticRoutineInterfaceRef").Submit();
                    }
                }
                else if (srcObj.PortInterfaceRef.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE
                    && srcObj.PortInterfaceRef.TryGetTarget(out autosarDataIdentifierInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, (DDObject)destObj, "DiagnosticDataIdentifierInterfaceRef", "PortInterfaceRef"))
                {
                    // Same lookup for a diagnostic data identifier interface.
                    torneTec.TargetLink.DDAPI.DiagnosticDataIdentifierInterface destPort = this.ImportDemandingServer.GetDiagnosticDataIdentifierInterface(autosarDataIdentifierInterface);
                    if (destPort != null)
                    {
                        destObj.SetDiagnosticDataIdentifierInterfaceRef(destPort.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage((DDObject)destObj, "PortInterfaceRef", srcObj.PortInterfaceRef.TargetPath, "DiagnosticDataIdentifierInterface", "DiagnosticDataIdentifierInterfaceRef").Submit();
                    }
                }
                else
                {
                    // Reached for an unknown kind or an unresolved target; the message lists all
                    // four DD properties that could have been set.
                    new ImportMissingAutosarElementPropertyUnsetErrorMessage((DDObject)destObj, srcObj.GetType().Name, srcObj.ShortName, "PORT-INTERFACE-REF", destObj.GetType().Name, "ServiceInterfaceRef, PersistencyKeyValueDatabaseInterfaceRef, DiagnosticRoutineInterfaceRef or DiagnosticDataIdentifierInterfaceRef").Submit();
                }
                #endregion
            }
        }

        #endregion

        #region Elem TranslateSymbolPropsToNamespace

        /// <summary>
        /// Maps an ordered list of SymbolProps, one namespace level per entry, to a DD namespace.
        /// It first chooses a group: the default namespace group if IsRootNamespaceGroupSuitable
        /// allows it, otherwise the best child group from FindTheMostSuitableNamespaceGroup. It
        /// then walks that group level by level, descending into a child whose name equals the
        /// entry's key and whose name template matches the entry's symbol. Missing lower levels are
        /// added under the deepest match. When no first-level match is found, or a name clashes
        /// with a different template, a new chain is built instead.
        /// </summary>
        internal Namespace TranslateSymbolPropsToNamespace(ISymbolPropsCollection symbolPropsCollection, string shortName)
        {
            ushort ddapiRetVal = 0;

            // Entries without a Symbol are skipped. Key i and value i, read with ElementAt(i), are
            // treated as level i. Two entries with the same ShortName make Dictionary.Add throw
            // ArgumentException. If every Symbol is null the dictionary is empty, the level loop
            // never runs, and a new group named shortName is created.
            Dictionary<string, string> symbolPropsDictionary = new Dictionary<string, string>();
            foreach (ISymbolProps symProps in symbolPropsCollection)
            {
                if (symProps.Symbol != null)
                {
                    symbolPropsDictionary.Add(symProps.ShortName, symProps.Symbol);
                }
            }

            // Create a temporary NamespaceGroup for a ItemClient object - this is only used to read property ''DDDefaultNamespacePath''
            string defaultNamespaceGroupPath = DDServer.GetServer().GetDefaultPath(ObjectKindEnum.OkNamespace);
            // This group object is used only to read the default namespace path and its children;
            // it is never changed here.
            NamespaceGroup defaultNamespaceGroup = new NamespaceGroup();
            // If the default namespace group cannot be connected, nothing can be searched, so a
            // new group is built at once.
            ddapiRetVal = defaultNamespaceGroup.ConnectToDDObject(defaultNamespaceGroupPath, true);
            if (ddapiRetVal != (ushort)ErrorCodes.NoError)
            {
                return this.CreateNewNameSpaceGroup(symbolPropsDictionary, shortName);
            }

            // IsRootNamespaceGroupSuitable returns false only when a child has a level's name but
            // a different template. In every other case the default group itself is searched.
            bool isRootSuitable = this.IsRootNamespaceGroupSuitable(symbolPropsDictionary, defaultNamespaceGroup);
            NamespaceGroup discoveredNamespaceGroup = null;
            if (isRootSuitable)
            {
                discoveredNamespaceGroup = defaultNamespaceGroup;
            }
            else
            {
                // With a name clash in the root, the child groups are searched instead, and the
                // one whose chain matches deepest is used.
                discoveredNamespaceGroup = this.FindTheMostSuitableNamespaceGroup(symbolPropsDictionary, defaultNamespaceGroup);
            }
            
            if (discoveredNamespaceGroup == null)
            {
                return this.CreateNewNameSpaceGroup(symbolPropsDictionary, shortName);
            }

            List<uint> handles = null;
            Namespace foundNamespace = null;
            bool namespaceFound = false;
            bool namespaceAdded = false;

            // Level i compares the i-th entry against the current set of sibling namespaces. A
            // match replaces that set with the matched namespace's children, so the next level
            // searches one step deeper.
            for (int i = 0; i < symbolPropsDictionary.Count; i++)
            {
                // Get all children of the current namespace
                if (i == 0)
                {
                    // Only the first level reads from the group; later levels reuse the handles
                    // left by the previous match or addition.
                    handles = discoveredNamespaceGroup.GetChildrenByObjectKind(ObjectKindEnum.OkNamespace, ref ddapiRetVal);
                }

                if (handles != null && handles.Count > 0)
                {
                    //loop all child handles and create namespace objects
                    foreach (uint handle in handles)
                    {
                        foundNamespace = new Namespace(handle);
                        bool templatesEqual = false;

                        string symPropNameTemplate = string.Empty;
                        // Template check: the template must be non-empty and either equal the
                        // symbol, or be "$D" while the namespace name equals the symbol. Example:
                        // key "Core", symbol "Core", and a namespace "Core" with template "$D"
                        // matches. The same namespace does not match when the symbol is "core".
                        foundNamespace.GetNameTemplate(ref symPropNameTemplate);
                        if (!string.IsNullOrEmpty(symPropNameTemplate))
                        {
                            // handle replacement pattern "$D"
                            if (symPropNameTemplate == "$D" && foundNamespace.Name == symbolPropsDictionary.Values.ElementAt(i))
                            {
                                templatesEqual = true;
                            }
                            else if (symPropNameTemplate == symbolPropsDictionary.Values.ElementAt(i))
                            {
                                templatesEqual = true;
                            }
                        }

                        // A match needs both the name equal to the key and a matching template.
                        if (symbolPropsDictionary.Keys.ElementAt(i) == foundNamespace.Name &&
                            templatesEqual)
                        {
                            namespaceFound = true;

                            // Get the children of the found namespace. They are used for the next for-loop step
                            handles = foundNamespace.GetChildrenByObjectKind(ObjectKindEnum.OkNamespace, ref ddapiRetVal);

                            break; // no more handles required
                        }
                        else if (i > 0
                                 && namespaceFound == true)
                        {
                            // A sibling with the wanted name but a different template is a
                            // conflict, so the whole chain is rebuilt in a new group.
                            if (symbolPropsDictionary.Keys.ElementAt(i) == foundNamespace.Name)
                            {
                                return this.CreateNewNameSpaceGroup(symbolPropsDictionary, shortName);
                            }

                            // A namespace is added only after all siblings were checked.
                            if (handle != handles.Last())
                            {
                                continue;
                            }

                            if (namespaceAdded == false)
                            {
                                // The first addition reconnects this object to the siblings'
                                // parent, so the new namespace becomes their sibling. Later
                                // additions nest under the namespace added before.
                                foundNamespace.ConnectToDDObject(foundNamespace.Parent.Handle, true);
                            }

                            // Adds the level's namespace and gives it the symbol as name template,
                            // so a later import can match it again.
                            foundNamespace = foundNamespace.AddNamespace(symbolPropsDictionary.Keys.ElementAt(i), ref ddapiRetVal, true);
                            ddapiRetVal = foundNamespace.SetNameTemplate(symbolPropsDictionary.Values.ElementAt(i));

                            // The only handle left is the new namespace, so the next level adds
                            // its entry beneath it.
                            handles.Clear();
                            handles.Add(foundNamespace.Handle);

                            namespaceAdded = true;
                            break;
                        }
                    }
                }
                else if (foundNamespace != null)
                {
                    foundNamespace = foundNamespace.AddNamespace(symbolPropsDictionary.Keys.ElementAt(i), ref ddapiRetVal, true);
                    ddapiRetVal = foundNamespace.SetNameTemplate(symbolPropsDictionary.Values.ElementAt(i));
                }

                // Nothing matched at the first level. In a child group found by the search, the
                // loop ends and a new group is made below. In the default group, the whole chain
                // is created directly in it.
                if (i == 0 && namespaceFound == false)
                {
                    if (!isRootSuitable)
                    {
                        break; // exit the loop and create a new one
                    }
                    else
                    {
                        return this.CreateNewNameSpace(symbolPropsDictionary, discoveredNamespaceGroup);
                    }
                }
            }

            // Reached when the first level never matched, including an empty dictionary.
            if (namespaceFound == false)
            {
                return this.CreateNewNameSpaceGroup(symbolPropsDictionary, shortName);
            }

            // Either the deepest matched namespace or the last one added under it.
            return foundNamespace;
        }

        #endregion

        #region Element FindTheMostSuitableNamespaceGroup 

            /// <summary>
            /// Goes through the child namespace groups of the default group, walking each one level
            /// by level as TranslateSymbolPropsToNamespace does. It scores each group by the index
            /// of the deepest level reached and keeps the object of the best score so far. That
            /// object may be a namespace, so it is resolved at the end to its enclosing namespace
            /// group. Returns null when no candidate was recorded.
            /// </summary>
            internal NamespaceGroup FindTheMostSuitableNamespaceGroup(Dictionary<string, string> symbolPropsDictionary, NamespaceGroup defaultNamespaceGroup)
            {
                ushort ddapiRetVal = 0;

                NamespaceGroup foundNamespaceGroup = new NamespaceGroup();

                // Best candidate over all groups, and the candidate of the current walk. Both can
                // hold a namespace rather than a group.
                DDObject currentNamespaceGroup = null;
                DDObject currentDiscoveredNamespace = null;

                ChildObjectIterator<NamespaceGroup> nspgObjects = new ChildObjectIterator<NamespaceGroup>(defaultNamespaceGroup);
                // These two live outside the group loop, so a match in one group stays set while
                // later groups are walked.
                bool namespaceFound = false;
                // -1 marks that nothing is recorded yet, so the first level finished in any group
                // stores its candidate even with score 0.
                int highestMatchValue = -1;

                foreach (NamespaceGroup currentNamespace in nspgObjects)
                {
                    List<uint> handles = null;
                    Namespace foundNamespace = null;
                    bool allEntriesFound = false;
                    // Score of the current group: the index of the deepest level reached, so a
                    // match at level 0 alone keeps it at 0.
                    int currentMatchingValue = 0;

                    for (int i = 0; i < symbolPropsDictionary.Count; i++)
                    {
                        // Get all children of the current namespace
                        if (i == 0)
                        {
                            handles = currentNamespace.GetChildrenByObjectKind(ObjectKindEnum.OkNamespace, ref ddapiRetVal);
                        }

                        // allEntriesFound starts false for each group and is set only by a name
                        // match. So a first level without a matching name, or a name with a
                        // different template, ends the walk of this group.
                        if (handles != null && handles.Count > 0)
                        {
                            //loop all child handles and create namespace objects
                            foreach (uint handle in handles)
                            {
                                foundNamespace = new Namespace(handle);
                                if (symbolPropsDictionary.Keys.ElementAt(i) == foundNamespace.Name)
                                {
                                    bool templatesEqual = false;

                                    string symPropNameTemplate = string.Empty;
                                    foundNamespace.GetNameTemplate(ref symPropNameTemplate);
                                    if (!string.IsNullOrEmpty(symPropNameTemplate))
                                    {    
                                        // handle replacement pattern "$D"
                                        if (symPropNameTemplate == "$D" && foundNamespace.Name == symbolPropsDictionary.Values.ElementAt(i))
                                        {
                                            templatesEqual = true;
                                        }
                                        else if (symPropNameTemplate == symbolPropsDictionary.Values.ElementAt(i))
                                        {
                                            templatesEqual = true;
                                        }
                                    }

                                    // On a template match, the walk descends, and the matched
                                    // namespace's parent becomes the candidate once the level
                                    // index exceeds the score. Example: with two entries, matching
                                    // level 1 gives score 1, and the candidate is the level-0
                                    // namespace.
                                    if (templatesEqual)
                                    {
                                        namespaceFound = true;

                                        //Get the children of the namespace
                                        handles = foundNamespace.GetChildrenByObjectKind(ObjectKindEnum.OkNamespace, ref ddapiRetVal);

                                        if (currentMatchingValue < i)
                                        {
                                            // parent is temporary set
                                            currentDiscoveredNamespace = foundNamespace.Parent;
                                            currentMatchingValue = i;
                                        }

                                        allEntriesFound = true;
                                        break;
                                    }
                                    else
                                    {
                                        // Same name but a different template stops this group's
                                        // walk without raising its score.
                                        allEntriesFound = false;
                                        break;
                                    }
                                }
                                else if (i > 0
                                    && namespaceFound == true
                                    && currentMatchingValue < i)
                                {
                                    // parent is temporary set
                                    currentDiscoveredNamespace = foundNamespace.Parent;
                                    currentMatchingValue = i;
                                }
                            }

                            if (!allEntriesFound)
                            {
                                break; // no match
                            }
                        }
                        else if (currentMatchingValue < i)
                        {
                            currentMatchingValue = i;
                            if (highestMatchValue < currentMatchingValue)
                            {
                                currentNamespaceGroup = foundNamespace;
                                highestMatchValue = currentMatchingValue;
                            }
                            break;  // shorten the request by name procedure
                        }

                        // After each finished level, the current candidate replaces the best one
                        // when nothing was stored yet or the score is higher; equal scores keep
                        // the earlier group.
                        if (highestMatchValue == -1)
                        {
                            currentNamespaceGroup = currentDiscoveredNamespace;
                            highestMatchValue = currentMatchingValue;
                        }
                        else if (highestMatchValue < currentMatchingValue)
                        {
                            currentNamespaceGroup = currentDiscoveredNamespace;
                            highestMatchValue = currentMatchingValue;
                        }
                    }
                }

                // No candidate: the caller then builds a new namespace group.
                if (currentNamespaceGroup == null)
                {
                    return null;
                }

                switch (currentNamespaceGroup.ObjectKind)
                {
                    case ObjectKindEnum.OkNmspGroup:
                        // A group candidate is connected as it is.
                        foundNamespaceGroup.ConnectToDDObject(currentNamespaceGroup.Handle, true);
                        return foundNamespaceGroup;
                    
                    // A namespace candidate is resolved by climbing its parents up to the first
                    // namespace group.
                    case ObjectKindEnum.OkNamespace:
                        DDObject tempObj = currentNamespaceGroup.Parent;
                        if (tempObj != null)
                        {
                            while (tempObj != null
                                && tempObj.ObjectKind != ObjectKindEnum.OkNmspGroup)
                            {
                                tempObj = tempObj.Parent;
                            }

                            if (tempObj != null)
                            {
                                foundNamespaceGroup.ConnectToDDObject(tempObj.Handle, true);
                            }
                        }
                        return foundNamespaceGroup;
                }

                // Any other object kind yields no group.
                return null;
            }

        #endregion

            #region Elem IsRootNamespaceGroupSuitable 

            /// <summary>
            /// Checks the default group's namespace tree level by level against the dictionary.
            /// Returns false only when some level has a child with the entry's name but a
            /// non-matching template. It returns true when the walk finds no name match at a level,
            /// reaches a namespace without child namespaces, completes every level, or gets an
            /// empty dictionary.
            /// </summary>
            internal bool IsRootNamespaceGroupSuitable(Dictionary<string, string> symbolPropsDictionary, NamespaceGroup defaultNamespaceGroup)
            {
                ushort ddapiRetVal = 0;
                bool nmspGroupFlag = false;

                List<uint> handles = null;
                bool allEntriesFound = false;
                int currentMatchingValue = 0;

                for (int i = 0; i < symbolPropsDictionary.Count; i++)
                {
                    // Get all children of the current namespace
                    if (i == 0)
                    {
                        // The children of the default group form the first level; each later level
                        // uses the children of the previous match.
                        handles = defaultNamespaceGroup.GetChildrenByObjectKind(ObjectKindEnum.OkNamespace, ref ddapiRetVal);
                    }

                    if (handles != null && handles.Count > 0)
                    {
                        //loop all child handles and create namespace objects
                        foreach (uint handle in handles)
                        {
                            Namespace foundNamespace = new Namespace(handle);
                            if (symbolPropsDictionary.Keys.ElementAt(i) == foundNamespace.Name)
                            {
                                bool templatesEqual = false;

                                string symPropNameTemplate = string.Empty;
                                foundNamespace.GetNameTemplate(ref symPropNameTemplate);
                                if (!string.IsNullOrEmpty(symPropNameTemplate))
                                {
                                    // handle replacement pattern "$D"
                                    if (symPropNameTemplate == "$D" && foundNamespace.Name == symbolPropsDictionary.Values.ElementAt(i))
                                    {
                                        templatesEqual = true;
                                    }
                                    else if (symPropNameTemplate == symbolPropsDictionary.Values.ElementAt(i))
                                    {
                                        templatesEqual = true;
                                    }
                                }

                                // A matching template moves the walk one level down into the
                                // matched namespace's children.
                                if (templatesEqual)
                                {
                                    nmspGroupFlag = true;

                                    //Get the children of the namespace
                                    handles = foundNamespace.GetChildrenByObjectKind(ObjectKindEnum.OkNamespace, ref ddapiRetVal);

                                    if (currentMatchingValue < i)
                                    {
                                        currentMatchingValue = i;
                                    }

                                    allEntriesFound = true;
                                    break;
                                }
                                else
                                {
                                    // A name clash with a different template makes the root
                                    // unusable, and the caller then searches the child groups.
                                    return false;
                                }
                            }
                            else if (i > 0
                                && nmspGroupFlag == true
                                && currentMatchingValue < i)
                            {
                                currentMatchingValue = i;
                            }
                        }

                        // allEntriesFound keeps its last value. A level without any name match
                        // ends the walk only when no earlier level matched; after a match, the
                        // walk goes on to the next level.
                        if (allEntriesFound)
                        {
                            continue;
                        }
                        else
                        {
                            break; // no match
                        }
                    }

                    // Reached when a level has no child namespaces. Since the score is below i
                    // once a deeper level is reached, the walk stops there and the root is
                    // accepted.
                    if (currentMatchingValue < i)
                    {
                        currentMatchingValue = i;
                        break;  // shorten the request by name procedure
                    }
                }

                return true; // all SymbolProps found
            }

            #endregion


        #region Element CreateNewNameSpaceGroup

        /// <summary>
        /// Builds a fresh chain in a namespace group named after groupName. A group whose name is
        /// already in use and that holds namespaces is skipped in favour of groupName_1,
        /// groupName_2 and so on, until one without namespaces is found. Example: if "Diag" and
        /// "Diag_1" both hold namespaces, the chain goes into "Diag_2". CreateNewNameSpace then
        /// builds the namespaces from the dictionary inside that group.
        /// </summary>
        internal Namespace CreateNewNameSpaceGroup(Dictionary<string, string> symbolPropsDictionary, string groupName)
            {
                ushort ddapiRetVal = 0;

                string namespaceGroupName = groupName;

                //create a namespace group
                NamespaceGroup newNamespaceGroup = ImportPackageServer.DemandNamespaceGroup(namespaceGroupName);

                // A group counts as free only when it has no namespace children, so namespaces
                // already in a group of that name are never mixed with the new chain.
                List<uint> testList = newNamespaceGroup.GetChildrenByObjectKind(ObjectKindEnum.OkNamespace, ref ddapiRetVal);
                int counter = 0;
                while (testList.Count > 0)
                {
                    counter++;
                    // The suffix grows by one per occupied group.
                    newNamespaceGroup = ImportPackageServer.DemandNamespaceGroup(namespaceGroupName + "_" + counter.ToString());
                    testList = newNamespaceGroup.GetChildrenByObjectKind(ObjectKindEnum.OkNamespace, ref ddapiRetVal);
                }

                return this.CreateNewNameSpace(symbolPropsDictionary, newNamespaceGroup);
            }

            #endregion
    }
}
