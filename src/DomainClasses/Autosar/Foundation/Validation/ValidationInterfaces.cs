using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
    #region ValidationSeverityEnum

    /// <summary>
    /// How much a validation event weighs: a description only reports progress, a warning leaves the
    /// document usable, an error means the document does not match its schema.
    /// </summary>
    public enum ValidationSeverityEnum
    {
        Description,
        Warning,
        Error
    }

    #endregion // ValidationSeverityEnum

    #region IValidationEventArgs

    /// <summary>
    /// One event of a validation run. <see cref="Issue" /> names the kind of event and
    /// <see cref="Parameters" /> holds its values by name, e.g. "LineNumber", "LinePosition" and "Message"
    /// for the issue "XmlValidationFailed".
    /// </summary>
    public interface IValidationEventArgs
    {
        ValidationSeverityEnum Severity { get; }

        string Issue { get; }

        IDictionary<string, object> Parameters { get; }

        /// <summary>
        /// The event as text; with <paramref name="withPosition" /> the line and column are appended where the
        /// event has them.
        /// </summary>
        string GetMessageText(bool withPosition);
    }

    #endregion // IValidationEventArgs

    #region IValidator

    /// <summary>
    /// The validation events of a document: those of its schema validation and those submitted to it.
    /// </summary>
    public interface IValidator
    {
        int NumOfErrors { get; }

        int NumOfWarnings { get; }

        IEnumerable<IValidationEventArgs> ValidationEvents { get; }

        void SubmitMessage(object sender, IValidationEventArgs args);
    }

    #endregion // IValidator
}
