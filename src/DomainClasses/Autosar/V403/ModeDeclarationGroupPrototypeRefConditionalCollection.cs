/*
 * Holds conditional mode declaration group prototype references and makes the collection the
 * parent of each item added through Add, AddNew or Insert. Unlike the prototype collection, it has
 * no lookup by name and no sort hook.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public class ModeDeclarationGroupPrototypeRefConditionalCollection : AutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeRefConditional>, global::torneTec.DomainClasses.Autosar.V403.IModeDeclarationGroupPrototypeRefConditionalCollection
    {
        public ModeDeclarationGroupPrototypeRefConditionalCollection()
        {
        }

        public ModeDeclarationGroupPrototypeRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public void Add(global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeRefConditional item)
        {
            // Parenting happens after the base add, so the item belongs to this collection once
            // the call returns.
            base.Add(item);
            item.ParentElement = this;
        }

        public global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeRefConditional AddNew()
        {
            // Creates an empty conditional reference, appends it and returns it so the caller can
            // set its target.
            global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeRefConditional newItem = new global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeRefConditional();
            base.Add(newItem);
            newItem.ParentElement = this;
            return newItem;
        }

        public void Insert(int index, global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeRefConditional item)
        {
            // The base collection places the item at index, and only the parenting is added here.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
