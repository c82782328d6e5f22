/*
 * Declares the system element of an AUTOSAR 4.0.3 model: a packageable, identifiable element whose
 * documentation chapters, FIBEX element refs, mappings and root software compositions are
 * getter-only collections. Its version and PNC vector settings are settable strings.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IArSystem : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        IChapterCollection SystemDocumentations
        {
            get;
        }
        string EcuExtractVersion
        {
            get;
            set;
        }
        IFibexElementRefConditionalCollection FibexElements
        {
            get;
        }
        ISystemMappingCollection Mappings
        {
            get;
        }
        /// <summary>
        /// PncVectorLength and PncVectorOffset are strings, not integers, so this interface
        /// enforces no numeric range and callers parse them before doing arithmetic.
        /// </summary>
        string PncVectorLength
        {
            get;
            set;
        }
        string PncVectorOffset
        {
            get;
            set;
        }
        IRootSwCompositionPrototypeCollection RootSoftwareCompositions
        {
            get;
        }
        string SystemVersion
        {
            get;
            set;
        }
    }
}
