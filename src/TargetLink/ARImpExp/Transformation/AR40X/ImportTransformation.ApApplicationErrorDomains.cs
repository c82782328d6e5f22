/*
 * Imports every ApApplicationErrorDomain element of one AUTOSAR package into DDAPI objects. A
 * group is demanded for the package only when it holds at least one such element. Each element is
 * then created under that group's handle and, when creation yields an object, filled by
 * AR2DD_ApApplicationErrorDomain.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using ApApplicationErrorDomain = torneTec.TargetLink.DDAPI.ApApplicationErrorDomain;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation 
    {
        void ImportApApplicationErrorDomains(IArPackage package)
        {
            // Stays null for a package without error domains; it is read only inside the branch
            // that assigns it.
            ApApplicationErrorDomainGroup dd_ApApplicationErrorDomain_group = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IApApplicationErrorDomain>().Count.ToString() + " ApApplicationErrorDomains of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IApApplicationErrorDomain>().Count > 0)
            {
                dd_ApApplicationErrorDomain_group = ImportPackageServer.DemandApApplicationErrorDomainGroup(package);

                foreach (IApApplicationErrorDomain apApplicationErrorDomain in package.Elements.GetSubcollection<IApApplicationErrorDomain>())
                {
                    Diagnostic.Service.Trace("Importing ApApplicationErrorDomain " + apApplicationErrorDomain.ShortName + " of package " + package.ShortName);
                    ApApplicationErrorDomain dd_ApApplicationErrorDomain = ImportDemandingServer.CreateApApplicationErrorDomain(apApplicationErrorDomain, dd_ApApplicationErrorDomain_group.Handle);
                    // A null result skips both the mapping and the per-element trace, so that
                    // element gets no "Imported" line.
                    if (dd_ApApplicationErrorDomain != null)
                    {
                        AR2DD_ApApplicationErrorDomain(apApplicationErrorDomain, dd_ApApplicationErrorDomain);
                        Diagnostic.Service.Trace("Imported  ApApplicationErrorDomain " + apApplicationErrorDomain.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // Reports the package's element count, not how many were created: with 3 domains and
            // one null creation it still says 3.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IApApplicationErrorDomain>().Count.ToString() + " ApApplicationErrorDomains of package " + package.ShortName);
        }
    }
}
