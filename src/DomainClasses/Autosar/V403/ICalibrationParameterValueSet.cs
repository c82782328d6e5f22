using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// The list of calibration parameter values related to an ECU Configuration 
	/// according to chapter 7.4.5.1 of the AUTOSAR ECU Configuration Specification.
	/// </summary>
	public interface ICalibrationParameterValueSet : IPackageableElement
	{
		/// <summary>
		/// This represents a magnitude preceding the sw calibration parameter value itself.
		/// </summary>
		ICalibrationParameterValueCollection CalibrationParameterValues { get; }
	}
}
