using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICalibrationParameterValueSetObjectRef - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICalibrationParameterValueSetObjectRefCollection : IAutosarObjectCollection<CalibrationParameterValueSetObjectRef>
	{
		/// <summary>
		/// Hides the base Add so this collection holds only references to calibration parameter
		/// value sets.
		/// </summary>
		new void Add(CalibrationParameterValueSetObjectRef item);

		new void Insert(int index, CalibrationParameterValueSetObjectRef item);

		/// <summary>
		/// Creates an empty reference, adds it and returns it so the caller can set its target.
		/// </summary>
		CalibrationParameterValueSetObjectRef AddNew();
	}
}
