using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// A mode declaration specifies one possible state in its associated mode
	/// declaration group. The actual mode that is relevant for relevant for the actual application
	/// at runtime is contained in a ModeInstance (see ModeRequestPortPrototype and
	/// ModeUserInstance). A mode declaration represents exactly one such state.
	/// </summary>
	public interface IModeDeclaration : IIdentifiable 
	{
		#region Attribute Variables

		/// <summary>
		/// Value is kept as a string, so nothing here checks it as a number or for uniqueness
		/// within the group.
		/// </summary>
		string Value {get;set;}
		#endregion attributes
	}

}
