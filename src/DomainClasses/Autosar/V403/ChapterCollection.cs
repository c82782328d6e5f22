namespace torneTec.DomainClasses.Autosar.V403 {
	using System.Collections;
	using torneTec.DomainClasses.Autosar.V403;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Chapters in this collection can be looked up by ShortName as well as by position.
	/// </summary>
	public class ChapterCollection : AutosarObjectCollection<Chapter>,  IChapterCollection {

		public ChapterCollection() {}

		/// <summary>
		/// Creator
		/// </summary>
		/// <param name="parent"></param>
		public ChapterCollection(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Returns or sets the object at the specified ShortName in the collection. Enables access to 
		/// referrable objects by using the object's ShortName. Setting the indexer by a IReferrable with a
		/// ShortName that doesn't already exist in the collection will append the given referrable to the collection.
		/// </summary>
		/// <param name="shortName"></param>
		/// <returns></returns>		
		public Chapter this[string shortName] {
			// Linear search by ShortName; with duplicate names the first match wins, and null is
			// returned when nothing matches.
			get {
				IEnumerator i = this.GetEnumerator();
				while (i.MoveNext()) {
					Chapter s = (Chapter)i.Current;
					if (s.ShortName == shortName)
						return s;
				}
				return null;
			}

			set {
                for (int i = 0; i < this.Count; ++i)
                {
                    // Match uses string equality, so a null shortName matches only a chapter whose
                    // ShortName is null.
                    if (this[i].ShortName == shortName)
                    {
                        // Assigning null to an existing name removes that chapter; assigning null
                        // to an unknown name does nothing.
                        if (value == null)
                        {
                            RemoveAt(i);
                            return;
                        }
                        else
                        {
                            // Replacement keeps the position of the old chapter, so the order of
                            // the list is unchanged.
                            this[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                    }
                }

                if (value != null)
                {
                    // An unknown name appends the value as is; its own ShortName is not changed to
                    // the key used.
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
		}

		/// <summary>
		/// Adds an object to the end of the System.Collections.Generic.List&lt;T&gt;.
		/// </summary>
		/// <param name="item">The object to add</param>
		public void Add(Chapter item) {
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new object of type Chapter to the end of the collection and assigns its ShortName.
		/// </summary>
		/// <param name="shortName">The ShortName.</param>
		/// <returns>The new object</returns>
		public Chapter AddNew(string shortName) {
			Chapter item = new torneTec.DomainClasses.Autosar.V403.Chapter();
			base.Add(item);
			item.ParentElement = this;
		    // ShortName is assigned after the item is added and parented, so the chapter is
		    // already in the list when its name is set.
		    item.ShortName = shortName;
			return item;
		}

		/// <summary>
		/// Inserts an object into the System.Collections.Generic.List&lt;T&gt; at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		public void Insert(int index, Chapter item) {
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
