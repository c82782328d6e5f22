/*
 * Acknowledgement request that holds a timeout, with a separate flag saying whether it is set.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeSwitchedAckRequest : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        double Timeout
        {
            get;
            set;
        }

        /// <summary>
        /// A double cannot be null, so this flag records whether Timeout is present. Both are
        /// settable, so the caller keeps them in step.
        /// </summary>
        bool HasTimeout
        {
            get;
            set;
        }
    }
}
