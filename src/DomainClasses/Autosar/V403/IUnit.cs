/*
 * Unit with a display name, a factor and an offset relative to SI that are each a Double with a
 * Has flag, and a read-only physical dimension reference.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUnit : IPackageableElement, IArPackage_Element
    {
        SingleLanguageUnitNames DisplayName { get; set; }
        Double FactorSiToUnit { get; set; }
        System.Boolean HasFactorSiToUnit { get; set; }
        Double OffsetSiToUnit { get; set; }
        System.Boolean HasOffsetSiToUnit { get; set; }
        PhysicalDimensionObjectRef PhysicalDimensionRef { get; } // Read-Only Property
    }
}
