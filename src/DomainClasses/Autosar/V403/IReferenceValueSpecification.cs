/*
 * A value specification whose only own member is a getter-only reference to a data prototype, held
 * as a DataPrototypeObjectRef.
 */
using System.Xml.Serialization;  
using System.Collections.ObjectModel; using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IReferenceValueSpecification : IValueSpecification
    {        
        /// <summary>
        /// Property ReferenceValueRef.  
        /// </summary>
		DataPrototypeObjectRef ReferenceValueRef { get; } 
    }
}
