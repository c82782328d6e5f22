using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Event that starts a runnable with low priority in the background.
	/// </summary>
	public interface IBackgroundEvent : IRteEvent
	{
	}
}
