namespace torneTec.DomainClasses.Autosar.V403
{ 
   /// <summary>
   /// The 13 kinds of AUTOSAR 4.0.3 are numbered 0 to 12 alphabetically; the events of later
   /// schemas follow from 13. These numbers differ from the same names in ReferrableSubtypesEnum,
   /// so map between the two by name.
   /// </summary>
   public enum  RteEventSubtypesEnum
   {
      ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT = 0,
      BACKGROUND_EVENT = 1,
      DATA_RECEIVED_EVENT = 2,
      DATA_RECEIVE_ERROR_EVENT = 3,
      DATA_SEND_COMPLETED_EVENT = 4,
      DATA_WRITE_COMPLETED_EVENT = 5,
      EXTERNAL_TRIGGER_OCCURRED_EVENT = 6,
      INTERNAL_TRIGGER_OCCURRED_EVENT = 7,
      MODE_SWITCHED_ACK_EVENT = 8,
      OPERATION_INVOKED_EVENT = 9,
      RTE_EVENT = 10,
      SWC_MODE_SWITCH_EVENT = 11,
      TIMING_EVENT = 12,
      INIT_EVENT = 13,
      OS_TASK_EXECUTION_EVENT = 14,
      TRANSFORMER_HARD_ERROR_EVENT = 15,
   }
}
