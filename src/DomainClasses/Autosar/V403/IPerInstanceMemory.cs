using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPerInstanceMemory.
  /// </summary>
  public interface IPerInstanceMemory : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element InitValue.
      /// </summary>
      string InitValue { get; set; }
      /// <summary>
      /// Manages the XML element SwDataDefProps.
      /// </summary>
      SwDataDefProps SwDataDefProps { get; set; }
      /// <summary>
      /// Manages the XML element Type.
      /// </summary>
      string Type { get; set; }
      /// <summary>
      /// Manages the XML element TypeDefinition.
      /// </summary>
      string TypeDefinition { get; set; }
      /// <summary>
      /// Manages the XML element VariationPoint.
      /// </summary>
      VariationPoint VariationPoint { get; set; }

    #endregion

  }
}
