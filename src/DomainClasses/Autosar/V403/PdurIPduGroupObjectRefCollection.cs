using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V403
{
    ///<summary>
    ///Collection of references to PDU router I-PDU groups
    ///</summary>
    ///<project>ARCHITECTURE MODEL</project>
    ///<viewType>CSharpClassView</viewType>
    public class PdurIPduGroupObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<PdurIPduGroupObjectRef>, IPdurIPduGroupObjectRefCollection
    {


        /// <summary>
        /// Constructor
        /// </summary>
        public PdurIPduGroupObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PdurIPduGroupObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Add a new object 
        /// </summary>
        public void Add(PdurIPduGroupObjectRef item)
        {
            // The item is added before its parent is set; a null item is passed to the base before
            // the parent assignment would throw.
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Create a new object and protect it in this list
        /// </summary>
        public PdurIPduGroupObjectRef AddNew()
        {
            PdurIPduGroupObjectRef retValue = new PdurIPduGroupObjectRef();
            base.Add(retValue);
            // The new reference is parented to this collection rather than to the collection's
            // owner.
            retValue.ParentElement = this;
            return retValue;
        }

        public void Insert(int index, PdurIPduGroupObjectRef item)
        {
            // Same parent rule as Add, so inserted references also point to this collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }

    }
}
