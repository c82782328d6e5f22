/*
 * Ordered list of signal objects in which Add, AddNew and Insert each set the item's ParentElement
 * to this collection after the base list accepts it.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwcToSwcSignalCollection : AutosarObjectCollection<SwcToSwcSignal>, ISwcToSwcSignalCollection
    {
        #region Public Constructors

        public SwcToSwcSignalCollection()
            : base()
        {
        }
    
        public SwcToSwcSignalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Public Methods

        public void Add(SwcToSwcSignal item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
    
        /// <summary>
        /// Creates an empty signal, adds it at the end and returns it for the caller to fill.
        /// </summary>
        public SwcToSwcSignal AddNew()
        {
            SwcToSwcSignal swcToSwcSignal =  new SwcToSwcSignal();
            base.Add(swcToSwcSignal);
            swcToSwcSignal.ParentElement = this;
            return swcToSwcSignal;
        }
    
        public void Insert(int index, SwcToSwcSignal item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
