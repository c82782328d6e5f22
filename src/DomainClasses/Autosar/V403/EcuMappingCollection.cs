/*
 * Holds EcuMapping elements as a list and keeps each member's ParentElement pointing at this
 * collection, with ways to find, replace, append or remove a member by its ShortName. Every way of
 * putting an item in goes to the base list first and then sets the parent link: the string
 * indexer, Add, AddNew and Insert. The indexer compares names with == and acts only on the first
 * match. With duplicate names, later entries are never reached by name.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Part of AUTOSAR object model: class EcuMappingCollection.
	/// </summary>
	public class EcuMappingCollection :AutosarObjectCollection<EcuMapping>, IEcuMappingCollection, ISortableCollection
	{
        public EcuMappingCollection()
            : base()
		{
		}
        public EcuMappingCollection(IAutosarObjectBase parent)
            : base(parent)
		{
		}
        /// <summary>
        /// Setting by a name that is not present appends the value as is, and the key is not
        /// written into its ShortName. A null value for a missing name does nothing.
        /// </summary>
        public EcuMapping this[string shortName]
        {
            get
            {
                foreach (EcuMapping element in this)
                {
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
                return null;
            }
            set
            {
                for (int i = 0; i < this.Count; ++i)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        public new void Add(EcuMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        public EcuMapping AddNew(string shortName)
        {
            EcuMapping element = new EcuMapping();
            base.Add(element);
            element.ParentElement = this;
            element.ShortName = shortName;
            return element;
        }
        public new void Insert(int index, EcuMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        void ISortableCollection.Sort()
        {
            Sort();
        }
	}
}
