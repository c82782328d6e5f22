/*
 * Holds EcuResourceEstimation elements and sets each item's ParentElement to this collection when
 * it is added through Add, AddNew or Insert. It exposes the list's Sort through
 * ISortableCollection. There is no lookup by name, and AddNew takes no name argument.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Part of AUTOSAR object model: class EcuResourceEstimationCollection.
	/// </summary>
	public class EcuResourceEstimationCollection :AutosarObjectCollection<EcuResourceEstimation>, IEcuResourceEstimationCollection, ISortableCollection
	{
        public EcuResourceEstimationCollection()
            : base()
		{
		}
        public EcuResourceEstimationCollection(IAutosarObjectBase parent)
            : base(parent)
		{
		}
        public new void Add(EcuResourceEstimation item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        public EcuResourceEstimation AddNew()
        {
            EcuResourceEstimation element = new EcuResourceEstimation();
            base.Add(element);
            element.ParentElement = this;
            return element;
        }
        public new void Insert(int index, EcuResourceEstimation item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Reached through an ISortableCollection reference, it forwards to the collection's own
        /// Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
	}
}
