using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// A ModeDeclarationGroupPrototype defines a reference to a mode declaration group and a role that is
	/// associated with it.
	/// </summary>
	public interface IModeDeclarationGroupPrototype : IIdentifiable 
	{
		#region Attribute Variables

		/// <summary>
		/// SwCalibrationAccess is meaningful only when HasSwCalibrationAccess is true.
		/// </summary>
		SwCalibrationAccessEnum SwCalibrationAccess {get;set;}

		bool HasSwCalibrationAccess {get;set;}

		/// <summary>
		/// TypeTref is get-only and points to the mode declaration group that this prototype uses.
		/// </summary>
		ModeDeclarationGroupObjectRef TypeTref {get;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
