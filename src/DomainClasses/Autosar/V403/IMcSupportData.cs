using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// The container element for all groups of data definitions representing emulation methods.
	/// It is basically a map and as such it does not allocate memory by itself. It just describes the organisation
	/// of data objects on the target. However this does not mean that there is always a one to one relation to
	/// the acutal calibration variables used by an AUTOSAR SW-C. Alocation of memory and BSW code might be
	/// necessary in order to implement the feature for emulation or for caching.
	/// Another important aspect of an MCSupportData element is the semantics of default handling of AUTOSAR
	/// calibration data in the SW-Cs that can be accessed by it.
	/// </summary>
	public interface IMcSupportData : IAutosarObject 
	{
		#region Attribute Variables

		/// <summary>
		/// Parameter instances and variable instances are kept in two collections of the same type;
		/// which collection an instance is in sets its role.
		/// </summary>
		IMcSwEmulationMethodSupportCollection EmulationSupports {get;}

		/// <summary>
		/// Represents an element value of an SwCalibrationParameter.
		/// </summary>			
		IMcDataInstanceCollection McParameterInstances {get;}

		/// <summary>
		/// Represents an element value of an SwCalibrationVariable.
		/// </summary>			
		IMcDataInstanceCollection McVariableInstances {get;}

		/// <summary>
		/// MeasurableSystemConstantValuesRefs holds references only; the value sets are held
		/// elsewhere.
		/// </summary>
		ISwSystemconstantValueSetObjectRefCollection MeasurableSystemConstantValuesRefs {get;}
		#endregion attributes
	}

}
