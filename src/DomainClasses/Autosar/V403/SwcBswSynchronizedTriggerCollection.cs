/*
 * A collection of SwcBswSynchronizedTrigger items that makes itself the ParentElement of each item
 * it takes in through Add, AddNew or Insert. The item is passed to the base collection first and
 * its parent link is set afterwards.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public class SwcBswSynchronizedTriggerCollection : AutosarObjectCollection<SwcBswSynchronizedTrigger>, ISwcBswSynchronizedTriggerCollection
    {
        #region Construction

        public SwcBswSynchronizedTriggerCollection()
            : base()
        {
        }

        public SwcBswSynchronizedTriggerCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
              
        #region Public Methods

        #region Overrides of Base
        
        /// <summary>
        /// Declared with new, so a call through a reference typed as the base collection skips this
        /// method and does not set ParentElement.
        /// </summary>
        public new void Add(SwcBswSynchronizedTrigger item)
        {    
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an empty trigger, appends it, sets this collection as its parent and returns it
        /// for the caller to fill in.
        /// </summary>
        public new SwcBswSynchronizedTrigger AddNew()
        {
            SwcBswSynchronizedTrigger created = new SwcBswSynchronizedTrigger();
            
            base.Add(created);
            created.ParentElement = this;

            return created;
        }

        /// <summary>
        /// ParentElement is set only after base.Insert succeeds at the given index.
        /// </summary>
        public new void Insert(int index, SwcBswSynchronizedTrigger item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion

        #endregion
    }
}
