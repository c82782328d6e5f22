namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Dummy class used to collect all classes with an attribute xml:space
    /// </summary>
    public interface IWhitespaceControlled : ILanguageSpecific, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        /// <summary>
        /// Lower-case name matches the xml:space attribute it stands for; keep it if the serialized
        /// form depends on the name.
        /// </summary>
        string space { get; set; }
    }
}
