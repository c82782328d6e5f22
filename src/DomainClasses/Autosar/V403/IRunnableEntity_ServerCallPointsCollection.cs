/*
 * Holds a runnable's server call points as IRunnableEntity_ServerCallPoint items. It adds typed
 * collections for the asynchronous and synchronous kinds, a short-name indexer and one creation
 * method per kind.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRunnableEntity_ServerCallPointsCollection.  
	/// </summary>



    public interface IRunnableEntity_ServerCallPointsCollection : IAutosarObjectCollection<IRunnableEntity_ServerCallPoint>
    {

        new void Add(IRunnableEntity_ServerCallPoint item);

        /// <summary>
        /// TT must implement IRunnableEntity_ServerCallPoint and have a public parameterless
        /// constructor. A short name is also passed.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT: IRunnableEntity_ServerCallPoint, new();
        

        new void Insert(int index, IRunnableEntity_ServerCallPoint item);

        
        IAutosarObjectCollection<AsynchronousServerCallPoint> AsynchronousServerCallPoints { get; }
        
        IAutosarObjectCollection<SynchronousServerCallPoint> SynchronousServerCallPoints { get; }

        IRunnableEntity_ServerCallPoint this[string shortName] { get; set; } 
        /// <summary>
        /// shortName defaults to null when omitted. These two methods return the concrete call
        /// point class rather than the interface.
        /// </summary>
        AsynchronousServerCallPoint AddNewAsynchronousServerCallPoint(string shortName = null);
        SynchronousServerCallPoint AddNewSynchronousServerCallPoint(string shortName = null);
    }

}
