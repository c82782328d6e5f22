using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of segmentPosition:
    /// Describes the position of a segment which is a part in an IPdu.
    /// </summary>
    public partial interface ISegmentPosition : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute segmentByteOrder
        /// </summary>
        ByteOrderEnum SegmentByteOrder { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute segmentByteOrder.
        /// This is needed, since the property segmentByteOrder has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasSegmentByteOrder { get; set; }

        /// <summary>
        /// Getter/Setter for attribute segmentLength
        /// </summary>
        string SegmentLength { get; set; }

        /// <summary>
        /// Getter/Setter for attribute segmentPositionProperty
        /// </summary>
        string SegmentPositionProperty { get; set; }
    }

}
