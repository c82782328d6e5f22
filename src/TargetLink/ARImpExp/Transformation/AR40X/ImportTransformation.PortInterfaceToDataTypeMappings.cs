/*
 * Imports every PortInterfaceToDataTypeMapping element of one AUTOSAR package into DDAPI objects.
 * The package's mapping elements are counted first; with none, only the two count traces are
 * written. Otherwise a group is demanded for the package, each element is created under its
 * handle, and each created object is filled by AR2DD_PortInterfaceToDataTypeMapping.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using PortInterfaceToDataTypeMapping = torneTec.TargetLink.DDAPI.PortInterfaceToDataTypeMapping;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation
    {
        void ImportPortInterfaceToDataTypeMappings(IArPackage package)
        {
            PortInterfaceToDataTypeMappingGroup dd_PortInterfaceToDataTypeMapping_group = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IPortInterfaceToDataTypeMapping>().Count.ToString() + " PortInterfaceToDataTypeMappings of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IPortInterfaceToDataTypeMapping>().Count > 0)
            {
                // Demanded only for a non-empty package, so a package without such mappings causes
                // no demand at all.
                dd_PortInterfaceToDataTypeMapping_group = ImportPackageServer.DemandPortInterfaceToDataTypeMappingGroup(package);

                foreach (IPortInterfaceToDataTypeMapping portInterfaceToDataTypeMapping in package.Elements.GetSubcollection<IPortInterfaceToDataTypeMapping>())
                {
                    Diagnostic.Service.Trace("Importing PortInterfaceToDataTypeMapping " + portInterfaceToDataTypeMapping.ShortName + " of package " + package.ShortName);
                    // The group's handle, not the group object, is passed; the group variable
                    // itself is not used after this loop.
                    PortInterfaceToDataTypeMapping dd_PortInterfaceToDataTypeMapping = ImportDemandingServer.CreatePortInterfaceToDataTypeMapping(portInterfaceToDataTypeMapping, dd_PortInterfaceToDataTypeMapping_group.Handle);
                    if (dd_PortInterfaceToDataTypeMapping != null)
                    {
                        AR2DD_PortInterfaceToDataTypeMapping(portInterfaceToDataTypeMapping, dd_PortInterfaceToDataTypeMapping);
                        // Logged only after the AR2DD_ method returns, so a missing "Imported"
                        // line points to a null creation or a failure inside the mapping.
                        Diagnostic.Service.Trace("Imported  PortInterfaceToDataTypeMapping " + portInterfaceToDataTypeMapping.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IPortInterfaceToDataTypeMapping>().Count.ToString() + " PortInterfaceToDataTypeMappings of package " + package.ShortName);
        }
    }
}
