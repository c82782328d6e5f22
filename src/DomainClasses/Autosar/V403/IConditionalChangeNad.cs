/*
 * LIN configuration entry that can also sit in a schedule table; it keeps its Byte, Id, Invert,
 * Mask and NewNad values as plain strings, so no numeric parsing or range check happens at this
 * level.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IConditionalChangeNad : ILinConfigurationEntry, IScheduleTableEntry
   {
// Attributes
// Child entities
      string Byte {get; set;}
      string Id {get; set;}
      string Invert {get; set;}
      string Mask {get; set;}
      string NewNad {get; set;}
// Constraints
   }
}
