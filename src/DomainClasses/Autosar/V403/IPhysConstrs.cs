using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPhysConstrs.
  /// </summary>
  public interface IPhysConstrs : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
  {

    #region Properties

      /// <summary>
      /// Manages the XML element LowerLimit.
      /// </summary>
      Limit LowerLimit { get; set; }
      /// <summary>
      /// Manages the XML element UpperLimit.
      /// </summary>
      Limit UpperLimit { get; set; }
      /// <summary>
      /// Manages the XML element ScaleConstrs.
      /// </summary>
      IScaleConstrCollection ScaleConstrs { get; }
      /// <summary>
      /// Manages the XML element MaxGradient.
      /// </summary>
      string MaxGradient { get; set; }
      /// <summary>
      /// Manages the XML element MaxDiff.
      /// </summary>
      string MaxDiff { get; set; }
      /// <summary>
      /// Manages the XML element Monotony.
      /// </summary>
      MonotonyEnum Monotony { get; set; }
      /// <summary>
      /// Gets or sets a value indicating whether Monotony is set.
      /// </summary>
      bool HasMonotony { get; set; }
      /// <summary>
      /// Manages the XML element UnitRef.
      /// </summary>
      UnitObjectRef UnitRef { get; }

    #endregion

  }
}
