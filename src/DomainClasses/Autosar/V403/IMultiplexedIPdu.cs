/*
 * Multiplexed I-PDU that holds dynamic and static parts in get-only collections, plus the selector
 * field layout, trigger mode and unused bit pattern. ByteOrder and TriggerMode each have a Has
 * flag because those types are not nullable here. Selector length, start position and bit pattern
 * are kept as strings, so no numeric check happens at this interface.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMultiplexedIPdu : IPdu, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Parts are added through the returned collections; the properties themselves cannot be
        /// reassigned.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.IDynamicPartCollection DynamicParts
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.ByteOrderEnum SelectorFieldByteOrder
        {
            get;
            set;
        }

        /// <summary>
        /// Marks whether SelectorFieldByteOrder is set; both are settable on their own, so the
        /// caller keeps them in step.
        /// </summary>
        bool HasSelectorFieldByteOrder
        {
            get;
            set;
        }

        /// <summary>
        /// A string, not an integer, so no range or format check happens at this interface.
        /// </summary>
        string SelectorFieldLength
        {
            get;
            set;
        }

        string SelectorFieldStartPosition
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.IStaticPartCollection StaticParts
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.TriggerMode TriggerMode
        {
            get;
            set;
        }

        /// <summary>
        /// Flag for TriggerMode, following the same pattern as HasSelectorFieldByteOrder.
        /// </summary>
        bool HasTriggerMode
        {
            get;
            set;
        }

        string UnusedBitPattern
        {
            get;
            set;
        }
    }
}
