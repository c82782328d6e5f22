/*
 * A list of EocExecutableEntityRefObjectRef entries, used for successor references, that makes the
 * collection the parent of every entry it adds or inserts and can be sorted through
 * ISortableCollection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.DomainClasses.Autosar.Foundation;

    
    public class EocExecutableEntityRefObjectRefCollection : AutosarObjectCollection<EocExecutableEntityRefObjectRef>, IEocExecutableEntityRefObjectRefCollection, ISortableCollection
    {
        public EocExecutableEntityRefObjectRefCollection() : 
                base()
        {
        }

        public EocExecutableEntityRefObjectRefCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        public new void Add(EocExecutableEntityRefObjectRef item) 
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public EocExecutableEntityRefObjectRef AddNew() 
        {
            EocExecutableEntityRefObjectRef result = new EocExecutableEntityRefObjectRef();
            base.Add(result);
            result.ParentElement = this;
            return result;
        }

        public new void Insert(int index, EocExecutableEntityRefObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #region ISortableCollection implementation
		/// <summary>
		/// Explicit interface member that forwards to the collection's own Sort, so code holding
		/// only an ISortableCollection can reorder the entries; the ordering rule comes from that
		/// Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}
		#endregion
    }
}
