using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Event that starts a runnable at each execution of an OS task (OS-TASK-EXECUTION-EVENT).
  /// </summary>
  /// <remarks>An element of AUTOSAR 4.1 and later schemas, read and written in the model's namespace.</remarks>
  public class OsTaskExecutionEvent : AbstractEvent, IOsTaskExecutionEvent, ISwcInternalBehavior_Event
  {
    /// <summary>
    /// Creates a new object.
    /// </summary>
    public OsTaskExecutionEvent()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public OsTaskExecutionEvent(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new object with the given short name.
    /// </summary>
    /// <param name="shortName">The AUTOSAR short name of this element.</param>
    public OsTaskExecutionEvent(string shortName)
      : base(shortName)
    {
    }
  }
}
