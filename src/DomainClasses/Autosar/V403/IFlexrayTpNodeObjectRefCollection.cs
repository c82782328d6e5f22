/*
 * Typed collection contract for references to FlexrayTp nodes.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IFlexrayTpNodeObjectRefCollection : IAutosarObjectCollection<FlexrayTpNodeObjectRef>
    {
    }
}
