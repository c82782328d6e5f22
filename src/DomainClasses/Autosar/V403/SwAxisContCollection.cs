/*
 * Holds SwAxisCont items and makes each added or inserted item point to the collection as its
 * parent. The hiding Add and Insert run only when they are called through a reference of this
 * type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwAxisContCollection : AutosarObjectCollection<SwAxisCont>, ISwAxisContCollection
    {
        public SwAxisContCollection() { }

        public SwAxisContCollection(IAutosarObjectBase parent)
            : base(parent) { }

        /// <summary>
        /// Declared with new, so this method hides the base one rather than overriding it. A call
        /// through the base type or an interface skips the parent assignment.
        /// </summary>
        public new void Add(SwAxisCont item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public SwAxisCont AddNew()
        {
            SwAxisCont obj = new SwAxisCont();
            base.Add(obj);
            obj.ParentElement = this;
            return obj;
        }

        public new void Insert(Int32 index, SwAxisCont item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
