namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when an AUTOSAR object type was defined in the AUTOSAR file that a target object is compiled against,
    /// but is currently not supported by this adapter.
    /// </summary>
    internal class ImportUnsupportedAutosarObject : ArImpExpMessage
    {
        /// <summary>
        /// Code 7149, shared by both overloads. %1 receives the unsupported AUTOSAR object type
        /// name, not an instance name.
        /// </summary>
        internal ImportUnsupportedAutosarObject(string objectName) : base(Severity.Warning)
        {
            MessageCode = 7149;
            MessageText = "Could not import an object. The following AUTOSAR object type is not supported: %1.";
            AddParameter(objectName);
            // Prepare is called only after the single parameter has been added.
            Prepare();
        }
        /// <summary>
        /// Same message as above, but tied to the DD object it concerns.
        /// </summary>
        internal ImportUnsupportedAutosarObject(DDAPI.DDObject dsddObject, string objectName) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7149;
            MessageText = "Could not import an object. The following AUTOSAR object type is not supported: %1.";
            AddParameter(objectName);
            Prepare();
        }
    }
}
