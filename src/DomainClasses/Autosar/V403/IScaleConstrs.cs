/*
 * Wraps a getter-only ScaleConstrCollection, so the collection object itself cannot be replaced
 * through this interface.
 */
using System.Xml.Serialization; 
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IScaleConstrs : IAutosarObject
    {
        /// <summary>
        /// Property ScaleConstrCollection.  
        /// </summary>

        IScaleConstrCollection ScaleConstrCollection { get; } 
    }
}
