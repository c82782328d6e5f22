using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface IModeAccessPoint : IAutosarObject 
	{
		#region Attribute Variables

		/// <summary>
		/// This reference defines one of the two access directions for a mode declaration group.
		/// </summary>			
		IModeAccessPoint_ModeGroupIref ModeGroupIref {get;set;}

		/// <summary>
		/// VariationPoint makes this access point conditional on a variant.
		/// </summary>
		VariationPoint VariationPoint {get;set;}
		#endregion attributes
		/// <summary>Ident (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		IModeAccessPointIdent Ident { get { return null; } }
	}

}
