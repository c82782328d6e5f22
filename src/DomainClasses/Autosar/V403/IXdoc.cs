/*
 * Single-language referrable with settable Number, State, Date, Publisher and Position strings
 * plus a Url; Date is a plain string, so this contract neither parses nor checks dates.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    public interface IXdoc : ISingleLanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        string Number { get; set; }
        
        string State { get; set; }
        
        string Date { get; set; }
        
        string Publisher { get; set; }
        
        Url Url { get; set; }
        
        string Position { get; set; }
    }
}
