/*
 * Collection contract for InternalTriggeringPoint items that lets callers read and assign entries
 * by short name, as well as insert them at an index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInternalTriggeringPointCollection
  public partial interface IInternalTriggeringPointCollection : IAutosarObjectCollection<InternalTriggeringPoint>
  {
              /// <summary>
              /// The indexer is keyed by short name, and AddNew below also requires one.
              /// </summary>
              InternalTriggeringPoint this[ string shortName ] {
              get;
              set;
        }
        void Add(InternalTriggeringPoint item);
	    InternalTriggeringPoint AddNew(string shortName);
	    void Insert(int index, InternalTriggeringPoint item);
  }
    #endregion
}
