using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortPrototypeRefConditionalCollection.
  /// </summary>
  public interface IPortPrototypeRefConditionalCollection : IAutosarObjectCollection<PortPrototypeRefConditional>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PortPrototypeRefConditional object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PortPrototypeRefConditional item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PortPrototypeRefConditional AddNew();

      /// <summary>
      /// Adds the specified PortPrototypeRefConditional object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PortPrototypeRefConditional.</param>
      void Insert(int index, PortPrototypeRefConditional item);
      #endregion
    #endregion
  }
}
