/*
 * Part of a multiplexed PDU, described by a get-only collection of segment positions.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IMultiplexedPart : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.ISegmentPositionCollection SegmentPositions
        {
            get;
        }
    }
}
