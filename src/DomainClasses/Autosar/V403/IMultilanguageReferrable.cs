/*
 * Referrable element extended with a multilingual long name that can be replaced.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMultilanguageReferrable : IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Set to a whole MultilanguageLongName object; the language entries are then added through
        /// its L4s.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.MultilanguageLongName LongName
        {
            get;
            set;
        }
    }
}
