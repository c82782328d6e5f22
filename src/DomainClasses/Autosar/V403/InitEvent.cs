using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Event that starts a runnable at the initialization of its component (INIT-EVENT).
  /// </summary>
  /// <remarks>An element of AUTOSAR 4.1 and later schemas, read and written in the model's namespace.</remarks>
  public class InitEvent : AbstractEvent, IInitEvent, ISwcInternalBehavior_Event
  {
    /// <summary>
    /// Creates a new object.
    /// </summary>
    public InitEvent()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public InitEvent(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new object with the given short name.
    /// </summary>
    /// <param name="shortName">The AUTOSAR short name of this element.</param>
    public InitEvent(string shortName)
      : base(shortName)
    {
    }
  }
}
