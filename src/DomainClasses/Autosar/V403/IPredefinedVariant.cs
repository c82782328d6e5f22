using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPredefinedVariant.
  /// </summary>
  public interface IPredefinedVariant : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element IncludedVariantRefs.
      /// </summary>
      IPredefinedVariantObjectRefCollection IncludedVariantRefs { get; }
      /// <summary>
      /// Manages the XML element PostBuildVariantCriterionValueSetRefs.
      /// </summary>
      IPostBuildVariantCriterionValueSetObjectRefCollection PostBuildVariantCriterionValueSetRefs { get; }
      /// <summary>
      /// Manages the XML element SwSystemconstantValueSetRefs.
      /// </summary>
      ISwSystemconstantValueSetObjectRefCollection SwSystemconstantValueSetRefs { get; }

    #endregion

  }
}
