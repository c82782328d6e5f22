using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPduTriggeringRefConditional.
  /// </summary>
  public interface IPduTriggeringRefConditional : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element PduTriggeringRef.
      /// </summary>
      PduTriggeringObjectRef PduTriggeringRef { get; }
      /// <summary>
      /// Manages the XML element VariationPoint.
      /// </summary>
      VariationPoint VariationPoint { get; set; }

    #endregion

  }
}
