using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPostBuildVariantCriterionValue.
  /// </summary>
  public interface IPostBuildVariantCriterionValue : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element VariantCriterionRef.
      /// </summary>
      PostBuildVariantCriterionObjectRef VariantCriterionRef { get; }
      /// <summary>
      /// Manages the XML element Value.
      /// </summary>
      IntegerValueVariationPoint Value { get; set; }
      /// <summary>
      /// Manages the XML element Annotations.
      /// </summary>
      IAnnotationCollection Annotations { get; }

    #endregion

  }
}
