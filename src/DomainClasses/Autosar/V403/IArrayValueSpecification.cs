/*
 * Declares an array value specification whose getter-only Elements collection holds the mixed
 * value specifications that make up the array.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IArrayValueSpecification : IValueSpecification, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        IArrayValueSpecification_ElementsCollection Elements
        {
            get;
        }
    }
}
