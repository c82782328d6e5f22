namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    /// <summary>
    ///	XML schema element EngineeringObject.
    ///	<para />
    ///	 Implements a generic engineering object. Engineering objects are in some ways superior information containers. In addition to their category, they also indicate the current version (revision label) of the artifact and can indicate the domain (context) in which the information is stored.
    ///	<para />
    ///	 Tags: atp.Status=draft
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdSchemaObjectModelGenerator", "0.9.1271.0")]
    public interface IEngineeringObject : IAutosarObject
    {
        /// <summary>
        /// XSD ShortLabel attribute.
        /// </summary>
        string ShortLabel { get; set; }

        /// <summary>
        /// XSD Category element.
        /// </summary>
        string Category { get; set; }

        /// <summary>
        /// Gets the XSD RevisionLabels element collection.
        /// </summary>
        IList<string> RevisionLabels { get; }

        /// <summary>
        /// XSD Domain element.
        /// </summary>
        string Domain { get; set; }
    }
}
