using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFunctionInhibitionNeedsObjectRefCollection
	
	// End of user code
	public interface IFunctionInhibitionNeedsObjectRefCollection : IAutosarObjectCollection<FunctionInhibitionNeedsObjectRef>
	{
		/// <summary>
		/// Only references are stored; the needs objects are owned elsewhere.
		/// </summary>
		void Add(FunctionInhibitionNeedsObjectRef item);
		
		FunctionInhibitionNeedsObjectRef AddNew();
		
		void Insert(int index,FunctionInhibitionNeedsObjectRef item);
	}
}
