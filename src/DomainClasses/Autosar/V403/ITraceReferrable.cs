/*
 * Combines the pagination and tracing contracts and adds a settable Category string.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITraceReferrable : IPaginateable, ITraceable
    {
        String Category { get; set; }
    }
}
