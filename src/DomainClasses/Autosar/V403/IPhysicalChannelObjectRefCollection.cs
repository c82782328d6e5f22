using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPhysicalChannelObjectRefCollection.
  /// </summary>
  public interface IPhysicalChannelObjectRefCollection : IAutosarObjectCollection<PhysicalChannelObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PhysicalChannelObjectRef object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PhysicalChannelObjectRef item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PhysicalChannelObjectRef AddNew();

      /// <summary>
      /// Adds the specified PhysicalChannelObjectRef object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PhysicalChannelObjectRef.</param>
      void Insert(int index, PhysicalChannelObjectRef item);
      #endregion
    #endregion
  }
}
