using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortGroupInSystemInstanceRef.
  /// </summary>
  public interface IPortGroupInSystemInstanceRef : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element ContextCompositionRef.
      /// </summary>
      RootSwCompositionPrototypeObjectRef ContextCompositionRef { get; }
      /// <summary>
      /// Manages the XML element ContextComponentRefs.
      /// </summary>
      ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }
      /// <summary>
      /// Manages the XML element TargetRef.
      /// </summary>
      PortGroupObjectRef TargetRef { get; }

    #endregion

  }
}
