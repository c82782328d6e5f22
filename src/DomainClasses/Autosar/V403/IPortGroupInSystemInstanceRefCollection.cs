using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortGroupInSystemInstanceRefCollection.
  /// </summary>
  public interface IPortGroupInSystemInstanceRefCollection : IAutosarObjectCollection<PortGroupInSystemInstanceRef>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PortGroupInSystemInstanceRef object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PortGroupInSystemInstanceRef item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PortGroupInSystemInstanceRef AddNew();

      /// <summary>
      /// Adds the specified PortGroupInSystemInstanceRef object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PortGroupInSystemInstanceRef.</param>
      void Insert(int index, PortGroupInSystemInstanceRef item);
      #endregion
    #endregion
  }
}
