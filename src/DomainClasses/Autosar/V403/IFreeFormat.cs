using System.Collections.Generic;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFreeFormat
	
	// End of user code
	public interface IFreeFormat : IScheduleTableEntry
	{
		/// <summary>
		/// Bytes are held as strings in list order and the list itself cannot be replaced.
		/// </summary>
		System.Collections.Generic.IList<string> ByteValues {get;}
	}
}
