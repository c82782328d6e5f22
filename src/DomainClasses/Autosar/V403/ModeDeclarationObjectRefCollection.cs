/*
 * Holds mode declaration references and makes the collection the parent of each item it receives
 * through Add, AddNew or Insert.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public class ModeDeclarationObjectRefCollection : AutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationObjectRef>, global::torneTec.DomainClasses.Autosar.V403.IModeDeclarationObjectRefCollection
    {
        public ModeDeclarationObjectRefCollection()
        {
        }

        public ModeDeclarationObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public void Add(global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationObjectRef item)
        {
            // The base list takes the item first, and then its ParentElement is pointed at this
            // collection.
            base.Add(item);
            item.ParentElement = this;
        }

        public global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationObjectRef AddNew()
        {
            // The new reference starts with Dest at the enum's zero value and no Target assigned,
            // until the caller fills them in.
            global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationObjectRef newItem = new global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationObjectRef();
            base.Add(newItem);
            newItem.ParentElement = this;
            return newItem;
        }

        public void Insert(int index, global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationObjectRef item)
        {
            // The base collection handles the insertion position, and only the parenting is added
            // here.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
