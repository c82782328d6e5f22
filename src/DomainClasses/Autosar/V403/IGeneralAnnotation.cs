using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IGeneralAnnotation
	
	// End of user code
	public interface IGeneralAnnotation : IAutosarObject
	{
		/// <summary>
		/// The label is multilingual while the origin is plain text.
		/// </summary>
		MultilanguageLongName Label {get; set;}
		string AnnotationOrigin {get; set;}
		DocumentationBlock AnnotationText {get; set;}
	}
}
