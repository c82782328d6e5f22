namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// Collection class for MemorySectionLocation
   /// </summary>
   public class MemorySectionLocationCollection : AutosarObjectCollection<MemorySectionLocation>, IMemorySectionLocationCollection
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public MemorySectionLocationCollection() : base()
      {
      }

      /// <summary>
      /// Constructor giving the reference to the parenting object.
      /// </summary>
      /// <param name="parent">Reference to the parenting object</param>
      public MemorySectionLocationCollection(IAutosarObjectBase parent) : base(parent)
      {
      }


      /// <summary>
      /// Add the given item to the collection.
      /// </summary>
      /// <param name="item">The instance to be added to the collection.</param>
      public new void Add(MemorySectionLocation item)
      {
         // The parent link is set after the base add so the item belongs to this collection.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Create a new element and add it to the collection.
      /// </summary>
      /// <returns>The newly created object.</returns>
      public MemorySectionLocation AddNew()
      {
         MemorySectionLocation newObject;

         // Location has no short name, so AddNew takes no argument and the collection has no name
         // lookup.
         newObject = new MemorySectionLocation();
         base.Add(newObject);
         newObject.ParentElement = this;

         return newObject;
      }

      /// <summary>
      /// Insert an object at given position.
      /// </summary>
      /// <param name="index">Position in collection</param>
      /// <param name="item">The MemorySectionLocation object to be inserted.</param>
      public new void Insert(int index, MemorySectionLocation item)
      {
         // The parent link is set after the item is inserted at the given position.
         base.Insert(index, item);
         item.ParentElement = this;
      }
   }
}
