using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortPrototype_SenderReceiverAnnotationsCollection.
  /// </summary>
  public interface IPortPrototype_SenderReceiverAnnotationsCollection : IAutosarObjectCollection<IPortPrototype_SenderReceiverAnnotation>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Filtered Collections

      /// <summary>
      /// Returns collection with inner elements of type ReceiverAnnotation.
      /// </summary>
      IAutosarObjectCollection<ReceiverAnnotation> ReceiverAnnotations { get; }
      /// <summary>
      /// Returns collection with inner elements of type SenderAnnotation.
      /// </summary>
      IAutosarObjectCollection<SenderAnnotation> SenderAnnotations { get; }

    #endregion

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified IPortPrototype_SenderReceiverAnnotation object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(IPortPrototype_SenderReceiverAnnotation item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      TT AddNew<TT>() where TT: IPortPrototype_SenderReceiverAnnotation, new();

      /// <summary>
      /// Adds the specified IPortPrototype_SenderReceiverAnnotation object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The IPortPrototype_SenderReceiverAnnotation.</param>
      void Insert(int index, IPortPrototype_SenderReceiverAnnotation item);
      #endregion
    #endregion
  }
}
