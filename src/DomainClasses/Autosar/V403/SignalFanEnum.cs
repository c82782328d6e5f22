/*
 * Two signal fan kinds: 0, the default, is NFOLD, and 1 is SINGLE.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SignalFanEnum
   {
      NFOLD = 0,
      SINGLE = 1,
   }
}
