using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Platform base type: size, encoding and native declaration.
	/// </summary>
	public interface ISwBaseType : IIdentifiable, IBaseTypeDirectDefinition
	{
		string BaseTypeSize { get; set; }
	}
}
