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
        /// <summary>The data read accesses; a basic software entity has none.</summary>
        IVariableAccessCollection DataReadAccesss { get { return new VariableAccessCollection(this); } }
        /// <summary>The data receive points by argument; a basic software entity has none.</summary>
        IVariableAccessCollection DataReceivePointByArguments { get { return new VariableAccessCollection(this); } }
        /// <summary>The data send points; a basic software entity has none.</summary>
        IVariableAccessCollection DataSendPoints { get { return new VariableAccessCollection(this); } }
        /// <summary>The data write accesses; a basic software entity has none.</summary>
        IVariableAccessCollection DataWriteAccesss { get { return new VariableAccessCollection(this); } }
        /// <summary>The mode access points; a basic software entity has none.</summary>
        IModeAccessPointCollection ModeAccessPoints { get { return new ModeAccessPointCollection(this); } }
        /// <summary>The mode switch points; a basic software entity has none.</summary>
        IModeSwitchPointCollection ModeSwitchPoints { get { return new ModeSwitchPointCollection(this); } }
        /// <summary>ActivationReasons (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        ExecutableEntityActivationReasonCollection ActivationReasons { get { return new ExecutableEntityActivationReasonCollection(this); } }
        /// <summary>ExclusiveAreaNestingOrderRefs (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
        NotInSchemaCollection<IExclusiveAreaNestingOrderObjectRef> ExclusiveAreaNestingOrderRefs { get { return new NotInSchemaCollection<IExclusiveAreaNestingOrderObjectRef>(this); } }
    }
}
