using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortPrototype.
  /// </summary>
  public interface IPortPrototype : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element ClientServerAnnotations.
      /// </summary>
      IClientServerAnnotationCollection ClientServerAnnotations { get; }
      /// <summary>
      /// Manages the XML element DelegatedPortAnnotation.
      /// </summary>
      DelegatedPortAnnotation DelegatedPortAnnotation { get; set; }
      /// <summary>
      /// Manages the XML element IoHwAbstractionServerAnnotations.
      /// </summary>
      IIoHwAbstractionServerAnnotationCollection IoHwAbstractionServerAnnotations { get; }
      /// <summary>
      /// Manages the XML element ModePortAnnotations.
      /// </summary>
      IModePortAnnotationCollection ModePortAnnotations { get; }
      /// <summary>
      /// Manages the XML element NvDataPortAnnotations.
      /// </summary>
      INvDataPortAnnotationCollection NvDataPortAnnotations { get; }
      /// <summary>
      /// Manages the XML element ParameterPortAnnotations.
      /// </summary>
      IParameterPortAnnotationCollection ParameterPortAnnotations { get; }
      /// <summary>
      /// Manages the XML element SenderReceiverAnnotations.
      /// </summary>
      IPortPrototype_SenderReceiverAnnotationsCollection SenderReceiverAnnotations { get; }
      /// <summary>
      /// Manages the XML element TriggerPortAnnotations.
      /// </summary>
      ITriggerPortAnnotationCollection TriggerPortAnnotations { get; }
      /// <summary>
      /// Manages the XML element VariationPoint.
      /// </summary>
      VariationPoint VariationPoint { get; set; }

    #endregion

  }
}
