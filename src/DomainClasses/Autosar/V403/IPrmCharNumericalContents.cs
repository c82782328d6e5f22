/*
 * Exposes one settable PrmUnit value of type SingleLanguageUnitNames on an AUTOSAR object.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IPrmCharNumericalContents : IAutosarObject
    {
        /// <summary>
        /// Property PrmUnit.  
        /// </summary>
		SingleLanguageUnitNames PrmUnit { get; set; } 
    }
}
