/*
 * One TTCAN controller variant: the controller content plus a settable variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITtcanCommunicationControllerConditional : ITtcanCommunicationControllerContent
    {
        VariationPoint VariationPoint { get; set; }
    }
}
