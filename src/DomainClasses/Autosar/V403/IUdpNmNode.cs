/*
 * UDP NM node with a message cycle offset guarded by its HasNmMsgCycleOffset flag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUdpNmNode : INmNode
    {
        Double NmMsgCycleOffset { get; set; }
        System.Boolean HasNmMsgCycleOffset { get; set; }
    }
}
