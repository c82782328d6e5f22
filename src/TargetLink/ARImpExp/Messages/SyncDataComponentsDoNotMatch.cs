/*
 * Builds warning 7300 from two names, added in the order of their %1 and %2 placeholders before
 * Prepare runs. The DDObject overload also passes that object to the base. Because the severity is
 * Warning, MessageServer.Flush would report it through AddWarningMessage unless 7300 is listed in
 * OmitDDMessages.
 */
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Warning Message 7300
    /// </summary>
    internal class SyncDataComponentsDoNotMatch : ArImpExpMessage
    {
        internal SyncDataComponentsDoNotMatch(string ADTName, string DataObject) : base(Severity.Warning)
        {
            MessageCode = 7300;
            MessageText = "Synchronization of ApplicationDataType objects '%1' and '%2' is not possible, because they do not have same number of components.";
            AddParameter(ADTName);
            AddParameter(DataObject);
            Prepare();
        }

        internal SyncDataComponentsDoNotMatch(DDObject dsddObject, string ADTName, string DataObject) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7300;
            MessageText = "Synchronization of ApplicationDataType objects '%1' and '%2' is not possible, because they do not have same number of components.";
            AddParameter(ADTName);
            AddParameter(DataObject);
            Prepare();
        }
    }
}
