/*
 * Declares an attribute value variation point: a binding-time enum whose presence is recorded by
 * HasBindingTime, plus settable strings for BlueprintValue, Sd and ShortLabel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAttributeValueVariationPoint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        BindingTimeEnum BindingTime
        {
            get;
            set;
        }
        bool HasBindingTime
        {
            get;
            set;
        }
        string BlueprintValue
        {
            get;
            set;
        }
        string Sd
        {
            get;
            set;
        }
        string ShortLabel
        {
            get;
            set;
        }
    }
}
