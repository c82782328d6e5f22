using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{    
    /// <summary>
    /// QueueLength is a string, so the type does not reject a non-numeric length.
    /// </summary>
    public interface IQueuedReceiverComSpec : IReceiverComSpec
    {
        /// <summary>
        /// Property  QueueLength.
        /// 
        /// </summary>
		 string QueueLength { get; set; }
    }
}
