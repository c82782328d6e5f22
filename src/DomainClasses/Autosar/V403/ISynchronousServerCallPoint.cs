using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A runnable calls a server operation and waits for the result.
	/// </summary>
	public interface ISynchronousServerCallPoint : IServerCallPoint
	{
		/// <summary>Whether ReturnValueProvision is set (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
		bool HasReturnValueProvision { get { return false; } }
		/// <summary>ReturnValueProvision (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
		RteApiReturnValueProvisionEnum ReturnValueProvision { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("ISynchronousServerCallPoint.ReturnValueProvision is not set."); } }
		/// <summary>CalledFromWithinExclusiveAreaRef (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
		IAutosarObjectRef CalledFromWithinExclusiveAreaRef { get { return null; } }
	}
}
