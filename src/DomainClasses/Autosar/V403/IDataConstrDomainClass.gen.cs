namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>This element is a top level element and used to describe data constraints that are either used by ECU resource description or by the calibration. The data constraints can be further refined if a respective variation point is configured.</summary>
   /// <remarks><para>One out of <b><dfn title="dataconstr933_1" doc="dataconstr" alt="DataConstr" role="class">dataConstr</dfn> / <dfn title="dataconstr933_2" doc="dataconstr" alt="DataConstr" role="class">DataConstr</dfn></b> object.</para>
   /// </remarks>
   [AtpObjectBase]
   public partial interface IDataConstr :IIdentifiable
   {

      /// <summary>Defines implicit variability of the data constraints.</summary>
      VariationPoint VariationPoint { get; set; }
      
      /// <summary>Generates a new variation point by creating a new <see cref="VariationPoint"/> object and assigning it to <see cref="VariationPoint"/>.</summary>
      VariationPoint AddNewVariationPoint();
      
      /// <summary>This pattern allows an automated naming which data constraint set relates to which type.</summary>
      string ShortNamePattern { get; set; }
      
      /// <summary>Collection of data constraint rules.</summary>
      IDataConstrRuleCollection DataConstrRules { get; }
   }
}
