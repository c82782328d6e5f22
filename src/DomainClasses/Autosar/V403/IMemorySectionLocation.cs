using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// It is used to define the overlay position of
	/// memory sections and other memory objects in terms of hardware.
	/// </summary>
	public interface IMemorySectionLocation : IAutosarObject 
	{
		#region Attribute Variables

		/// <summary>
		/// Links a hardware memory element to the software memory section placed on it.
		/// </summary>
		HwElementObjectRef ProvidedMemoryRef {get;}

		MemorySectionObjectRef SoftwareMemorySectionRef {get;}
		#endregion attributes
	}

}
