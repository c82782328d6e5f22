namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>Overall container which contains all constraints pertaining to a certain constraint level.</summary>
   /// <remarks><para>One out of <b><dfn title="dataconstrrule947_1" doc="dataconstrrule" alt="DataConstrRule" role="class">dataConstrRule</dfn> / <dfn title="dataconstrrule947_2" doc="dataconstrrule" alt="DataConstrRule" role="class">DataConstrRule</dfn></b> object.</para>
   /// </remarks>
   [AtpObjectBase]
   public interface IDataConstrRule :IAutosarObject
   {

      /// <summary>Defines the level this data constraint rule is valid for.</summary>
      string ConstrLevel { get; set; }
      
      /// <summary>Overall container for the information about the physical bounds of a data instance. In particular, the physical minimum and maximum of the value as well as the representation under which these boundaries are valid are given.</summary>
      PhysConstrs PhysConstrs { get; set; }
      
      /// <summary>Generates a new physical constraint by creating a new <see cref="PhysConstrs"/> object and assigning it to <see cref="PhysConstrs"/>.</summary>
      PhysConstrs AddNewPhysConstrs();
      
      /// <summary>Overall container for the internal constraints for a data instance, i.e. for the lower and upper bounds of software variables.</summary>
      InternalConstrs InternalConstrs { get; set; }
      
      /// <summary>Generates a new internal constraint by creating a new <see cref="InternalConstrs"/> object and assigning it to <see cref="InternalConstrs"/>.</summary>
      InternalConstrs AddNewInternalConstrs();
   }
}
