using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPerInstanceMemorySize.
  /// </summary>
  public interface IPerInstanceMemorySize : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element Alignment.
      /// </summary>
      string Alignment { get; set; }
      /// <summary>
      /// Manages the XML element PerInstanceMemoryRef.
      /// </summary>
      PerInstanceMemoryObjectRef PerInstanceMemoryRef { get; }
      /// <summary>
      /// Manages the XML element Size.
      /// </summary>
      PositiveIntegerValueVariationPoint Size { get; set; }
      /// <summary>
      /// Manages the XML element VariationPoint.
      /// </summary>
      VariationPoint VariationPoint { get; set; }

    #endregion

  }
}
