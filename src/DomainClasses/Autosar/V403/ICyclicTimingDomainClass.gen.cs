namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>Accumulating the timing information for cyclic signal processing. Each accumulated cyclic provides the timing information for one cyclic signal access.</summary>
   /// <remarks><para>One out of <b><dfn title="cyclictiming918_1" doc="cyclictiming" alt="CyclicTiming" role="class">cyclicTiming</dfn> / <dfn title="cyclictiming918_2" doc="cyclictiming" alt="CyclicTiming" role="class">CyclicTiming</dfn></b> object.</para>
   /// </remarks>
   [AtpObjectBase]
   public interface ICyclicTiming :IAutosarObject
   {

      /// <summary>Accumulates the timing information for a specific occurrence of the signal.</summary>
      TimeRangeType TimeOffset { get; set; }
      
      /// <summary>Generates a new time offset by creating a new <see cref="TimeRangeType"/> object and assigning it to <see cref="TimeOffset"/>.</summary>
      TimeRangeType AddNewTimeOffset();
      
      /// <summary>Provides the period of the cyclic signal.</summary>
      TimeRangeType TimePeriod { get; set; }
      
      /// <summary>Generates a new time period by creating a new <see cref="TimeRangeType"/> object and assigning it to <see cref="TimePeriod"/>.</summary>
      TimeRangeType AddNewTimePeriod();
   }
}
