using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortPrototypeBlueprintInitValueCollection.
  /// </summary>
  public interface IPortPrototypeBlueprintInitValueCollection : IAutosarObjectCollection<PortPrototypeBlueprintInitValue>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PortPrototypeBlueprintInitValue object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PortPrototypeBlueprintInitValue item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PortPrototypeBlueprintInitValue AddNew();

      /// <summary>
      /// Adds the specified PortPrototypeBlueprintInitValue object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PortPrototypeBlueprintInitValue.</param>
      void Insert(int index, PortPrototypeBlueprintInitValue item);
      #endregion
    #endregion
  }
}
