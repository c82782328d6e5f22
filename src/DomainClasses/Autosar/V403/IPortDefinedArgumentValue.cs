using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortDefinedArgumentValue.
  /// </summary>
  public interface IPortDefinedArgumentValue : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element Value.
      /// </summary>
      IPortDefinedArgumentValue_Value Value { get; set; }
      /// <summary>
      /// Manages the XML element ValueTypeTref.
      /// </summary>
      ImplementationDataTypeObjectRef ValueTypeTref { get; }

    #endregion

  }
}
