/*
 * Adds TTCAN controller content on top of the abstract CAN controller content. Each of its eight
 * settings is typed as a plain string, including numeric-sounding ones such as the watchdog limit
 * and the enable window length. Any numeric meaning is left to whoever reads them.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITtcanCommunicationControllerContent : IAbstractCanCommunicationControllerContent
    {
        System.String ApplWatchdogLimit { get; set; }
        System.String ExpectedTxTrigger { get; set; }
        System.String ExternalClockSynchronisation { get; set; }
        System.String InitialRefOffset { get; set; }
        System.String Master { get; set; }
        System.String TimeMasterPriority { get; set; }
        System.String TimeTriggeredCanLevel { get; set; }
        System.String TxEnableWindowLength { get; set; }
    }
}
