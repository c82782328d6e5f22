using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPncMapping.
  /// </summary>
  public interface IPncMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element PncGroupRefs.
      /// </summary>
      IISignalIPduGroupObjectRefCollection PncGroupRefs { get; }
      /// <summary>
      /// Manages the XML element PncIdentifier.
      /// </summary>
      string PncIdentifier { get; set; }
      /// <summary>
      /// Manages the XML element VfcIrefs.
      /// </summary>
      IPortGroupInSystemInstanceRefCollection VfcIrefs { get; }
      /// <summary>
      /// Manages the XML element WakeupFrameRefs.
      /// </summary>
      IFrameTriggeringObjectRefCollection WakeupFrameRefs { get; }
      /// <summary>
      /// Manages the XML element VariationPoint.
      /// </summary>
      VariationPoint VariationPoint { get; set; }

    #endregion

  }
}
