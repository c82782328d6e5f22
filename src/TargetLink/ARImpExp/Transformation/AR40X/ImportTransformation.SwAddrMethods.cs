/*
 * Imports the SwAddrMethod elements of one AUTOSAR package into DDAPI objects. When the package
 * has any, it demands a SwAddrMethodGroup, creates one SwAddrMethod per element under the group's
 * handle, and maps each created one with AR2DD_SwAddrMethod.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using SwAddrMethod = torneTec.TargetLink.DDAPI.SwAddrMethod;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation 
    {
        void ImportSwAddrMethods(IArPackage package)
        {
            // Null until the branch below assigns it; never dereferenced for a package without
            // addressing methods.
            SwAddrMethodGroup dd_addr_method_group = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<ISwAddrMethod>().Count.ToString() + " SwAddrMethods of package " + package.ShortName);
            if (package.Elements.GetSubcollection<ISwAddrMethod>().Count > 0)
            {
                dd_addr_method_group = ImportPackageServer.DemandSwAddrMethodGroup(package);

                foreach (ISwAddrMethod swAddrMethod in package.Elements.GetSubcollection<ISwAddrMethod>())
                {

                    Diagnostic.Service.Trace("Importing SwAddrMethod " + swAddrMethod.ShortName + " of package " + package.ShortName);
                    SwAddrMethod dd_sam = ImportDemandingServer.CreateSwAddrMethod(swAddrMethod, dd_addr_method_group.Handle);
                    // On a null result the element is passed over, with neither mapping nor an
                    // "Imported" line for it.
                    if (dd_sam != null)
                    {
                        AR2DD_SwAddrMethod(swAddrMethod, dd_sam);
                        Diagnostic.Service.Trace("Imported  SwAddrMethod " + swAddrMethod.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // The count reflects the package's elements, not successful creations.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<ISwAddrMethod>().Count.ToString() + " SwAddrMethods of package " + package.ShortName);
        }
    }
}
