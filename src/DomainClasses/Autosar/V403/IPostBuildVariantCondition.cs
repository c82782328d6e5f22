using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPostBuildVariantCondition.
  /// </summary>
  public interface IPostBuildVariantCondition : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element MatchingCriterionRef.
      /// </summary>
      PostBuildVariantCriterionObjectRef MatchingCriterionRef { get; }
      /// <summary>
      /// Manages the XML element Value.
      /// </summary>
      IntegerValueVariationPoint Value { get; set; }

    #endregion

  }
}
