using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPostBuildVariantCriterionValueSetObjectRefCollection.
  /// </summary>
  public interface IPostBuildVariantCriterionValueSetObjectRefCollection : IAutosarObjectCollection<PostBuildVariantCriterionValueSetObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified PostBuildVariantCriterionValueSetObjectRef object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(PostBuildVariantCriterionValueSetObjectRef item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      PostBuildVariantCriterionValueSetObjectRef AddNew();

      /// <summary>
      /// Adds the specified PostBuildVariantCriterionValueSetObjectRef object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The PostBuildVariantCriterionValueSetObjectRef.</param>
      void Insert(int index, PostBuildVariantCriterionValueSetObjectRef item);
      #endregion
    #endregion
  }
}
