/*
 * Typed collection contract for InstantiationDataDefProps. As in the other unnamed-item
 * collections here, AddNew takes no short name and returns the element type.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInstantiationDataDefPropsCollection
  public partial interface IInstantiationDataDefPropsCollection : IAutosarObjectCollection<InstantiationDataDefProps>
  {
        void Add(InstantiationDataDefProps item);
	    InstantiationDataDefProps AddNew();
	    void Insert(int index, InstantiationDataDefProps item);
  }
    #endregion
}
