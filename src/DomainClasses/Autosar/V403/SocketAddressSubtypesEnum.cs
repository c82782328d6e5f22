/*
 * One subtype kind, SOCKET_ADDRESS, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SocketAddressSubtypesEnum
   {
      SOCKET_ADDRESS = 0,
   }
}
