using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPrmCharAbsTol.
  /// </summary>
  public interface IPrmCharAbsTol : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element Abs.
      /// </summary>
      string Abs { get; set; }
      /// <summary>
      /// Manages the XML element Tol.
      /// </summary>
      string Tol { get; set; }

    #endregion

  }
}
