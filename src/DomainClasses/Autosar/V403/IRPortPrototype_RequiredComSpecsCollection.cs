/*
 * Declares the contract for a port's required com specs, held as IRPortPrototype_RequiredComSpec
 * items. It adds one typed collection property for each of six concrete com spec kinds.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IRPortPrototype_RequiredComSpecsCollection : IAutosarObjectCollection<IRPortPrototype_RequiredComSpec>, IAbstractRequiredPortPrototype_RequiredComSpecsCollection
    {
        void Add(IRPortPrototype_RequiredComSpec item);

        /// <summary>
        /// TT must implement IRPortPrototype_RequiredComSpec and have a public parameterless
        /// constructor, so the caller picks the concrete com spec kind.
        /// </summary>
        TT AddNew<TT>() where TT: IRPortPrototype_RequiredComSpec, new();
        
        void Insert(int index, IRPortPrototype_RequiredComSpec item);

        
        /// <summary>
        /// Each of these six getters is typed to one concrete com spec class.
        /// </summary>
        IAutosarObjectCollection<ClientComSpec> ClientComSpecs { get; }
        
        IAutosarObjectCollection<ModeSwitchReceiverComSpec> ModeSwitchReceiverComSpecs { get; }
        
        IAutosarObjectCollection<NonqueuedReceiverComSpec> NonqueuedReceiverComSpecs { get; }
        
        IAutosarObjectCollection<NvRequireComSpec> NvRequireComSpecs { get; }
        
        IAutosarObjectCollection<ParameterRequireComSpec> ParameterRequireComSpecs { get; }
        
        IAutosarObjectCollection<QueuedReceiverComSpec> QueuedReceiverComSpecs { get; }
        
    }

}
