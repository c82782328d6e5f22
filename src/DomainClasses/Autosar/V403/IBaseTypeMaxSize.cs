/*
 * Holds a single maximum base type size, typed as string rather than a number.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBaseTypeMaxSize : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        string MaxBaseTypeSize { get; set; }
    }
}
