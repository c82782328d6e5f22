using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPredefinedVariantObjectRefCollection.
  /// </summary>
  public interface IPredefinedVariantObjectRefCollection : IAutosarObjectCollection<PredefinedVariantObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PredefinedVariantObjectRef object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PredefinedVariantObjectRef item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PredefinedVariantObjectRef AddNew();

      /// <summary>
      /// Adds the specified PredefinedVariantObjectRef object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PredefinedVariantObjectRef.</param>
      void Insert(int index, PredefinedVariantObjectRef item);
      #endregion
    #endregion
  }
}
