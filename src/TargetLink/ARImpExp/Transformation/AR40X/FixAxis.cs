/*
 * Models a lookup table's fixed axis, given by a start, an end and a step that counts as a
 * distance or, with an arbitrary factor, as a shift, and exports it to an AUTOSAR application
 * array data type. The write method first searches the type's first SwDataDefProps variant for an
 * axis with the same index. A grouped axis there is reported as an error, an individual generic
 * one is checked with IsDifferent and reported only on a mismatch, and in both cases nothing is
 * written. Otherwise a FIX_AXIS entry is appended with the point count, an Offset and a Shift or
 * Distance parameter typed through the ExportDemandingServer.
 */
using System;
using System.Globalization;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using SwGenericAxisParamType = torneTec.DomainClasses.Autosar.V403.SwGenericAxisParamType;
using SwCalprmAxis = torneTec.DomainClasses.Autosar.V403.SwCalprmAxis;
using CalprmAxisCategoryEnum = torneTec.DomainClasses.Autosar.V403.CalprmAxisCategoryEnum;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  class FixAxis : AbstractAxis
  {
    /// <summary>
    /// Chooses the generic parameter the step is written and compared as: Shift when true, Distance
    /// when false.
    /// </summary>
    private bool isArbitrary;

    /// <summary>
    /// Step between axis points; it is also the divisor in the point-count formula.
    /// </summary>
    private double distanceOrShift;

    /// <summary>
    /// First axis value, written and compared as the Offset parameter.
    /// </summary>
    private double from;

    /// <summary>
    /// Point count derived in the constructor, written as SwMaxAxisPoints and compared with an
    /// existing SwNumberOfAxisPoints.
    /// </summary>
    private double max;

    /// <summary>
    /// The end value is used only to derive max and is not stored.
    /// </summary>
    public FixAxis(bool isArbitrary, double distanceOrShift, double from, double to)
    {
      this.isArbitrary = isArbitrary;
      this.distanceOrShift = distanceOrShift;
      this.from = from;
      // Point count derived from the range: from 0, to 10, distance 2 gives (10 - 0) / 2 + 1 = 6.
      // A zero distanceOrShift gives a single point, and a step that does not divide the range
      // counts only the points that lie within it. The quotient is rounded first, so a decimal
      // step such as 0.1 from 0 to 0.3 (2.9999999999999996) still gives 4 points.
      max = distanceOrShift == 0 ? 1 : Math.Floor(Math.Round((to - from) / distanceOrShift, 9)) + 1;
    }

    internal override void WriteToApplicationArrayDataType(DDObject dsddCalibrationObject, ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, IApplicationArrayDataType autosarApplicationArrayDataType, int axisIndex)
    {
      // Only the first SwDataDefPropsVariants entry is searched here and written below; later
      // variants are left as they are.
      if (autosarApplicationArrayDataType.SwDataDefProps != null && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants != null && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants.Count > 0 && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet != null && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet.SwCalprmAxis != null)
      {
        foreach (var swCalprmAxis in autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet.SwCalprmAxis)
        {
          // Indices are compared as invariant-culture strings, so axis 1 matches only an
          // SwAxisIndex of exactly "1".
          if (swCalprmAxis.SwAxisIndex != axisIndex.ToString(CultureInfo.InvariantCulture))
          {
            continue;
          }

          // A grouped axis at this index cannot be compared with the fixed values, so an error
          // message is submitted and nothing is written.
          if (swCalprmAxis.ChoiceItem is ISwAxisGrouped)
          {
            new ExportCalibrationDataErrorMessage(dsddCalibrationObject, autosarApplicationArrayDataType.ShortName, dsddCalibrationObject.Name).Submit();
            Diagnostic.Service.Trace("FixAxis." + axisIndex + ".WriteToApplicationArrayDataType" + " - ADT = " + autosarApplicationArrayDataType.ShortName + " - " + "Nothing written, because autosarSwCalprmAxis.SwAxisGrouped != null (=Problem)");
            return;
          }

          var swAxisIndividual = swCalprmAxis.ChoiceItem as ISwAxisIndividual;
          // Only an individual axis with generic parameters ends the method here, and it is never
          // overwritten: a mismatch is submitted as an error and a match is only traced. Any other
          // form lets the loop go on, and if nothing returns, a further axis with the same index
          // is appended below.
          if (swAxisIndividual != null && swAxisIndividual.SwAxisGeneric != null)
          {
            if (this.IsDifferent(demandingServer, swAxisIndividual.SwAxisGeneric, autosarApplicationArrayDataType))
            {
              Diagnostic.Service.Trace("FixAxis." + axisIndex + ".WriteToApplicationArrayDataType" + " - ADT = " + autosarApplicationArrayDataType.ShortName + " - " + "Nothing written, because autosarSwCalprmAxis.SwAxisIndividual.IsDifferent (=Problem)");
              new ExportCalibrationDataErrorMessage(dsddCalibrationObject, autosarApplicationArrayDataType.ShortName, dsddCalibrationObject.Name).Submit();
            }
            else
            {
              Diagnostic.Service.Trace("FixAxis." + axisIndex + ".WriteToApplicationArrayDataType" + " - ADT = " + autosarApplicationArrayDataType.ShortName + " - " + "Nothing written, because autosarSwCalprmAxis.SwAxisIndividual.IsEqual");
            }

            return;
          }
        }
      }

      // Reached when no existing axis ended the search; missing containers are created on demand
      // and a new axis is appended, so existing entries stay in place.
      Diagnostic.Service.Trace("FixAxis." + axisIndex + ".WriteToApplicationArrayDataType" + " - ADT = " + autosarApplicationArrayDataType.ShortName);
      {
        var swDataDefProps = (autosarApplicationArrayDataType.SwDataDefProps != null) ? autosarApplicationArrayDataType.SwDataDefProps : autosarApplicationArrayDataType.CreateSwDataDefProps();
        var swDataPropsConditional = (swDataDefProps.SwDataDefPropsVariants.Count > 0) ? swDataDefProps.SwDataDefPropsVariants[0] : swDataDefProps.SwDataDefPropsVariants.AddNew();
        var swCalprmAxis = ((swDataPropsConditional.SwCalprmAxisSet != null) ? swDataPropsConditional.SwCalprmAxisSet : swDataPropsConditional.CreateSwCalprmAxisSet()).SwCalprmAxis.AddNew();
        swCalprmAxis.SwAxisIndex = axisIndex.ToString(CultureInfo.InvariantCulture);
        swCalprmAxis.Category = CalprmAxisCategoryEnum.FIX_AXIS;
        var swAxisIndividual = swCalprmAxis.CreateChoiceItemAsSwAxisIndividual();
        // The minimum is always 0 and the maximum is max; for example, from 1 to 4 with step 0.5
        // gives 6 + 1 = 7 and writes "7".
        AutosarObjectExtensionMethods.SetValueAsString(swAxisIndividual.CreateSwMinAxisPoints(), "0");
        AutosarObjectExtensionMethods.SetValueAsString(swAxisIndividual.CreateSwMaxAxisPoints(), this.max.ToString(CultureInfo.InvariantCulture));
        var axisGeneric = swAxisIndividual.CreateSwAxisGeneric();
        var offset = axisGeneric.SwGenericAxisParams.AddNew();
        // The as cast yields null when GetAxisParamType returns another type, so the reference
        // target is then left null.
        offset.SwGenericAxisParamTypeRef.Target = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Offset) as SwGenericAxisParamType;
        // Offset always comes first, followed by exactly one of Shift or Distance, both carrying
        // the same step value.
        AutosarObjectExtensionMethods.SetValueAsString(offset.Vfs.AddNew(), this.@from.ToString(CultureInfo.InvariantCulture));
        if (this.isArbitrary)
        {
          var shift = axisGeneric.SwGenericAxisParams.AddNew();
          shift.SwGenericAxisParamTypeRef.Target = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Shift) as SwGenericAxisParamType;
          AutosarObjectExtensionMethods.SetValueAsString(shift.Vfs.AddNew(), this.distanceOrShift.ToString(CultureInfo.InvariantCulture));
        }
        else
        {
          var distance = axisGeneric.SwGenericAxisParams.AddNew();
          distance.SwGenericAxisParamTypeRef.Target = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Distance) as SwGenericAxisParamType;
          AutosarObjectExtensionMethods.SetValueAsString(distance.Vfs.AddNew(), this.distanceOrShift.ToString(CultureInfo.InvariantCulture));
        }
      }
    }

    /// <summary>
    /// Returns true when the existing generic axis does not match this one. Values are compared as
    /// invariant-culture strings, so a file value "2.0" differs from a step of 2, which formats as
    /// "2".
    /// </summary>
    private bool IsDifferent(ExportDemandingServer demandingServer, ISwAxisGeneric autosarSwAxisGeneric, IApplicationArrayDataType autosarApplicationArrayDataType)
    {
      // A missing SwNumberOfAxisPoints is not a difference; only a present, unequal count is.
      if (autosarSwAxisGeneric.SwNumberOfAxisPoints != null && AutosarObjectExtensionMethods.GetValueAsString(autosarSwAxisGeneric.SwNumberOfAxisPoints) != this.max.ToString(CultureInfo.InvariantCulture))
      {
        return true;
      }

      bool hasShift = false;
      bool hasDistance = false;
      bool hasOffset = false;
      // The three parameter types are resolved once and matched by reference against each
      // parameter's type target.
      var shiftSwGenericAxisParamType = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Shift);
      var distanceSwGenericAxisParamType = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Distance);
      var offsetSwGenericAxisParamType = demandingServer.GetAxisParamType(autosarApplicationArrayDataType, ExportDemandingServer.LinearAxisTypes.Offset);
      foreach (var swGenericAxisParam in autosarSwAxisGeneric.SwGenericAxisParams)
      {
        // A Distance parameter without Vfs is skipped; otherwise one of its values must equal the
        // step, or the axis counts as different at once. The flag is never reset, so once set,
        // later Distance parameters are passed over.
        if (swGenericAxisParam.SwGenericAxisParamTypeRef != null && swGenericAxisParam.SwGenericAxisParamTypeRef.Target != null && swGenericAxisParam.SwGenericAxisParamTypeRef.Target == distanceSwGenericAxisParamType)
        {
          if (swGenericAxisParam.Vfs == null)
          {
            continue;
          }

          foreach (var vf in swGenericAxisParam.Vfs)
          {
            if (AutosarObjectExtensionMethods.GetValueAsString(vf) == this.distanceOrShift.ToString(CultureInfo.InvariantCulture))
            {
              hasDistance = true;
              break;
            }
          }

          if (hasDistance)
          {
            continue;
          }

          return true;
        }

        // Same check for Shift. Here the inner loop has no break, so every value is read, but the
        // outcome is the same.
        if (swGenericAxisParam.SwGenericAxisParamTypeRef != null && swGenericAxisParam.SwGenericAxisParamTypeRef.Target != null && swGenericAxisParam.SwGenericAxisParamTypeRef.Target == shiftSwGenericAxisParamType)
        {
          if (swGenericAxisParam.Vfs == null)
          {
            continue;
          }

          foreach (var vf in swGenericAxisParam.Vfs)
          {
            if (AutosarObjectExtensionMethods.GetValueAsString(vf) == this.distanceOrShift.ToString(CultureInfo.InvariantCulture))
            {
              hasShift = true;
            }
          }

          if (hasShift)
          {
            continue;
          }

          return true;
        }

        // Offset values are compared with the start value; a parameter of this type with no
        // matching value returns true, and after a match the loop moves to the next parameter.
        if (swGenericAxisParam.SwGenericAxisParamTypeRef != null && swGenericAxisParam.SwGenericAxisParamTypeRef.Target != null && swGenericAxisParam.SwGenericAxisParamTypeRef.Target == offsetSwGenericAxisParamType)
        {
          if (swGenericAxisParam.Vfs == null)
          {
            continue;
          }

          foreach (var vf in swGenericAxisParam.Vfs)
          {
            if (AutosarObjectExtensionMethods.GetValueAsString(vf) == this.@from.ToString(CultureInfo.InvariantCulture))
            {
              hasOffset = true;
            }
          }

          if (!hasOffset)
          {
            return true;
          }
        }
      }

      // For an arbitrary axis the result is different unless Shift and Offset both matched, and
      // then it depends on whether a Distance parameter matched. The non-arbitrary branch
      // mirrors this with Distance and Shift swapped.
      if (this.isArbitrary)
      {
        // Example: an arbitrary axis whose file holds a matching Offset and Shift but no Distance
        // yields false and is only traced; adding a matching Distance makes it true.
        return hasShift && hasOffset ? hasDistance : true;
      }
      else
      {
        // Example: with matching Distance and Offset and no Shift the result is false; with no
        // Offset parameter at all it is true.
        return hasDistance && hasOffset ? hasShift : true;
      }
    }
  }
}
