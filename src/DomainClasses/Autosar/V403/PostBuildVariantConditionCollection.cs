/*
 * Keeps an ordered list of PostBuildVariantCondition items and sets each item's ParentElement to
 * this collection after the typed Add, AddNew or Insert stores it.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PostBuildVariantConditionCollection : AutosarObjectCollection<PostBuildVariantCondition>, IPostBuildVariantConditionCollection
    {
        public PostBuildVariantConditionCollection()
        { }

        public PostBuildVariantConditionCollection(IAutosarObjectBase parent)
            : base(parent)
        { }

        public void Add(PostBuildVariantCondition item)
        {
            this.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        public PostBuildVariantCondition AddNew()
        {
            PostBuildVariantCondition newItem = new PostBuildVariantCondition();
            this.Add((IAutosarObjectBase)newItem);
            newItem.ParentElement = this;
            return newItem;
        }

        public void Insert(int index, PostBuildVariantCondition item)
        {
            // The cast selects the base Insert overload instead of this one. The parent is
            // assigned afterwards, so if the base insert throws, the item is not reparented.
            this.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }
    }
}
