using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortPrototypeBlueprint.
  /// </summary>
  public interface IPortPrototypeBlueprint : IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element InitValues.
      /// </summary>
      IPortPrototypeBlueprintInitValueCollection InitValues { get; }
      /// <summary>
      /// Manages the XML element InterfaceRef.
      /// </summary>
      PortInterfaceObjectRef InterfaceRef { get; }

    #endregion

  }
}
