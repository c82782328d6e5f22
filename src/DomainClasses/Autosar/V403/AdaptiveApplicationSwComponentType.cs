using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Component type of an adaptive application. The AUTOSAR 4.0.3 schema has no such element, so
	/// in a 4.0.3 document it is held and written as an <see cref="ApplicationSwComponentType" />
	/// (APPLICATION-SW-COMPONENT-TYPE) with the same ports and internal behaviors.
	/// </summary>
	public class AdaptiveApplicationSwComponentType : ApplicationSwComponentType, IAdaptiveApplicationSwComponentType
	{
		#region -- Construction and Destruction --

		/// <summary>
		/// Initializes a new instance of the <see cref="AdaptiveApplicationSwComponentType"/> class.
		/// </summary>
		public AdaptiveApplicationSwComponentType()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AdaptiveApplicationSwComponentType"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public AdaptiveApplicationSwComponentType(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
	}
}
