using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortPrototypeBlueprintInitValue.
  /// </summary>
  public interface IPortPrototypeBlueprintInitValue : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element DataPrototypeRef.
      /// </summary>
      AutosarDataPrototypeObjectRef DataPrototypeRef { get; }
      /// <summary>
      /// Manages the XML element Value.
      /// </summary>
      IPortPrototypeBlueprintInitValue_Value Value { get; set; }

    #endregion

  }
}
