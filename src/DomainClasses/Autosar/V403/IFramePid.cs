using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFramePid
	
	// End of user code
	public interface IFramePid : IAutosarObject
	{
		/// <summary>
		/// Index and Pid are strings and are not parsed here.
		/// </summary>
		string Index {get; set;}
		string Pid {get; set;}
	}
}
