using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortApiOptionCollection.
  /// </summary>
  public interface IPortApiOptionCollection : IAutosarObjectCollection<PortApiOption>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PortApiOption object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PortApiOption item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PortApiOption AddNew();

      /// <summary>
      /// Adds the specified PortApiOption object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PortApiOption.</param>
      void Insert(int index, PortApiOption item);
      #endregion
    #endregion
  }
}
