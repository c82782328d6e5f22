/*
 * Ordered collection of ModePortAnnotation items. They have no short name, so there is no name
 * indexer and AddNew takes no arguments.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModePortAnnotationCollection : IAutosarObjectCollection<ModePortAnnotation>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.ModePortAnnotation item);
        /// <summary>
        /// Returns the new annotation for the caller to fill in, including its ModeGroupRef.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModePortAnnotation AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.ModePortAnnotation item);
    }
}
