/*
 * Keeps the ordered choice items of SdgContents and sets each added item's ParentElement to the
 * collection. Three typed views, one per item type, are built over this same collection on first
 * access and cached, so repeated reads return the same view object.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SdgContents_ChoiceItemsCollection : AutosarObjectCollection<ISdgContents_ChoiceItem>, ISdgContents_ChoiceItemsCollection
    {
        public SdgContents_ChoiceItemsCollection()
            : base()
        {
        }

        public SdgContents_ChoiceItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public IAutosarObjectCollection<ReferrableObjectRef> ReferrableObjectRefs
        {
            get
            {
                if (_referrableObjectRefs == null)
                    _referrableObjectRefs = new AutosarObjectChoiceSubcollection<ReferrableObjectRef, ISdgContents_ChoiceItem>(this);
                return _referrableObjectRefs;
            }
        }
        private IAutosarObjectCollection<ReferrableObjectRef> _referrableObjectRefs;

        public IAutosarObjectCollection<Sd> Sds
        {
            get
            {
                if (_sds == null)
                    _sds = new AutosarObjectChoiceSubcollection<Sd, ISdgContents_ChoiceItem>(this);
                return _sds;
            }
        }
        private IAutosarObjectCollection<Sd> _sds;

        public IAutosarObjectCollection<Sdg> Sdgs
        {
            get
            {
                if (_sdgs == null)
                    _sdgs = new AutosarObjectChoiceSubcollection<Sdg, ISdgContents_ChoiceItem>(this);
                return _sdgs;
            }
        }
        private IAutosarObjectCollection<Sdg> _sdgs;

        /// <summary>
        /// Declared with new, so this runs only for calls typed as this class. A call through an
        /// AutosarObjectCollection reference reaches the base Add and leaves ParentElement
        /// untouched. The parent is set after the base add, so if the base call throws, the item is
        /// not reparented.
        /// </summary>
        public new void Add(ISdgContents_ChoiceItem item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Builds TT with its parameterless constructor, appends it, and returns the same instance
        /// for the caller to fill.
        /// </summary>
        public new TT AddNew<TT>() where TT : ISdgContents_ChoiceItem, new()
        {
            TT newItem = new TT();
            base.Add(newItem);
            newItem.ParentElement = this;
            return newItem;
        }
        public new void Insert(int index, ISdgContents_ChoiceItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
