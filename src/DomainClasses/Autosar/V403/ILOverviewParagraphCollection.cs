/*
 * Typed collection contract for LOverviewParagraph entries. IIndentSample exposes one as its
 * getter-only L2s property.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILOverviewParagraphCollection
  public partial interface ILOverviewParagraphCollection : IAutosarObjectCollection<LOverviewParagraph>
  {
        void Add(LOverviewParagraph item);
	    LOverviewParagraph AddNew();
	    void Insert(int index, LOverviewParagraph item);
  }
    #endregion
}
