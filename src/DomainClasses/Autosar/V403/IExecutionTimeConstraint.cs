/*
 * Defines a timing constraint that gives an executable entity, optionally inside a component
 * instance, a Minimum and a Maximum MultidimensionalTime and an execution time type.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IExecutionTimeConstraint : ITimingConstraint, IIdentifiable, ITraceable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        ComponentInCompositionInstanceRef ComponentIref
        {
            get;
            set;
        }

        ExecutableEntityObjectRef ExecutableRef
        {
            get;
        }

        /// <summary>
        /// An enum value has no null state, so HasExecutionTimeType is the separate presence flag.
        /// Nothing here keeps the flag and the value in step.
        /// </summary>
        ExecutionTimeTypeEnum ExecutionTimeType
        {
            get;
            set;
        }

        bool HasExecutionTimeType
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing in this interface requires Minimum to be at most Maximum, or either one to be
        /// set.
        /// </summary>
        MultidimensionalTime Maximum
        {
            get;
            set;
        }

        MultidimensionalTime Minimum
        {
            get;
            set;
        }
    }
}
