/*
 * Builds error 7155, whose text names a DD ApplicationDataType as %1 and the DD DataElement that
 * references it as %2. Both constructors set code and text, add the two names in that order and
 * call Prepare last. The second constructor also passes a DD object to the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Error is thrown during import of a CompositeNetworkRepresentation element if the
    /// DD ApplicationDataTypeKind property of the corresponding DD ApplicationDataType object is not 'Array' or 'Record'.
    /// </summary>
    internal class ImportNetworkRepresentationRootDataPrototypeErrorMessage : ArImpExpMessage
    {
        internal ImportNetworkRepresentationRootDataPrototypeErrorMessage(string applicationDataTypeName, string dataElementName)
           : base(Severity.Error)
        {
            MessageCode = 7155;
            MessageText = "An error occurred while importing the CompositeNetworkRepresentation element. The ApplicationDataTypeKind property of the %1 DD ApplicationDataType object referenced at the %2 DD DataElement object is not set to 'Array' or 'Record'.";
            // Swapping the two calls would put the DataElement name where the text expects the
            // ApplicationDataType. With ADT1 and DE1, the text correctly reads "...of the ADT1 DD
            // ApplicationDataType object referenced at the DE1 DD DataElement object...".
            AddParameter(applicationDataTypeName);
            AddParameter(dataElementName);
            Prepare();
        }

        internal ImportNetworkRepresentationRootDataPrototypeErrorMessage(DDAPI.DDObject dsddObject, string applicationDataTypeName, string dataElementName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7155;
            MessageText = "An error occurred while importing the CompositeNetworkRepresentation element. The ApplicationDataTypeKind property of the %1 DD ApplicationDataType object referenced at the %2 DD DataElement object is not set to 'Array' or 'Record'.";
            AddParameter(applicationDataTypeName);
            AddParameter(dataElementName);
            Prepare();
        }
    }
}
