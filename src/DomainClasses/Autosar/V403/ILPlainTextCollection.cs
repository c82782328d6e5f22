/*
 * Typed collection contract for LPlainText entries with Add, a parameterless AddNew and Insert by
 * index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILPlainTextCollection
  public partial interface ILPlainTextCollection : IAutosarObjectCollection<LPlainText>
  {
        void Add(LPlainText item);
	    LPlainText AddNew();
	    void Insert(int index, LPlainText item);
  }
    #endregion
}
