/*
 * Collection contract for J1939TpNode entries that can be reached by short name as well as by
 * position.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IJ1939TpNodeCollection
  public partial interface IJ1939TpNodeCollection : IAutosarObjectCollection<J1939TpNode>
  {
              /// <summary>
              /// AddNew below likewise needs the short name.
              /// </summary>
              J1939TpNode this[ string shortName ] {
              get;
              set;
        }
        void Add(J1939TpNode item);
	    J1939TpNode AddNew(string shortName);
	    void Insert(int index, J1939TpNode item);
  }
    #endregion
}
