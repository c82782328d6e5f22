/*
 * Holds the direct definition of a base type: encoding, memory alignment, byte order and native
 * declaration.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBaseTypeDirectDefinition : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        string BaseTypeEncoding { get; set; }
        string MemAlignment { get; set; }
        ByteOrderEnum ByteOrder { get; set; }
        /// <summary>
        /// A separate bool beside ByteOrder, so the flag and the value are read and written
        /// independently.
        /// </summary>
        bool HasByteOrder { get; set; }
        string NativeDeclaration { get; set; }
    }
}
