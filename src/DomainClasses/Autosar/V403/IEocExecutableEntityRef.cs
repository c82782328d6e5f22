/*
 * Defines a named, referrable element that points at an executable entity, optionally inside a
 * component instance. It also holds references to successor elements of the same kind.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEocExecutableEntityRef : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        ComponentInCompositionInstanceRef ComponentIref
        {
            get;
            set;
        }

        ExecutableEntityObjectRef ExecutableRef
        {
            get;
        }

        /// <summary>
        /// Successors are a collection of references rather than nested elements, so a chain is
        /// built by adding references.
        /// </summary>
        IEocExecutableEntityRefObjectRefCollection SuccessorRefs
        {
            get;
        }
    }
}
