/*
 * Sender-side communication spec for a mode group. The acknowledgement request can be assigned or
 * built with CreateModeSwitchedAck, and the API flag and queue length are stored as strings.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeSwitchSenderComSpec : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        string EnhancedModeApi
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeObjectRef ModeGroupRef
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.ModeSwitchedAckRequest ModeSwitchedAck
        {
            get;
            set;
        }

        /// <summary>
        /// A string, not a number, so no range or format check happens at this interface.
        /// </summary>
        string QueueLength
        {
            get;
            set;
        }
        /// <summary>
        /// Returns a new ModeSwitchedAckRequest made by the implementation, as an alternative to
        /// assigning one through ModeSwitchedAck.
        /// </summary>
        ModeSwitchedAckRequest CreateModeSwitchedAck();
    }
}
