using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPdurIPduGroupObjectRefCollection.
  /// </summary>
  public interface IPdurIPduGroupObjectRefCollection : IAutosarObjectCollection<PdurIPduGroupObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PdurIPduGroupObjectRef object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PdurIPduGroupObjectRef item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PdurIPduGroupObjectRef AddNew();

      /// <summary>
      /// Adds the specified PdurIPduGroupObjectRef object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PdurIPduGroupObjectRef.</param>
      void Insert(int index, PdurIPduGroupObjectRef item);
      #endregion
    #endregion
  }
}
