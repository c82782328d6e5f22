using System;

namespace torneTec.TargetLink.ARImpExp
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.V403;

  /// <summary>
  /// Defines an interface providing basic functionality with support for both AUTOSAR schema versions.
  /// </summary>
  interface IAutosarVersionAbstractionFacade
  {
    /// <summary>
    /// Creates the root package (ARPackage)
    /// </summary>
    /// <param name="shortName">Value for the ShortName property of the object being created</param>
    /// <returns>An object of type <see cref="IAutosarReferrableObject"/> representing the ARPackage object</returns>
    IAutosarReferrableObject CreateRootPackage(string shortName);

    /// <summary>
    /// Creates a subordinate package
    /// </summary>
    /// <param name="shortName">Value for the ShortName property of the object being created</param>
    /// <param name="parentPackage">Object of type <see cref="IAutosarReferrableObject"/> that specifies the parent package of the ARPackage being created</param>
    /// <returns>An object of type <see cref="IAutosarReferrableObject"/> representing the ARPackage object</returns>
    IAutosarReferrableObject CreateSubPackage(string shortName, IAutosarReferrableObject parentPackage);
  }
}
