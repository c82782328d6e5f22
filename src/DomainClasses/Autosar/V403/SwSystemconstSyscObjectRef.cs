using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Reference to a system constant inside a formula (SYSC-REF): a system constant reference that is
    /// an item of the mixed content of a formula or a value.
    /// </summary>
    public class SwSystemconstSyscObjectRef : SwSystemconstObjectRef, ISwSystemconstSyscObjectRef, IBooleanValueVariationPoint_MixedContentItem, IPositiveIntegerValueVariationPoint_MixedContentItem, IIntegerValueVariationPoint_MixedContentItem, INumericalValueVariationPoint_MixedContentItem, IFloatValueVariationPoint_MixedContentItem, ITimeValueValueVariationPoint_MixedContentItem, IUnlimitedIntegerValueVariationPoint_MixedContentItem, ISingleLanguageUnitNames_MixedContentItem
    {
        public SwSystemconstSyscObjectRef()
            : base()
        {
        }

        public SwSystemconstSyscObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    }

    /// <summary>
    /// Reference to a system constant of a text value inside a formula (SYSC-STRING-REF): a system
    /// constant reference that is an item of the mixed content of a formula or a value.
    /// </summary>
    public class SwSystemconstSyscStringObjectRef : SwSystemconstObjectRef, ISwSystemconstSyscStringObjectRef, IBooleanValueVariationPoint_MixedContentItem, IPositiveIntegerValueVariationPoint_MixedContentItem, IIntegerValueVariationPoint_MixedContentItem, INumericalValueVariationPoint_MixedContentItem, IFloatValueVariationPoint_MixedContentItem, ITimeValueValueVariationPoint_MixedContentItem, IUnlimitedIntegerValueVariationPoint_MixedContentItem, ISingleLanguageUnitNames_MixedContentItem
    {
        public SwSystemconstSyscStringObjectRef()
            : base()
        {
        }

        public SwSystemconstSyscStringObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    }
}
