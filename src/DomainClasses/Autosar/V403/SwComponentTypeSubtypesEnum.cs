/*
 * Component type kinds numbered explicitly, with APPLICATION_SW_COMPONENT_TYPE at 0 as the
 * default.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwComponentTypeSubtypesEnum
   {
      /// <summary>
      /// Values 0 to 10 follow alphabetical order. Inserting a new name among them would shift
      /// every later number, whereas appending keeps them unchanged.
      /// </summary>
      APPLICATION_SW_COMPONENT_TYPE = 0,
      ATOMIC_SW_COMPONENT_TYPE = 1,
      COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE = 2,
      COMPOSITION_SW_COMPONENT_TYPE = 3,
      ECU_ABSTRACTION_SW_COMPONENT_TYPE = 4,
      NV_BLOCK_SW_COMPONENT_TYPE = 5,
      PARAMETER_SW_COMPONENT_TYPE = 6,
      SENSOR_ACTUATOR_SW_COMPONENT_TYPE = 7,
      SERVICE_PROXY_SW_COMPONENT_TYPE = 8,
      SERVICE_SW_COMPONENT_TYPE = 9,
      SW_COMPONENT_TYPE = 10,
      /// <summary>An element of later schemas (adaptive platform), numbered after the 11 kinds above.</summary>
      ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE = 11,
   }
}
