/*
 * Builds error 7154 for an element that holds both COMPOSITE-NETWORK-REPRESENTATION and
 * NETWORK-REPRESENTATION subelements. Each constructor adds objectType as the only parameter, %1,
 * and calls Prepare. The second constructor also hands a DD object to the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Error is thrown when an imported CompositeNetworkRepresentation element contains a NetworkRepresentation element as subelement.
    /// </summary>
    internal class ImportNetworkRepresentationUnspecifiedErrorMessage : ArImpExpMessage
    {
        internal ImportNetworkRepresentationUnspecifiedErrorMessage(string objectType)
           : base(Severity.Error)
        {
            MessageCode = 7154;
            MessageText = "The '%1' contains 'COMPOSITE-NETWORK-REPRESENTATION' and 'NETWORK-REPRESENTATION' as subelements. Only one of these is allowed. Did not import subelements.";
            // The text quotes %1, so objectType X gives "The 'X' contains ... Only one of these is
            // allowed. Did not import subelements."
            AddParameter(objectType);
            Prepare();
        }

        internal ImportNetworkRepresentationUnspecifiedErrorMessage(DDAPI.DDObject dsddObject, string objectType)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7154;
            MessageText = "The '%1' contains 'COMPOSITE-NETWORK-REPRESENTATION' and 'NETWORK-REPRESENTATION' as subelements. Only one of these is allowed. Did not import subelements.";
            AddParameter(objectType);
            Prepare();
        }
    }
}
