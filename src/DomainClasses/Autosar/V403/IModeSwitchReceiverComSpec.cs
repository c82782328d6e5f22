/*
 * Receiver-side communication spec for a mode group, with two string-typed settings and a get-only
 * mode group reference.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeSwitchReceiverComSpec : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Kept as a string, so no conversion or check of the text happens at this interface.
        /// </summary>
        string EnhancedModeApi
        {
            get;
            set;
        }

        string SupportsAsynchronousModeSwitch
        {
            get;
            set;
        }
        ModeDeclarationGroupPrototypeObjectRef ModeGroupRef { get; }
    }
}
