/*
 * Typed collection contract for InvalidationPolicy items: Add, a parameterless AddNew, and Insert
 * at an index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInvalidationPolicyCollection
  public partial interface IInvalidationPolicyCollection : IAutosarObjectCollection<InvalidationPolicy>
  {
        void Add(InvalidationPolicy item);
	    InvalidationPolicy AddNew();
	    void Insert(int index, InvalidationPolicy item);
  }
    #endregion
}
