/*
 * Chooses a calibration exporter for an Rte_FRAME variable and, for communication axes, writes a
 * COM_AXIS description into an AUTOSAR application array data type. GetCalData decides the kind
 * from the variable's first keyword. FNC_VALUES gives a lookup exporter, AXIS_PTS_X or AXIS_PTS_Y
 * gives a ComAxisCalData, and any other keyword searches the variable's /Components children for
 * one tagged FNC_VALUES. ComAxisCalData keeps state between two calls on the same instance.
 * Analyze gathers axis limits, the input data type, the compu method, the data constraint, the
 * unit and the display format into private properties. Write then checks the ADT's existing axes
 * for a conflict and appends a SW-AXIS-INDIVIDUAL built from those properties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using torneTec.DomainClasses.Autosar.Foundation.Validation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using Unit = torneTec.DomainClasses.Autosar.V403.Unit;
using SwCalprmAxis = torneTec.DomainClasses.Autosar.V403.SwCalprmAxis;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Base for the keyword-specific calibration exporters; callers get instances from GetCalData
    /// and then call Analyze before Write.
    /// </summary>
    internal abstract class AbstractCalData
    {
        #region Predefined methods

        /// <summary>
        /// Only derived classes construct instances; other code obtains them through GetCalData.
        /// </summary>
        protected AbstractCalData()
        {
        }

        /// <summary>
        /// Evaluates the type of the supplied DD object.
        /// </summary>
        /// <param name="dsddRteFrameVariable">Rte_FRAME variable object.</param>
        /// <returns>Returns a suitable ExportCalData object or <c>null</c> if
        /// it can not be determined.</returns>
        internal static AbstractCalData GetCalData(Variable dsddRteFrameVariable)
        {
            // Passed by ref so GetKeywords can fill or replace it; the same variable is reused for
            // each component's keywords in the loop below.
            List<string> keywords = new List<string>();
            // A nonzero return code or a null list means the kind cannot be determined, and null
            // is returned. An empty list is searched through the components.
            if (dsddRteFrameVariable.GetKeywords(ref keywords) == 0 && keywords != null)
            {
                // Only the first keyword decides the kind; an empty list yields null, which falls
                // through to the default branch.
                string keyword = keywords.Count > 0 ? keywords[0] : null;
                switch (keyword)
                {
                    case "FNC_VALUES":
                        return new LookupCalData(dsddRteFrameVariable);
                    // Both axis-point keywords produce a COM_AXIS exporter built without the
                    // variable, since Analyze receives the variable later.
                    case "AXIS_PTS_X":
                    case "AXIS_PTS_Y":
                        return new ComAxisCalData();
                    default:
                        // For any other keyword the frame variable is treated as a holder, and a
                        // component tagged FNC_VALUES under /Components is searched for.
                        DDObject frameVariableChildADTs = dsddRteFrameVariable.GetChildByPath("/Components", true);
                        if (frameVariableChildADTs != null)
                        {
                            // Components whose keyword query fails or returns an empty list are
                            // skipped; the first match wins, and the lookup exporter is built on
                            // that component rather than on the frame variable.
                            foreach (Variable potlookupTableHolder in new ChildObjectIterator<Variable>(frameVariableChildADTs))
                            {
                                if (potlookupTableHolder.GetKeywords(ref keywords) == 0 && keywords != null && keywords.Count > 0 && keywords[0] == "FNC_VALUES")
                                {
                                    return new LookupCalData(potlookupTableHolder);
                                }
                            }
                        }
                        // No matching component, or no /Components child at all, ends in the null
                        // result below.
                        break;
                }
            }
            return null;
        }

        #endregion Predefined methods

        #region Abstract methods

        /// <summary>
        /// Checks supplied objects for required conditions.
        /// </summary>
        /// <param name="demandingServer">Export demanding server.</param>
        /// <param name="dsddRteFrameVariable">Rte_FRAME variable object.</param>
        /// <param name="calPrmAccessPointHandle">CP access point handle for current calibration.</param>
        /// <param name="autosarParameterDataPrototype">Autosar parameter data prototype for current calibration.</param>
        /// <param name="dsddApplicationDataType">Rte_FRAME variable object units.</param>
        internal abstract void Analyze(ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, uint calPrmAccessPointHandle,
            IParameterDataPrototype autosarParameterDataPrototype, ApplicationDataType dsddApplicationDataType);

        /// <summary>
        /// Writes Autosar relevant calibration data regarding the actual Rte_FRAME variable object.
        /// </summary>
        /// <param name="calibrationObject">Calibration object of actual calibratin.</param>
        /// <param name="demandingServer">Model export demanding server.</param>
        /// <param name="dsddRteFrameVariable">Rte_FRAME variable object.</param>
        /// <param name="autosarParameterAccess">Autosar parameter access object of actual calibration.</param>
        /// <param name="autosarApplicationArrayDataType">Autosar application array element.</param>
        internal abstract void Write(DDObject calibrationObject, ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, IParameterAccess autosarParameterAccess,
            IApplicationArrayDataType autosarApplicationArrayDataType);

        #endregion Abstract methods
    }

    /// <summary>
    /// Write COM_AXIS
    /// </summary>
    internal class ComAxisCalData : AbstractCalData
    {
        #region Properties

        /// <summary>
        /// Property for InputVariableRef.
        /// </summary>
        private IApplicationPrimitiveDataType InputVariableRef
        {
            // Resolved in Analyze from the application data type's reference target; stays null
            // when that lookup fails, and Write then leaves the input variable reference unset.
            get; set;        
        }

        /// <summary>
        /// Property for Compumethod.
        /// </summary>
        private ICompuMethod CompuMethod
        {
            // This property, DataConstr, Unit and DisplayFormat are copied from the first
            // SwDataDefProps variant of the parameter prototype, and each stays unset when that
            // variant lacks it.
            get; set;
        }

        /// <summary>
        /// Property for DataConstraint.
        /// </summary>
        private IDataConstr DataConstr
        {
            get; set;
        }

        /// <summary>
        /// Property for Display format.
        /// </summary>
        private string DisplayFormat
        {
            get; set;
        }

        /// <summary>
        /// Property for Unit refernece.
        /// </summary>
        private IUnit Unit
        {
            get; set;
        }

        /// <summary>
        /// Property for Axis minimum.
        /// </summary>
        private double Min
        {
            // Always set to 0 by Analyze; written as SwMinAxisPoints and compared as an
            // invariant-culture string in IsDifferent.
            get; set;
        }

        /// <summary>
        /// Property for Axis maximum.
        /// </summary>
        private double Max
        {
            // Set from the frame variable's width, so a width of 8 gives Max 8, written as "8". If
            // GetWidth fails, the earlier value is kept, which is 0 on a fresh instance.
            get; set;
        }

        #endregion Properties

        #region Public methods

        /// <summary>
        /// Checks supplied objects for required conditions.
        /// </summary>
        /// <param name="demandingServer">Export demanding server.</param>
        /// <param name="dsddRteFrameVariable">Rte_FRAME variable object.</param>
        /// <param name="calPrmAccessPointHandle">CP access point handle for current calibration.</param>
        /// <param name="autosarParameterDataPrototype">Autosar parameter data prototype for current calibration.</param>
        /// <param name="dsddApplicationDataType">Rte_FRAME variable object units.</param>
        internal override void Analyze(ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, uint calPrmAccessPointHandle,
            IParameterDataPrototype autosarParameterDataPrototype, ApplicationDataType dsddApplicationDataType)
        {
            // Holds the return code of each DD call below, where 0 means success; it is
            // overwritten by GetWidth.
            ushort err = 0;
            IApplicationPrimitiveDataType autosarApplicationPrimitiveDataType = null;

            // Add IApplicationPrimitiveDataType
            var dsddApplicationDataTypeRefTarget = dsddApplicationDataType.GetApplicationDataTypeRefTarget(ref err);
            // A failed lookup is not reported; the input variable reference just stays null.
            if (err == 0 && dsddApplicationDataTypeRefTarget != null)
            {
                autosarApplicationPrimitiveDataType = demandingServer.DemandApplicationPrimitiveDataType(dsddApplicationDataTypeRefTarget);
            }

            // Min is 0
            this.Min = 0;

            // Max is Rte Var width
            uint minValue = 0;
            // The width is read into a variable named minValue but becomes the upper axis limit.
            err = dsddRteFrameVariable.GetWidth(ref minValue, 0);            
            if (err == 0)
                this.Max = minValue;

            // Assigned before the early return below, so the limits and the input type survive
            // even when the prototype has no usable variant.
            InputVariableRef = autosarApplicationPrimitiveDataType;

            // Without a first variant, the display format, compu method, data constraint and unit
            // are not taken and keep their current values, which are null on a new instance.
            if (autosarParameterDataPrototype.SwDataDefProps == null
                || autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants == null
                || autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants.Count < 1)
                return;

            // Get DisplayFormat
            if (!string.IsNullOrEmpty(autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DisplayFormat))
            {
                try
                {
                    this.DisplayFormat = autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DisplayFormat;
                }
                catch (Exception e)
                {
                    // Only a FatalValidationEventException is reported, against the frame
                    // variable. Any other exception is swallowed and DisplayFormat stays unset.
                    if (e is FatalValidationEventException)
                    {
                        new ExportDisplayFormatInvalidErrorMessage(dsddRteFrameVariable,
                                autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DisplayFormat).Submit();
                    }

                    // ignored;
                }
            }

            // Each of the three references is taken only when both the reference and its target
            // exist, so a reference without a target leaves its property unset.
            if (autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].CompuMethodRef != null)
            {
                if (autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].CompuMethodRef.Target != null)
                {
                    this.CompuMethod = autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].CompuMethodRef.Target;
                }
            }

            if (autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DataConstrRef != null)
            {
                if (autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DataConstrRef.Target != null)
                {
                    this.DataConstr = autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].DataConstrRef.Target;
                }
            }

            if (autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].UnitRef != null)
            {
                if (autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].UnitRef.Target != null)
                {
                    this.Unit = autosarParameterDataPrototype.SwDataDefProps.SwDataDefPropsVariants[0].UnitRef.Target;
                }
            }
        }

        /// <summary>
        /// Writes Autosar relevant calibration data regarding the actual Rte_FRAME variable object.
        /// </summary>
        /// <param name="calibrationObject">Calibration object of actual calibratin.</param>
        /// <param name="demandingServer">Model export demanding server.</param>
        /// <param name="dsddRteFrameVariable">Rte_FRAME variable object.</param>
        /// <param name="autosarParameterAccess">Autosar parameter access object of actual calibration.</param>
        /// <param name="autosarApplicationArrayDataType">Autosar application array element.</param>
        internal override void Write(DDObject calibrationObject, ExportDemandingServer demandingServer, Variable dsddRteFrameVariable,
            IParameterAccess autosarParameterAccess, IApplicationArrayDataType autosarApplicationArrayDataType)
        {
            // Traces the calibration object and delegates; the server, frame variable and
            // parameter access arguments are not used for COM_AXIS.
            Diagnostic.Service.Trace(calibrationObject + " = COM_AXIS");

            WriteToApplicationArrayDataType(calibrationObject, autosarApplicationArrayDataType);
        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Writes structure to Autosar application array element.
        /// </summary>
        /// <param name="calibrationObject">Calibration object of actual calibratin.</param>
        /// <param name="autosarApplicationArrayDataType">Autosar application array element.</param>
        private void WriteToApplicationArrayDataType(DDObject calibrationObject, IApplicationArrayDataType autosarApplicationArrayDataType)
        {
            // When Analyze collected none of these five values, the ADT is left untouched. Min and
            // Max are not part of this test.
            if (string.IsNullOrEmpty(DisplayFormat) && CompuMethod == null && DataConstr == null && Unit == null && InputVariableRef == null)
            {
                Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " +
              autosarApplicationArrayDataType.ShortName + " - Nothing to write to ADT");
                return; // Nothing to write...
            }

            // Existing axes are inspected before anything is added, so that a second Write with
            // the same data does not add a duplicate axis.
            if (autosarApplicationArrayDataType.SwDataDefProps != null
                && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants != null
                && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                if (autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet != null
                    && autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet.SwCalprmAxis != null)
                {
                    // The first axis whose choice item is grouped or individual decides the
                    // outcome, and axes with other choice items are skipped. A grouped axis is an
                    // error. An individual axis that differs is an error. An equal individual axis
                    // means the data is already present. In all three cases nothing is written.
                    foreach (var swAxisConts in autosarApplicationArrayDataType.SwDataDefProps.SwDataDefPropsVariants[0].SwCalprmAxisSet.SwCalprmAxis)
                    {
                        if (swAxisConts.ChoiceItem is ISwAxisGrouped)
                        {
                            Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " +
                               autosarApplicationArrayDataType.ShortName + " - Nothing written, because autosarSwCalprmAxis.SwAxisGrouped != null (=Problem)");

                            new ExportCalibrationDataErrorMessage(calibrationObject, autosarApplicationArrayDataType.ShortName, calibrationObject.Name).Submit();
                            return;
                        }
                        else if (swAxisConts.ChoiceItem is ISwAxisIndividual)
                        {
                            if (this.IsDifferent(swAxisConts.ChoiceItem as ISwAxisIndividual))
                            {
                                Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " +
                                   autosarApplicationArrayDataType.ShortName + " - Nothing written, because autosarSwCalprmAxis.SwAxisIndividual.IsDifferent (=Problem)");

                                new ExportCalibrationDataErrorMessage(calibrationObject, autosarApplicationArrayDataType.ShortName, calibrationObject.Name).Submit();
                                return;
                            }
                            else
                            {
                                Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " +
                                  autosarApplicationArrayDataType.ShortName + " - Nothing written, because autosarSwCalprmAxis.SwAxisIndividual.IsEqual");
                                return;
                            }
                        }
                    }
                }
            }

            // A plain ARRAY category is changed to COM_AXIS and one already COM_AXIS is kept. Any
            // other category is reported and the ADT is left as it is.
            var expectedADTCategory = "COM_AXIS";
            if (autosarApplicationArrayDataType.Category != "ARRAY" && autosarApplicationArrayDataType.Category != expectedADTCategory)
            {
                Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " +
                 autosarApplicationArrayDataType.ShortName + " - Nothing written, because ADT is already modified (" +
                 autosarApplicationArrayDataType.Category + "!=" + expectedADTCategory + "=>Problem");

                new ExportCalibrationDataErrorMessage(calibrationObject, autosarApplicationArrayDataType.ShortName, calibrationObject.Name).Submit();
                return;
            }

            autosarApplicationArrayDataType.Category = expectedADTCategory;

            Diagnostic.Service.Trace("ComAxisCalData.WriteToApplicationArrayDataType - ADT = " +
                 autosarApplicationArrayDataType.ShortName + " - Category = " + expectedADTCategory);

            // Missing containers are created on demand in this order: the props, then the first
            // variant, then the axis set. An existing first variant is reused, so the new axis
            // joins the axes checked above.
            var autosarSwDataDefProps = autosarApplicationArrayDataType.SwDataDefProps != null ?
                autosarApplicationArrayDataType.SwDataDefProps : autosarApplicationArrayDataType.CreateSwDataDefProps();
            var autosarSwDataDefPropsVariant = autosarSwDataDefProps.SwDataDefPropsVariants.Count > 0
                ? autosarSwDataDefProps.SwDataDefPropsVariants[0] : autosarSwDataDefProps.SwDataDefPropsVariants.AddNew();
            var autosarSwCalprmAxis = autosarSwDataDefPropsVariant.SwCalprmAxisSet != null
                ? autosarSwDataDefPropsVariant.SwCalprmAxisSet : autosarSwDataDefPropsVariant.CreateSwCalprmAxisSet();

            // Reaching this point means the set held no grouped or individual axis, so exactly one
            // new axis is appended.
            var autosarNewSwCalprmAxis = autosarSwCalprmAxis.SwCalprmAxis.AddNew();

            // An out-of-range format or a fatal validation event is reported against the
            // calibration object. Other exceptions are ignored, and in every failure case the axis
            // is kept without a display format.
            if (!string.IsNullOrEmpty(this.DisplayFormat))
            {
                try
                {
                    autosarNewSwCalprmAxis.DisplayFormat = this.DisplayFormat;
                }
                catch (AutosarArgumentOutOfRangeException)
                {
                    new ExportDisplayFormatInvalidErrorMessage(calibrationObject, DisplayFormat).Submit();
                }
                catch (Exception e)
                {
                    if (e is FatalValidationEventException)
                    {
                        new ExportDisplayFormatInvalidErrorMessage(calibrationObject, DisplayFormat).Submit();
                    }

                    // ignored;
                }
            }

            // The choice item is created on the concrete SwCalprmAxis type. Min and Max are stored
            // as invariant-culture strings, so a later IsDifferent compares the same text, for
            // example "0" and "8".
            var autosarSwAxisIndividual = (autosarNewSwCalprmAxis as SwCalprmAxis).CreateChoiceItemAsSwAxisIndividual();
            autosarSwAxisIndividual.CreateSwMinAxisPoints().SetValueAsString(Min.ToString(CultureInfo.InvariantCulture));
            autosarSwAxisIndividual.CreateSwMaxAxisPoints().SetValueAsString(Max.ToString(CultureInfo.InvariantCulture));

            // Each reference target is assigned through an as-cast to the concrete V403 class, and
            // a reference stays unset when Analyze found nothing for it.
            if (InputVariableRef != null)
            {
                autosarSwAxisIndividual.InputVariableTypeRef.Target = InputVariableRef as ApplicationPrimitiveDataType;
            }

            if (CompuMethod != null)
            {
                autosarSwAxisIndividual.CompuMethodRef.Target = CompuMethod as CompuMethod;
            }

            if (DataConstr != null)
            {
                autosarSwAxisIndividual.DataConstrRef.Target = DataConstr as DataConstr;
            }

            if (Unit != null)
            {
                autosarSwAxisIndividual.UnitRef.Target = Unit as Unit;
            }
        }

        /// <summary>
        /// Checks if two sets of COM_AXIS data are different. 
        /// </summary>
        /// <param name="autosarSwAxisIndividual">Autosar Axis Data</param>
        private bool IsDifferent(ISwAxisIndividual autosarSwAxisIndividual)
        {
            // The limits are compared as strings, so a stored "8" equals Max 8 while a stored
            // "8.0" counts as different. A missing limit is always different.
            if (autosarSwAxisIndividual.SwMinAxisPoints == null
                || autosarSwAxisIndividual.SwMinAxisPoints.GetValueAsString() != Min.ToString(CultureInfo.InvariantCulture))
            {
                return true;
            }

            if (autosarSwAxisIndividual.SwMaxAxisPoints == null
                || autosarSwAxisIndividual.SwMaxAxisPoints.GetValueAsString() != Max.ToString(CultureInfo.InvariantCulture))
            {
                return true;
            }

            // The four reference targets are compared directly with the stored properties, and any
            // mismatch counts as different, including a null on only one side.
            if (autosarSwAxisIndividual.InputVariableTypeRef.Target != InputVariableRef)
            {
                return true;
            }

            if (autosarSwAxisIndividual.CompuMethodRef.Target != CompuMethod)
            {
                return true;
            }

            if (autosarSwAxisIndividual.DataConstrRef.Target != DataConstr)
            {
                return true;
            }

            if (autosarSwAxisIndividual.UnitRef.Target != Unit)
            {
                return true;
            }


            // The limits and all four references match, so the existing axis already carries this
            // data.
            return false;
        }
        #endregion Private methods
    }
}
