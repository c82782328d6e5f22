/*
 * LIN configuration and schedule table entry whose payload is a getter-only list of byte values
 * held as strings, edited in place.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataDumpEntry : ILinConfigurationEntry, IScheduleTableEntry
   {
// Attributes
// Child entities
      System.Collections.Generic.IList<string> ByteValues {get;}
// Constraints
   }
}
