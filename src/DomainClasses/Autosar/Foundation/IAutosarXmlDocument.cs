using System.Collections.Generic;
using System.Text;
using torneTec.DomainClasses.Autosar.Foundation.Validation;

namespace torneTec.DomainClasses.Autosar.Foundation
{
    #region IAutosarXmlDocument

    /// <summary>
    /// An ARXML document: the file it belongs to, its root element, what is written before the root
    /// element, its schema settings and the events of its validation.
    /// </summary>
    public interface IAutosarXmlDocument
    {
        string XmlFile { get; set; }

        IList<string> Comments { get; }

        IDictionary<string, string> ProcessingInstructions { get; }

        IAutosarRootElement RootElement { get; set; }

        ISchemaDescriptor SchemaDescriptor { get; }

        IValidator Validator { get; }

        void PreLoadXmlFile();

        void ReadXmlFile();

        bool ValidateXmlFile(string validationLogFile);
    }

    #endregion // IAutosarXmlDocument

    #region ISchemaDescriptor

    /// <summary>
    /// The schema settings of a document: namespace, schema file and encoding. While a document is
    /// written, its namespace URL is made the one the model's serializers use.
    /// </summary>
    public interface ISchemaDescriptor
    {
        string SchemaFile { get; set; }

        string NamespaceUrl { get; set; }

        string NamespacePrefix { get; set; }

        Encoding XmlEncoding { get; set; }

        /// <summary>
        /// Makes this namespace URL the one the model writes its elements in, until
        /// <see cref="ResetGlobalNamespaceUrls" />.
        /// </summary>
        void SetGlobalNamespaceUrls();

        /// <summary>
        /// Restores the namespace URL that was in use before <see cref="SetGlobalNamespaceUrls" />.
        /// </summary>
        void ResetGlobalNamespaceUrls();
    }

    #endregion // ISchemaDescriptor
}
