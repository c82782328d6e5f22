/*
 * Typed collection contract for LParagraph entries with Add, a parameterless AddNew and Insert by
 * index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILParagraphCollection
  public partial interface ILParagraphCollection : IAutosarObjectCollection<LParagraph>
  {
        void Add(LParagraph item);
	    LParagraph AddNew();
	    void Insert(int index, LParagraph item);
  }
    #endregion
}
