using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPermissibleSignalPath.
  /// </summary>
  public interface IPermissibleSignalPath : ISignalPathConstraint, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element Operations.
      /// </summary>
      ISwcToSwcOperationArgumentsCollection Operations { get; }
      /// <summary>
      /// Manages the XML element PhysicalChannelRefs.
      /// </summary>
      IPhysicalChannelObjectRefCollection PhysicalChannelRefs { get; }
      /// <summary>
      /// Manages the XML element Signals.
      /// </summary>
      ISwcToSwcSignalCollection Signals { get; }

    #endregion

  }
}
