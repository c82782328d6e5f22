namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>Specifies cycle repetition.</summary>
   /// <remarks><para>One out of <b><dfn title="cyclerepetition910_1" doc="cyclerepetition" alt="CycleRepetition" role="class">cycleRepetition</dfn> / <dfn title="cyclerepetition910_2" doc="cyclerepetition" alt="CycleRepetition" role="class">CycleRepetition</dfn></b> object.</para>
   /// </remarks>
   [AtpObjectBase]
   public interface ICycleRepetition :IAutosarObject, IFlexrayAbsolutelyScheduledTiming_CommunicationCycle, ITtcanAbsolutelyScheduledTiming_CommunicationCycle
   {

      /// <summary>Select the base cycle for interval based schedules. Base cycle pattern according to the formula: cycle % repetition = baseCycle % repetition for a specific cycle counter.</summary>
      string BaseCycle { get; set; }
      
      /// <summary>Select the cycle repetition of tasks/frames for interval based schedules.</summary>
      CycleRepetitionType CycleRepetitionProperty { get; set; }
      
      /// <summary>Gets a value indicating whether the optional property 'CycleRepetition.CycleRepetitionProperty' has ever been assigned a value.</summary>
      bool HasCycleRepetitionProperty { get; set; }
   }
}
