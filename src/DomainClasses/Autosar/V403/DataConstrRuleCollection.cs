namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <remarks>For more information please refer to <see cref="IDataConstrRuleCollection"/>.</remarks>
   /// <summary><para>Strongly typed collection of <see cref="DataConstrRule"/> items.</para></summary>
   /// <category>Domain class</category>
   public class DataConstrRuleCollection :AutosarObjectCollection<DataConstrRule>, IDataConstrRuleCollection
   {
      /// <summary>Initializes a new instance of the <see cref="DataConstrRuleCollection"/> class.</summary>
      /// <remarks>You can also use <see cref="IAutosarObjectCollection<T>.AddNew"/> to create and add new objects.</remarks>
      public DataConstrRuleCollection()
         :base()
      {
      }

      /// <summary>Initializes a new instance of the <see cref="DataConstrRuleCollection"/> class with the specified parent.</summary>
      /// <param name="parent"><see cref="IAutosarObject.ParentElement"/>.</param>
      public DataConstrRuleCollection(IAutosarObjectBase parent)
         :base(parent)
      {
      }

      /// <summary>Adds a new <see cref="DataConstrRule"/> item to the collection.</summary>
      public new void Add(DataConstrRule item)
      {
         // The base Add is hidden with new, so the parent is set only when the call goes through
         // this type or IDataConstrRuleCollection. A call made through the base type would skip
         // this step.
         base.Add(item);
         // The item's parent is the collection, not the owning DataConstr. A null item fails here
         // after the base Add has already run.
         item.ParentElement = this;
      }

      /// <summary>Creates a new <see cref="DataConstrRule"/> item and adds them to the collection.</summary>
      public new DataConstrRule AddNew()
      {
         // The parameterless constructor leaves the parent unset, so it is assigned just below
         // once the item is in the collection.
         DataConstrRule item = new DataConstrRule();
         base.Add(item);
         item.ParentElement = this;
         return item;
      }

      /// <summary>Inserts a new <see cref="DataConstrRule"/> item to the collection at the specified index.</summary>
      public new void Insert(int index, DataConstrRule item)
      {
         // The index must be valid for the base Insert. The parent is set only after the insert
         // succeeds.
         base.Insert(index, item);
         item.ParentElement = this;
      }
   }

}
