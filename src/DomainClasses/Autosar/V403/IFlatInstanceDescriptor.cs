/*
 * Defines a named flat map entry. It links a role string and SwDataDefProps to an upstream
 * instance reference and an ECU extract instance reference, under a variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlatInstanceDescriptor : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        string Role
        {
            get;
            set;
        }

        SwDataDefProps SwDataDefProps
        {
            get;
            set;
        }

        /// <summary>
        /// Both instance references use AnyInstanceRef and are separate settable values. Nothing
        /// here links one to the other.
        /// </summary>
        AnyInstanceRef UpstreamReferenceIref
        {
            get;
            set;
        }

        AnyInstanceRef EcuExtractReferenceIref
        {
            get;
            set;
        }

        VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
