/*
 * Single-language referrable carrying a settable Url and settable Tool and ToolVersion strings.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    public interface IXfile : ISingleLanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        Url Url { get; set; }
        
        string Tool { get; set; }
        
        string ToolVersion { get; set; }
    }
}
