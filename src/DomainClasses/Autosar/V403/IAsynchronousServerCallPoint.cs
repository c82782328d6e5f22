using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A runnable calls a server operation and fetches the result later.
	/// </summary>
	public interface IAsynchronousServerCallPoint : IServerCallPoint
	{
		/// <summary>Whether ReturnValueProvision is set (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
		bool HasReturnValueProvision { get { return false; } }
		/// <summary>ReturnValueProvision (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
		RteApiReturnValueProvisionEnum ReturnValueProvision { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("IAsynchronousServerCallPoint.ReturnValueProvision is not set."); } }
	}
}
