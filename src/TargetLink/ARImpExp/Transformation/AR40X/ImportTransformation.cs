/*
 * Copies AUTOSAR interface definitions from the domain-class model into existing Data Dictionary
 * objects during import. Each AR2DD_ method first translates the identifiable part, then any
 * scalar attributes, child collections and MIP_ extension steps the interface kind has, and ends
 * with admin data. A scalar attribute is written only when its TryParse helper returns true. Child
 * collections all follow one pattern: fetch the container node from the destination, create one
 * Data Dictionary child per source element under the container's handle through
 * ImportDemandingServer, and pass each child that was created to the matching AR2DD_ translator.
 * The private fields at the end hold helper servers and processing state per instance; the list of
 * variables existing before import is static.
 */
using System.Linq;
using System.Collections.Generic;
using torneTec.TargetLink.DDAPI;
using ApplicationError = torneTec.TargetLink.DDAPI.ApplicationError;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp;
using IEnumerable = System.Collections.IEnumerable;
using PersistencyDataElement = torneTec.TargetLink.DDAPI.PersistencyDataElement;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Contains functions for the transformation from AUTOSAR to the Data Dictionary
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        #region DomainClasses import

        /// <summary>
        /// Translate an <see cref="torneTec.DomainClasses.Autosar.V403.SenderReceiverInterface"/>
        /// </summary>
        internal void AR2DD_SenderReceiverInterface(torneTec.DomainClasses.Autosar.V403.ISenderReceiverInterface srcObj, torneTec.TargetLink.DDAPI.SenderReceiverInterface destObj)
        {
            // Runs before any attribute or child is set, so every later step works on a
            // destination whose identifiable part is already translated.
            TranslateIdentifiable(srcObj, destObj);

            bool bValue;
            // IsService is optional in the source, and a null value leaves the destination flag
            // untouched. The setter runs only when BooleanTryParse returns true, so a string the
            // helper rejects is never written. The destination object and both attribute names are
            // passed along with the value.
            if (srcObj.IsService != null)
            {
                if (BooleanTryParse(destObj, "IsService", "IsService", srcObj.IsService, out bValue))
                {
                    destObj.SetIsService(bValue);
                }
            }

            // ServiceKind is read only when HasServiceKind reports it present, and the source enum
            // value is mapped to the Data Dictionary enum by looking it up in
            // arServiceProviderEnumDictionary.
            if (srcObj.HasServiceKind)
            {
                destObj.SetServiceKind(arServiceProviderEnumDictionary[srcObj.ServiceKind]);
            }

            // An empty DataElements collection skips the container lookup entirely, so this call
            // gives the destination no data element children.
            if (srcObj.DataElements.Count > 0)
            {
                ushort u16Ctr = 0;
                // GetDataElements returns the container node under which new data elements are
                // created. u16Ctr is passed by reference, and the same variable is then passed to
                // GetChildrenByObjectKind.
                DDObject pRoot = destObj.GetDataElements(ref u16Ctr);

                // Counts the container's existing DD_DATA_ELEMENT children to choose a branch. In
                // either branch, each source element is created under pRoot.Handle in source
                // order.
                if (pRoot.GetChildrenByObjectKind(ObjectKindEnum.DD_DATA_ELEMENT, ref u16Ctr).Count > 0)
                {
                    ushort counter = 0;
                    foreach (var childElement in srcObj.DataElements)
                    {
                        DataElement pList = null;
                        // CreateDataElement builds the Data Dictionary element from the source
                        // prototype under the container's handle. A null result means no element
                        // was created, and the contents of that source element are then not
                        // translated.
                        pList = ImportDemandingServer.CreateDataElement(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            // Fills the newly created element from the source prototype. The same
                            // translator is used for NV data elements and service interface
                            // events.
                            AR2DD_VariableDataPrototype(childElement, pList);
                            counter++;
                        }
                    }
                }
                else
                {
                    foreach (var childElement in srcObj.DataElements)
                    {
                        DataElement pList = ImportDemandingServer.CreateDataElement(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_VariableDataPrototype(childElement, pList);
                        }
                    }
                }
            }

            // Runs after the data element loop, so these steps see the destination together with
            // its newly created data elements.
            MIP_TranslateInvalidationPolicy(srcObj, destObj);
            MipTranslateMetaData(srcObj, destObj);

            //Translate admindata
            this.TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Translate an <see cref="torneTec.DomainClasses.Autosar.V403.NvDataInterface"/>
        /// </summary>
        internal void AR2DD_NvDataInterface(torneTec.DomainClasses.Autosar.V403.INvDataInterface srcObj, torneTec.TargetLink.DDAPI.NvDataInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            // Without NV data in the source, no container is fetched or created.
            if (srcObj.NvDatas.Count > 0)
            {
                ushort u16Ctr = 0;
                // GetNvDataElements returns the container and reports a value through u16Ctr. That
                // value decides whether the container is fetched again just below.
                DDObject pRoot = destObj.GetNvDataElements(ref u16Ctr);

                // When u16Ctr is not zero, CreateNvDataElements is called, its return value is
                // stored in u16Ctr and passed back to GetNvDataElements, and pRoot then refers to
                // the container returned by that second call.
                if (u16Ctr != 0)
                {
                    u16Ctr = destObj.CreateNvDataElements();
                    pRoot = destObj.GetNvDataElements(ref u16Ctr);
                }

                // Counts existing DD_NVDATAELEMENT children. In either branch, one NvDataElement
                // is created per source NV data entry under pRoot.Handle.
                if (pRoot.GetChildrenByObjectKind(ObjectKindEnum.DD_NVDATAELEMENT, ref u16Ctr).Count > 0)
                {
                    ushort counter = 0;
                    foreach (var childElement in srcObj.NvDatas)
                    {
                        NvDataElement pList = null;
                        pList = ImportDemandingServer.CreateNvDataElement(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            // NV data entries are translated with the same variable data prototype
                            // translator as sender-receiver data elements.
                            AR2DD_VariableDataPrototype(childElement, pList);
                            counter++;
                        }
                    }
                }
                else
                {
                    foreach (var childElement in srcObj.NvDatas)
                    {
                        NvDataElement pList = ImportDemandingServer.CreateNvDataElement(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_VariableDataPrototype(childElement, pList);
                        }
                    }
                }
            }

            //Translate admindata
            this.TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Translate an <see cref="torneTec.DomainClasses.Autosar.V403.ClientServerInterface"/>
        /// </summary>
        internal void AR2DD_ClientServerInterface(torneTec.DomainClasses.Autosar.V403.IClientServerInterface srcObj, torneTec.TargetLink.DDAPI.ClientServerInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            bool bValue;
            // Same optional IsService handling as for the other interface kinds: null skips the
            // step, and a value the helper rejects leaves the flag unset.
            if (srcObj.IsService != null)
            {
                if (BooleanTryParse(destObj, "IsService", "IsService", srcObj.IsService, out bValue))
                {
                    destObj.SetIsService(bValue);
                }
            }

            if (srcObj.HasServiceKind)
            {
                destObj.SetServiceKind(arServiceProviderEnumDictionary[srcObj.ServiceKind]);
            }

            // Each possible error becomes an ApplicationError under the container from
            // GetApplicationErrors. The ApplicationError alias at the top of the file binds that
            // name to the Data Dictionary type.
            if (srcObj.PossibleErrors.Count > 0)
            {
                ushort u16Ctr = 0;
                DDObject pRoot = destObj.GetApplicationErrors(ref u16Ctr);

                if (pRoot.GetChildrenByObjectKind(ObjectKindEnum.DD_APPLICATIONERROR, ref u16Ctr).Count > 0)
                {
                    ushort counter = 0;
                    foreach (var childElement in srcObj.PossibleErrors)
                    {
                        ApplicationError pList = null;
                        pList = ImportDemandingServer.CreateApplicationError(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            // AR2DD_ApplicationError copies the error's content once the Data
                            // Dictionary object exists. A null creation result skips this step for
                            // that error.
                            AR2DD_ApplicationError(childElement, pList);
                            counter++;
                        }
                    }
                }
                else
                {
                    foreach (var childElement in srcObj.PossibleErrors)
                    {
                        ApplicationError pList = ImportDemandingServer.CreateApplicationError(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_ApplicationError(childElement, pList);
                        }
                    }
                }
            }

            // Operations are handled independently of errors: an empty error list does not stop
            // operations from being imported, and an empty operation list does not stop errors.
            if (srcObj.Operations.Count > 0)
            {
                ushort u16Ctr = 0;
                DDObject pRoot = destObj.GetOperations(ref u16Ctr);

                if (pRoot.GetChildrenByObjectKind(ObjectKindEnum.DD_OPERATION, ref u16Ctr).Count > 0)
                {
                    ushort counter = 0;
                    foreach (var childElement in srcObj.Operations)
                    {
                        Operation pList = null;
                        pList = ImportDemandingServer.CreateOperation(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            // AR2DD_ClientServerOperation is also used for service interface
                            // methods, which are stored under the same DD_OPERATION kind.
                            AR2DD_ClientServerOperation(childElement, pList);
                            counter++;
                        }
                    }
                }
                else
                {
                    foreach (var childElement in srcObj.Operations)
                    {
                        Operation pList = ImportDemandingServer.CreateOperation(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_ClientServerOperation(childElement, pList);
                        }
                    }
                }
            }
            //Translate admindata
            this.TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Translate an <see cref="torneTec.DomainClasses.Autosar.V403.ModeSwitchInterface"/>
        /// </summary>
        internal void AR2DD_ModeSwitchInterface(torneTec.DomainClasses.Autosar.V403.IModeSwitchInterface srcObj, torneTec.TargetLink.DDAPI.ModeSwitchInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            bool bValue;
            if (srcObj.IsService != null)
            {
                if (BooleanTryParse(destObj, "IsService", "IsService", srcObj.IsService, out bValue))
                {
                    destObj.SetIsService(bValue);
                }
            }

            if (srcObj.HasServiceKind)
            {
                destObj.SetServiceKind(arServiceProviderEnumDictionary[srcObj.ServiceKind]);
            }

            // Mode elements get no loop here. MIP_TranslateModeElement handles them entirely,
            // after identity and service attributes are set.
            MIP_TranslateModeElement(srcObj, destObj);

            //Translate admindata
            this.TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Translate an <see cref="torneTec.DomainClasses.Autosar.V403.ParameterInterface"/>
        /// </summary>
        internal void AR2DD_ParameterInterface(torneTec.DomainClasses.Autosar.V403.IParameterInterface srcObj, torneTec.TargetLink.DDAPI.CalPrmInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            bool bValue;
            if (srcObj.IsService != null)
            {
                if (BooleanTryParse(destObj, "IsService", "IsService", srcObj.IsService, out bValue))
                {
                    destObj.SetIsService(bValue);
                }
            }

            if (srcObj.HasServiceKind)
            {
                destObj.SetServiceKind(arServiceProviderEnumDictionary[srcObj.ServiceKind]);
            }

            // Parameters map to calibration parameter elements: each source parameter becomes a
            // CalPrmElement under the container from GetCalPrmElements, and existing children are
            // counted by the DD_CALPRM kind.
            if (srcObj.Parameters.Count > 0)
            {
                ushort u16Ctr = 0;
                DDObject pRoot = destObj.GetCalPrmElements(ref u16Ctr);

                if (pRoot.GetChildrenByObjectKind(ObjectKindEnum.DD_CALPRM, ref u16Ctr).Count > 0)
                {
                    ushort counter = 0;
                    foreach (var childElement in srcObj.Parameters)
                    {
                        CalPrmElement pList = null;
                        pList = ImportDemandingServer.CreateCalPrmElement(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            // Parameter prototypes go through AR2DD_ParameterDataPrototype, not
                            // the variable data prototype translator used for data elements.
                            AR2DD_ParameterDataPrototype(childElement, pList);
                            counter++;
                        }
                    }
                }
                else
                {
                    foreach (var childElement in srcObj.Parameters)
                    {
                        CalPrmElement pList = ImportDemandingServer.CreateCalPrmElement(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_ParameterDataPrototype(childElement, pList);
                        }
                    }
                }
            }

            //Translate admindata
            this.TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Translates a service interface in this order: major and minor version, then events,
        /// fields, methods and triggers, each through its own container, then the namespace
        /// extension and admin data. Unlike the interface kinds above, it reads no IsService or
        /// ServiceKind.
        /// </summary>
        internal void AR2DD_ServiceInterface(torneTec.DomainClasses.Autosar.V403.IServiceInterface srcObj, torneTec.TargetLink.DDAPI.ServiceInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            uint majorVersion;
            // Versions arrive as strings, and a null or empty string skips parsing. The setter
            // runs only when UInt32TryParse succeeds. For a value such as "2" that the helper
            // accepts, the parsed uint is written; a rejected string leaves the version unset.
            if (!string.IsNullOrEmpty(srcObj.MajorVersion))
            {
                if (UInt32TryParse(destObj, "MajorVersion", "MajorVersion", srcObj.MajorVersion, out majorVersion))
                {
                    destObj.SetMajorVersion(majorVersion);
                }
            }

            uint minorVersion;
            // Minor version is parsed on its own, so a major version that failed to parse does not
            // block it.
            if (!string.IsNullOrEmpty(srcObj.MinorVersion))
            {
                if (UInt32TryParse(destObj, "MinorVersion", "MinorVersion", srcObj.MinorVersion, out minorVersion))
                {
                    destObj.SetMinorVersion(minorVersion);
                }
            }

            // Events become ArEvent children counted by DD_ARSERVICEINTERFACEEVENT, and each one
            // is translated as a variable data prototype.
            if (srcObj.Events.Count > 0)
            {
                ushort u16Ctr = 0;
                DDObject pRoot = destObj.GetEvents(ref u16Ctr);

                if (pRoot.GetChildrenByObjectKind(ObjectKindEnum.DD_ARSERVICEINTERFACEEVENT, ref u16Ctr).Count > 0)
                {
                    ushort counter = 0;
                    foreach (var childElement in srcObj.Events)
                    {
                        ArEvent pList = null;
                        pList = ImportDemandingServer.CreateArEvent(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_VariableDataPrototype(childElement, pList);
                            counter++;
                        }
                    }
                }
                else
                {
                    foreach (var childElement in srcObj.Events)
                    {
                        ArEvent pList = ImportDemandingServer.CreateArEvent(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_VariableDataPrototype(childElement, pList);
                        }
                    }
                }
            }

            // Fields become ArField children counted by DD_ARSERVICEINTERFACEFIELD, and each
            // created field is filled by AR2DD_Field.
            if (srcObj.Fields.Count > 0)
            {
                ushort u16Ctr = 0;
                DDObject pRoot = destObj.GetFields(ref u16Ctr);

                if (pRoot.GetChildrenByObjectKind(ObjectKindEnum.DD_ARSERVICEINTERFACEFIELD, ref u16Ctr).Count > 0)
                {
                    ushort counter = 0;
                    foreach (var childElement in srcObj.Fields)
                    {
                        ArField pList = null;
                        pList = ImportDemandingServer.CreateArField(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_Field(childElement, pList);
                            counter++;
                        }
                    }
                }
                else
                {
                    foreach (var childElement in srcObj.Fields)
                    {
                        ArField pList = ImportDemandingServer.CreateArField(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_Field(childElement, pList);
                        }
                    }
                }
            }

            //Operations = Methods in ARServiceInterface
            if (srcObj.Methods.Count > 0)
            {
                ushort u16Ctr = 0;
                DDObject pRoot = destObj.GetMethods(ref u16Ctr);

                // Methods are counted under the DD_OPERATION kind, the same kind as client-server
                // operations, in the container returned by GetMethods.
                if (pRoot.GetChildrenByObjectKind(ObjectKindEnum.DD_OPERATION, ref u16Ctr).Count > 0)
                {
                    ushort counter = 0;
                    foreach (var childElement in srcObj.Methods)
                    {
                        Operation pList = null;
                        pList = ImportDemandingServer.CreateOperation(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_ClientServerOperation(childElement, pList);
                            counter++;
                        }
                    }
                }
                else
                {
                    foreach (var childElement in srcObj.Methods)
                    {
                        Operation pList = ImportDemandingServer.CreateOperation(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_ClientServerOperation(childElement, pList);
                        }
                    }
                }
            }

            // Triggers become ArTrigger children counted by DD_ARSERVICEINTERFACETRIGGER, and each
            // created trigger is filled by AR2DD_Trigger.
            if (srcObj.Triggers.Count > 0)
            {
                ushort u16Ctr = 0;
                DDObject pRoot = destObj.GetTriggers(ref u16Ctr);

                if (pRoot.GetChildrenByObjectKind(ObjectKindEnum.DD_ARSERVICEINTERFACETRIGGER, ref u16Ctr).Count > 0)
                {
                    ushort counter = 0;
                    foreach (var childElement in srcObj.Triggers)
                    {
                        ArTrigger pList = null;
                        pList = ImportDemandingServer.CreateArTrigger(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_Trigger(childElement, pList);
                            counter++;
                        }
                    }
                }
                else
                {
                    foreach (var childElement in srcObj.Triggers)
                    {
                        ArTrigger pList = ImportDemandingServer.CreateArTrigger(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_Trigger(childElement, pList);
                        }
                    }
                }
            }

            // The namespace extension runs only after events, fields, methods and triggers have
            // all been processed.
            MIP_TranslateServiceInterfaceNamespace(srcObj, destObj);

            //Translate admindata
            this.TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Translates a key-value storage interface into a persistency key-value database
        /// interface. It sets the minimum sustained size as a uint and the contract version as a
        /// string, then creates persistency data elements, then runs the namespace, enum and
        /// serialisation-type extensions and admin data.
        /// </summary>
        internal void AR2DD_PersistencyKeyValueStorageInterface(IPersistencyKeyValueStorageInterface srcObj, torneTec.TargetLink.DDAPI.PersistencyKeyValueDatabaseInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            uint minimumSustainedSize;
            if (!string.IsNullOrEmpty(srcObj.MinimumSustainedSize))
            {
                // A null or empty size skips parsing, and a value UInt32TryParse rejects leaves
                // the size unset on the destination.
                if(UInt32TryParse(destObj, "MinimumSustainedSize", "MinimumSustainedSize", srcObj.MinimumSustainedSize, out minimumSustainedSize))
                {
                    destObj.SetMinimumSustainedSize(minimumSustainedSize);
                }
            }

            string contractVersion;
            // ContractVersion is already a string but still goes through StringTryParse. The
            // setter runs only when that helper returns true.
            if (!string.IsNullOrEmpty(srcObj.ContractVersion))
            {
                if(StringTryParse(destObj, "ContractVersion", "ContractVersion", srcObj.ContractVersion, out contractVersion))
                {
                    destObj.SetContractVersion(contractVersion);
                }
            }

            if (srcObj.DataElements.Count > 0)
            {
                ushort u16Ctr = 0;
                // PersistencyDataElement resolves to the Data Dictionary type through the alias at
                // the top of the file.
                DDObject pRoot = destObj.GetPersistencyDataElements(ref u16Ctr);

                if (pRoot.GetChildrenByObjectKind(ObjectKindEnum.DD_PERSISTENCYDATAELEMENT, ref u16Ctr).Count > 0)
                {
                    ushort counter = 0;
                    foreach (var childElement in srcObj.DataElements)
                    {
                        PersistencyDataElement pList = null;
                        pList = ImportDemandingServer.CreatePersistencyDataElement(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            // Each created element is filled by AR2DD_PersistencyDataElement. Null
                            // creation results are skipped.
                            AR2DD_PersistencyDataElement(childElement, pList);
                            counter++;
                        }
                    }
                }
                else
                {
                    foreach (var childElement in srcObj.DataElements)
                    {
                        PersistencyDataElement pList = ImportDemandingServer.CreatePersistencyDataElement(childElement, pRoot.Handle);
                        if (pList != null)
                        {
                            AR2DD_PersistencyDataElement(childElement, pList);
                        }
                    }
                }
            }

            // These three extension steps run in this order, after the persistency data elements
            // have been created.
            MIP_TranslatePersistencyKeyValueDatabaseInterfaceNamespace(srcObj, destObj);
            MIP_TranslatePersistencyKeyValueDatabaseInterfaceEnums(srcObj, destObj);
            MIP_TranslateDataTypeForSerialisation(srcObj, destObj);

            //Translate admindata
            this.TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Diagnostic routine interfaces have no scalar attributes or loops of their own. The steps
        /// are identity, then the shared diagnostic children, then the routine-specific namespace,
        /// then admin data.
        /// </summary>
        internal void AR2DD_DiagnosticRoutineInterface(IDiagnosticRoutineInterface srcObj, torneTec.TargetLink.DDAPI.DiagnosticRoutineInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            MIP_TranslateDiagnosticInterfaceChildren(srcObj, destObj);
            MIP_TranslateDiagnosticRoutineInterfaceNamespace(srcObj, destObj);

            //Translate admindata
            this.TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Same sequence as the routine interface; only the namespace step differs.
        /// </summary>
        internal void AR2DD_DiagnosticDataIdentifierInterface(IDiagnosticDataIdentifierInterface srcObj, torneTec.TargetLink.DDAPI.DiagnosticDataIdentifierInterface destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            MIP_TranslateDiagnosticInterfaceChildren(srcObj, destObj);
            MIP_TranslateDiagnosticDataIdentifierNamespace(srcObj, destObj);

            //Translate admindata
            this.TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Per-instance helper server for creating Data Dictionary objects during import.
        /// </summary>
        private ImportDemandingServer localDemandingServer;

        /// <summary>
        /// Per-instance package and default value helper servers.
        /// </summary>
        private ImportPackageServer localPackageServer;
        private DefaultValueServer localDefaultValueServer;
        /// <summary>
        /// Data Dictionary object held as processing state by this instance.
        /// </summary>
        private DDObject actualProcessingObject;

        /// <summary>
        /// Per-instance helper server for constants.
        /// </summary>
        private Transformation.AR40X.ConstantServer.ImportConstantServer localConstantServer;
        /// <summary>
        /// Static, so one list is shared by every ImportTransformation instance rather than one
        /// list per transformation.
        /// </summary>
        private static List<string> existingVariablesBeforeImport;

        #endregion
    }
}
