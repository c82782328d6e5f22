using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortApiOption.
  /// </summary>
  public interface IPortApiOption : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element EnableTakeAddress.
      /// </summary>
      string EnableTakeAddress { get; set; }
      /// <summary>
      /// Manages the XML element IndirectApi.
      /// </summary>
      string IndirectApi { get; set; }
      /// <summary>
      /// Manages the XML element PortArgValues.
      /// </summary>
      IPortDefinedArgumentValueCollection PortArgValues { get; }
      /// <summary>
      /// Manages the XML element PortRef.
      /// </summary>
      PortPrototypeObjectRef PortRef { get; }
      /// <summary>
      /// Manages the XML element VariationPoint.
      /// </summary>
      VariationPoint VariationPoint { get; set; }

    #endregion

  }
}
