using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// The parent link of each item is set to this collection rather than to the owning definition.
	/// </summary>
	public class EcucLinkerSymbolDefConditionalCollection : AutosarObjectCollection<EcucLinkerSymbolDefConditional>, IEcucLinkerSymbolDefConditionalCollection
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucLinkerSymbolDefConditionalCollection"/> class.
        /// </summary>
		public EcucLinkerSymbolDefConditionalCollection() : base()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="EcucLinkerSymbolDefConditionalCollection"/> class.
        /// </summary>
		public EcucLinkerSymbolDefConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{ 
		}

        /// <summary>
        /// Adds a new item to the collection.
        /// </summary>
        /// <param name="item">The item.</param>
		public void Add(EcucLinkerSymbolDefConditional item)
		{
			// The parent link is set after the base Add, so a base Add that throws leaves the item
			// unchanged.
			base.Add(item);
			item.ParentElement = this;
		}

        /// <summary>
        /// Adds a new element to the collection and returns it.
        /// </summary>
		public EcucLinkerSymbolDefConditional AddNew()
		{
		    // The parameterless constructor is used here, and the parent is assigned right
		    // afterwards.
		    EcucLinkerSymbolDefConditional item = new EcucLinkerSymbolDefConditional();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The index at which a new item should be inserted at.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, EcucLinkerSymbolDefConditional item)
        {
            // Insert sets the parent in the same way as Add, so items added by any of these paths
            // keep a consistent parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }

	}
}
