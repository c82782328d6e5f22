/*
 * Gathers the settings of a COM_AXIS calibration axis and writes them as an individual axis into
 * an AUTOSAR application array data type. Analyze must run first. It fills the properties from the
 * normalized input-variable type, the width of the RTE frame variable and the first SwDataDefProps
 * variant of the parameter prototype. Write then hands these properties to
 * WriteToApplicationArrayDataType. That method adds no axis if the array type already holds one or
 * has a category other than ARRAY or COM_AXIS, and reports an export error where the existing
 * content conflicts. IsDifferent decides whether an existing individual axis matches the analyzed
 * values.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using torneTec.TargetLink.DDAPI;
using SwCalprmAxisSet = torneTec.DomainClasses.Autosar.V403.SwCalprmAxisSet;
using Unit = torneTec.DomainClasses.Autosar.V403.Unit;
using System;
using System.Globalization;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
  /// <summary>
  /// One instance carries the state of one axis from Analyze to Write; each reference property
  /// stays null when the source lacks the value.
  /// </summary>
  internal class ComAxisCalData : AbstractCalData
  {
    /// <summary>
    /// Normalized application primitive type of the axis input; stays null when the referenced
    /// application data type cannot be resolved.
    /// </summary>
    ApplicationPrimitiveDataType InputVariableRef { get; set; }
    CompuMethod CompuMethod { get; set; }
    DataConstr DataConstr { get; set; }
    string DisplayFormat { get; set; }
    Unit Unit { get; set; }
    /// <summary>
    /// Analyze sets Min to 0 and Max to the frame variable's width; both are later written and
    /// compared as invariant-culture text.
    /// </summary>
    double Min { get; set; }
    double Max { get; set; }


    /// <summary>
    /// A nonzero code in ret from the data dictionary calls is treated as failure and is not
    /// thrown, so InputVariableRef then stays null and Max keeps the value it already held.
    /// </summary>
    internal override void Analyze(ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, uint calPrmAccessPointHandle, ParameterDataPrototype autosarParameterDataPrototype, ApplicationDataType dsddApplicationDataType)
    {
      // Axis Min/Max Value
      ushort ret = 0;
      ApplicationPrimitiveDataType autosarApplicationDataTypeNormalized = null;

      // The referenced application data type is demanded from the export server, which returns the
      // normalized primitive type used as the axis input type.
      ApplicationDataType targetADT = dsddApplicationDataType.GetApplicationDataTypeRefTarget(ref ret);
      if (ret == 0)
      {
        if (targetADT != null)
        {
          autosarApplicationDataTypeNormalized = demandingServer.DemandApplicationPrimitiveDataType(targetADT);
        }
      }

      // Write Axis Dimension value SwAxisIndividual
      Min = 0.0;
      UInt32 width = 0;

      // Example: a frame variable of width 8 gives Min 0 and Max 8, later written as the strings
      // "0" and "8".
      ret = dsddRteFrameVariable.GetWidth(ref width);
      if (ret == 0)
      {
        Max = (double)width;
      }

      this.InputVariableRef = autosarApplicationDataTypeNormalized;

      // Read SwDataDefPropsConditional stuff
      if (autosarParameterDataPrototype.SwDataDefProps != null
          && autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants != null
          && autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants.Count >= 1)
      {
        // Only the first variant is read, and each value is taken only when present, so an absent
        // reference leaves the matching property unchanged.
        if (!string.IsNullOrEmpty(autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DisplayFormat))
        {
          this.DisplayFormat = autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DisplayFormat;
        }

        if (autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].CompuMethodRef != null
            && autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].CompuMethodRef.Target != null)
        {
          this.CompuMethod = autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].CompuMethodRef.Target;
        }

        if (autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DataConstrRef != null
            && autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DataConstrRef.Target != null)
        {
          this.DataConstr = autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DataConstrRef.Target;
        }

        if (autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].UnitRef != null
            && autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].UnitRef.Target != null)
        {
          this.Unit = autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].UnitRef.Target;
        }
      }
    }

    /// <summary>
    /// Only calibrationObject and the array data type are used here; the other arguments are part
    /// of the shared override signature.
    /// </summary>
    internal override void Write(DDObject calibrationObject, ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, ParameterAccess autosarParameterAccess, ApplicationArrayDataType autosarApplicationArrayDataType)
    {
      Diagnostic.Service.Trace(calibrationObject + " = COM_AXIS");

      // Write Axis Dimension value SwAxisIndividual
      WriteToApplicationArrayDataType(calibrationObject, autosarApplicationArrayDataType);
    }

    private void WriteToApplicationArrayDataType(DDObject calibrationObject, ApplicationArrayDataType autosarApplicationArrayDataType)
    {
      // Min and Max are not part of this check, so if every other value is missing nothing is
      // written even though the bounds are known.
      if (string.IsNullOrEmpty(this.DisplayFormat) && this.CompuMethod == null && this.DataConstr == null && this.Unit == null && this.InputVariableRef == null)
      {
        Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " + autosarApplicationArrayDataType.ShortName + " - Nothing to write to ADT");
        return; // Nothing to write, because no values available
      }
      // We want only one "swCalprmAxis" element per axisIndex 
      // Multiple occurences should only happen for "shared axes" 
      // that are "swAxisGrouped", but we dont support "shared axes" (atm)
      if (autosarApplicationArrayDataType.SwDataDefProps != null && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants != null
        && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants.Count > 0
        && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet != null
        && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet.SwCalprmAxis != null)
      {
        // Every axis in the set is inspected regardless of its index; the first one that is
        // grouped or individual ends the method, and axes with neither are skipped.
        foreach (SwCalprmAxis autosarSwCalprmAxis in autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet.SwCalprmAxis)
        {
          if (autosarSwCalprmAxis.SwAxisGrouped != null)
          {
            Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " + autosarApplicationArrayDataType.ShortName + " - Nothing written, because autosarSwCalprmAxis.SwAxisGrouped != null (=Problem)");
            new ExportCalibrationDataErrorMessage(calibrationObject, autosarApplicationArrayDataType.ShortName, calibrationObject.Name).Submit();
            return; // A shared axis already exists at this index => Don't add a second one! 
          }
          else if (autosarSwCalprmAxis.SwAxisIndividual != null)
          {
            // A matching individual axis ends the method silently and a differing one is reported
            // as an error; in both cases no second axis is added.
            if (IsDifferent(autosarSwCalprmAxis.SwAxisIndividual))
            {
              Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " + autosarApplicationArrayDataType.ShortName + " - Nothing written, because autosarSwCalprmAxis.SwAxisIndividual.IsDifferent (=Problem)");
              new ExportCalibrationDataErrorMessage(calibrationObject, autosarApplicationArrayDataType.ShortName, calibrationObject.Name).Submit();
              return; // a "fix & equally configured" individual axis already exists at this index => Don't add a second one!
            }
            else
            {
              Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " + autosarApplicationArrayDataType.ShortName + " - Nothing written, because autosarSwCalprmAxis.SwAxisIndividual.IsEqual");
              return; // a "fix & equally configured" individual axis already exists at this index => Don't add a second one!
            }
          }
        }
      }

      const string DEMANDED_ADT_CATEGORY = "COM_AXIS";

      // ARRAY is accepted as unmodified and COM_AXIS as already set by this code; any other
      // category is treated as a conflicting change and reported.
      if (autosarApplicationArrayDataType.Category != "ARRAY")
      {
        if (autosarApplicationArrayDataType.Category != DEMANDED_ADT_CATEGORY)
        {
          Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " + autosarApplicationArrayDataType.ShortName + " - Nothing written, because ADT is already modified (" + autosarApplicationArrayDataType.Category + "!=" + DEMANDED_ADT_CATEGORY + "=>Problem");
          new ExportCalibrationDataErrorMessage(calibrationObject, autosarApplicationArrayDataType.ShortName, calibrationObject.Name).Submit();
          return;
        }
      }

      autosarApplicationArrayDataType.Category = DEMANDED_ADT_CATEGORY;
      Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " + autosarApplicationArrayDataType.ShortName + " - Category = " + DEMANDED_ADT_CATEGORY);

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

      //Create a new SwCalprmAxis element
      SwCalprmAxis autosarSwCalprmAxis = autosarSwCalprmAxisSet.SwCalprmAxis.AddNew();
      // The DisplayFormat setter can reject the value with AutosarArgumentOutOfRangeException; the
      // error is reported and the axis is still written without a display format.
      if (!string.IsNullOrEmpty(this.DisplayFormat))
      {
        // Write DisplayFormat of Measurement object
        try
        {
          autosarSwCalprmAxis.DisplayFormat = this.DisplayFormat;
        }
        catch (torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException)
        {
          // Cant write the invalid DisplayFormat to the ARXML. => Write Export-Error-Message and continue. 
          new ExportDisplayFormatInvalidErrorMessage(calibrationObject, this.DisplayFormat).Submit();
        }
      }

      // Axis points are formatted with the invariant culture so the text is the same on any locale
      // and matches the formatting IsDifferent compares against.
      SwAxisIndividual autosarSwAxisIndividual = autosarSwCalprmAxis.AddNewSwAxisIndividual();
      IntegerValueVariationPoint autosarSwMinAxisPoints = autosarSwAxisIndividual.AddNewSwMinAxisPoints();
      autosarSwMinAxisPoints.Value = this.Min.ToString(CultureInfo.InvariantCulture);
      IntegerValueVariationPoint autosarSwMaxAxisPoints = autosarSwAxisIndividual.AddNewSwMaxAxisPoints();
      autosarSwMaxAxisPoints.Value = this.Max.ToString(CultureInfo.InvariantCulture);
      if (this.InputVariableRef != null)
      {
        autosarSwAxisIndividual.InputVariableTypeRef.Target = this.InputVariableRef;
      }
      if (this.CompuMethod != null)
      {
        autosarSwAxisIndividual.CompuMethodRef.Target = this.CompuMethod;
      }
      if (this.DataConstr != null)
      {
        autosarSwAxisIndividual.DataConstrRef.Target = this.DataConstr;
      }
      if (this.Unit != null)
      {
        autosarSwAxisIndividual.UnitRef.Target = this.Unit;
      }
    }

    /// <summary>
    /// Returns true on the first mismatch: missing min or max points, differing point text, or a
    /// reference target that is != the analyzed value. A null analyzed value therefore matches only
    /// a null target.
    /// </summary>
    private bool IsDifferent(SwAxisIndividual autosarSwAxisIndividual)
    {
      if (autosarSwAxisIndividual.SwMinAxisPoints == null || autosarSwAxisIndividual.SwMinAxisPoints.Value != this.Min.ToString(CultureInfo.InvariantCulture))
      {
        return true;
      }
      if (autosarSwAxisIndividual.SwMaxAxisPoints == null || autosarSwAxisIndividual.SwMaxAxisPoints.Value != this.Max.ToString(CultureInfo.InvariantCulture))
      {
        return true;
      }
      if (autosarSwAxisIndividual.InputVariableTypeRef.Target != this.InputVariableRef)
      {
        return true;
      }
      if (autosarSwAxisIndividual.CompuMethodRef.Target != this.CompuMethod)
      {
        return true;
      }
      if (autosarSwAxisIndividual.DataConstrRef.Target != this.DataConstr)
      {
        return true;
      }
      if (autosarSwAxisIndividual.UnitRef.Target != this.Unit)
      {
        return true;
      }
      return false;
    }
  }
}
