using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// This element is used to specify details of linker to use in embedded code. The name could be specified in the SHORT-NAME element and version of the tool in the xsd:ID attribute of this element.
	/// </summary>
	public interface ILinker : IIdentifiable 
	{
		#region Attribute Variables

		/// <summary>
		/// Name, Options, Vendor and Version are all free text, and nothing in this interface
		/// checks their format.
		/// </summary>
		string Name {get;set;}

		string Options {get;set;}

		string Vendor {get;set;}

		string Version {get;set;}
		#endregion attributes
	}

}
