namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Non-queued sender options, holding only an initial value.
    /// </summary>
    public interface INonqueuedSenderComSpec : ISenderComSpec, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.INonqueuedSenderComSpec_InitValue InitValue
        {
            get;
            set;
        }
    }
}
