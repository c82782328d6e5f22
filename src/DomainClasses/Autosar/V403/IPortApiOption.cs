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

    /// <summary>Whether ErrorHandling is set (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
    bool HasErrorHandling { get { return false; } }
    /// <summary>ErrorHandling (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
    DataTransformationErrorHandlingEnum ErrorHandling { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("IPortApiOption.ErrorHandling is not set."); } }
    /// <summary>Whether TransformerStatusForwarding is set (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
    bool HasTransformerStatusForwarding { get { return false; } }
    /// <summary>TransformerStatusForwarding (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
    DataTransformationStatusForwardingEnum TransformerStatusForwarding { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("IPortApiOption.TransformerStatusForwarding is not set."); } }
    /// <summary>SupportedFeatures (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
    NotInSchemaCollection<ICommunicationBufferLocking> SupportedFeatures { get { return new NotInSchemaCollection<ICommunicationBufferLocking>(this); } }
  }
}
