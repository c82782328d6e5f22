using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPncMappingCollection.
  /// </summary>
  public interface IPncMappingCollection : IAutosarObjectCollection<PncMapping>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PncMapping object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PncMapping item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PncMapping AddNew();

      /// <summary>
      /// Adds the specified PncMapping object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PncMapping.</param>
      void Insert(int index, PncMapping item);
      #endregion
    #endregion
  }
}
