namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    //PRQA S 573 EOF // ignore false classification of unused types
    //PRQA S 715 EOF // ignore size of file
    //PRQA S 1200 EOF // Not an AUTOSAR coding profile check

    public class SenderRecArrayElementMappingCollection : AutosarObjectCollection<SenderRecArrayElementMapping>, ISenderRecArrayElementMappingCollection
    {
        public SenderRecArrayElementMappingCollection()
            : base()
        {
        }

        public SenderRecArrayElementMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adding re-parents the item to this collection instead of the object that created it.
        /// </summary>
        public void Add(SenderRecArrayElementMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public SenderRecArrayElementMapping AddNew()
        {
            SenderRecArrayElementMapping senderRecArrayElementMapping = new SenderRecArrayElementMapping();
            base.Add(senderRecArrayElementMapping);
            senderRecArrayElementMapping.ParentElement = this;
            return senderRecArrayElementMapping;
        }

        /// <summary>
        /// Like Add, insertion makes this collection the item's parent.
        /// </summary>
        public void Insert(int index, SenderRecArrayElementMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
