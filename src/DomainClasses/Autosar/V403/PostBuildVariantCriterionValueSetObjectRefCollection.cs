using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Typed collection of post-build variant criterion value set references; every item added
    /// through it gets this collection as its ParentElement.
    /// </summary>
    public class PostBuildVariantCriterionValueSetObjectRefCollection : AutosarObjectCollection<PostBuildVariantCriterionValueSetObjectRef>, IPostBuildVariantCriterionValueSetObjectRefCollection
    {
        public PostBuildVariantCriterionValueSetObjectRefCollection()
        {
        }

        public PostBuildVariantCriterionValueSetObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds an object to the end of the PostBuildVariantCriterionValueSetObjectRefCollection.
        /// </summary>
        /// <param name="item">PostBuildVariantCriterionValueSetObjectRef object.</param>
        public new void Add(PostBuildVariantCriterionValueSetObjectRef item)
        {
            base.Add(item);
            // The parent is set after the base add, so an item already in the list has this
            // collection as parent.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an empty reference, appends it and returns it so the caller can fill in the
        /// target.
        /// </summary>
        public new PostBuildVariantCriterionValueSetObjectRef AddNew()
        {
            PostBuildVariantCriterionValueSetObjectRef item = new PostBuildVariantCriterionValueSetObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        ///  Inserts a element into the PostBuildVariantCriterionValueSetObjectRefCollection at the specified index.
        /// </summary>
        /// <param name="index"> The zero-based index at which item should be inserted.</param>
        /// <param name="item"> PostBuildVariantCriterionValueSetObjectRef object.</param>
        public new void Insert(int index, PostBuildVariantCriterionValueSetObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    
    }

}
