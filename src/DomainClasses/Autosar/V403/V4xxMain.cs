using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Entry point of the AUTOSAR 4.x model: its factory.
	/// </summary>
	public static class V4xxMain
	{
		private static V4xxFactory _factory = new V4xxFactory();

		/// <summary>
		/// Creates the elements of the model.
		/// </summary>
		public static V4xxFactory Factory
		{
			get { return _factory; }
		}
	}

	/// <summary>
	/// Creates the elements of the AUTOSAR 4.x model.
	/// </summary>
	public class V4xxFactory
	{
		/// <summary>
		/// A new, empty root element <see cref="Autosar" /> for a document.
		/// </summary>
		public IAutosar CreateRootElement()
		{
			return new Autosar();
		}
	}
}
