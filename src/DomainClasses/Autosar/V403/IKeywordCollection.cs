/*
 * Collection contract for Keyword entries, which IKeywordSet exposes as Keywords, with lookup and
 * assignment by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IKeywordCollection
  public partial interface IKeywordCollection : IAutosarObjectCollection<Keyword>
  {
              /// <summary>
              /// Name-keyed access; AddNew also takes the short name.
              /// </summary>
              Keyword this[ string shortName ] {
              get;
              set;
        }
        void Add(Keyword item);
	    Keyword AddNew(string shortName);
	    void Insert(int index, Keyword item);
  }
    #endregion
}
