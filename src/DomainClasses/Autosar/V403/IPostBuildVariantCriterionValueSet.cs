using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPostBuildVariantCriterionValueSet.
  /// </summary>
  public interface IPostBuildVariantCriterionValueSet : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element PostBuildVariantCriterionValues.
      /// </summary>
      IPostBuildVariantCriterionValueCollection PostBuildVariantCriterionValues { get; }

    #endregion

  }
}
