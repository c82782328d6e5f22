using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of separateSignalPath:
    /// A separate signal path is a signal path that consists of separate
    /// software component communication signals, but which as a whole,
    /// represents a single originated signal.  This information is used to
    /// enable applications of protection mechanisms such as E2E.
    /// The communication signals used to transport data of this signal path
    /// must be communicated over PPortPrototypes / RPortPrototypes from the
    /// same PortInterface as the originated signal
    /// </summary>
    public partial interface ISeparateSignalPath : ISignalPathConstraint, IComparable
    {
        /// <summary>
        /// Getter/Setter for composition operations
        /// Associated "predicate": operations
        /// </summary>
        ISwcToSwcOperationArgumentsCollection Operations { get; }

        /// <summary>
        /// Getter/Setter for composition signals
        /// Associated "predicate": signals
        /// </summary>
        ISwcToSwcSignalCollection Signals { get; }
    }

}
