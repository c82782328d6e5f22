using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortGroup.
  /// </summary>
  public interface IPortGroup : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element InnerGroupIrefs.
      /// </summary>
      IInnerPortGroupInCompositionInstanceRefCollection InnerGroupIrefs { get; }
      /// <summary>
      /// Manages the XML element OuterPorts.
      /// </summary>
      IPortPrototypeRefConditionalCollection OuterPorts { get; }
      /// <summary>
      /// Manages the XML element VariationPoint.
      /// </summary>
      VariationPoint VariationPoint { get; set; }

    #endregion

  }
}
