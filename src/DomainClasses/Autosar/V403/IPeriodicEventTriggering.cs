using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPeriodicEventTriggering.
  /// </summary>
  public interface IPeriodicEventTriggering : IEventTriggeringConstraint, ITimingConstraint, IIdentifiable, ITraceable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element MinimumInterArrivalTime.
      /// </summary>
      MultidimensionalTime MinimumInterArrivalTime { get; set; }
      /// <summary>
      /// Manages the XML element Jitter.
      /// </summary>
      MultidimensionalTime Jitter { get; set; }
      /// <summary>
      /// Manages the XML element Period.
      /// </summary>
      MultidimensionalTime Period { get; set; }

    #endregion

  }
}
