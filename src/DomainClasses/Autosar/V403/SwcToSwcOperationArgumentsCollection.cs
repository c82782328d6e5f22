/*
 * Ordered list of operation-argument objects whose adding methods set each item's ParentElement to
 * this collection. AddNew creates an empty item, adds it and returns it for the caller to fill.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwcToSwcOperationArgumentsCollection : AutosarObjectCollection<SwcToSwcOperationArguments>, ISwcToSwcOperationArgumentsCollection
    {
        #region Public Constructors

        public SwcToSwcOperationArgumentsCollection()
            : base()
        {
        }
    
        public SwcToSwcOperationArgumentsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The parent is set after base.Add, so the item points to this collection once it is in
        /// the list.
        /// </summary>
        public void Add(SwcToSwcOperationArguments item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
    
        public SwcToSwcOperationArguments AddNew()
        {
            SwcToSwcOperationArguments swcToSwcOperationArguments =  new SwcToSwcOperationArguments();
            base.Add(swcToSwcOperationArguments);
            swcToSwcOperationArguments.ParentElement = this;
            return swcToSwcOperationArguments;
        }
    
        public void Insert(int index, SwcToSwcOperationArguments item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
