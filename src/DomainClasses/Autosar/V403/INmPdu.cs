namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// NM PDU that holds a get-only collection of signal-to-PDU mappings plus three string-typed
    /// settings: data information, vote information and unused bit pattern.
    /// </summary>
    public interface INmPdu : IPdu, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Mappings are added through the returned collection; the property cannot be reassigned.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.IISignalToIPduMappingCollection ISignalToIPduMappings
        {
            get;
        }

        string NmDataInformation
        {
            get;
            set;
        }

        string NmVoteInformation
        {
            get;
            set;
        }

        string UnusedBitPattern
        {
            get;
            set;
        }
    }
}
