/*
 * A collection of SwcBswSynchronizedModeGroupPrototype items that makes itself the ParentElement
 * of each item it takes in through Add, AddNew or Insert. Each method first hands the item to the
 * base collection and only then sets the parent link.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public class SwcBswSynchronizedModeGroupPrototypeCollection : AutosarObjectCollection<SwcBswSynchronizedModeGroupPrototype>, ISwcBswSynchronizedModeGroupPrototypeCollection
    {
        #region Construction

        public SwcBswSynchronizedModeGroupPrototypeCollection()
            : base()
        {
        }

        public SwcBswSynchronizedModeGroupPrototypeCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
              
        #region Public Methods

        #region Overrides of Base
        
        /// <summary>
        /// These methods are declared with new, not override, so they hide the base methods. A call
        /// made through a reference typed as the base collection runs the base method and does not
        /// set ParentElement.
        /// </summary>
        public new void Add(SwcBswSynchronizedModeGroupPrototype item)
        {    
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an empty prototype, appends it at the end, sets this collection as its parent
        /// and returns it so the caller can fill it in.
        /// </summary>
        public new SwcBswSynchronizedModeGroupPrototype AddNew()
        {
            SwcBswSynchronizedModeGroupPrototype created = new SwcBswSynchronizedModeGroupPrototype();
            
            base.Add(created);
            created.ParentElement = this;

            return created;
        }

        /// <summary>
        /// The parent link is set only after base.Insert returns, so if the insert throws, the
        /// item's ParentElement is left unchanged.
        /// </summary>
        public new void Insert(int index, SwcBswSynchronizedModeGroupPrototype item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion

        #endregion
    }
}
