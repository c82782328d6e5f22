using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPerInstanceMemoryCollection.
  /// </summary>
  public interface IPerInstanceMemoryCollection : IAutosarObjectCollection<PerInstanceMemory>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Indexer

      /// <summary>
      /// Gets or sets at the specified shortName.
      /// </summary>
      PerInstanceMemory this[string shortName] { get; set; }

    #endregion

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PerInstanceMemory object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PerInstanceMemory item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PerInstanceMemory AddNew(string shortName);

      /// <summary>
      /// Adds the specified PerInstanceMemory object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PerInstanceMemory.</param>
      void Insert(int index, PerInstanceMemory item);
      #endregion

    #endregion
  }
}
