namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Error is thrown when the value of a  job file property could not be resolved
    /// to a valid AUTOSAR SHORT-NAME element.
    /// </summary>
    internal class ExportPropertyShortNameInvalidErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7178 error. Parameters are added as value, property, object, but the text uses %3
        /// before %2, so the order of the AddParameter calls matters more than their order in the
        /// text.
        /// </summary>
        internal ExportPropertyShortNameInvalidErrorMessage(string propertyValue, string propertyName, string objectName) : base(Severity.Error)
        {
            MessageCode = 7178;
            MessageText = "The value (%1) of the DD %3 object's %2 property is not a valid SHORT-NAME element of an AUTOSAR object.";
            AddParameter(propertyValue);
            AddParameter(propertyName);
            AddParameter(objectName);
            // Prepare runs after all three parameters.
            Prepare();
        }
        /// <summary>
        /// DD object overload. Keep its parameter order identical to the first constructor.
        /// </summary>
        internal ExportPropertyShortNameInvalidErrorMessage(DDAPI.DDObject dsddObject, string propertyValue, string propertyName, string objectName) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7178;
            MessageText = "The value (%1) of the DD %3 object's %2 property is not a valid SHORT-NAME element of an AUTOSAR object.";
            AddParameter(propertyValue);
            AddParameter(propertyName);
            AddParameter(objectName);
            Prepare();
        }
    }
}
