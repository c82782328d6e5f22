/*
 * Defines a referrable execution time record. It ties an executable entity, an exclusive area and
 * a hardware element to hardware and software contexts, included library references and memory
 * section locations, under a variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    public interface IExecutionTime : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// The reference properties have no setter in this interface, so the reference object
        /// itself cannot be replaced through it.
        /// </summary>
        ExclusiveAreaObjectRef ExclusiveAreaRef
        {
            get;
        }

        ExecutableEntityObjectRef ExecutableEntityRef
        {
            get;
        }

        /// <summary>
        /// The context objects are settable, unlike the get-only reference properties above.
        /// </summary>
        HardwareConfiguration HardwareConfiguration
        {
            get;
            set;
        }

        HwElementObjectRef HwElementRef
        {
            get;
        }

        IDependencyOnArtifactObjectRefCollection IncludedLibraryRefs
        {
            get;
        }

        IMemorySectionLocationCollection MemorySectionLocations
        {
            get;
        }

        SoftwareContext SoftwareContext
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
