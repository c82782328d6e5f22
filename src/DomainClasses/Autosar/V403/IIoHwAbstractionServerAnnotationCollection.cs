/*
 * Typed collection contract for IoHwAbstractionServerAnnotation entries, with Add, a parameterless
 * AddNew that returns the entry type, and index-based Insert.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IIoHwAbstractionServerAnnotationCollection
  public partial interface IIoHwAbstractionServerAnnotationCollection : IAutosarObjectCollection<IoHwAbstractionServerAnnotation>
  {
        void Add(IoHwAbstractionServerAnnotation item);
	    IoHwAbstractionServerAnnotation AddNew();
	    void Insert(int index, IoHwAbstractionServerAnnotation item);
  }
    #endregion
}
