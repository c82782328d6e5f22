/*
 * Keeps the ordered choice children of a record-layout group, typed to the group choice-item
 * interface. It makes the collection the ParentElement of each item added through Add, Insert or
 * AddNew. It has the same layout as the group-content collection, plus two shortcuts that build
 * and append a new nested group or V entry through AddNew. Its typed subcollections are created
 * lazily and handed this collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	#region SwRecordLayoutGroup_ChoiceItemsCollection class
	/// <summary>
	/// SwRecordLayoutGroup_ChoiceItemsCollection_ implements a collection for SwRecordLayoutObjectRef,  SwRecordLayoutV,  SwRecordLayoutGroup.
	/// </summary>
	public class SwRecordLayoutGroup_ChoiceItemsCollection : AutosarObjectCollection<ISwRecordLayoutGroup_ChoiceItem>, ISwRecordLayoutGroup_ChoiceItemsCollection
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
        public SwRecordLayoutGroup_ChoiceItemsCollection()
            : base()
        {
        }

        public SwRecordLayoutGroup_ChoiceItemsCollection(IAutosarObjectBase parent)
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
                    _swRecordLayoutObjectRefs = new AutosarObjectChoiceSubcollection<SwRecordLayoutObjectRef, ISwRecordLayoutGroup_ChoiceItem>(this);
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
                    _swRecordLayoutVs = new AutosarObjectChoiceSubcollection<SwRecordLayoutV, ISwRecordLayoutGroup_ChoiceItem>(this);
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
                    _swRecordLayoutGroups = new AutosarObjectChoiceSubcollection<SwRecordLayoutGroup, ISwRecordLayoutGroup_ChoiceItem>(this);
                }

                return _swRecordLayoutGroups;
            }
        }
        #endregion //Properties


        #region Methods

        public void Add(ISwRecordLayoutGroup_ChoiceItem item)
        {
            // The explicit cast throws InvalidCastException at run time for an item that does not
            // implement IAutosarObjectBase, before anything is stored.
            base.Add((IAutosarObjectBase)item);
            // The parent is set only after the base store succeeds, so an item rejected by
            // base.Add keeps its old parent.
            item.ParentElement = this;
        }

        public void Insert(int index, ISwRecordLayoutGroup_ChoiceItem item)
        {
            // The item goes to the given position in the base list, and only then is its parent
            // link set to this collection.
            base.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        public TT AddNew<TT> () where TT :  ISwRecordLayoutGroup_ChoiceItem, new()
        {
            // Uses the parameterless constructor, so the new object has no parent until it has
            // been stored and the line after sets it.
            TT item = new TT ();
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
            return item;
        }

        #endregion //Methods




        #region AddNew by kind

        /// <summary>
        /// Adds a new <see cref="SwRecordLayoutGroup" />.
        /// </summary>
        public SwRecordLayoutGroup AddNewSwRecordLayoutGroup()
        {
            // Appends an empty nested group at the end, parented to this collection, and returns
            // it so the caller can fill it in.
            return AddNew<SwRecordLayoutGroup>();
        }

        /// <summary>
        /// Adds a new <see cref="SwRecordLayoutV" />.
        /// </summary>
        public SwRecordLayoutV AddNewSwRecordLayoutV()
        {
            // Does the same for a V entry, which must have a parameterless constructor to satisfy
            // AddNew's new() constraint.
            return AddNew<SwRecordLayoutV>();
        }


        #endregion
	}
	#endregion
}
