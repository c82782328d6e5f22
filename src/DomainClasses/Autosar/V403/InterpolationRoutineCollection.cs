namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;

/// <summary>
/// Ordered list of interpolation routines. Each insertion path sets the item's parent to this
/// collection.
/// </summary>
public class InterpolationRoutineCollection : AutosarObjectCollection<InterpolationRoutine>, IInterpolationRoutineCollection, ISortableCollection
    {
      #region Constructors

      /// <summary>
      /// Constructor of the InterpolationRoutineCollection type.
      /// </summary>
      public InterpolationRoutineCollection ()
         : base()
      {
      }     
     
      /// <summary>
      /// Constructor of the InterpolationRoutineCollection type.
      /// </summary>
      public InterpolationRoutineCollection (IAutosarObjectBase parent)
         : base(parent)
      {
      }     

      #endregion

      #region Methods

      /// <summary>
      /// Inserts the specified element at the last position of the InterpolationRoutineCollection.
      /// </summary>
      /// <param name="item">The element to insert.</param>
      public void Add (InterpolationRoutine item)
      {
       base.Add(item);
       // The parent is set after the base add, so it points at this collection rather than at any
       // previous owner. A null item throws here after base.Add has run.
       item.ParentElement = this;
     }

      /// <summary>
      /// Creates a new InterpolationRoutine element and inserts it at the last position of the InterpolationRoutineCollection.
      /// </summary>
      public InterpolationRoutine AddNew ()
      {
         // Created without a parent. The parent is set below, once the object is in the
         // collection.
         InterpolationRoutine obj = new InterpolationRoutine();
       base.Add(obj);
       obj.ParentElement = this;
       return obj;
     }

      /// <summary>
      /// Inserts the specified element into the InterpolationRoutineCollection at the specified index. Indexing begins at 0.
      /// </summary>
      /// <param name="index">The zero-based index.</param>
      /// <param name="item">The item itself.</param>
      public void Insert (int index, InterpolationRoutine item)
      {
      // Index range checks are left to the base Insert.
      base.Insert(index, item);
      item.ParentElement = this;
     }

      /// <summary>
      /// Sorts the InterpolationRoutine with the help of the reference table.
      /// </summary>
      void ISortableCollection.Sort()
      {
         // Explicit implementation, so callers reach the base Sort through ISortableCollection.
         Sort();
      }
      #endregion
   }
}
