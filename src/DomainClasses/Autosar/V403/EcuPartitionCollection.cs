/*
 * Holds EcuPartition elements and sets each item's ParentElement to this collection after the base
 * list takes it, for items added through the string indexer, Add, AddNew and Insert. Unlike the
 * other collections here, it offers no sorting interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Part of AUTOSAR object model: class EcuPartitionCollection.
	/// </summary>
	public class EcuPartitionCollection :AutosarObjectCollection<EcuPartition>, IEcuPartitionCollection
	{
        public EcuPartitionCollection()
            : base()
		{
		}
        public EcuPartitionCollection(IAutosarObjectBase parent)
            : base(parent)
		{
		}
        /// <summary>
        /// Lookup scans in list order and returns the first element whose ShortName equals the key,
        /// or null when none does.
        /// </summary>
        public EcuPartition this[string shortName]
        {
            get
            {
                foreach (EcuPartition element in this)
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
                            // Assigning null removes only the first element with that name; any
                            // further duplicates stay.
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
        /// <summary>
        /// This hides rather than overrides the base Add. A call through a base-typed reference
        /// therefore adds the item without setting its parent.
        /// </summary>
        public new void Add(EcuPartition item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        public EcuPartition AddNew(string shortName)
        {
            // The element joins the list and gets its parent before ShortName is set.
            EcuPartition element = new EcuPartition();
            base.Add(element);
            element.ParentElement = this;
            element.ShortName = shortName;
            return element;
        }
        public new void Insert(int index, EcuPartition item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
	}
}
