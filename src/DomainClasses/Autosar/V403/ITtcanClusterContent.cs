/*
 * TTCAN cluster content; Ntu is a Double with a HasNtu flag, while basic cycle length and
 * operation mode are kept as strings.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITtcanClusterContent : ICommunicationClusterContent
    {
        System.String BasicCycleLength { get; set; }
        System.Double Ntu { get; set; }
        System.Boolean HasNtu { get; set; }
        System.String OperationMode { get; set; }
    }
}
