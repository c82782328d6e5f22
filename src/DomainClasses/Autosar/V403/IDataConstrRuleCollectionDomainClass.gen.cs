namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <remarks>For more information please refer to <see cref="DataConstrRuleCollection"/>.</remarks>
   /// <summary><para>Strongly typed collection of <see cref="DataConstrRule"/> items.</para></summary>
   /// <category>Domain class</category>
   public interface IDataConstrRuleCollection : IAutosarObjectCollection<DataConstrRule>
   {
      /// <summary>Adds a new <see cref="DataConstrRule"/> item to the collection.</summary>
      void Add(DataConstrRule item);

      /// <summary>Creates a new <see cref="DataConstrRule"/> item and adds them to the collection.</summary>
      DataConstrRule AddNew();

      /// <summary>Inserts a new <see cref="DataConstrRule"/> item to the collection at the specified index.</summary>
      void Insert(int index, DataConstrRule item);
   }
}
