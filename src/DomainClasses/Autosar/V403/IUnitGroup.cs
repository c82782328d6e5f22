/*
 * Packageable group of units, held as a read-only collection of unit references.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUnitGroup : IPackageableElement
    {
        IUnitObjectRefCollection UnitRefs { get; } // Read-Only Property
    }
}
