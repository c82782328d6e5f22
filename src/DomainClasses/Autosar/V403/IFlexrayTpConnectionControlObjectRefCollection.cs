/*
 * Typed collection contract for references to FlexrayTp connection controls.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IFlexrayTpConnectionControlObjectRefCollection : IAutosarObjectCollection<FlexrayTpConnectionControlObjectRef>
    {
    }
}
