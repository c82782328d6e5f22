using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// The sw calibration parameter value related to the referenced parameter
	/// according to chapter 7.4.5.2 of the AUTOSAR ECU Configuration Specification.
	/// </summary>
	public interface ICalibrationParameterValue : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		/// <summary>
		/// Value set in application form; it sits beside ImplInitValue for the same parameter.
		/// </summary>
		ICalibrationParameterValue_ApplInitValue ApplInitValue { get; set; }

		/// <summary>
		/// Value set in implementation form for the parameter named by InitializedParameterRef.
		/// </summary>
		ICalibrationParameterValue_ImplInitValue ImplInitValue { get; set; }

		/// <summary>
		/// Get-only reference to the parameter instance these values initialize.
		/// </summary>
		FlatInstanceDescriptorObjectRef InitializedParameterRef { get; }
	}
}
