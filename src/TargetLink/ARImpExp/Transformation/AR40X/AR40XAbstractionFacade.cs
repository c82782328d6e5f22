/*
 * Provides an AUTOSAR 4.x facade that creates packages in the model tree. It captures the server's
 * root element once at construction, then adds top-level packages under that root and subpackages
 * under a given parent package.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Transformation;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal class AR40XAbstractionFacade : IAutosarVersionAbstractionFacade
    {
        private IAutosar autosarRootNode;

        internal AR40XAbstractionFacade()
        {
            // The root is read once here. If RootElement is not an IAutosar, the as-cast stores
            // null and later package calls throw.
            this.autosarRootNode = ARServer.GetServer().RootElement as IAutosar;
        }

        private IAutosar Root { get { return this.autosarRootNode; } }

        public IAutosarReferrableObject CreateRootPackage(string shortName)
        {
            return Root.ArPackages.AddNew(shortName);
        }

        public IAutosarReferrableObject CreateSubPackage(string shortName, IAutosarReferrableObject parentPackage)
        {
            // parentPackage must be an IArPackage. Otherwise the as-cast yields null and the
            // member access throws a NullReferenceException.
            return (parentPackage as IArPackage).ArPackages.AddNew(shortName);
        }
    }
}
