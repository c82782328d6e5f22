/*
 * Writes a fixed calibration axis into an AUTOSAR application array data type as an individual
 * axis with a generic part. That part holds the point count from the constructor, an Offset
 * parameter with the start value, and a step parameter typed Shift or Distance depending on
 * isArbitrary. Before writing, it looks for an axis already stored at the same axis index. A
 * grouped axis there, or a generic individual axis that IsDifferent rejects, is reported as an
 * export error, while an equal one is left as it is. Parameter types come from the export server's
 * GetAxisParamType, so writing and comparing use the same type objects.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using torneTec.TargetLink.DDAPI;
using CalprmAxisCategoryEnum = torneTec.DomainClasses.Autosar.V403.CalprmAxisCategoryEnum;
using SwAxisGeneric = torneTec.DomainClasses.Autosar.V403.SwAxisGeneric;
using SwCalprmAxisSet = torneTec.DomainClasses.Autosar.V403.SwCalprmAxisSet;
using SwGenericAxisParam = torneTec.DomainClasses.Autosar.V403.SwGenericAxisParam;
using SwGenericAxisParamType = torneTec.DomainClasses.Autosar.V403.SwGenericAxisParamType;
using System;
using System.Globalization;
using System.Linq;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
  internal class FixAxis : AbstractAxis
  {
    #region Member variables

    /// <summary>
    /// Selects the parameter type that distanceOrShift is written under: Shift when true, Distance
    /// when false.
    /// </summary>
    bool isArbitrary;
    double distanceOrShift;
    /// <summary>
    /// Start value of the axis, written as the Offset parameter.
    /// </summary>
    double from;
    /// <summary>
    /// Number of axis points derived in the constructor; written as the max axis points and
    /// compared with an existing SwNumberOfAxisPoints.
    /// </summary>
    double max;

    #endregion Member variables

    #region Constructors

    /// <summary>
    /// The end value to is used only to derive the point count and is not kept.
    /// </summary>
    public FixAxis(bool isArbitrary, double distanceOrShift, double from, double to)
      : base()
    {
      this.isArbitrary = isArbitrary;
      this.distanceOrShift = distanceOrShift;
      this.from = from;
      // Point count including both ends; for example from 0 to 10 with distance 2 gives (10 - 0) /
      // 2 + 1 = 6. A zero distanceOrShift gives a single point, and a step that does not divide
      // the range counts only the points that lie within it. The quotient is rounded first, so a
      // decimal step such as 0.1 from 0 to 0.3 (2.9999999999999996) still gives 4 points.
      this.max = distanceOrShift == 0 ? 1 : Math.Floor(Math.Round((to - from) / distanceOrShift, 9)) + 1;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// axisIndex is stored as invariant-culture text in SwAxisIndex, so the lookup compares it in
    /// that form; for example, index 1 matches the text "1".
    /// </summary>
    internal override void WriteToApplicationArrayDataType(DDObject dsddCalibrationObject, ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, ApplicationArrayDataType autosarApplicationArrayDataType, int axisIndex)
    {
      // We want only one "swCalprmAxis" element per axisIndex 
      // Multiple occurences should only happen for "shared axes" 
      // that are "swAxisGrouped", but we dont support "shared axes" (atm)

      if (autosarApplicationArrayDataType.SwDataDefProps != null && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants != null
        && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants.Count > 0
        && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet != null
        && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet.SwCalprmAxis != null)
      {
        foreach (SwCalprmAxis autosarSwCalprmAxis in autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet.SwCalprmAxis)
        {
          // Only an axis at the same index counts. An individual axis there without SwAxisGeneric
          // does not stop the method, so a new axis is appended after it.
          if (autosarSwCalprmAxis.SwAxisIndex == axisIndex.ToString(CultureInfo.InvariantCulture))
          {
            if (autosarSwCalprmAxis.SwAxisGrouped != null)
            {
              new ExportCalibrationDataErrorMessage(dsddCalibrationObject, autosarApplicationArrayDataType.ShortName, dsddCalibrationObject.Name).Submit();
              Diagnostic.Service.Trace(String.Concat("FixAxis.", axisIndex, ".WriteToApplicationArrayDataType - ADT = ", autosarApplicationArrayDataType.ShortName, " - Nothing written, because autosarSwCalprmAxis.SwAxisGrouped != null (=Problem)"));
              return; // A shared axis already exists at this index => Don't add a second one! 
            }
            else if (autosarSwCalprmAxis.SwAxisIndividual != null && autosarSwCalprmAxis.SwAxisIndividual.SwAxisGeneric != null)
            {
              // The existing axis is kept either way; only a difference produces an error message.
              if (IsDifferent(demandingServer, autosarSwCalprmAxis.SwAxisIndividual.SwAxisGeneric, autosarApplicationArrayDataType))
              {
                Diagnostic.Service.Trace(String.Concat("FixAxis.", axisIndex, ".WriteToApplicationArrayDataType - ADT = ", autosarApplicationArrayDataType.ShortName, " - Nothing written, because autosarSwCalprmAxis.SwAxisIndividual.IsDifferent (=Problem)"));
                new ExportCalibrationDataErrorMessage(dsddCalibrationObject, autosarApplicationArrayDataType.ShortName, dsddCalibrationObject.Name).Submit();
              }
              else
              {
                Diagnostic.Service.Trace(String.Concat("FixAxis.", axisIndex, ".WriteToApplicationArrayDataType - ADT = ", autosarApplicationArrayDataType.ShortName, " - Nothing written, because autosarSwCalprmAxis.SwAxisIndividual.IsEqual"));
              }
              return; // A "fix & equally configured" individual axis already exists at this index => Don't add a second one!
            }
          }
        }
      }

      // Reaching this point means the index holds no grouped axis and no generic individual axis.
      Diagnostic.Service.Trace(String.Concat("FixAxis.", axisIndex, ".WriteToApplicationArrayDataType - ADT = ", autosarApplicationArrayDataType.ShortName));

      // Use existing SwDataDefProps element or create a new one
      SwDataDefProps autosarSwDataDefProps = autosarApplicationArrayDataType.SwDataDefProps ?? 
        autosarApplicationArrayDataType.AddNewSwDataDefProps();

      // Use existing SwDataDefPropsVariants element or create a new one
      SwDataDefPropsConditional autosarSwDataDefPropsConditional = 
        autosarSwDataDefProps.SwDataDefPropsVariants.Count > 0 ?
        autosarSwDataDefProps.SwDataDefPropsVariants[0] :
        autosarSwDataDefProps.SwDataDefPropsVariants.AddNew();
        
      // Use existing SwCalprmAxisSet element or create a new one
      SwCalprmAxisSet autosarSwCalprmAxisSet = autosarSwDataDefPropsConditional.SwCalprmAxisSet ??
        autosarSwDataDefPropsConditional.AddNewSwCalprmAxisSet();
		// Create a new SwCalprmAxis element
      SwCalprmAxis autosarSwCalprmAxis = autosarSwCalprmAxisSet.SwCalprmAxis.AddNew();
      // Set the axis index
      autosarSwCalprmAxis.SwAxisIndex = axisIndex.ToString(CultureInfo.InvariantCulture);
      // Set the axis category to FIX_AXIS
      autosarSwCalprmAxis.Category = CalprmAxisCategoryEnum.FIX_AXIS;

      // Create a new SwAxisIndividual element
      SwAxisIndividual autosarSwAxisIndividual = autosarSwCalprmAxis.AddNewSwAxisIndividual();

      // Since it is a fix axis, the min value is always zero
      IntegerValueVariationPoint autosarSwMinAxisPoints = autosarSwAxisIndividual.AddNewSwMinAxisPoints();
      // Min and max are serialized as text; max is always a whole number.
      autosarSwMinAxisPoints.Value = "0";

      IntegerValueVariationPoint autosarSwMaxAxisPoints = autosarSwAxisIndividual.AddNewSwMaxAxisPoints();
      // max is a double holding a whole number, so a value such as 6.0 formats as "6".
      autosarSwMaxAxisPoints.Value = max.ToString(CultureInfo.InvariantCulture);

      // Create a new SwAxisGeneric element
      SwAxisGeneric autosarSwAxisGeneric = autosarSwAxisIndividual.AddNewSwAxisGeneric();

      // Write the first generic axis param
      SwGenericAxisParam autosarSwGenericAxisParam = autosarSwAxisGeneric.SwGenericAxisParams.AddNew();
      // The Offset parameter is always written first and carries the start value from.
      autosarSwGenericAxisParam.SwGenericAxisParamTypeRef.Target = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Offset);

      NumericalValueVariationPoint autosarVf = autosarSwGenericAxisParam.AddNewVf();
      autosarVf.Value = from.ToString(CultureInfo.InvariantCulture);

      // Write the second generic axis param
      if (isArbitrary)
      {
        // Both branches write the same distanceOrShift value; only the parameter type differs,
        // Shift for arbitrary axes and Distance otherwise.
        SwGenericAxisParam autosarSwGenericAxisParam2 = autosarSwAxisGeneric.SwGenericAxisParams.AddNew();
        autosarSwGenericAxisParam2.SwGenericAxisParamTypeRef.Target = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Shift);
      
        NumericalValueVariationPoint Vf2 = autosarSwGenericAxisParam2.AddNewVf();
        Vf2.Value = distanceOrShift.ToString(CultureInfo.InvariantCulture);
      }
      else
      {
        SwGenericAxisParam autosarSwGenericAxisParam2 = autosarSwAxisGeneric.SwGenericAxisParams.AddNew();
        autosarSwGenericAxisParam2.SwGenericAxisParamTypeRef.Target = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Distance);

        NumericalValueVariationPoint Vf2 = autosarSwGenericAxisParam2.AddNewVf();
        Vf2.Value = distanceOrShift.ToString(CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// The point count is compared only when the existing axis states one. Each parameter is
    /// matched by type against Distance, Shift and Offset, with Distance and Shift compared to
    /// distanceOrShift and Offset to from, as invariant-culture text. A parameter without a value
    /// is skipped. One with the expected value sets its flag, and one with any other value makes
    /// the axis different at once. Parameters of other types are ignored.
    /// </summary>
    bool IsDifferent(ExportDemandingServer demandingServer, SwAxisGeneric autosarSwAxisGeneric, ApplicationArrayDataType autosarApplicationArrayDataType)
    {
      if (autosarSwAxisGeneric.SwNumberOfAxisPoints != null && autosarSwAxisGeneric.SwNumberOfAxisPoints.Value != max.ToString(CultureInfo.InvariantCulture))
      {
        return true;
      }
      bool correctSwGenericAxisParamForShift = false;
      bool correctSwGenericAxisParamForDistance = false;
      bool correctSwGenericAxisParamForOffset = false;
      SwGenericAxisParamType swGenericAxisParamTypeShift = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Shift);
      SwGenericAxisParamType swGenericAxisParamTypeDistance = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Distance);
      SwGenericAxisParamType swGenericAxisParamTypeOffset= demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Offset);
      foreach (SwGenericAxisParam autosarSwGenericAxisParam in autosarSwAxisGeneric.SwGenericAxisParams)
      {
        if(autosarSwGenericAxisParam.SwGenericAxisParamTypeRef != null && 
           autosarSwGenericAxisParam.SwGenericAxisParamTypeRef.Target != null &&
           autosarSwGenericAxisParam.SwGenericAxisParamTypeRef.Target == swGenericAxisParamTypeDistance)
        {
          if (autosarSwGenericAxisParam.Vf == null)
          {
            continue;
          }
          if (autosarSwGenericAxisParam.Vf.Value == distanceOrShift.ToString(CultureInfo.InvariantCulture))
          {
            correctSwGenericAxisParamForDistance = true;
            continue;
          }
          return true;
        }
        if (autosarSwGenericAxisParam.SwGenericAxisParamTypeRef != null &&
           autosarSwGenericAxisParam.SwGenericAxisParamTypeRef.Target != null &&
           autosarSwGenericAxisParam.SwGenericAxisParamTypeRef.Target == swGenericAxisParamTypeShift)
        {
          if (autosarSwGenericAxisParam.Vf == null)
          {
            continue;
          }
          if (autosarSwGenericAxisParam.Vf.Value == distanceOrShift.ToString(CultureInfo.InvariantCulture))
          {
            correctSwGenericAxisParamForShift = true;
            continue;
          }
          return true;
        }
        if (autosarSwGenericAxisParam.SwGenericAxisParamTypeRef != null &&
           autosarSwGenericAxisParam.SwGenericAxisParamTypeRef.Target != null &&
           autosarSwGenericAxisParam.SwGenericAxisParamTypeRef.Target == swGenericAxisParamTypeOffset)
        {
          if (autosarSwGenericAxisParam.Vf == null)
          {
            continue;
          }
          if (autosarSwGenericAxisParam.Vf.Value == from.ToString(CultureInfo.InvariantCulture))
          {
            correctSwGenericAxisParamForOffset = true;
            continue;
          }
          return true;
        }
      }
      // An arbitrary axis needs matching Offset and Shift, and a further matching Distance also
      // counts as different; the non-arbitrary case below mirrors this, with Distance required and
      // Shift counting as different. Example: a non-arbitrary axis with from 0 and distance 2 is
      // equal to an existing axis holding only Offset "0" and Distance "2".
      if (isArbitrary)
      {
        if (!correctSwGenericAxisParamForOffset)
        {
          return true;
        }
        if (!correctSwGenericAxisParamForShift)
        {
          return true;
        }
        return correctSwGenericAxisParamForDistance;
      }

      if (!correctSwGenericAxisParamForOffset)
      {
        return true;
      }
      if (!correctSwGenericAxisParamForDistance)
      {
        return true;
      }
      return correctSwGenericAxisParamForShift;
    }

    #endregion Methods
  }
}
