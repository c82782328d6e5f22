using System.Collections.Generic;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation.Validation;

namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// The document as <see cref="IAutosarXmlDocument" />: it is its own schema descriptor, and its validator
    /// reports the <see cref="ValidationMessages" /> of the last read or validation together with the events
    /// submitted to it.
    /// </summary>
    public partial class AutosarXmlDocument : IAutosarXmlDocument, ISchemaDescriptor, IValidator
    {
        private string _savedNamespaceUrl;
        private IList<IValidationEventArgs> _submittedEvents = new List<IValidationEventArgs>();

        /// <summary>
        /// The schema settings of this document.
        /// </summary>
        public ISchemaDescriptor SchemaDescriptor
        {
            get { return this; }
        }

        /// <summary>
        /// The validation events of this document.
        /// </summary>
        public IValidator Validator
        {
            get { return this; }
        }

        /// <seealso cref="ISchemaDescriptor.SetGlobalNamespaceUrls" />
        public void SetGlobalNamespaceUrls()
        {
            _savedNamespaceUrl = V403.XmlFormatHelpers.NamespaceUrl;
            V403.XmlFormatHelpers.NamespaceUrl = NamespaceUrl;
        }

        /// <seealso cref="ISchemaDescriptor.ResetGlobalNamespaceUrls" />
        public void ResetGlobalNamespaceUrls()
        {
            V403.XmlFormatHelpers.NamespaceUrl = _savedNamespaceUrl;
        }

        #region IValidator

        int IValidator.NumOfErrors
        {
            get { return CountEvents(ValidationSeverityEnum.Error); }
        }

        int IValidator.NumOfWarnings
        {
            get { return CountEvents(ValidationSeverityEnum.Warning); }
        }

        IEnumerable<IValidationEventArgs> IValidator.ValidationEvents
        {
            get
            {
                foreach (ValidationEventArgs args in ValidationMessages)
                {
                    yield return new AutosarValidationEventArgs(args);
                }
                foreach (IValidationEventArgs args in _submittedEvents)
                {
                    yield return args;
                }
            }
        }

        void IValidator.SubmitMessage(object sender, IValidationEventArgs args)
        {
            _submittedEvents.Add(args);
        }

        private int CountEvents(ValidationSeverityEnum severity)
        {
            int count = 0;
            foreach (IValidationEventArgs args in Validator.ValidationEvents)
            {
                if (args.Severity == severity)
                {
                    count++;
                }
            }
            return count;
        }

        #endregion
    }
}
