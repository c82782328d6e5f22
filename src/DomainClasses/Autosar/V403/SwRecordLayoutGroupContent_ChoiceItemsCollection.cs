/*
 * Keeps the ordered choice children of a group-content object, typed to the content choice-item
 * interface. It makes the collection the ParentElement of each item added through Add, Insert or
 * AddNew. All three methods store the item through the base collection first and only then set the
 * parent link. Three typed subcollections are built on first access and are handed this
 * collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	#region SwRecordLayoutGroupContent_ChoiceItemsCollection class
	/// <summary>
	/// SwRecordLayoutGroupContent_ChoiceItemsCollection_ implements a collection for SwRecordLayoutObjectRef,  SwRecordLayoutV,  SwRecordLayoutGroup.
	/// </summary>
	public class SwRecordLayoutGroupContent_ChoiceItemsCollection : AutosarObjectCollection<ISwRecordLayoutGroupContent_ChoiceItem>, ISwRecordLayoutGroupContent_ChoiceItemsCollection
	{
        #region Fields
        /// <summary>
        /// Each typed view is built the first time its property is read and then reused, so
        /// repeated reads return the same object.
        /// </summary>
        private IAutosarObjectCollection<SwRecordLayoutObjectRef> _swRecordLayoutObjectRefs = null;
        private IAutosarObjectCollection<SwRecordLayoutV> _swRecordLayoutVs = null;
        private IAutosarObjectCollection<SwRecordLayoutGroup> _swRecordLayoutGroups = null;

        #endregion



        #region Constructors
        public SwRecordLayoutGroupContent_ChoiceItemsCollection()
            : base()
        {
        }

        public SwRecordLayoutGroupContent_ChoiceItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion


        #region Properties
        /// <summary>
        /// Collection of SwRecordLayoutObjectRefs.
        /// </summary>
        public IAutosarObjectCollection<SwRecordLayoutObjectRef> SwRecordLayoutObjectRefs
        {
            get
            {
                if (_swRecordLayoutObjectRefs == null)
                {
                    _swRecordLayoutObjectRefs = new AutosarObjectChoiceSubcollection<SwRecordLayoutObjectRef, ISwRecordLayoutGroupContent_ChoiceItem>(this);
                }

                return _swRecordLayoutObjectRefs;
            }
        }

        /// <summary>
        /// Collection of SwRecordLayoutVs.
        /// </summary>
        public IAutosarObjectCollection<SwRecordLayoutV> SwRecordLayoutVs
        {
            get
            {
                if (_swRecordLayoutVs == null)
                {
                    _swRecordLayoutVs = new AutosarObjectChoiceSubcollection<SwRecordLayoutV, ISwRecordLayoutGroupContent_ChoiceItem>(this);
                }

                return _swRecordLayoutVs;
            }
        }

        /// <summary>
        /// Collection of SwRecordLayoutGroups.
        /// </summary>
        public IAutosarObjectCollection<SwRecordLayoutGroup> SwRecordLayoutGroups
        {
            get
            {
                if (_swRecordLayoutGroups == null)
                {
                    _swRecordLayoutGroups = new AutosarObjectChoiceSubcollection<SwRecordLayoutGroup, ISwRecordLayoutGroupContent_ChoiceItem>(this);
                }

                return _swRecordLayoutGroups;
            }
        }
        #endregion //Properties


        #region Methods

        public void Add(ISwRecordLayoutGroupContent_ChoiceItem item)
        {
            // The explicit cast throws InvalidCastException at run time for an item that does not
            // implement IAutosarObjectBase, before anything is stored.
            base.Add((IAutosarObjectBase)item);
            // The parent is set after storing, so if the base Add throws, the item keeps its old
            // parent.
            item.ParentElement = this;
        }

        public void Insert(int index, ISwRecordLayoutGroupContent_ChoiceItem item)
        {
            base.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        public TT AddNew<TT> () where TT :  ISwRecordLayoutGroupContent_ChoiceItem, new()
        {
            // The new() constraint lets a parentless instance be built here. It is then appended
            // at the end of the list and parented to this collection.
            TT item = new TT ();
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
            return item;
        }

        #endregion //Methods



	}
	#endregion
}
