using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortInterfaceBlueprintMapping.
  /// </summary>
  public interface IPortInterfaceBlueprintMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element PortInterfaceBlueprintRef.
      /// </summary>
      PortInterfaceObjectRef PortInterfaceBlueprintRef { get; }
      /// <summary>
      /// Manages the XML element DerivedPortInterfaceRef.
      /// </summary>
      PortInterfaceObjectRef DerivedPortInterfaceRef { get; }

    #endregion

  }
}
