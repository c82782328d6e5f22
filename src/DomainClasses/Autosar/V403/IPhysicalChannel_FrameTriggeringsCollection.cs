using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPhysicalChannel_FrameTriggeringsCollection.
  /// </summary>
  public interface IPhysicalChannel_FrameTriggeringsCollection : IAutosarObjectCollection<IPhysicalChannel_FrameTriggering>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Filtered Collections

      /// <summary>
      /// Returns collection with inner elements of type CanFrameTriggering.
      /// </summary>
      IAutosarObjectCollection<CanFrameTriggering> CanFrameTriggerings { get; }
      /// <summary>
      /// Returns collection with inner elements of type EthernetFrameTriggering.
      /// </summary>
      IAutosarObjectCollection<EthernetFrameTriggering> EthernetFrameTriggerings { get; }
      /// <summary>
      /// Returns collection with inner elements of type FlexrayFrameTriggering.
      /// </summary>
      IAutosarObjectCollection<FlexrayFrameTriggering> FlexrayFrameTriggerings { get; }
      /// <summary>
      /// Returns collection with inner elements of type LinFrameTriggering.
      /// </summary>
      IAutosarObjectCollection<LinFrameTriggering> LinFrameTriggerings { get; }

    #endregion

    #region Indexer

      /// <summary>
      /// Gets or sets at the specified shortName.
      /// </summary>
      IPhysicalChannel_FrameTriggering this[string shortName] { get; set; }

    #endregion

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified IPhysicalChannel_FrameTriggering object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(IPhysicalChannel_FrameTriggering item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      TT AddNew<TT>(string shortName) where TT: IPhysicalChannel_FrameTriggering, new();

      /// <summary>
      /// Adds the specified IPhysicalChannel_FrameTriggering object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The IPhysicalChannel_FrameTriggering.</param>
      void Insert(int index, IPhysicalChannel_FrameTriggering item);
      #endregion

    #endregion
  }
}
