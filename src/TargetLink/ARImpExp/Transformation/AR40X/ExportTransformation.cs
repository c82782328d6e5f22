using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp.Catalogs;
using torneTec.TargetLink.ARImpExp.Messages;
using DD = torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Contains the functions for the transformation from the Data Dictionary to AUTOSAR. The
    /// run methods only walk the given group or subsystem and demand the AUTOSAR element of each
    /// object; the demanding server creates the element in its package and calls back the
    /// matching DD2AR method, which copies the object's properties.
    /// </summary>
    internal partial class ExportTransformation : IExportTransformation
    {
        private DefaultValueServer localDefaultValueServer;

        private ExportPackageServer localExportPackageServer;

        private CatalogServer localCatalogServer;

        // Handles of the exported subsystems' components, which have a catalog.
        private readonly HashSet<uint> catalogSoftwareComponents = new HashSet<uint>();

        private ExportDemandingServer localDemandingServer;

        /// <summary>
        /// The object whose properties are being copied; starts as an empty object so that a
        /// message about it never meets null.
        /// </summary>
        private DD.DDObject actualProcessingObject;

        /// <summary>
        /// The demanding server is given this instance, so it is created after the servers are
        /// stored.
        /// </summary>
        internal ExportTransformation(DefaultValueServer defaultValueServer, ExportPackageServer exportPackageServer, CatalogServer catalogServer)
        {
            localDefaultValueServer = defaultValueServer;
            localExportPackageServer = exportPackageServer;
            localCatalogServer = catalogServer;
            localDemandingServer = new ExportDemandingServer(this, exportPackageServer, defaultValueServer);
            actualProcessingObject = new DD.DDObject();
        }

        private DefaultValueServer DefaultValueServer { get { return localDefaultValueServer; } }

        private ExportPackageServer ExportPackageServer { get { return localExportPackageServer; } }

        private ExportDemandingServer ExportDemandingServer { get { return localDemandingServer; } }

        /// <summary>
        /// The Data Dictionary object that is being transformed at the moment.
        /// </summary>
        public DD.DDObject ActualProcessingObject
        {
            get { return actualProcessingObject; }
        }

        #region Run methods

        /// <summary>
        /// Exports every scaling of the group and of its subgroups as a compu method.
        /// </summary>
        public bool RunExportTransformation(IAutosarRootElement autosarRoot, DD.ScalingGroup dsddScalingGroup)
        {
            bool result = true;
            foreach (DD.Scaling dsddScaling in new DD.DDTreeTraversator<DD.Scaling>(dsddScalingGroup))
            {
                if (IsGroupMember(dsddScaling, dsddScalingGroup))
                {
                    result &= ExportDemandingServer.DemandCompuMethod(dsddScaling) != null;
                }
            }
            return result;
        }

        /// <summary>
        /// Exports every typedef of the group and of its subgroups as an implementation data type,
        /// a C++ implementation data type for the adaptive platform.
        /// </summary>
        public bool RunExportTransformation(IAutosarRootElement autosarRoot, DD.TypedefGroup dsddTypedefGroup)
        {
            bool result = true;
            foreach (DD.Typedef dsddTypedef in new DD.DDTreeTraversator<DD.Typedef>(dsddTypedefGroup))
            {
                if (IsGroupMember(dsddTypedef, dsddTypedefGroup))
                {
                    if (Options.GetOptions().IsExportAdaptive)
                    {
                        result &= ExportDemandingServer.DemandStdCppImplementationDataType(dsddTypedef) != null;
                    }
                    else
                    {
                        result &= ExportDemandingServer.DemandImplementationDataType(dsddTypedef) != null;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Exports every application data type of the group and of its subgroups; its kind decides
        /// between record, array and primitive type.
        /// </summary>
        public bool RunExportTransformation(IAutosarRootElement autosarRoot, DD.ApplicationDataTypeGroup dsddApplicationDataTypeGroup)
        {
            bool result = true;
            foreach (DD.ApplicationDataType dsddApplicationDataType in new DD.DDTreeTraversator<DD.ApplicationDataType>(dsddApplicationDataTypeGroup))
            {
                if (IsGroupMember(dsddApplicationDataType, dsddApplicationDataTypeGroup))
                {
                    result &= DemandAutosarDataType(dsddApplicationDataType, null) != null;
                }
            }
            return result;
        }

        /// <summary>
        /// Exports every port interface of the group and of its subgroups, of each interface kind.
        /// </summary>
        public bool RunExportTransformation(IAutosarRootElement autosarRoot, DD.InterfaceGroup dsddInterfaceGroup)
        {
            bool result = true;
            foreach (DD.SenderReceiverInterface dsddInterface in new DD.DDTreeTraversator<DD.SenderReceiverInterface>(dsddInterfaceGroup))
            {
                if (IsGroupMember(dsddInterface, dsddInterfaceGroup))
                {
                    result &= ExportDemandingServer.DemandSenderReceiverInterface(dsddInterface) != null;
                }
            }
            foreach (DD.ClientServerInterface dsddInterface in new DD.DDTreeTraversator<DD.ClientServerInterface>(dsddInterfaceGroup))
            {
                if (IsGroupMember(dsddInterface, dsddInterfaceGroup))
                {
                    result &= ExportDemandingServer.DemandClientServerInterface(dsddInterface) != null;
                }
            }
            foreach (DD.CalPrmInterface dsddInterface in new DD.DDTreeTraversator<DD.CalPrmInterface>(dsddInterfaceGroup))
            {
                if (IsGroupMember(dsddInterface, dsddInterfaceGroup))
                {
                    result &= ExportDemandingServer.DemandParameterInterface(dsddInterface) != null;
                }
            }
            foreach (DD.NvDataInterface dsddInterface in new DD.DDTreeTraversator<DD.NvDataInterface>(dsddInterfaceGroup))
            {
                if (IsGroupMember(dsddInterface, dsddInterfaceGroup))
                {
                    result &= ExportDemandingServer.DemandNvDataInterface(dsddInterface) != null;
                }
            }
            foreach (DD.ModeSwitchInterface dsddInterface in new DD.DDTreeTraversator<DD.ModeSwitchInterface>(dsddInterfaceGroup))
            {
                if (IsGroupMember(dsddInterface, dsddInterfaceGroup))
                {
                    result &= ExportDemandingServer.DemandModeSwitchInterface(dsddInterface) != null;
                }
            }
            foreach (DD.ServiceInterface dsddInterface in new DD.DDTreeTraversator<DD.ServiceInterface>(dsddInterfaceGroup))
            {
                if (IsGroupMember(dsddInterface, dsddInterfaceGroup))
                {
                    result &= ExportDemandingServer.DemandServiceInterface(dsddInterface) != null;
                }
            }
            foreach (DD.PersistencyKeyValueDatabaseInterface dsddInterface in new DD.DDTreeTraversator<DD.PersistencyKeyValueDatabaseInterface>(dsddInterfaceGroup))
            {
                if (IsGroupMember(dsddInterface, dsddInterfaceGroup))
                {
                    result &= ExportDemandingServer.DemandPersistencyKeyValueStorageInterface(dsddInterface) != null;
                }
            }
            foreach (DD.DiagnosticDataIdentifierInterface dsddInterface in new DD.DDTreeTraversator<DD.DiagnosticDataIdentifierInterface>(dsddInterfaceGroup))
            {
                if (IsGroupMember(dsddInterface, dsddInterfaceGroup))
                {
                    result &= ExportDemandingServer.DemandDiagnosticDataIdentifierInterface(dsddInterface) != null;
                }
            }
            foreach (DD.DiagnosticRoutineInterface dsddInterface in new DD.DDTreeTraversator<DD.DiagnosticRoutineInterface>(dsddInterfaceGroup))
            {
                if (IsGroupMember(dsddInterface, dsddInterfaceGroup))
                {
                    result &= ExportDemandingServer.DemandDiagnosticRoutineInterface(dsddInterface) != null;
                }
            }

            // The service interface pedigrees and port interface to data type mappings that the
            // dictionary holds for the adaptive interfaces of the group.
            DD.DDObject dsddPedigreeGroup = new DD.DDObject();
            if (dsddPedigreeGroup.ConnectToDDObject(DDServer.GetServer().GetDefaultPath(DD.ObjectKindEnum.DD_SERVICEINTERFACEPEDIGREEGROUP)) == 0)
            {
                foreach (DD.ServiceInterfacePedigree dsddPedigree in new DD.DDTreeTraversator<DD.ServiceInterfacePedigree>(dsddPedigreeGroup))
                {
                    if (ReadReferenceTargets<DD.ServiceInterface>(dsddPedigree, "ServiceInterfaceRef").Exists(dsddInterface => IsGroupMember(dsddInterface, dsddInterfaceGroup)))
                    {
                        result &= ExportDemandingServer.DemandServiceInterfacePedigree(dsddPedigree) != null;
                    }
                }
            }
            DD.DDObject dsddMappingGroup = new DD.DDObject();
            if (dsddMappingGroup.ConnectToDDObject(DDServer.GetServer().GetDefaultPath(DD.ObjectKindEnum.DD_PORTINTERFACETODATATYPEMAPPINGGROUP)) == 0)
            {
                foreach (DD.PortInterfaceToDataTypeMapping dsddMapping in new DD.DDTreeTraversator<DD.PortInterfaceToDataTypeMapping>(dsddMappingGroup))
                {
                    foreach (string property in new[] { "ServiceInterfaceRef", "PersistencyKeyValueDatabaseInterfaceRef", "DiagnosticRoutineInterfaceRef", "DiagnosticDataIdentifierInterfaceRef" })
                    {
                        DD.DDObject dsddInterface = ReadReferenceTarget<DD.DDObject>(dsddMapping, property);
                        if (dsddInterface != null && IsGroupMember(dsddInterface, dsddInterfaceGroup))
                        {
                            result &= ExportDemandingServer.DemandPortInterfaceToDataTypeMapping(dsddMapping) != null;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Exports the software components and executables below the subsystem; everything else
        /// (interfaces, data types, constants) is demanded from there. A subsystem without a
        /// software component exports nothing and fails. Each component gets its catalog, which the
        /// written files join.
        /// </summary>
        public bool RunExportTransformation(IAutosarRootElement autosarRoot, DD.Subsystem dsddSubsystem)
        {
            bool result = true;
            bool softwareComponentFound = false;
            foreach (DD.SoftwareComponent dsddSoftwareComponent in new DD.DDTreeTraversator<DD.SoftwareComponent>(dsddSubsystem))
            {
                softwareComponentFound = true;
                actualProcessingObject = dsddSoftwareComponent;
                IAutosarObject autosarSoftwareComponent = DemandSwComponentType(dsddSoftwareComponent);
                result &= autosarSoftwareComponent != null;
                localCatalogServer.RegisterSoftwareComponentAsCatalog(dsddSoftwareComponent);
                catalogSoftwareComponents.Add(dsddSoftwareComponent.Handle);
            }
            // The executables of the adaptive platform below the subsystem, with the component
            // their root prototype refers to.
            foreach (DD.Executable dsddExecutable in new DD.DDTreeTraversator<DD.Executable>(dsddSubsystem))
            {
                actualProcessingObject = dsddExecutable;
                result &= ExportDemandingServer.DemandExecutable(dsddExecutable) != null;
            }
            if (!softwareComponentFound)
            {
                new ExportNothingExportedErrorMessage(dsddSubsystem).Submit();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Demands the AUTOSAR component type of the DD component's component type; a component
        /// without a type is an application component.
        /// </summary>
        private IAutosarObject DemandSwComponentType(DD.SoftwareComponent dsddSoftwareComponent)
        {
            DD.ComponentTypeEnum componentType = DD.ComponentTypeEnum.Unknown;
            dsddSoftwareComponent.GetComponentType(ref componentType);
            switch (componentType)
            {
                case DD.ComponentTypeEnum.COMPONENT_SENSORACTUATOR:
                    return ExportDemandingServer.DemandSensorActuatorSwComponentType(dsddSoftwareComponent);
                case DD.ComponentTypeEnum.COMPONENT_SERVICE:
                    return ExportDemandingServer.DemandServiceSwComponentType(dsddSoftwareComponent);
                case DD.ComponentTypeEnum.COMPONENT_ECUABSTRACTION:
                    return ExportDemandingServer.DemandEcuAbstractionSwComponentType(dsddSoftwareComponent);
                case DD.ComponentTypeEnum.COMPONENT_COMPLEXDEVICEDRIVER:
                    return ExportDemandingServer.DemandComplexDeviceDriverSwComponentType(dsddSoftwareComponent);
                case DD.ComponentTypeEnum.COMPONENT_SERVICEPROXY:
                    return ExportDemandingServer.DemandServiceProxySwComponentType(dsddSoftwareComponent);
                case DD.ComponentTypeEnum.COMPONENT_COMPOSITIONSWC:
                    return ExportDemandingServer.DemandCompositionSwComponentType(dsddSoftwareComponent);
                case DD.ComponentTypeEnum.COMPONENT_PARAMETER:
                    return ExportDemandingServer.DemandParameterSwComponentType(dsddSoftwareComponent);
                case DD.ComponentTypeEnum.COMPONENT_ADAPTIVE_APPLICATION:
                case DD.ComponentTypeEnum.ImplementationSOASwc:
                    return ExportDemandingServer.DemandAdaptiveApplicationSwComponentType(dsddSoftwareComponent);
                default:
                    // A component without a type is an application component, the default
                    // kind of an atomic AUTOSAR component.
                    return ExportDemandingServer.DemandApplicationSwComponentType(dsddSoftwareComponent);
            }
        }

        /// <summary>
        /// Handles of the software components demanded so far that are components of an exported
        /// subsystem. Component types demanded only through a prototype lie outside the
        /// subsystems and have no catalog; the written files belong to the subsystems' components.
        /// </summary>
        public IEnumerable<uint> GetDemandedSoftwareComponents()
        {
            return ExportDemandingServer.GetListOfDemandedSoftwareComponents().Where(catalogSoftwareComponents.Contains);
        }

        /// <summary>
        /// True when the object lies in the group itself or in one of its subgroups; objects
        /// nested in other objects (pointer targets of typedefs, for example) are not members.
        /// </summary>
        private static bool IsGroupMember(DD.DDObject dsddObject, DD.DDObject dsddGroup)
        {
            DD.DDObject parent = dsddObject.Parent;
            while (parent != null && parent.Handle != dsddGroup.Handle)
            {
                if (parent.ObjectKind != dsddGroup.ObjectKind)
                {
                    return false;
                }
                parent = parent.Parent;
            }
            return parent != null;
        }

        #endregion
    }
}
