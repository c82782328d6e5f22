/*
 * Declares the mixed item list of an array value specification: items of any
 * IArrayValueSpecification_Element kind, with getter-only typed views for application, array,
 * constant-reference, numerical, record, reference and text value specifications. An
 * ArrayValueSpecifications view lets an array hold nested arrays.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IArrayValueSpecification_ElementsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IArrayValueSpecification_Element>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationValueSpecification> ApplicationValueSpecifications
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ArrayValueSpecification> ArrayValueSpecifications
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ConstantReference> ConstantReferences
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NumericalValueSpecification> NumericalValueSpecifications
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<RecordValueSpecification> RecordValueSpecifications
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ReferenceValueSpecification> ReferenceValueSpecifications
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<TextValueSpecification> TextValueSpecifications
        {
            get;
        }
        /// <summary>
        /// Unlike the package-element collection, this collection has no short-name indexer, so
        /// items are reached by enumeration or through the typed views.
        /// </summary>
        void Add(IArrayValueSpecification_Element item);
        /// <summary>
        /// AddNew&lt;TT&gt; takes no short name. TT must implement IArrayValueSpecification_Element
        /// and have a public parameterless constructor, and it comes back typed as TT.
        /// </summary>
        TT AddNew<TT>() where TT : IArrayValueSpecification_Element, new();
        /// <summary>
        /// The index counts items of every kind in the mixed list, not positions within one typed
        /// view.
        /// </summary>
        void Insert(int index, IArrayValueSpecification_Element item);
    }
}
