/*
 * Typed collection contract for InnerPortGroupInCompositionInstanceRef entries. Add and Insert
 * accept an existing instance, while AddNew takes no arguments and returns one of that type.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInnerPortGroupInCompositionInstanceRefCollection
  public partial interface IInnerPortGroupInCompositionInstanceRefCollection : IAutosarObjectCollection<InnerPortGroupInCompositionInstanceRef>
  {
        void Add(InnerPortGroupInCompositionInstanceRef item);
	    InnerPortGroupInCompositionInstanceRef AddNew();
	    void Insert(int index, InnerPortGroupInCompositionInstanceRef item);
  }
    #endregion
}
