/*
 * Names the service a Service Need targets, with values 0 to 32. ANY_STANDARDIZED is 0, so it is
 * the default.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   /// <summary>
   ///  Indicates for which standardized AUTOSAR service this Service Need has been defined.
   /// </summary>
   public enum  ServiceProviderEnum
   {
      /// <summary>
      /// Values 0 to 14 run alphabetically. Values 15 to 32 start a second alphabetical run, so
      /// numeric order does not sort the whole list by name.
      /// </summary>
      ANY_STANDARDIZED = 0,
      BASIC_SOFTWARE_MODE_MANAGER = 1,
      COM_MANAGER = 2,
      CRYPTO_SERVICE_MANAGER = 3,
      DEVELOPMENT_ERROR_TRACER = 4,
      DIAGNOSTIC_COMMUNICATION_MANAGER = 5,
      DIAGNOSTIC_EVENT_MANAGER = 6,
      DIAGNOSTIC_LOG_AND_TRACE = 7,
      ECU_MANAGER = 8,
      FUNCTION_INHIBITION_MANAGER = 9,
      NON_VOLATILE_RAM_MANAGER = 10,
      OPERATING_SYSTEM = 11,
      SYNC_BASE_TIME_MANAGER = 12,
      VENDOR_SPECIFIC = 13,
      WATCH_DOG_MANAGER = 14,
      /// <summary>
      /// These are distinct values from the longer names above: ECUM (19) differs from ECU_MANAGER
      /// (8), and WDGM (32) from WATCH_DOG_MANAGER (14).
      /// </summary>
      APSW = 15,
      BSW = 16,
      COMPLEX_COMPONENT = 17,
      COMPLEX_DRIVER = 18,
      ECUM = 19,
      ECUSM = 20,
      FUSA = 21,
      MEM = 22,
      MODECONTROL = 23,
      NM = 24,
      NV = 25,
      PLATFORM = 26,
      RTE = 27,
      SERVICE = 28,
      SIGNAL_SERVICE_COMPONENT = 29,
      SWCLIB = 30,
      TRANSFORMATIONAL_SERVICE = 31,
      WDGM = 32,
   }
}
