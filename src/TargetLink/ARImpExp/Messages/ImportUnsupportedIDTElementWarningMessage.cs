/*
 * Builds warning 7171 for a subelement type that is not supported inside a parent element. Both
 * constructors add parent type, parent name, subelement type and value in order as %1 to %4, then
 * call Prepare last. The second constructor also passes a DD object to the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when an AUTOSAR element contains a subelement of a type that is not supported in the current context.
    /// </summary>
    internal class ImportUnsupportedIDTElementWarningMessage : ArImpExpMessage
    {
        internal ImportUnsupportedIDTElementWarningMessage(string autosarParentElementTypeName, string autosarParentElementName, string autosarElementTypeName, string autosarElementValue)
            : base(Severity.Warning)
        {
            MessageCode = 7171;
            // %1 and %3 each appear twice, and %1s forms a plural by appending s. Parent type Foo,
            // name Bar, element type Baz and value 7 give "Baz element types are not supported for
            // Foos. Did not consider the '7' Baz in the following Foo: Bar."
            MessageText = "%3 element types are not supported for %1s. Did not consider the '%4' %3 in the following %1: %2.";
            AddParameter(autosarParentElementTypeName);
            AddParameter(autosarParentElementName);
            AddParameter(autosarElementTypeName);
            AddParameter(autosarElementValue);
            Prepare();
        }
        internal ImportUnsupportedIDTElementWarningMessage(DDAPI.DDObject dsddObject, string autosarParentElementTypeName, string autosarParentElementName,
            string autosarElementTypeName, string autosarElementValue)
            : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7171;
            MessageText = "%3 element types are not supported for %1s. Did not consider the '%4' %3 in the following %1: %2.";
            AddParameter(autosarParentElementTypeName);
            AddParameter(autosarParentElementName);
            AddParameter(autosarElementTypeName);
            AddParameter(autosarElementValue);
            Prepare();
        }
    }
}
