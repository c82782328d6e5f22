using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of sequenceCounterMapping:
    /// A sequence counter mapping maps a sequence counter to a system signal
    ///.  &lt;!--torneTec-Remark--&gt;
    /// tag='mmt:addRelation#ExternalReference'
    /// Impact: Medium
    /// ------------
    /// Added ExternalReference relation 'pduInPlaceSegmentPropertyRef' to class 'InPlaceSegmentProperty' for attribute pduInPlaceSegmentProperty.
    /// tag='mmt:addRelation#ExternalReference'
    /// Impact: Medium
    /// ------------
    /// Added ExternalReference relation 'pduSegmentRef' to class 'SegmentPosition' for attribute pduSegment.&lt;!--torneTec-Remark--&gt;
    /// </summary>
    public partial interface ISequenceCounterMapping : IAutosarObject, IComparable
    {
        /// <summary>
        /// Associated "predicate": systemSignalRef
        /// </summary>
        SystemSignalObjectRef SystemSignalRef { get; }
    }

}
