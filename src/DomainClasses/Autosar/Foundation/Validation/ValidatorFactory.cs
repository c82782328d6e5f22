using System;
using System.Globalization;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
    /// <summary>
    /// Creates the validation events that are not produced by the schema validation itself.
    /// </summary>
    public class ValidatorFactory
    {
        /// <summary>
        /// The event "ValidationStarted" (a description) for a validation against <paramref name="schemaFile" />,
        /// with the parameter "SchemaFile".
        /// </summary>
        public IValidationEventArgs CreateValidationStartedEventArgs(string schemaFile)
        {
            AutosarValidationEventArgs args = new AutosarValidationEventArgs(ValidationSeverityEnum.Description, "ValidationStarted",
                String.Format(CultureInfo.InvariantCulture, "Validation against schema {0} started.", schemaFile));
            args.Parameters["SchemaFile"] = schemaFile;
            return args;
        }
    }
}
