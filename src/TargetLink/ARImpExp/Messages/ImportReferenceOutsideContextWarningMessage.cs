/*
 * Builds warning 7161 for a reference that lies outside the context of an element. Both
 * constructors add the reference path, the property name and the element name as %1, %2 and %3 in
 * that order, then call Prepare. The second constructor also gives a DD object to the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when a resolved reference is outside the reference path, i.e. no match.
    /// </summary>
    internal class ImportReferenceOutsideContextWarningMessage : ArImpExpMessage
    {
        internal ImportReferenceOutsideContextWarningMessage(string referencePath, string propertyName, string elementName) : base(Severity.Warning)
        {
            MessageCode = 7161;
            MessageText = "Reference '%1' for property '%2' is outside the context of '%3'. This suggests that a corrupt reference exists.";
            // With path /A/B, property Type and element E, the text reads "Reference '/A/B' for
            // property 'Type' is outside the context of 'E'. ..."
            AddParameter(referencePath);
            AddParameter(propertyName);
            AddParameter(elementName);
            Prepare();
        }
        internal ImportReferenceOutsideContextWarningMessage(DDAPI.DDObject dsddObject, string referencePath, string propertyName, string elementName)
          : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7161;
            MessageText = "Reference '%1' for property '%2' is outside the context of '%3'. This suggests that a corrupt reference exists.";
            AddParameter(referencePath);
            AddParameter(propertyName);
            AddParameter(elementName);
            Prepare();
        }
    }
}
