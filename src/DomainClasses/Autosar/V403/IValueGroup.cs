/*
 * Labelled group of values whose items sit in a read-only choice-item collection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IValueGroup : IAutosarObject
    {
        MultilanguageLongName Label { get; set; }
        IValueGroup_ChoiceItemsCollection ChoiceItems { get; }
    }
}
