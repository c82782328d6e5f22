using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Represents a subcollection of AUTOSAR TopicOrMsrQuery_ChoiceItems objects.
    /// </summary>
    /// <remarks>Collection class for AUTOSAR Choice elements</remarks>
    public  class TopicOrMsrQuery_ChoiceItemsCollection : AutosarObjectCollection<ITopicOrMsrQuery_ChoiceItem>, ITopicOrMsrQuery_ChoiceItemsCollection
    {
#region Class Members
        
        /// <summary>
        /// Typed views over the single mixed list; the order between the two item kinds is kept
        /// only in the main collection.
        /// </summary>
        private IAutosarObjectCollection<Topic1> _topic1s;

        private IAutosarObjectCollection<MsrQueryTopic1> _msrQueryTopic1s;
#endregion
#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="TopicOrMsrQuery_ChoiceItemsCollection"/>.
		/// </summary>
        public TopicOrMsrQuery_ChoiceItemsCollection() 
          : base()
        {
        }
		/// <summary>
		/// Initializes a new instance of <see cref="TopicOrMsrQuery_ChoiceItemsCollection"/> with the given parent element.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public TopicOrMsrQuery_ChoiceItemsCollection(IAutosarObjectBase parent)
			: base(parent)
        {
        }
#endregion
#region IAutosarObjectCollection Members

		/// <summary>
		/// Gets the collection of Topic1 references.
		/// </summary>
		/// <value>The Topic1s collection.</value>
        public IAutosarObjectCollection<Topic1> Topic1s
        {
            get
            {
                if (_topic1s == null) 
                {
                     // Built once on first access; all later reads share this view.
                     _topic1s = new AutosarObjectChoiceSubcollection<Topic1, ITopicOrMsrQuery_ChoiceItem>(this);

                }
                return _topic1s;
            }
        }
		/// <summary>
		/// Gets the collection of MsrQueryTopic1 references.
		/// </summary>
		/// <value>The MsrQueryTopic1s collection.</value>
        public IAutosarObjectCollection<MsrQueryTopic1> MsrQueryTopic1s
        {
            get
            {
                if (_msrQueryTopic1s == null) 
                {
                     _msrQueryTopic1s = new AutosarObjectChoiceSubcollection<MsrQueryTopic1, ITopicOrMsrQuery_ChoiceItem>(this);

                }
                return _msrQueryTopic1s;
            }
        }
#endregion

		/// <summary>
		/// Adds the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
        public void Add(ITopicOrMsrQuery_ChoiceItem item)
        {
            base.Add(item);
            // The parent becomes the collection, and is set only after the base add succeeds.
            item.ParentElement = this;
        }

		/// <summary>
		/// Adds a new item of the given type to the collection.
		/// </summary>
		/// <typeparam name="TT">The item type.</typeparam>
        public TT AddNew<TT>() where TT : ITopicOrMsrQuery_ChoiceItem, new()
        {
            // The type must have a public parameterless constructor; the parent is set once the
            // item has been added.
            TT item = new TT();
            base.Add(item);
            item.ParentElement = this;
			return item;
        }

		/// <summary>
		/// Inserts the item into this collection at the specified position.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="item">The item.</param>
        public void Insert(int index, ITopicOrMsrQuery_ChoiceItem item)
        {
            // Index handling is the base class's; the parent is set only when the insert succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }}
}
