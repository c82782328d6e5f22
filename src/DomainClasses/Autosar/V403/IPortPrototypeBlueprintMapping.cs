using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortPrototypeBlueprintMapping.
  /// </summary>
  public interface IPortPrototypeBlueprintMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element PortPrototypeBlueprintRef.
      /// </summary>
      PortPrototypeBlueprintObjectRef PortPrototypeBlueprintRef { get; }
      /// <summary>
      /// Manages the XML element DerivedPortPrototypeRef.
      /// </summary>
      PortPrototypeObjectRef DerivedPortPrototypeRef { get; }

    #endregion

  }
}
