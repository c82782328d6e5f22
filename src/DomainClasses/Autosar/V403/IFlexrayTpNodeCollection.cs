using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpNodeCollection
	
	// End of user code
	public partial interface IFlexrayTpNodeCollection : IAutosarObjectCollection<FlexrayTpNode>
	{
		/// <summary>
		/// Keyed by short name because nodes are identifiable and are targets of node references.
		/// </summary>
		FlexrayTpNode this[string shortName]{get; set;}
		
		void Add(FlexrayTpNode item);
		
		FlexrayTpNode AddNew(string shortName);
		
		void Insert(int index,FlexrayTpNode item);
	}
}
