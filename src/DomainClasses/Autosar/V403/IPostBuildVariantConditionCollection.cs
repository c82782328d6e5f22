using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPostBuildVariantConditionCollection.
  /// </summary>
  public interface IPostBuildVariantConditionCollection : IAutosarObjectCollection<PostBuildVariantCondition>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PostBuildVariantCondition object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PostBuildVariantCondition item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PostBuildVariantCondition AddNew();

      /// <summary>
      /// Adds the specified PostBuildVariantCondition object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PostBuildVariantCondition.</param>
      void Insert(int index, PostBuildVariantCondition item);
      #endregion
    #endregion
  }
}
