/*
 * Typed collection contract for LLongName entries with Add, a parameterless AddNew and Insert.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILLongNameCollection
  public partial interface ILLongNameCollection : IAutosarObjectCollection<LLongName>
  {
        void Add(LLongName item);
	    LLongName AddNew();
	    void Insert(int index, LLongName item);
  }
    #endregion
}
