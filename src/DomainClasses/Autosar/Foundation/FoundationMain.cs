namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// Entry point of the model library: the factories and the process-wide settings.
    /// </summary>
    public static class FoundationMain
    {
        private static FoundationFactory _factory = new FoundationFactory();
        private static Validation.ValidatorFactory _validatorFactory = new Validation.ValidatorFactory();

        /// <summary>
        /// Creates the documents.
        /// </summary>
        public static FoundationFactory Factory
        {
            get { return _factory; }
        }

        /// <summary>
        /// Creates validation events.
        /// </summary>
        public static Validation.ValidatorFactory ValidatorFactory
        {
            get { return _validatorFactory; }
        }

        /// <summary>
        /// While set, property values are not checked against the format rules of the schema (see
        /// <see cref="V403.DomainClassHelpers.DisableFacetChecking" />). The switch holds for the whole process.
        /// </summary>
        public static bool DisableFacetChecking
        {
            get { return V403.DomainClassHelpers.DisableFacetChecking; }
            set { V403.DomainClassHelpers.DisableFacetChecking = value; }
        }
    }

    /// <summary>
    /// Creates the documents of the model.
    /// </summary>
    public class FoundationFactory
    {
        /// <summary>
        /// A document for the given file; nothing is read yet.
        /// </summary>
        public IAutosarXmlDocument CreateXmlDocument(string xmlFile)
        {
            return new AutosarXmlDocument(xmlFile);
        }
    }

    /// <summary>
    /// Names fixed by the schema the model is built on.
    /// </summary>
    public static class SchemaManager
    {
        /// <summary>
        /// The tag of the root element, "AUTOSAR" unless set otherwise in <see cref="V403.XmlFormatHelpers" />.
        /// </summary>
        public static string RootElementName
        {
            get { return V403.XmlFormatHelpers.RootElementName; }
        }
    }
}
