namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Executable entity with its exclusive area usage and start interval.
    /// </summary>
    public interface IExecutableEntity : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Exclusive areas this entity may enter.
        /// </summary>
        IExclusiveAreaObjectRefCollection CanEnterExclusiveAreaRefs
        {
            get;
        }

        /// <summary>
        /// Means something only when HasMinimumStartInterval is true; a double cannot be null, so
        /// the flag marks whether a value is present.
        /// </summary>
        double MinimumStartInterval
        {
            get;
            set;
        }

        bool HasMinimumStartInterval
        {
            get;
            set;
        }

        /// <summary>
        /// Exclusive areas the entity runs inside for its whole execution, kept apart from those it
        /// may enter.
        /// </summary>
        IExclusiveAreaObjectRefCollection RunsInsideExclusiveAreaRefs
        {
            get;
        }

        SwAddrMethodObjectRef SwAddrMethodRef
        {
            get;
        }
    }
}
