/*
 * Imports the SwRecordLayout elements of one AUTOSAR package into DDAPI objects. A
 * SwRecordLayoutGroup is demanded only for a package with at least one layout. Each layout is then
 * created under that group's handle and, when an object comes back, mapped by
 * AR2DD_SwRecordLayout.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using SwRecordLayout = torneTec.TargetLink.DDAPI.SwRecordLayout;
using SwRecordLayoutGroup = torneTec.TargetLink.DDAPI.SwRecordLayoutGroup;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation 
    {
        void ImportSwRecordLayouts(IArPackage package)
        {
            SwRecordLayoutGroup dd_layout_group = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<ISwRecordLayout>().Count.ToString() + " SwRecordLayouts of package " + package.ShortName);
            if (package.Elements.GetSubcollection<ISwRecordLayout>().Count > 0)
            {
                // This group's handle is passed to every creation call in the loop below.
                dd_layout_group = ImportPackageServer.DemandSwRecordLayoutGroup(package);

                foreach (ISwRecordLayout swRecordLayout in package.Elements.GetSubcollection<ISwRecordLayout>())
                {
                    Diagnostic.Service.Trace("Importing SwRecordLayout " + swRecordLayout.ShortName + " of package " + package.ShortName);
                    SwRecordLayout dd_swRecordLayout = ImportDemandingServer.CreateSwRecordLayout(swRecordLayout, dd_layout_group.Handle);
                    // Creation may return null; AR2DD_SwRecordLayout then does not run for that
                    // layout.
                    if (dd_swRecordLayout != null)
                    {
                        AR2DD_SwRecordLayout(swRecordLayout, dd_swRecordLayout);
                        Diagnostic.Service.Trace("Imported  SwRecordLayout " + swRecordLayout.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // Two layouts with one null creation still log 2 here, since the package's count is
            // read again rather than the created layouts being counted.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<ISwRecordLayout>().Count.ToString() + " SwRecordLayouts of package " + package.ShortName);
        }
    }
}
