using System.Xml.Serialization; 
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{       
    /// <summary>
    /// Most members are get-only collections edited in place; only CanBeInvokedConcurrently, Symbol
    /// and VariationPoint are assignable. CanBeInvokedConcurrently is a string, not a bool, so any
    /// text is accepted. Seven lists share IVariableAccessCollection: data reads, both
    /// receive-point kinds, send points, data writes, and local reads and writes. For these lists
    /// the property chosen, not the element type, tells which access an entry records.
    /// ServerCallPoints alone accepts several concrete kinds and lookup by short name.
    /// </summary>
    public interface IRunnableEntity : IExecutableEntity
    {

        /// <summary>
        /// Property Arguments.  
        /// </summary>
		
        IRunnableEntityArgumentCollection Arguments { get; } 
		

       
		/// <summary>
        /// Property AsynchronousServerCallResultPoints.  
        /// </summary>
		
        IAsynchronousServerCallResultPointCollection AsynchronousServerCallResultPoints { get; } 
		

        
	
	/// <summary>
        /// Property CanBeInvokedConcurrently.  
        /// </summary>
		string CanBeInvokedConcurrently { get; set; } 

	
       
		/// <summary>
        /// Property DataReadAccesss.  
        /// </summary>
		
        IVariableAccessCollection DataReadAccesss { get; } 
		

		/// <summary>
        /// Property DataReceivePointByArguments.  
        /// </summary>
		
        IVariableAccessCollection DataReceivePointByArguments { get; } 
		

		/// <summary>
        /// Property DataReceivePointByValues.  
        /// </summary>
		
        IVariableAccessCollection DataReceivePointByValues { get; } 
		

		/// <summary>
        /// Property DataSendPoints.  
        /// </summary>
		
        IVariableAccessCollection DataSendPoints { get; } 
		

		/// <summary>
        /// Property DataWriteAccesss.  
        /// </summary>
		
        IVariableAccessCollection DataWriteAccesss { get; } 
		

		/// <summary>
        /// Property ExternalTriggeringPoints.  
        /// </summary>
		
        IExternalTriggeringPointCollection ExternalTriggeringPoints { get; } 
		

		/// <summary>
        /// Property InternalTriggeringPoints.  
        /// </summary>
		
        IInternalTriggeringPointCollection InternalTriggeringPoints { get; } 
		

		/// <summary>
        /// Property ModeAccessPoints.  
        /// </summary>
		
        IModeAccessPointCollection ModeAccessPoints { get; } 
		

		/// <summary>
        /// Property ModeSwitchPoints.  
        /// </summary>
		
        IModeSwitchPointCollection ModeSwitchPoints { get; } 
		

		/// <summary>
        /// Property ParameterAccesss.  
        /// </summary>
		
        IParameterAccessCollection ParameterAccesss { get; } 
		

		/// <summary>
        /// Property ReadLocalVariables.  
        /// </summary>
		
        IVariableAccessCollection ReadLocalVariables { get; } 
		

		/// <summary>
        /// Property  ServerCallPoints.  
        /// 
        /// </summary>
		
        IRunnableEntity_ServerCallPointsCollection ServerCallPoints { get; } 
		

        
	
	/// <summary>
        /// Property Symbol.  
        /// </summary>
		string Symbol { get; set; } 

	
       
		/// <summary>
        /// Property WaitPoints.  
        /// </summary>
		
        IWaitPointCollection WaitPoints { get; } 
		

		/// <summary>
        /// Property WrittenLocalVariables.  
        /// </summary>
		
        IVariableAccessCollection WrittenLocalVariables { get; } 
		



        
	
	/// <summary>
        /// Property VariationPoint.  
        /// </summary>
		VariationPoint VariationPoint { get; set; } 

	

        IExclusiveAreaObjectRefCollection CanEnters { get; }
        IExclusiveAreaObjectRefCollection RunsInsides { get; }
        System.Collections.Generic.IEnumerable<ISynchronousServerCallPoint> SynchronousServerCallPoints { get; }
        System.Collections.Generic.IEnumerable<IAsynchronousServerCallPoint> AsynchronousServerCallPoints { get; }
    }
}
