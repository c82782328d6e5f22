/*
 * Holds BswModuleDependency items in list order and sets each item's ParentElement to this
 * collection whenever it is added through Add, AddNew, Insert or the name indexer. Name lookup
 * scans in order, so when names repeat only the first match is read, replaced or removed.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class BswModuleDependencyCollection : AutosarObjectCollection<BswModuleDependency>, IBswModuleDependencyCollection, ISortableCollection
	{
		public BswModuleDependencyCollection() : base()
		{
		}

		public BswModuleDependencyCollection(IAutosarObjectBase parent) : base (parent)
		{
		}

		public BswModuleDependency this[string shortName]
		{
			get
			{
				foreach (BswModuleDependency item in this)
					if (item.ShortName == shortName)
						return item;
				return null;
			}
			// Setting null removes the first item with that name. Setting null for a name that no
			// item has changes nothing.
			set
			{
				for (int i = 0; i < Count; i++)
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
							RemoveAt(i);
						return;
					}
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// This hides the base Add rather than overriding it, so a call made through a base-class
		/// reference skips the ParentElement assignment.
		/// </summary>
		public new void Add(BswModuleDependency item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public BswModuleDependency AddNew(string shortName)
		{
			BswModuleDependency item = new BswModuleDependency();
			base.Add(item);
			item.ParentElement = this;
			item.ShortName = shortName;
			return item;
		}

		public new void Insert(int index, BswModuleDependency item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

        #region ISortableCollection Members

        void ISortableCollection.Sort()
        {
            Sort();
        }

        #endregion
    }
}
