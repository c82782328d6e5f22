namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;

/// <summary>
/// Ordered list of interpolation routine mappings. Every insertion path sets the item's parent to
/// this collection.
/// </summary>
public class InterpolationRoutineMappingCollection : AutosarObjectCollection<InterpolationRoutineMapping>, IInterpolationRoutineMappingCollection
    {
      #region Constructors

      /// <summary>
      /// Constructor of the InterpolationRoutineMappingCollection type.
      /// </summary>
      public InterpolationRoutineMappingCollection ()
         : base()
      {
      }     
     
      /// <summary>
      /// Constructor of the InterpolationRoutineMappingCollection type.
      /// </summary>
      public InterpolationRoutineMappingCollection (IAutosarObjectBase parent)
         : base(parent)
      {
      }     

      #endregion

      #region Methods

      /// <summary>
      /// Inserts the specified element at the last position of the InterpolationRoutineMappingCollection.
      /// </summary>
      /// <param name="item">The element to insert.</param>
      public void Add (InterpolationRoutineMapping item)
      {
       base.Add(item);
       // Setting the parent after adding makes this collection the owner, whatever parent was set
       // before.
       item.ParentElement = this;
     }

      /// <summary>
      /// Creates a new InterpolationRoutineMapping element and inserts it at the last position of the InterpolationRoutineMappingCollection.
      /// </summary>
      public InterpolationRoutineMapping AddNew ()
      {
         // Created without a parent. The parent is set once the object is in the collection.
         InterpolationRoutineMapping obj = new InterpolationRoutineMapping();
       base.Add(obj);
       obj.ParentElement = this;
       return obj;
     }

      /// <summary>
      /// Inserts the specified element into the InterpolationRoutineMappingCollection at the specified index. Indexing begins at 0.
      /// </summary>
      /// <param name="index">The zero-based index.</param>
      /// <param name="item">The item itself.</param>
      public void Insert (int index, InterpolationRoutineMapping item)
      {
      // Index range checks are left to the base Insert.
      base.Insert(index, item);
      item.ParentElement = this;
     }

      #endregion
   }
}
