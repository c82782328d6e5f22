namespace torneTec.DomainClasses.Autosar.V403
{ 
   /// <summary>
   ///  Indicates for which standardized AUTOSAR service this Service Need has been defined.
   /// </summary>
   public enum  ServiceProviderEnum
   {
      /// <summary>
      /// ANY_STANDARDIZED is value 0 and so the default. VENDOR_SPECIFIC is 13, sitting between the
      /// standardized services in the alphabetical order. The numbers give no grouping of the two.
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
   }
}
