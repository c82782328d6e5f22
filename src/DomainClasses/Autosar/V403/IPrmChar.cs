using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPrmChar.
  /// </summary>
  public interface IPrmChar : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element Cond.
      /// </summary>
      DocumentationBlock Cond { get; set; }
      /// <summary>
      /// Manages the XML element Remark.
      /// </summary>
      DocumentationBlock Remark { get; set; }

    #endregion

  }
}
