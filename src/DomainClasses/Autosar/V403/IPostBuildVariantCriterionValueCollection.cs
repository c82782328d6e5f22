using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPostBuildVariantCriterionValueCollection.
  /// </summary>
  public interface IPostBuildVariantCriterionValueCollection : IAutosarObjectCollection<PostBuildVariantCriterionValue>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PostBuildVariantCriterionValue object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PostBuildVariantCriterionValue item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PostBuildVariantCriterionValue AddNew();

      /// <summary>
      /// Adds the specified PostBuildVariantCriterionValue object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PostBuildVariantCriterionValue.</param>
      void Insert(int index, PostBuildVariantCriterionValue item);
      #endregion
    #endregion
  }
}
