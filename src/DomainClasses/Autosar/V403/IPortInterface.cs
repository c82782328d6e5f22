using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortInterface.
  /// </summary>
  public interface IPortInterface : IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element IsService.
      /// </summary>
      string IsService { get; set; }
      /// <summary>
      /// Manages the XML element ServiceKind.
      /// </summary>
      ServiceProviderEnum ServiceKind { get; set; }
      /// <summary>
      /// Gets or sets a value indicating whether ServiceKind is set.
      /// </summary>
      bool HasServiceKind { get; set; }

    #endregion

  }
}
