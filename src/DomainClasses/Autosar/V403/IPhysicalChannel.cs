using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPhysicalChannel.
  /// </summary>
  public interface IPhysicalChannel : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element CommConnectors.
      /// </summary>
      ICommunicationConnectorRefConditionalCollection CommConnectors { get; }
      /// <summary>
      /// Manages the XML element FrameTriggerings.
      /// </summary>
      IPhysicalChannel_FrameTriggeringsCollection FrameTriggerings { get; }
      /// <summary>
      /// Manages the XML element ISignalTriggerings.
      /// </summary>
      IISignalTriggeringCollection ISignalTriggerings { get; }
      /// <summary>
      /// Manages the XML element PduTriggerings.
      /// </summary>
      IPduTriggeringCollection PduTriggerings { get; }
      /// <summary>
      /// Manages the XML element VariationPoint.
      /// </summary>
      VariationPoint VariationPoint { get; set; }

    #endregion

  }
}
