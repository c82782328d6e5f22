using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortGroupCollection.
  /// </summary>
  public interface IPortGroupCollection : IAutosarObjectCollection<PortGroup>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Indexer

      /// <summary>
      /// Gets or sets at the specified shortName.
      /// </summary>
      PortGroup this[string shortName] { get; set; }

    #endregion

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PortGroup object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PortGroup item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PortGroup AddNew(string shortName);

      /// <summary>
      /// Adds the specified PortGroup object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PortGroup.</param>
      void Insert(int index, PortGroup item);
      #endregion

    #endregion
    void Add(IPortGroup item);
  }
}
