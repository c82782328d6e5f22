using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Whether an exclusive area API is generated per component or per runnable (AUTOSAR 4.1 and later).
	/// </summary>
	public enum ApiPrincipleEnum
	{
		Alias,
		Copy,
	}

	/// <summary>
	/// How an array element is passed (AUTOSAR 4.2 and later).
	/// </summary>
	public enum ArrayImplPolicyEnum
	{
		PAYLOAD_AS_ARRAY,
		PAYLOAD_AS_POINTER_TO_ARRAY,
	}

	/// <summary>
	/// Build type of an executable (adaptive platform).
	/// </summary>
	public enum BuildTypeEnum
	{
		MsrOverrideProd,
		Production,
	}

	/// <summary>
	/// How transformer errors are reported to a port (AUTOSAR 4.2 and later).
	/// </summary>
	public enum DataTransformationErrorHandlingEnum
	{
		DATA_ERROR_CALL,
		NO_ERROR_HANDLING,
	}

	/// <summary>
	/// Whether the transformer status is forwarded to a port (AUTOSAR 4.2 and later).
	/// </summary>
	public enum DataTransformationStatusForwardingEnum
	{
		NOT_FORWARDED,
		TRANSFORMER_STATUS,
	}

	/// <summary>
	/// How a value is shown (AUTOSAR 4.2 and later).
	/// </summary>
	public enum DisplayPresentationEnum
	{
		PRESENTATION_CONTINUOUS,
		PRESENTATION_DISCRETE,
	}

	/// <summary>
	/// Whether an executable reports its execution state (adaptive platform).
	/// </summary>
	public enum ExecutionStateReportingBehaviorEnum
	{
		ALLOWED,
		FORBIDDEN,
	}

	/// <summary>
	/// What a mode manager or user does on a mode error (AUTOSAR 4.2 and later).
	/// </summary>
	public enum ModeErrorReactionPolicyEnum
	{
		ModeErrorKeepInLastMode,
		ModeErrorSwitchToDefaultMode,
		// The DD's names of the same two policies.
		ON_ERROR_STAY_IN_CURRENT_MODE = ModeErrorKeepInLastMode,
		ON_ERROR_STAY_IN_NEW_MODE = ModeErrorSwitchToDefaultMode,
	}

	/// <summary>
	/// How a persistency storage is updated as a whole (adaptive platform).
	/// </summary>
	public enum PersistencyCollectionLevelUpdateStrategyEnum
	{
		CollectionLevelUpdate,
		SingleElementUpdate,
	}

	/// <summary>
	/// How one persistency data element is updated (adaptive platform).
	/// </summary>
	public enum PersistencyElementLevelUpdateStrategyEnum
	{
		DelayedInRamBlock,
		ImmediateInRamBlock,
		Traditional40,
	}

	/// <summary>
	/// Redundancy of a persistency storage (adaptive platform).
	/// </summary>
	public enum PersistencyRedundancyEnum
	{
		NonRedundant,
		RedundancyBetweenSwcs,
		SwcSpecificRedundancy,
	}

	/// <summary>
	/// Whether an RTE API returns a status (AUTOSAR 4.3 and later).
	/// </summary>
	public enum RteApiReturnValueProvisionEnum
	{
		ERRCODE,
		STDRTN,
	}

	/// <summary>
	/// Whether a required port must be connected (AUTOSAR 4.3 and later).
	/// </summary>
	public enum SearchIntentionEnum
	{
		MANDATORY,
		OPTIONAL,
	}

	/// <summary>
	/// Whether the buffers of a port are locked (AUTOSAR 4.2 and later).
	/// </summary>
	public enum SupportBufferLockingEnum
	{
		BLOCKING,
		NON_BLOCKING,
	}

	/// <summary>
	/// How a transmission is acknowledged (AUTOSAR 4.2 and later).
	/// </summary>
	public enum TransmissionModeDefinitionEnum
	{
		OtherAcknowledged,
		OtherUnacknowledged,
		SameAsReceived,
	}

	/// <summary>
	/// How a persistency data element is accessed (adaptive platform).
	/// </summary>
	public enum PersistencyAccessEnum
	{
		READ,
		READ_WRITE,
		WRITE,
	}
}
