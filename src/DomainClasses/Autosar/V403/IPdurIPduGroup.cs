using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPdurIPduGroup.
  /// </summary>
  public interface IPdurIPduGroup : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element CommunicationMode.
      /// </summary>
      string CommunicationMode { get; set; }
      /// <summary>
      /// Manages the XML element Pdus.
      /// </summary>
      IPduTriggeringRefConditionalCollection IPdus { get; }

    #endregion

  }
}
