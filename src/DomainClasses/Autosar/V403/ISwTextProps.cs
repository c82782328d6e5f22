using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwTextProps
    /// </summary>
    public interface ISwTextProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwTextProps ArraySizeSemantics
        /// </summary>
        ArraySizeSemanticsEnum ArraySizeSemantics
        {
            // The enum cannot express "unset". Check HasArraySizeSemantics.
            get;
            set;
        }
        /// <summary>
        ///  the value that represents whether the ArraySizeSemantics property is set or not
        /// </summary>
        bool HasArraySizeSemantics
        {
            // This is the presence flag for ArraySizeSemantics.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwTextProps SwMaxTextSize
        /// </summary>
        IntegerValueVariationPoint SwMaxTextSize
        {
            // The maximum text size is a variation-point integer.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwTextProps BaseTypeRef
        /// </summary>
        SwBaseTypeObjectRef BaseTypeRef
        {
            // The base type reference has no setter. Edit the returned reference object.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwTextProps SwFillCharacter
        /// </summary>
        string SwFillCharacter
        {
            // The fill character is a string, and its length is not checked here.
            get;
            set;
        }

    }
}
