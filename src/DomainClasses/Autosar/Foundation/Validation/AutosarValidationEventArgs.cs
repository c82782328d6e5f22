using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
    /// <summary>
    /// A validation event: either an event of the XML schema validation or one created by the
    /// <see cref="ValidatorFactory" />.
    /// </summary>
    public class AutosarValidationEventArgs : IValidationEventArgs
    {
        private ValidationSeverityEnum _severity;
        private string _issue;
        private string _message;
        private IDictionary<string, object> _parameters = new Dictionary<string, object>();

        /// <summary>
        /// Creates an event of the given kind; the message is the text of the event.
        /// </summary>
        public AutosarValidationEventArgs(ValidationSeverityEnum severity, string issue, string message)
        {
            _severity = severity;
            _issue = issue;
            _message = message;
        }

        /// <summary>
        /// Creates the event "XmlValidationFailed" from an event of the XML schema validation, with the
        /// parameters "LineNumber", "LinePosition" and "Message".
        /// </summary>
        public AutosarValidationEventArgs(ValidationEventArgs args)
            : this(args.Severity == XmlSeverityType.Warning ? ValidationSeverityEnum.Warning : ValidationSeverityEnum.Error,
                "XmlValidationFailed", args.Message)
        {
            Parameters["LineNumber"] = args.Exception != null ? args.Exception.LineNumber : 0;
            Parameters["LinePosition"] = args.Exception != null ? args.Exception.LinePosition : 0;
            Parameters["Message"] = args.Message;
        }

        /// <seealso cref="IValidationEventArgs.Severity" />
        public ValidationSeverityEnum Severity
        {
            get { return _severity; }
        }

        /// <seealso cref="IValidationEventArgs.Issue" />
        public string Issue
        {
            get { return _issue; }
        }

        /// <seealso cref="IValidationEventArgs.Parameters" />
        public IDictionary<string, object> Parameters
        {
            get { return _parameters; }
        }

        /// <seealso cref="IValidationEventArgs.GetMessageText" />
        public string GetMessageText(bool withPosition)
        {
            if (withPosition && Parameters.ContainsKey("LineNumber"))
            {
                return String.Format(CultureInfo.InvariantCulture, "{0} (Line={1},col={2})",
                    _message, Parameters["LineNumber"], Parameters["LinePosition"]);
            }
            return _message;
        }
    }
}
