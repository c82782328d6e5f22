/*
 * Copies the elements of one AUTOSAR package into DDAPI groups, with one method per family of
 * element kinds: application data types, data type mapping sets, mode declaration groups and
 * interfaces. Each method runs through its kinds in a fixed order and follows the same steps for
 * each kind. It traces how many elements of that kind the package holds. If there is at least one,
 * it asks ImportPackageServer for the target group. For each element it calls
 * ImportDemandingServer to create the DDAPI counterpart under that group's handle, and then calls
 * the matching AR2DD_ method to copy the contents. The only state shared between these steps is
 * the package and the group handle they are given.
 */
using torneTec.DomainClasses.Autosar.V403;
using DD = torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.DDAPI;
using System.Diagnostics;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation : IImportTransformation 
    {
        #region Package transformation methods      

        #region Application Types

        /// <summary>
        /// Imports primitive, then array, then record application data types of the package, all
        /// into the group returned by DemandApplicationDataTypeGroup. The three blocks are
        /// independent: an empty kind is skipped without asking for a group.
        /// </summary>
        void ImportApplicationDataTypes(IArPackage package)
        {
            // Stays null unless some kind has elements, and it is only dereferenced inside the
            // Count > 0 branches. A package with no application data types therefore never touches
            // the group server.
            DD.ApplicationDataTypeGroup applTypeGroup = null;

            // GetSubcollection is queried afresh for the trace, the count check, the loop and the
            // closing trace. Each of those four uses reads the package's current element list.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IApplicationPrimitiveDataType>().Count.ToString() + " ApplicationPrimitiveDataTypes of package " + package.ShortName);
            // The guard means a group is only demanded when it will actually receive an element,
            // so empty packages do not produce empty groups through this path.
            if (package.Elements.GetSubcollection<IApplicationPrimitiveDataType>().Count > 0)
            {
                // The group is demanded here, not once at the top, so it is requested only when
                // this kind has elements.
                applTypeGroup = ImportPackageServer.DemandApplicationDataTypeGroup(package);

                foreach (IApplicationPrimitiveDataType applPrimType in package.Elements.GetSubcollection<IApplicationPrimitiveDataType>())
                {
                    Diagnostic.Service.Trace("Importing ApplicationPrimitiveDataType " + applPrimType.ShortName + " of package " + package.ShortName);
                    // The creation call receives the group's Handle, not the group object, and may
                    // return null. A null result means no DDAPI element exists for this AUTOSAR
                    // type.
                    DD.ApplicationDataType applTypeElem = ImportDemandingServer.CreateApplicationDataType(applPrimType, applTypeGroup.Handle);
                    // When creation yields null, the element is skipped silently: no content
                    // mapping and no per-element "Imported" trace.
                    if (applTypeElem != null)
                    {
                        // Content mapping needs the created DDAPI element as its target, so it
                        // must run after CreateApplicationDataType succeeds and never before.
                        AR2DD_ApplicationPrimitiveDataType(applPrimType, applTypeElem);
                        Diagnostic.Service.Trace("Imported  ApplicationPrimitiveDataType " + applPrimType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // Reports the number of primitive types found in the package, not the number actually
            // created. For example, with 3 primitive types where one creation returns null, the
            // trace still reads "Imported 3".
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IApplicationPrimitiveDataType>().Count.ToString() + " ApplicationPrimitiveDataTypes of package " + package.ShortName);

            // Array types follow the same steps as primitive types and go into the same kind of
            // group, requested again from the package server.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IApplicationArrayDataType>().Count.ToString() + " ApplicationArrayDataTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IApplicationArrayDataType>().Count > 0)
            {
                // Demanded a second time for the same package. This block relies on the server
                // returning a group usable for arrays whether or not the primitive block already
                // requested one.
                applTypeGroup = ImportPackageServer.DemandApplicationDataTypeGroup(package);

                foreach (IApplicationArrayDataType applArrayType in package.Elements.GetSubcollection<IApplicationArrayDataType>())
                {
                    Diagnostic.Service.Trace("Importing ApplicationArrayDataType " + applArrayType.ShortName + " of package " + package.ShortName);
                    // The same CreateApplicationDataType entry point serves primitive, array and
                    // record types; which one is handled depends on the type of the first
                    // argument.
                    DD.ApplicationDataType applTypeElem = ImportDemandingServer.CreateApplicationDataType(applArrayType, applTypeGroup.Handle);
                    if (applTypeElem != null)
                    {
                        // Array-specific content is copied only after the shared creation step has
                        // produced a non-null element.
                        AR2DD_ApplicationArrayDataType(applArrayType, applTypeElem);
                        Diagnostic.Service.Trace("Imported  ApplicationArrayDataType " + applArrayType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // As with primitives, this count is the number of array types in the package, whatever
            // creation returned.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IApplicationArrayDataType>().Count.ToString() + " ApplicationArrayDataTypes of package " + package.ShortName);

            // Record types are processed last, after primitive and array types of the same package
            // have been created and mapped.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IApplicationRecordDataType>().Count.ToString() + " ApplicationRecordDataTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IApplicationRecordDataType>().Count > 0)
            {
                // The record block demands the group again for itself and does not reuse a value
                // left over from the earlier blocks.
                applTypeGroup = ImportPackageServer.DemandApplicationDataTypeGroup(package);

                foreach (IApplicationRecordDataType applRecordType in package.Elements.GetSubcollection<IApplicationRecordDataType>())
                {
                    Diagnostic.Service.Trace("Importing ApplicationRecordDataType " + applRecordType.ShortName + " of package " + package.ShortName);
                    // A null return skips this record type but does not stop the loop, so the
                    // remaining record types are still imported.
                    DD.ApplicationDataType applTypeElem = ImportDemandingServer.CreateApplicationDataType(applRecordType, applTypeGroup.Handle);
                    if (applTypeElem != null)
                    {
                        // AR2DD_ApplicationRecordDataType fills the already created element.
                        // Elements whose creation returned null never reach it.
                        AR2DD_ApplicationRecordDataType(applRecordType, applTypeElem);
                        Diagnostic.Service.Trace("Imported  ApplicationRecordDataType " + applRecordType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // The closing count again reflects the package contents, so a mismatch with the
            // per-element "Imported" traces shows how many creations returned null.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IApplicationRecordDataType>().Count.ToString() + " ApplicationRecordDataTypes of package " + package.ShortName);

        }

        #endregion

        #region DataTypeMappingSet

        /// <summary>
        /// Imports every data type mapping set of the package into a single mapping-set group,
        /// following the same trace, demand, create and map steps as the data type import.
        /// </summary>
        void ImportDataTypeMappingSets(IArPackage package)
        {
            // Null until at least one mapping set exists; it is only read inside the guarded
            // branch.
            DD.DataTypeMappingSetGroup dataTypeMappingSetGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IDataTypeMappingSet>().Count.ToString() + " DataTypeMappingSets of package " + package.ShortName);
            // With zero mapping sets the group is never demanded, and only the two count traces
            // are written.
            if (package.Elements.GetSubcollection<IDataTypeMappingSet>().Count > 0)
            {
                // A single group is demanded for all mapping sets of this package before the loop
                // starts.
                dataTypeMappingSetGroup = ImportPackageServer.DemandDataTypeMappingSetGroup(package);

                foreach (IDataTypeMappingSet dataTypeMappingSet in package.Elements.GetSubcollection<IDataTypeMappingSet>())
                {
                    Diagnostic.Service.Trace("Importing DataTypeMappingSet " + dataTypeMappingSet.ShortName + " of package " + package.ShortName);
                    // Each mapping set is created under the group handle. A null result leaves
                    // that set out of the DDAPI side.
                    DD.DataTypeMappingSet dataTypeMappingSetElem = ImportDemandingServer.CreateDataTypeMappingSet(dataTypeMappingSet, dataTypeMappingSetGroup.Handle);
                    if (dataTypeMappingSetElem != null)
                    {
                        // The mapping contents are copied by AR2DD_DataTypeMappingSet into the
                        // newly created element, after creation.
                        AR2DD_DataTypeMappingSet(dataTypeMappingSet, dataTypeMappingSetElem);
                        Diagnostic.Service.Trace("Imported  DataTypeMappingSet " + dataTypeMappingSet.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // Logs the package's mapping-set count, which can exceed the number actually created
            // when some creations returned null.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IDataTypeMappingSet>().Count.ToString() + " DataTypeMappingSets of package " + package.ShortName);
        }

        #endregion

        #region ModeDeclarationGroup

        /// <summary>
        /// Imports the mode declaration groups of one package into a single DDAPI group container,
        /// which is demanded only when the package has any.
        /// </summary>
        void ImportModeDeclarationGroups(IArPackage package)
        {
            // Holds the container group. It stays null for packages without mode declaration
            // groups and is not read in that case.
            DD.ModeDeclarationGroupGroup modDeclGroupGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IModeDeclarationGroup>().Count.ToString() + " ModeDeclarationGroups of package " + package.ShortName);
            // The Count > 0 check keeps DemandModeDeclarationGroupGroup from being called for
            // packages that contribute nothing.
            if (package.Elements.GetSubcollection<IModeDeclarationGroup>().Count > 0)
            {
                // Requested once per call, before the loop, so every mode declaration group of
                // this package shares the same target handle.
                modDeclGroupGroup = ImportPackageServer.DemandModeDeclarationGroupGroup(package);

                foreach (IModeDeclarationGroup modeDeclGroup in package.Elements.GetSubcollection<IModeDeclarationGroup>())
                {
                    Diagnostic.Service.Trace("Importing ModeDeclarationGroup " + modeDeclGroup.ShortName + " of package " + package.ShortName);

                    // CreateModeDeclarationGroup may return null, and the null check below relies
                    // on that to decide whether to map the contents.
                    DD.ModeDeclarationGroup modeDeclGroupElem = ImportDemandingServer.CreateModeDeclarationGroup(modeDeclGroup, modDeclGroupGroup.Handle);
                    if (modeDeclGroupElem != null)
                    {
                        // Declarations and other contents are copied only into successfully
                        // created elements.
                        AR2DD_ModeDeclarationGroup(modeDeclGroup, modeDeclGroupElem);
                        Diagnostic.Service.Trace("Imported  ModeDeclarationGroup " + modeDeclGroup.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // Counts the package's mode declaration groups, not the successful creations.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IModeDeclarationGroup>().Count.ToString() + " ModeDeclarationGroups of package " + package.ShortName);
        }

        #endregion

        #region Interface

        /// <summary>
        /// Imports interfaces of nine kinds from one package into the interface group, one block
        /// per kind in this order: sender-receiver, NV data, client-server, mode switch, parameter,
        /// service, persistency key-value storage, diagnostic routine and diagnostic data
        /// identifier. All nine kinds share one group variable, and each block demands the group
        /// again.
        /// </summary>
        void ImportInterfaces(IArPackage package)
        {
            // Shared by all nine blocks. It is reassigned in each non-empty block and dereferenced
            // only after that block's own demand call.
            DD.InterfaceGroup interfacesGroup = null;

            // Sender-receiver interfaces come first. Later blocks do not depend on this one having
            // run or found anything.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<ISenderReceiverInterface>().Count.ToString() + " SenderReceiverInterfaces of package " + package.ShortName);
            if (package.Elements.GetSubcollection<ISenderReceiverInterface>().Count > 0)
            {
                // Demanded per kind, so if only, say, service interfaces exist, the group is
                // demanded exactly once, by the service block.
                interfacesGroup = ImportPackageServer.DemandInterfaceGroup(package);

                foreach (ISenderReceiverInterface sendRecInterface in package.Elements.GetSubcollection<ISenderReceiverInterface>())
                {
                    Diagnostic.Service.Trace("Importing SenderReceiverInterface " + sendRecInterface.ShortName + " of package " + package.ShortName);

                    // Creation receives the interface group handle. A null result skips the
                    // interface without stopping the loop.
                    DD.SenderReceiverInterface sendRecInterfaceElem = ImportDemandingServer.CreateSenderReceiverInterface(sendRecInterface, interfacesGroup.Handle);
                    if (sendRecInterfaceElem != null)
                    {
                        // The DDAPI element must exist before its contents are copied by
                        // AR2DD_SenderReceiverInterface.
                        AR2DD_SenderReceiverInterface(sendRecInterface, sendRecInterfaceElem);
                        Diagnostic.Service.Trace("Imported  SenderReceiverInterface " + sendRecInterface.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<ISenderReceiverInterface>().Count.ToString() + " SenderReceiverInterfaces of package " + package.ShortName);

            // The NV data interfaces block follows the same pattern and targets the same interface
            // group.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<INvDataInterface>().Count.ToString() + " NvDataInterfaces of package " + package.ShortName);
            if (package.Elements.GetSubcollection<INvDataInterface>().Count > 0)
            {
                interfacesGroup = ImportPackageServer.DemandInterfaceGroup(package);

                foreach (INvDataInterface nvDataInterface in package.Elements.GetSubcollection<INvDataInterface>())
                {
                    Diagnostic.Service.Trace("Importing NvDataInterface " + nvDataInterface.ShortName + " of package " + package.ShortName);

                    // NV data interfaces map one-to-one onto DD.NvDataInterface elements created
                    // under the group handle.
                    DD.NvDataInterface nvDataInterfaceElem = ImportDemandingServer.CreateNvDataInterface(nvDataInterface, interfacesGroup.Handle);
                    if (nvDataInterfaceElem != null)
                    {
                        AR2DD_NvDataInterface(nvDataInterface, nvDataInterfaceElem);
                        Diagnostic.Service.Trace("Imported  NvDataInterface " + nvDataInterface.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<INvDataInterface>().Count.ToString() + " NvDataInterfaces of package " + package.ShortName);

            // The client-server block repeats the same steps, and its trace counts only
            // client-server interfaces.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IClientServerInterface>().Count.ToString() + " ClientServerInterfaces of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IClientServerInterface>().Count > 0)
            {
                interfacesGroup = ImportPackageServer.DemandInterfaceGroup(package);
            
                foreach (IClientServerInterface clientServInterface in package.Elements.GetSubcollection<IClientServerInterface>())
                {
                    Diagnostic.Service.Trace("Importing ClientServerInterface " + clientServInterface.ShortName + " of package " + package.ShortName);
                
                    // Only a non-null element returned here continues to
                    // AR2DD_ClientServerInterface.
                    DD.ClientServerInterface clientServInterfaceElem = ImportDemandingServer.CreateClientServerInterface(clientServInterface, interfacesGroup.Handle);
                    if (clientServInterfaceElem != null)
                    {
                        AR2DD_ClientServerInterface(clientServInterface, clientServInterfaceElem);
                        Diagnostic.Service.Trace("Imported  ClientServerInterface " + clientServInterface.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IClientServerInterface>().Count.ToString() + " ClientServerInterfaces of package " + package.ShortName);
            
            // Mode switch interfaces go into the same interface group, which is demanded again
            // only if any exist.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IModeSwitchInterface>().Count.ToString() + " ModeSwitchInterfaces of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IModeSwitchInterface>().Count > 0)
            {
                interfacesGroup = ImportPackageServer.DemandInterfaceGroup(package);

                foreach (IModeSwitchInterface modSwitchInterface in package.Elements.GetSubcollection<IModeSwitchInterface>())
                {
                    Diagnostic.Service.Trace("Importing ModeSwitchInterface " + modSwitchInterface.ShortName + " of package " + package.ShortName);
                
                    // A null return leaves this mode switch interface unmapped and untraced as
                    // imported.
                    DD.ModeSwitchInterface modSwitchInterfaceElem = ImportDemandingServer.CreateModeSwitchInterface(modSwitchInterface, interfacesGroup.Handle);
                    if (modSwitchInterfaceElem != null)
                    {
                        AR2DD_ModeSwitchInterface(modSwitchInterface, modSwitchInterfaceElem);
                        Diagnostic.Service.Trace("Imported  ModeSwitchInterface " + modSwitchInterface.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IModeSwitchInterface>().Count.ToString() + " ModeSwitchInterfaces of package " + package.ShortName);

            // AUTOSAR parameter interfaces are the source kind here, while the DDAPI target
            // created for them is a CalPrmInterface.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IParameterInterface>().Count.ToString() + " ParameterInterfaces of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IParameterInterface>().Count > 0)
            {
                interfacesGroup = ImportPackageServer.DemandInterfaceGroup(package);

                foreach (IParameterInterface parameterInterface in package.Elements.GetSubcollection<IParameterInterface>())
                {
                    Diagnostic.Service.Trace("Importing ParameterInterface " + parameterInterface.ShortName + " of package " + package.ShortName);

                    // The created element has type DD.CalPrmInterface, so the parameter interface
                    // is stored on the DDAPI side under that kind.
                    DD.CalPrmInterface calPrmInterfaceElem = ImportDemandingServer.CreateCalPrmInterface(parameterInterface, interfacesGroup.Handle);
                    if (calPrmInterfaceElem != null)
                    {
                        // AR2DD_ParameterInterface takes the AUTOSAR parameter interface together
                        // with the CalPrmInterface element just created.
                        AR2DD_ParameterInterface(parameterInterface, calPrmInterfaceElem);
                        Diagnostic.Service.Trace("Imported  ParameterInterface " + parameterInterface.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IParameterInterface>().Count.ToString() + " ParameterInterfaces of package " + package.ShortName);

            // The service interfaces block uses the same guard-and-demand sequence as the other
            // interface kinds.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IServiceInterface>().Count.ToString() + " ServiceInterfaces of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IServiceInterface>().Count > 0)
            {
                interfacesGroup = ImportPackageServer.DemandInterfaceGroup(package);

                foreach (IServiceInterface serviceInterface in package.Elements.GetSubcollection<IServiceInterface>())
                {
                    Diagnostic.Service.Trace("Importing ServiceInterface " + serviceInterface.ShortName + " of package " + package.ShortName);
                    
                    // Service interfaces are created as DD.ServiceInterface elements under the
                    // shared group handle.
                    DD.ServiceInterface serviceInterfaceElem = ImportDemandingServer.CreateServiceInterface(serviceInterface, interfacesGroup.Handle);
                    if (serviceInterfaceElem != null)
                    {
                        AR2DD_ServiceInterface(serviceInterface, serviceInterfaceElem);
                        Diagnostic.Service.Trace("Imported  ServiceInterface " + serviceInterface.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IServiceInterface>().Count.ToString() + " ServiceInterfaces of package " + package.ShortName);

            // Persistency key-value storage interfaces are counted and imported here. The DDAPI
            // kind created for them is PersistencyKeyValueDatabaseInterface.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IPersistencyKeyValueStorageInterface>().Count.ToString() + " PersistencyKeyValueStorageInterfaces of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IPersistencyKeyValueStorageInterface>().Count > 0)
            {
                interfacesGroup = ImportPackageServer.DemandInterfaceGroup(package);

                foreach (IPersistencyKeyValueStorageInterface persKeyValStorageInterface in package.Elements.GetSubcollection<IPersistencyKeyValueStorageInterface>())
                {
                    Diagnostic.Service.Trace("Importing PersistencyKeyValueStorageInterface " + persKeyValStorageInterface.ShortName + " of package " + package.ShortName);
                    // calStoredMemGroupElem holds the created PersistencyKeyValueDatabaseInterface
                    // and is null when creation produced nothing.
                    DD.PersistencyKeyValueDatabaseInterface calStoredMemGroupElem = ImportDemandingServer.CreatePersistencyKeyValueDatabaseInterface(persKeyValStorageInterface, interfacesGroup.Handle);
                    if (calStoredMemGroupElem != null)
                    {
                        // The storage interface contents are copied into the database interface
                        // element only after a successful creation.
                        AR2DD_PersistencyKeyValueStorageInterface(persKeyValStorageInterface, calStoredMemGroupElem);
                        Diagnostic.Service.Trace("Imported  PersistencyKeyValueStorageInterface " + persKeyValStorageInterface.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IPersistencyKeyValueStorageInterface>().Count.ToString() + " PersistencyKeyValueStorageInterfaces of package " + package.ShortName);
            
            // The diagnostic routine interfaces block comes second to last and uses the same
            // interface group.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IDiagnosticRoutineInterface>().Count.ToString() + " DiagnosticRoutineInterfaces of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IDiagnosticRoutineInterface>().Count > 0)
            {
                interfacesGroup = ImportPackageServer.DemandInterfaceGroup(package);

                foreach (IDiagnosticRoutineInterface diagnosticRoutineInterface in package.Elements.GetSubcollection<IDiagnosticRoutineInterface>())
                {
                    Diagnostic.Service.Trace("Importing DiagnosticRoutineInterface " + diagnosticRoutineInterface.ShortName + " of package " + package.ShortName);
                    // Each diagnostic routine interface gets its own
                    // DD.DiagnosticRoutineInterface, created under the group handle.
                    DD.DiagnosticRoutineInterface diagnosticRoutineInterfaceElem = ImportDemandingServer.CreateDiagnosticRoutineInterface(diagnosticRoutineInterface, interfacesGroup.Handle);
                    if (diagnosticRoutineInterfaceElem != null)
                    {
                        AR2DD_DiagnosticRoutineInterface(diagnosticRoutineInterface, diagnosticRoutineInterfaceElem);
                        Diagnostic.Service.Trace("Imported  DiagnosticRoutineInterface " + diagnosticRoutineInterface.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IDiagnosticRoutineInterface>().Count.ToString() + " DiagnosticRoutineInterfaces of package " + package.ShortName);

            // Diagnostic data identifier interfaces are handled last, so their traces close the
            // interface import log for this package.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IDiagnosticDataIdentifierInterface>().Count.ToString() + " DiagnosticDataIdentifierInterfaces of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IDiagnosticDataIdentifierInterface>().Count > 0)
            {
                interfacesGroup = ImportPackageServer.DemandInterfaceGroup(package);

                foreach (IDiagnosticDataIdentifierInterface diagnosticDataIdentifierInterface in package.Elements.GetSubcollection<IDiagnosticDataIdentifierInterface>())
                {
                    Diagnostic.Service.Trace("Importing DiagnosticDataIdentifierInterface " + diagnosticDataIdentifierInterface.ShortName + " of package " + package.ShortName);
                    // Creation may return null, in which case the mapping below and the
                    // per-element "Imported" trace are both skipped.
                    DD.DiagnosticDataIdentifierInterface diagnosticDataIdentifierInterfaceElem = ImportDemandingServer.CreateDiagnosticDataIdentifierInterface(diagnosticDataIdentifierInterface, interfacesGroup.Handle);
                    if (diagnosticDataIdentifierInterfaceElem != null)
                    {
                        AR2DD_DiagnosticDataIdentifierInterface(diagnosticDataIdentifierInterface, diagnosticDataIdentifierInterfaceElem);
                        Diagnostic.Service.Trace("Imported  DiagnosticDataIdentifierInterface " + diagnosticDataIdentifierInterface.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // Like every closing trace, this reports how many interfaces of this kind the package
            // holds, not how many were created.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IDiagnosticDataIdentifierInterface>().Count.ToString() + " DiagnosticDataIdentifierInterfaces of package " + package.ShortName);
        }

        #endregion

        #endregion   
    }
}
