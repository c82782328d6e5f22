/*
 * Names variable access scopes; zero, the default, is COMMUNICATION_INTER_ECU, while UNDEFINED is
 * 5.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum VariableAccessScopeEnum
    {
        COMMUNICATION_INTER_ECU, 
        COMMUNICATION_INTRA_PARTITION, 
        INTER_PARTITION_INTRA_ECU,
        EXPLICIT,
        IMPLICIT,
        UNDEFINED,
    }
    // ReSharper restore InconsistentNaming
}
