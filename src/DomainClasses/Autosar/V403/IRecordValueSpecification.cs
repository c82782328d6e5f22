/*
 * A value specification whose Fields collection is getter-only, so the collection object itself
 * cannot be swapped through this interface.
 */
using System.Collections;  using System.Collections.ObjectModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation; 

namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IRecordValueSpecification : IValueSpecification
    {        
        /// <summary>
        /// Property Fields.  
        /// </summary>
		IRecordValueSpecification_FieldsCollection Fields { get; } 
    }
}
