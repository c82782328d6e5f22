using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPduTriggeringCollection.
  /// </summary>
  public interface IPduTriggeringCollection : IAutosarObjectCollection<PduTriggering>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Indexer

      /// <summary>
      /// Gets or sets at the specified shortName.
      /// </summary>
      PduTriggering this[string shortName] { get; set; }

    #endregion

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PduTriggering object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PduTriggering item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PduTriggering AddNew(string shortName);

      /// <summary>
      /// Adds the specified PduTriggering object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PduTriggering.</param>
      void Insert(int index, PduTriggering item);
      #endregion

    #endregion
  }
}
