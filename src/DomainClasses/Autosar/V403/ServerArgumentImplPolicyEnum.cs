namespace torneTec.DomainClasses.Autosar.V403
{ 
   /// <summary>
   ///  Enum controlling the type for the Server side implementation of the argument.
   /// </summary>
   public enum  ServerArgumentImplPolicyEnum
   {
      /// <summary>
      /// As value 0, USE_ARGUMENT_TYPE is the policy an unset field holds.
      /// </summary>
      USE_ARGUMENT_TYPE = 0,
      USE_ARRAY_BASE_TYPE = 1,
      USE_VOID = 2,
   }
}
