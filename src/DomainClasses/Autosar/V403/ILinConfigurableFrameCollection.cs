/*
 * Typed collection contract for LinConfigurableFrame entries, the type that
 * ILinCommunicationConnector exposes as LinConfigurableFrames.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILinConfigurableFrameCollection
  public partial interface ILinConfigurableFrameCollection : IAutosarObjectCollection<LinConfigurableFrame>
  {
        void Add(LinConfigurableFrame item);
	    LinConfigurableFrame AddNew();
	    void Insert(int index, LinConfigurableFrame item);
  }
    #endregion
}
