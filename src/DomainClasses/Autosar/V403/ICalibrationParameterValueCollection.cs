using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICalibrationParameterValue - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICalibrationParameterValueCollection : IAutosarObjectCollection<CalibrationParameterValue>
	{
		/// <summary>
		/// Hides the base Add so that only CalibrationParameterValue items are taken here.
		/// </summary>
		new void Add(CalibrationParameterValue item);

		new void Insert(int index, CalibrationParameterValue item);

		/// <summary>
		/// Creates a value entry without a short name, adds it and returns it.
		/// </summary>
		CalibrationParameterValue AddNew();
	}
}
