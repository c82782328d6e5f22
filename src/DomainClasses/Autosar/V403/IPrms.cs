/*
 * Combines paging and document-view selection with a settable multilanguage Label and a
 * getter-only PrmCollection of general parameters.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IPrms : IPaginateable, IDocumentViewSelectable, IAutosarObject
    {

       

        /// <summary>
        /// Property Label.  
        /// </summary>
		MultilanguageLongName Label { get; set; } 

		/// <summary>
        /// Property PrmCollection.  
        /// </summary>
        IGeneralParameterCollection PrmCollection { get; }

    }
}
