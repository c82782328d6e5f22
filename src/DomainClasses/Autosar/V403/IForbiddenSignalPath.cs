using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IForbiddenSignalPath
	
	// End of user code
	public interface IForbiddenSignalPath : ISignalPathConstraint
	{
		/// <summary>
		/// Signals, operations and channels together describe the path that must not be used.
		/// </summary>
		ISwcToSwcOperationArgumentsCollection Operations{get;}
		IPhysicalChannelObjectRefCollection PhysicalChannelRefs{get;}
		ISwcToSwcSignalCollection Signals{get;}
	}
}
