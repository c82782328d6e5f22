using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPduTriggeringRefConditionalCollection.
  /// </summary>
  public interface IPduTriggeringRefConditionalCollection : IAutosarObjectCollection<PduTriggeringRefConditional>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PduTriggeringRefConditional object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PduTriggeringRefConditional item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PduTriggeringRefConditional AddNew();

      /// <summary>
      /// Adds the specified PduTriggeringRefConditional object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PduTriggeringRefConditional.</param>
      void Insert(int index, PduTriggeringRefConditional item);
      #endregion
    #endregion
  }
}
