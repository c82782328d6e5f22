/*
 * Builds error 7208 for a PersistencyRequirePort and takes the port name as its only parameter.
 * Both overloads set the same code and text. The second overload also hands a DDObject to the
 * ArImpExpMessage base.
 */
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error Message 7208
    /// </summary>
    internal class ImportAccessModeInvalidErrorMessage : ArImpExpMessage
    {
        internal ImportAccessModeInvalidErrorMessage(string persistencyRequirePortName) : base(Severity.Error)
        {
            MessageCode = 7208;
            MessageText = "An error occurred while importing the PersistencyDataRequiredComSpec element of the PersistencyRequirePort. Both attributes AccessMode and DataElementRef are defined. " +
                "This is not supported. The DD AccessMode property at the %1 DD PersistencyRequirePort object was not set.";
            // The single AddParameter call lines up with the lone %1 placeholder. Prepare runs
            // only after code, text and parameter are all set. If this message reaches
            // MessageServer.Flush, it is reported through AddErrorMessage unless 7208 is listed in
            // OmitDDMessages.
            AddParameter(persistencyRequirePortName);
            Prepare();
        }

        internal ImportAccessModeInvalidErrorMessage(DDObject dsddObject, string persistencyRequirePortName) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7208;
            MessageText = "An error occurred while importing the PersistencyDataRequiredComSpec element of the PersistencyRequirePort. Both attributes AccessMode and DataElementRef are defined. " +
                "This is not supported. The DD AccessMode property at the %1 DD PersistencyRequirePort object was not set.";
            AddParameter(persistencyRequirePortName);
            Prepare();
        }
    }
}
