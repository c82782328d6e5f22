using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPhysicalDimension.
  /// </summary>
  public interface IPhysicalDimension : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable, IArPackage_Element
  {

    #region Properties

      /// <summary>
      /// Manages the XML element LengthExp.
      /// </summary>
      string LengthExp { get; set; }
      /// <summary>
      /// Manages the XML element MassExp.
      /// </summary>
      string MassExp { get; set; }
      /// <summary>
      /// Manages the XML element TimeExp.
      /// </summary>
      string TimeExp { get; set; }
      /// <summary>
      /// Manages the XML element CurrentExp.
      /// </summary>
      string CurrentExp { get; set; }
      /// <summary>
      /// Manages the XML element TemperatureExp.
      /// </summary>
      string TemperatureExp { get; set; }
      /// <summary>
      /// Manages the XML element MolarAmountExp.
      /// </summary>
      string MolarAmountExp { get; set; }
      /// <summary>
      /// Manages the XML element LuminousIntensityExp.
      /// </summary>
      string LuminousIntensityExp { get; set; }

    #endregion

  }
}
