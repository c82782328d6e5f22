using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortDefinedArgumentValueCollection.
  /// </summary>
  public interface IPortDefinedArgumentValueCollection : IAutosarObjectCollection<PortDefinedArgumentValue>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PortDefinedArgumentValue object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PortDefinedArgumentValue item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PortDefinedArgumentValue AddNew();

      /// <summary>
      /// Adds the specified PortDefinedArgumentValue object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PortDefinedArgumentValue.</param>
      void Insert(int index, PortDefinedArgumentValue item);
      #endregion
    #endregion
  }
}
