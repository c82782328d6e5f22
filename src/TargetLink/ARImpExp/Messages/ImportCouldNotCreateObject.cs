/*
 * Builds error 7169 when an object of a given type could not be created. The constructors add the
 * type and the name in order and then call Prepare. The second constructor also gives a DD object
 * to the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Error is thrown when an object could not be created.
    /// </summary>
    internal class ImportCouldNotCreateObject : ArImpExpMessage
    {
        internal ImportCouldNotCreateObject(string objectType, string objectName) : base(Severity.Error)
        {
            MessageCode = 7169;
            MessageText = "Could not create the following %1 object: %2.";
            // With objectType Typedef and objectName T1, the text reads "Could not create the
            // following Typedef object: T1."
            AddParameter(objectType);
            AddParameter(objectName);
            Prepare();
        }
        internal ImportCouldNotCreateObject(DDAPI.DDObject dsddObject, string objectType, string objectName) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7169;
            MessageText = "Could not create the following %1 object: %2.";
            AddParameter(objectType);
            AddParameter(objectName);
            Prepare();
        }
    }
}
