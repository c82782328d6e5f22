using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPerInstanceMemorySizeCollection.
  /// </summary>
  public interface IPerInstanceMemorySizeCollection : IAutosarObjectCollection<PerInstanceMemorySize>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PerInstanceMemorySize object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PerInstanceMemorySize item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PerInstanceMemorySize AddNew();

      /// <summary>
      /// Adds the specified PerInstanceMemorySize object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PerInstanceMemorySize.</param>
      void Insert(int index, PerInstanceMemorySize item);
      #endregion
    #endregion
  }
}
