using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp.Messages;
using AR = torneTec.DomainClasses.Autosar.V403;
using DD = torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Transformation of the Data Dictionary data types and their companions (scalings, units,
    /// constants, address methods, record layouts, axis types, system constants, variants, data
    /// type mappings and mode declaration groups) into AUTOSAR elements. Each DD2AR method fills
    /// an element the demanding server has just created; it is the inverse of the matching AR2DD
    /// method of the import.
    /// </summary>
    internal partial class ExportTransformation
    {
        #region Application data types

        /// <summary>
        /// Translate a primitive <see cref="DD.ApplicationDataType"/>: category and data
        /// definition properties (compu method, unit, limits, display, access, address method,
        /// record layout, axis set).
        /// </summary>
        internal void DD2AR_ApplicationDataType(DD.ApplicationDataType srcObj, AR.IApplicationPrimitiveDataType destObj)
        {
            // The identifiable part is copied first, as in every DD2AR method of this class;
            // everything after it only adds category and data definition properties.
            TranslateIdentifiable(srcObj, destObj);
            // Keeps the category already on destObj if it is one of these five, uses VALUE when it
            // is empty, and otherwise reports it and falls back to VALUE; for example, a category
            // STRUCTURE on a primitive type is exported as VALUE with a warning.
            destObj.Category = GetValidCategory(srcObj, destObj.Category, new[] { "VALUE", "BOOLEAN", "COM_AXIS", "CURVE", "MAP" }, "VALUE");

            // An existing SwDataDefProps is reused, but a new conditional variant is appended on
            // every call; all properties written below go into this single variant.
            destObj.SwDataDefProps = destObj.SwDataDefProps ?? new AR.SwDataDefProps();
            AR.SwDataDefPropsConditional swDataDefProps = destObj.SwDataDefProps.SwDataDefPropsVariants.AddNew();
            // Without a scaling no compu method reference is written; the BOOLEAN check below only
            // runs when a scaling exists.
            DD.Scaling dsddScaling = srcObj.GetScaling();
            if (dsddScaling != null)
            {
                // GetCategory fills the string through its ref parameter; it starts empty, so a
                // scaling that reports no category counts as not TEXTTABLE.
                string scalingCategory = string.Empty;
                dsddScaling.GetCategory(ref scalingCategory);
                // A BOOLEAN type is expected to use a text table scaling; any other scaling only
                // produces a warning, and the compu method is still referenced below.
                if (destObj.Category == "BOOLEAN" && scalingCategory != "TEXTTABLE")
                {
                    new ExportScalingAtBooleanAdtWarningMessage(srcObj, srcObj.Name, dsddScaling.Name).Submit();
                }
                // The cast with as turns the returned interface into the concrete class the
                // reference target takes; if the server returns null or another class, the target
                // is set to null.
                swDataDefProps.CompuMethodRef.Target = ExportDemandingServer.DemandCompuMethod(dsddScaling) as AR.CompuMethod;
            }
            // Refers to the unit or, depending on the CreateNoUnitElement option, to the NoUnit
            // element; see TranslateUnitRef.
            TranslateUnitRef(srcObj, swDataDefProps);
            // Min and Max are exported as physical limits (physical is true) and without a
            // software component, so the constraint goes to the regular package; null comes back
            // when neither limit is set, and then no reference is written.
            AR.IDataConstr dataConstr = CreateDataConstr(srcObj, ReadDoubleProperty(srcObj, "Min"), ReadDoubleProperty(srcObj, "Max"), ReadProperty(srcObj, "ConstrLevel"), true, null);
            if (dataConstr != null)
            {
                swDataDefProps.DataConstrRef.Target = dataConstr as AR.DataConstr;
            }
            // Display format, invalid value, calibration access, address method and display
            // presentation go into the same conditional variant as the compu method and
            // constraint.
            TranslateDataDefProps(srcObj, swDataDefProps);
            // StepSize is written only when the property reads as a number; otherwise the AUTOSAR
            // property keeps whatever value it already had.
            double? stepSize = ReadDoubleProperty(srcObj, "StepSize");
            if (stepSize.HasValue)
            {
                swDataDefProps.StepSize = stepSize.Value;
            }
            // The record layout is demanded from the server so that a layout referenced here is
            // also exported, even if it is referenced nowhere else.
            DD.SwRecordLayout dsddSwRecordLayout = ReadReferenceTarget<DD.SwRecordLayout>(srcObj, "SwRecordLayoutRef");
            if (dsddSwRecordLayout != null)
            {
                swDataDefProps.SwRecordLayoutRef.Target = ExportDemandingServer.DemandSwRecordLayout(dsddSwRecordLayout) as AR.SwRecordLayout;
            }
            // The value axis data type is demanded as a primitive application data type; the cast
            // yields null if the server returns anything else.
            DD.ApplicationDataType dsddValueAxisDataType = ReadReferenceTarget<DD.ApplicationDataType>(srcObj, "ValueAxisDataTypeRef");
            if (dsddValueAxisDataType != null)
            {
                swDataDefProps.ValueAxisDataTypeRef.Target = ExportDemandingServer.DemandApplicationPrimitiveDataType(dsddValueAxisDataType) as AR.ApplicationPrimitiveDataType;
            }
            // The axis set is an optional child found by path; without it no SwCalprmAxisSet is
            // created, so a data type without axes carries no axis set at all.
            DD.DDObject dsddSwCalprmAxisSet = srcObj.GetChildByPath("/SwCalprmAxisSet", false);
            if (dsddSwCalprmAxisSet != null)
            {
                AR.ISwCalprmAxisSet swCalprmAxisSet = swDataDefProps.CreateSwCalprmAxisSet();
                // Each SwCalprmAxis child becomes one axis in the set's collection, in iteration
                // order; an axis the server declines to create (null) is skipped and the others
                // still follow.
                foreach (DD.SwCalprmAxis dsddSwCalprmAxis in new DD.ChildObjectIterator<DD.SwCalprmAxis>(dsddSwCalprmAxisSet))
                {
                    AR.ISwCalprmAxis swCalprmAxis = ExportDemandingServer.CreateSwCalprmAxis(dsddSwCalprmAxis, swCalprmAxisSet.SwCalprmAxis);
                    if (swCalprmAxis != null)
                    {
                        TranslateSwCalprmAxis(dsddSwCalprmAxis, (AR.SwCalprmAxis)swCalprmAxis);
                    }
                }
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.SwCalprmAxis"/> of an application data type: category, axis
        /// index, calibration access, display format and either the shared axis type of a grouped
        /// axis or the input type, compu method, unit, point counts and generic axis (its axis
        /// type and parameters) of an individual axis.
        /// </summary>
        private void TranslateSwCalprmAxis(DD.SwCalprmAxis srcObj, AR.SwCalprmAxis destObj)
        {
            // The DD enum name minus its CALPRM_AXIS_ prefix is parsed as the AUTOSAR enum name,
            // so a DD value named CALPRM_AXIS_X becomes the AUTOSAR value X; the category is left
            // untouched when the property cannot be read as the enum.
            if (TryReadEnumProperty(srcObj, "CalprmAxisCategory", out DD.CalprmAxisCategoryEnum category))
            {
                destObj.Category = (AR.CalprmAxisCategoryEnum)Enum.Parse(typeof(AR.CalprmAxisCategoryEnum), category.ToString().Replace("CALPRM_AXIS_", string.Empty));
            }
            // ReadOptionalProperty's result is assigned as it comes back, so an unset DD property
            // is passed on unchanged.
            destObj.SwAxisIndex = ReadOptionalProperty(srcObj, "SwAxisIndex");
            // Only the upper-case members READ_WRITE and READ_ONLY map to their AUTOSAR
            // counterparts here; every other readable DD value becomes NOT_ACCESSIBLE, and an
            // unreadable property leaves the access unset.
            if (TryReadEnumProperty(srcObj, "CalibrationAccess", out DD.CalibrationAccessEnum calibrationAccess))
            {
                destObj.SwCalibrationAccess = calibrationAccess == DD.CalibrationAccessEnum.READ_WRITE ? AR.SwCalibrationAccessEnum.READ_WRITE
                    : calibrationAccess == DD.CalibrationAccessEnum.READ_ONLY ? AR.SwCalibrationAccessEnum.READ_ONLY
                    : AR.SwCalibrationAccessEnum.NOT_ACCESSIBLE;
            }
            // An empty display format is skipped; a format the AUTOSAR setter rejects with
            // AutosarArgumentOutOfRangeException is reported and left unset, and the translation
            // continues.
            string displayFormat = ReadProperty(srcObj, "DisplayFormat");
            if (!string.IsNullOrEmpty(displayFormat))
            {
                try
                {
                    destObj.DisplayFormat = displayFormat;
                }
                catch (AutosarArgumentOutOfRangeException)
                {
                    new ExportDisplayFormatInvalidErrorMessage(srcObj, displayFormat).Submit();
                }
            }
            // The type properties come back through a ref error code; a nonzero code or a null
            // result ends the translation after the common axis properties, so no grouped or
            // individual choice is created.
            ushort error = 0;
            DD.SwCalprmAxisTypeProps dsddTypeProps = srcObj.GetSwCalprmAxisTypeProps(ref error);
            if (error != 0 || dsddTypeProps == null)
            {
                return;
            }
            // Only an axis whose AxisKind reads as GROUPED becomes a grouped axis; any other kind,
            // or an unreadable kind, falls through to the individual axis below.
            if (TryReadEnumProperty(dsddTypeProps, "AxisKind", out DD.AxisKindEnum axisKind) && axisKind == DD.AxisKindEnum.GROUPED)
            {
                // A grouped axis carries only its index and the shared axis type; the return below
                // keeps it from also getting individual properties.
                AR.ISwAxisGrouped swAxisGrouped = destObj.CreateChoiceItemAsSwAxisGrouped();
                swAxisGrouped.SwAxisIndex = ReadOptionalProperty(dsddTypeProps, "SwAxisIndex");
                DD.ApplicationDataType dsddSharedAxisType = ReadReferenceTarget<DD.ApplicationDataType>(dsddTypeProps, "SharedAxisTypeRef");
                if (dsddSharedAxisType != null)
                {
                    swAxisGrouped.SharedAxisTypeRef.Target = ExportDemandingServer.DemandApplicationPrimitiveDataType(dsddSharedAxisType) as AR.ApplicationPrimitiveDataType;
                }
                return;
            }
            // For an individual axis the choice item is created before any property is read, so it
            // exists even when every property below is empty.
            AR.ISwAxisIndividual swAxisIndividual = destObj.CreateChoiceItemAsSwAxisIndividual();
            // Input variable type, compu method and unit are each demanded only when the DD
            // reference resolves; each missing reference simply leaves its target unset.
            DD.ApplicationDataType dsddInputVariableType = ReadReferenceTarget<DD.ApplicationDataType>(dsddTypeProps, "InputVariableTypeRef");
            if (dsddInputVariableType != null)
            {
                swAxisIndividual.InputVariableTypeRef.Target = ExportDemandingServer.DemandApplicationPrimitiveDataType(dsddInputVariableType) as AR.ApplicationPrimitiveDataType;
            }
            DD.Scaling dsddAxisScaling = ReadReferenceTarget<DD.Scaling>(dsddTypeProps, "ScalingRef");
            if (dsddAxisScaling != null)
            {
                swAxisIndividual.CompuMethodRef.Target = ExportDemandingServer.DemandCompuMethod(dsddAxisScaling) as AR.CompuMethod;
            }
            DD.Unit dsddAxisUnit = ReadReferenceTarget<DD.Unit>(dsddTypeProps, "UnitRef");
            if (dsddAxisUnit != null)
            {
                swAxisIndividual.UnitRef.Target = ExportDemandingServer.DemandUnitAndPhysicalDimension(dsddAxisUnit) as AR.Unit;
            }
            // Point counts are read as doubles and written as invariant strings, so 5 becomes "5"
            // and 1.5 becomes "1.5", regardless of the current culture.
            double? swMaxAxisPoints = ReadDoubleProperty(dsddTypeProps, "SwMaxAxisPoints");
            if (swMaxAxisPoints.HasValue)
            {
                swAxisIndividual.CreateSwMaxAxisPoints().SetValueAsString(swMaxAxisPoints.Value.ToString(CultureInfo.InvariantCulture));
            }
            double? swMinAxisPoints = ReadDoubleProperty(dsddTypeProps, "SwMinAxisPoints");
            if (swMinAxisPoints.HasValue)
            {
                swAxisIndividual.CreateSwMinAxisPoints().SetValueAsString(swMinAxisPoints.Value.ToString(CultureInfo.InvariantCulture));
            }
            // The error code is still zero here, since a nonzero value returned above; a failed or
            // empty generic axis lookup ends the axis with the individual properties written so
            // far.
            DD.SwAxisGeneric dsddSwAxisGeneric = dsddTypeProps.GetSwAxisGeneric(ref error);
            if (error != 0 || dsddSwAxisGeneric == null)
            {
                return;
            }
            // The generic axis is created before its axis type is looked up, so it exists even
            // when no SwAxisTypeRef is set.
            AR.ISwAxisGeneric swAxisGeneric = swAxisIndividual.CreateSwAxisGeneric();
            DD.SwAxisType dsddSwAxisType = ReadReferenceTarget<DD.SwAxisType>(dsddSwAxisGeneric, "SwAxisTypeRef");
            if (dsddSwAxisType != null)
            {
                // Demanding the axis type exports it together with its parameter types, which the
                // parameters below refer to.
                swAxisGeneric.SwAxisTypeRef.Target = ExportDemandingServer.DemandSwAxisType(dsddSwAxisType) as AR.SwAxisType;
            }
            // Without a parameter container the generic axis keeps only its axis type reference.
            DD.DDObject dsddSwGenericAxisParams = dsddSwAxisGeneric.GetSwGenericAxisParams(ref error);
            if (error != 0 || dsddSwGenericAxisParams == null)
            {
                return;
            }
            foreach (DD.SwGenericAxisParam dsddSwGenericAxisParam in new DD.ChildObjectIterator<DD.SwGenericAxisParam>(dsddSwGenericAxisParams))
            {
                // Each DD parameter is created in the generic axis's parameter collection; a null
                // result skips the parameter and the loop continues with the next one.
                AR.ISwGenericAxisParam swGenericAxisParam = ExportDemandingServer.CreateSwGenericAxisParam(dsddSwGenericAxisParam, swAxisGeneric.SwGenericAxisParams);
                if (swGenericAxisParam == null)
                {
                    continue;
                }
                // The parameter types were created with the axis type demanded above.
                DD.SwGenericAxisParamType dsddSwGenericAxisParamType = ReadReferenceTarget<DD.SwGenericAxisParamType>(dsddSwGenericAxisParam, "SwGenericAxisParamTypeRef");
                if (dsddSwGenericAxisParamType != null)
                {
                    // Get is used rather than Demand, so the parameter refers to the parameter
                    // type that already belongs to the demanded axis type.
                    swGenericAxisParam.SwGenericAxisParamTypeRef.Target = ExportDemandingServer.GetSwGenericAxisParamType(dsddSwGenericAxisParamType) as AR.SwGenericAxisParamType;
                }
                // Only the value at index 0 of the Value property is exported, as one Vf entry; an
                // empty value leaves the parameter without values.
                string value = ReadProperty(dsddSwGenericAxisParam, "Value", 0);
                if (value.Length > 0)
                {
                    swGenericAxisParam.Vfs.AddNew().SetValueAsString(value);
                }
            }
        }

        /// <summary>
        /// Translate an array <see cref="DD.ApplicationDataType"/>: one element of fixed size,
        /// typed by the application data type the array refers to. AUTOSAR arrays have one
        /// dimension, so a second dimension comes from a referenced array type; more than two
        /// dimensions are rejected.
        /// </summary>
        internal void DD2AR_ApplicationDataType(DD.ApplicationDataType srcObj, AR.IApplicationArrayDataType destObj)
        {
            // Array types get the identifiable part first, like the primitive overload.
            TranslateIdentifiable(srcObj, destObj);
            // ARRAY is the only valid category; an empty one becomes ARRAY and any other is
            // reported and replaced by ARRAY.
            destObj.Category = GetValidCategory(srcObj, destObj.Category, new[] { "ARRAY" }, "ARRAY");

            // The number of widths is the number of dimensions; with three or more the error is
            // submitted and the element is left with identity and category only.
            if (srcObj.GetWidths().Length > 2)
            {
                new ExportAdtArrayToMuchDimensionsErrorMessage(srcObj, srcObj.Name).Submit();
                return;
            }
            // GetWidth reports failure through its return code; a nonzero code, a null or empty
            // result or a first width of 0 are all treated as a missing size, and no element is
            // created.
            uint[] widths = new uint[0];
            if (srcObj.GetWidth(ref widths) != 0 || widths == null || widths.Length == 0 || widths[0] == 0)
            {
                new ExportAdtArraySizeErrorMessage(srcObj, srcObj.Name).Submit();
                return;
            }

            // The sub-element is named by the AutosarArraySubElementName property, or by the type
            // name plus the sub-element suffix when that is unset, and GetValidShortName makes the
            // result a valid short name.
            AR.ApplicationArrayElement element = ((AR.ApplicationArrayDataType)destObj).AddNewElement(GetValidShortName(ReadOptionalProperty(srcObj, "AutosarArraySubElementName") ?? srcObj.Name + DefaultValueServer.SubElementSuffix));
            element.ArraySizeSemantics = AR.ArraySizeSemanticsEnum.FIXED_SIZE;
            // Only the first width becomes the maximum number of elements; with widths [4, 3], for
            // example, the element carries "4", written in invariant notation.
            element.AddNewMaxNumberOfElements().Value = widths[0].ToString(CultureInfo.InvariantCulture);

            // Without an element type the error is reported and the element stays without a type
            // reference, but it is not removed.
            DD.ApplicationDataType dsddElementType = srcObj.GetApplicationDataType();
            if (dsddElementType == null)
            {
                new ExportMandatoryPropertyIsEmptyErrorMessage(srcObj, "ApplicationDataTypeRef", srcObj.Name).Submit();
                return;
            }
            // An element type that is itself an array of records is rejected with an error, and
            // the element keeps no type reference.
            if (dsddElementType.GetApplicationDataTypeKind() == DD.ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_ARRAY
                && dsddElementType.GetApplicationDataType()?.GetApplicationDataTypeKind() == DD.ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_STRUCT)
            {
                new ExportAdtArrayContainsRecordErrorMessage(srcObj, srcObj.Name).Submit();
                return;
            }
            // The element type is demanded through DemandAutosarDataType, and its result is used
            // directly as the reference target.
            element.TypeTref.Target = DemandAutosarDataType(dsddElementType, null);
        }

        /// <summary>
        /// Translate a record <see cref="DD.ApplicationDataType"/>: one record element per
        /// component, typed by the component's application data type.
        /// </summary>
        internal void DD2AR_ApplicationDataType(DD.ApplicationDataType srcObj, AR.IApplicationRecordDataType destObj)
        {
            // Record types get the identifiable part first; STRUCTURE is their only valid
            // category.
            TranslateIdentifiable(srcObj, destObj);
            destObj.Category = GetValidCategory(srcObj, destObj.Category, new[] { "STRUCTURE" }, "STRUCTURE");

            // Each component becomes one record element in destObj.Elements, in the order
            // GetComponents returns; a component the server does not create is skipped.
            foreach (DD.ApplicationDataTypeComponent dsddComponent in srcObj.GetComponents())
            {
                AR.IApplicationRecordElement element = ExportDemandingServer.CreateApplicationRecordElement(dsddComponent, destObj.Elements);
                if (element == null)
                {
                    continue;
                }
                // A component without an application data type is reported, but its record element
                // stays in the record without a type reference.
                DD.ApplicationDataType dsddElementType = dsddComponent.GetApplicationDataType();
                if (dsddElementType == null)
                {
                    new ExportMandatoryPropertyIsEmptyErrorMessage(dsddComponent, "ApplicationDataTypeRef", dsddComponent.Name).Submit();
                }
                else if (dsddElementType.Handle == srcObj.Handle)
                {
                    // A component typed by the record itself (same DD handle) is reported instead
                    // of demanded; demanding it would refer the record to itself.
                    new ExportAdtTypeCircularDependencyErrorMessage(dsddComponent, dsddComponent.Name, "ApplicationDataTypeRef", dsddElementType.NormalizedPath).Submit();
                }
                else
                {
                    element.TypeTref.Target = DemandAutosarDataType(dsddElementType, null);
                }
            }
        }

        /// <summary>
        /// Copies the data definition properties shared by application data types, typedefs and
        /// system constants: display format, invalid value, calibration access, address method
        /// and display presentation.
        /// </summary>
        private void TranslateDataDefProps(DD.DDObject srcObj, AR.SwDataDefPropsConditional destObj)
        {
            // The display format follows the same rule as elsewhere: empty is skipped, and a
            // format the setter rejects is reported and left unset.
            string displayFormat = ReadProperty(srcObj, "DisplayFormat");
            if (!string.IsNullOrEmpty(displayFormat))
            {
                try
                {
                    destObj.DisplayFormat = displayFormat;
                }
                catch (AutosarArgumentOutOfRangeException)
                {
                    new ExportDisplayFormatInvalidErrorMessage(srcObj, displayFormat).Submit();
                }
            }

            // A non-empty invalid value token wins over a numeric invalid value; when neither is
            // set, InvalidValue is not touched.
            string invalidValueToken = ReadProperty(srcObj, "InvalidValueToken");
            double? invalidValue = ReadDoubleProperty(srcObj, "InvalidValue");
            // Both kinds of invalid value share one label, built from the invalid value name
            // template with the prefix and the object name, then made a valid short name.
            string invalidValueLabel = GetValidShortName(string.Format(CultureInfo.InvariantCulture, DefaultValueServer.NameTemplateInvalidValues, DefaultValueServer.InvalidValuePrefix, srcObj.Name));
            if (!string.IsNullOrEmpty(invalidValueToken))
            {
                AR.TextValueSpecification textValueSpecification = new AR.TextValueSpecification();
                textValueSpecification.ShortLabel = invalidValueLabel;
                textValueSpecification.Value = invalidValueToken;
                destObj.InvalidValue = textValueSpecification;
            }
            else if (invalidValue.HasValue)
            {
                // A numeric invalid value is wrapped by CreateNumericalValueSpecification and
                // given the same label as the text form.
                AR.NumericalValueSpecification numericalValueSpecification = CreateNumericalValueSpecification(invalidValue.Value);
                numericalValueSpecification.ShortLabel = invalidValueLabel;
                destObj.InvalidValue = numericalValueSpecification;
            }

            // Both spellings of each DD access value map to the same AUTOSAR value; any other
            // readable value becomes NOT_ACCESSIBLE, and an unreadable property leaves the access
            // unset.
            if (TryReadEnumProperty(srcObj, "CalibrationAccess", out DD.CalibrationAccessEnum calibrationAccess))
            {
                destObj.SwCalibrationAccess =
                    calibrationAccess == DD.CalibrationAccessEnum.ReadWrite || calibrationAccess == DD.CalibrationAccessEnum.READ_WRITE ? AR.SwCalibrationAccessEnum.READ_WRITE
                    : calibrationAccess == DD.CalibrationAccessEnum.ReadOnly || calibrationAccess == DD.CalibrationAccessEnum.READ_ONLY ? AR.SwCalibrationAccessEnum.READ_ONLY
                    : AR.SwCalibrationAccessEnum.NOT_ACCESSIBLE;
            }

            // The address method is demanded so that it is exported along with the element
            // referring to it.
            DD.SwAddrMethod dsddSwAddrMethod = ReadReferenceTarget<DD.SwAddrMethod>(srcObj, "SwAddrMethodRef");
            if (dsddSwAddrMethod != null)
            {
                destObj.SwAddrMethodRef.Target = ExportDemandingServer.DemandSwAddrMethod(dsddSwAddrMethod) as AR.SwAddrMethod;
            }

            // Only the discrete DD value gives PRESENTATION_DISCRETE; every other readable value
            // gives PRESENTATION_CONTINUOUS, and an unreadable property leaves the presentation
            // unset.
            if (TryReadEnumProperty(srcObj, "DisplayPresentation", out DD.DisplayPresentationEnum displayPresentation))
            {
                destObj.DisplayPresentation = displayPresentation == DD.DisplayPresentationEnum.DisplayPresentationEnumDiscrete
                    ? AR.DisplayPresentationEnum.PRESENTATION_DISCRETE
                    : AR.DisplayPresentationEnum.PRESENTATION_CONTINUOUS;
            }
        }

        /// <summary>
        /// Refers to the unit of the object, or to the NoUnit element when it has none and the
        /// CreateNoUnitElement option asks for one.
        /// </summary>
        private void TranslateUnitRef(DD.DDObject srcObj, AR.SwDataDefPropsConditional destObj)
        {
            // Resolution order: a DD unit is demanded together with its physical dimension;
            // without one, the NoUnit element is demanded only when the option is on; otherwise no
            // unit reference is written.
            DD.Unit dsddUnit = ReadReferenceTarget<DD.Unit>(srcObj, "UnitRef");
            AR.IUnit unit = dsddUnit != null ? ExportDemandingServer.DemandUnitAndPhysicalDimension(dsddUnit)
                : Options.GetOptions().CreateNoUnitElement ? ExportDemandingServer.DemandNoUnitAndNoDimension() : null;
            if (unit != null)
            {
                destObj.UnitRef.Target = unit as AR.Unit;
            }
        }

        /// <summary>
        /// Builds the data constraint of the limits of an object: physical or internal limits,
        /// with the constraint level "1" for strict and "0" for plausible limits. A single limit is
        /// exported with a warning; without limits no constraint is made. For auto-created
        /// elements the constraint goes to the package of the software component.
        /// </summary>
        private AR.IDataConstr CreateDataConstr(DD.DDObject srcObj, double? min, double? max, string constrLevel, bool physical, DD.SoftwareComponent dsddSoftwareComponent)
        {
            // With neither limit no constraint element is built and null comes back, so callers
            // write no constraint reference.
            if (!min.HasValue && !max.HasValue)
            {
                return null;
            }
            // With only one limit the warning names the missing side (a set Min reports "Max"),
            // and the constraint is still built with that single limit.
            if (!min.HasValue || !max.HasValue)
            {
                new ExportMinMaxIncompleteWarningMessage(srcObj, min.HasValue ? "Max" : "Min").Submit();
            }
            // The constraint is keyed by the object's parent and name; with a software component
            // it goes to that component's package instead of the regular one.
            AR.IDataConstr dataConstr = dsddSoftwareComponent == null
                ? ExportDemandingServer.BuildDataConstr(srcObj.Parent, srcObj.Name)
                : ExportDemandingServer.BuildDataConstrForAutoCreated(srcObj.Parent, srcObj.Name, dsddSoftwareComponent);
            // If the server builds no constraint, null is returned and no rule is added.
            if (dataConstr == null)
            {
                return null;
            }
            // Each call adds one rule, which holds the level and the limits below.
            AR.DataConstrRule rule = dataConstr.DataConstrRules.AddNew();
            // The levels strict/erroneous/soft are the hard limits "1", the others the plausible "0".
            if (!string.IsNullOrEmpty(constrLevel))
            {
                // Only these four level names give "1"; every other non-empty name gives "0", so
                // "plausible" becomes "0"; an empty level leaves ConstrLevel unset.
                rule.ConstrLevel = constrLevel == "strict" || constrLevel == "adsConstrLevelErroneous" || constrLevel == "ConstrLevelEnum_Soft" || constrLevel == "LEVEL_RECOVERABLE" ? "1" : "0";
            }
            AR.Limit lowerLimit;
            AR.Limit upperLimit;
            // Physical limits go into PhysConstrs, internal ones into InternalConstrs; a limit
            // element is created only for a side that has a value.
            if (physical)
            {
                AR.PhysConstrs physConstrs = rule.AddNewPhysConstrs();
                lowerLimit = min.HasValue ? physConstrs.AddNewLowerLimit() : null;
                upperLimit = max.HasValue ? physConstrs.AddNewUpperLimit() : null;
            }
            else
            {
                AR.InternalConstrs internalConstrs = rule.AddNewInternalConstrs();
                lowerLimit = min.HasValue ? internalConstrs.AddNewLowerLimit() : null;
                upperLimit = max.HasValue ? internalConstrs.AddNewUpperLimit() : null;
            }
            // SetLimit ignores a null limit, so an absent side produces no limit element.
            SetLimit(lowerLimit, min);
            SetLimit(upperLimit, max);
            return dataConstr;
        }

        /// <summary>
        /// Writes a closed limit in invariant notation.
        /// </summary>
        private static void SetLimit(AR.Limit limit, double? value)
        {
            // A null limit is skipped, and value.Value is read only for a present limit; callers
            // create a limit only when the value exists.
            if (limit != null)
            {
                limit.IntervalType = AR.IntervalTypeEnum.CLOSED;
                // Round-trip format in invariant culture keeps every digit and a dot as decimal
                // separator, so 0.1 is written as "0.1" and 1e20 as "1E+20".
                limit.Value = value.Value.ToString("R", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The category of the object when it is one of the valid ones, the default when it is
        /// empty; any other category is reported and replaced by the default.
        /// </summary>
        private static string GetValidCategory(DD.DDObject srcObj, string category, string[] validCategories, string defaultCategory)
        {
            // An empty category is replaced silently by the default, with no message.
            if (string.IsNullOrEmpty(category))
            {
                return defaultCategory;
            }
            // The check is ordinal and case-sensitive, so "value" does not match VALUE and is
            // reported and replaced by the default.
            if (!validCategories.Contains(category))
            {
                new ExportCategoryInvalidWarningMessage(srcObj, category, defaultCategory).Submit();
                return defaultCategory;
            }
            return category;
        }

        #endregion

        #region Implementation data types

        /// <summary>
        /// Translate a <see cref="DD.Typedef"/> into an implementation data type.
        /// </summary>
        internal void DD2AR_Typedef(DD.Typedef srcObj, AR.IImplementationDataType destObj)
        {
            // Without a software component the compu method and constraint of the typedef go to
            // the regular packages.
            TranslateIdentifiable(srcObj, destObj);
            TranslateImplementationDataType(srcObj, destObj, null);
        }

        /// <summary>
        /// The adaptive platform types by base type: the C++ names the import's
        /// RegisterStdCppPlatformBasetype reads back to these base types.
        /// </summary>
        private static readonly Dictionary<DD.BaseTypeEnum, string> adaptivePlatformTypeNames = new Dictionary<DD.BaseTypeEnum, string>
        {
            {DD.BaseTypeEnum.Bool, "bool"}, {DD.BaseTypeEnum.Unsigned_8, "uint8_t"}, {DD.BaseTypeEnum.Unsigned_16, "uint16_t"},
            {DD.BaseTypeEnum.Unsigned_32, "uint32_t"}, {DD.BaseTypeEnum.Unsigned_64, "uint64_t"}, {DD.BaseTypeEnum.Signed_8, "int8_t"},
            {DD.BaseTypeEnum.Signed_16, "int16_t"}, {DD.BaseTypeEnum.Signed_32, "int32_t"}, {DD.BaseTypeEnum.Signed_64, "int64_t"},
            {DD.BaseTypeEnum.Float_32, "float"}, {DD.BaseTypeEnum.Float_64, "double"}
        };

        /// <summary>
        /// Translate a <see cref="DD.Typedef"/> into a C++ implementation data type of the
        /// adaptive platform: category, type emitter, structure members and the referenced type.
        /// A base typedef is the adaptive platform type of its base type.
        /// </summary>
        internal void DD2AR_Typedef(DD.Typedef srcObj, AR.IStdCppImplementationDataType destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // IsBaseType and BaseType come back through ref parameters, so a typedef that reports
            // nothing keeps false and UNKNOWN.
            bool isBaseType = false;
            srcObj.GetIsBaseType(ref isBaseType);
            DD.BaseTypeEnum baseType = DD.BaseTypeEnum.UNKNOWN;
            srcObj.GetBaseType(ref baseType);
            // A base typedef whose base type is in the table takes the C++ name as short name,
            // overriding the name just copied; Unsigned_16 becomes "uint16_t", while base types
            // outside the table keep their own name.
            if (isBaseType && adaptivePlatformTypeNames.TryGetValue(baseType, out string platformTypeName))
            {
                destObj.ShortName = platformTypeName;
            }
            TranslateStdCppImplementationDataType(srcObj, destObj);
        }

        /// <summary>
        /// Translate a <see cref="DD.TypedefComponent"/> that is exported as a C++ implementation
        /// data type of its own, after the typedef it is typed by.
        /// </summary>
        internal void DD2AR_TypedefComponent(DD.TypedefComponent srcObj, AR.IStdCppImplementationDataType destObj)
        {
            // The component keeps its own identity, but category, namespaces, members and
            // references come from the typedef that types it; without a typedef only the
            // identifiable part is filled.
            TranslateIdentifiable(srcObj, destObj);
            DD.Typedef dsddTypedef = srcObj.GetTypedef();
            if (dsddTypedef != null)
            {
                TranslateStdCppImplementationDataType(dsddTypedef, destObj);
            }
        }

        /// <summary>
        /// Fills an implementation data type that is created for a software component only
        /// (not exported from a typedef group): like a typedef, with its data constraint and compu
        /// method in the component's package, and marked as auto-created in the admin data.
        /// </summary>
        internal void MIP_TranslateAutoCreatedImplementationDataType(DD.Typedef srcObj, AR.IImplementationDataType destObj, DD.SoftwareComponent dsddSoftwareComponent)
        {
            // The software component is passed on, so the compu method and data constraint are
            // placed in its package.
            TranslateImplementationDataType(srcObj, destObj, dsddSoftwareComponent);
            // The admin data is reused or created, CheckIfGidInSdgsExist provides the entry for
            // the tagged string gid, and a new Sd is appended to its choice items.
            AR.ISd sd = CheckIfGidInSdgsExist(destObj.AdminData ?? destObj.CreateAdminData(), "edve:taggedStringValue").ChoiceItems.AddNewSd();
            // The Sd with this gid and the value "true" marks the type as auto-created in the
            // exported file.
            sd.Gid = "AutoCreatedImplementationDataType";
            sd.Value = "true";
        }

        /// <summary>
        /// The category of a typedef: its own one when set and valid, else derived from its
        /// kind. Structures, arrays (AUTOSAR array properties or a width), pointers and typedefs
        /// of other typedefs (type references) have their own categories; base types are values.
        /// </summary>
        private string GetImplementationDataTypeCategory(DD.Typedef srcObj)
        {
            // GetCategory fills the string through its ref parameter; when it stays empty the
            // category is derived below.
            string category = string.Empty;
            srcObj.GetCategory(ref category);
            string[] validCategories = { "VALUE", "TYPE_REFERENCE", "ARRAY", "STRUCTURE", "UNION", "DATA_REFERENCE", "FUNCTION_REFERENCE" };
            if (!string.IsNullOrEmpty(category))
            {
                // A set category is validated against the seven classic categories with VALUE as
                // default, so VECTOR would be reported and replaced here; the C++ path handles
                // VECTOR before calling this.
                return GetValidCategory(srcObj, category, validCategories, "VALUE");
            }
            // Derivation order matters: structure first, then array, then pointer, then value or
            // type reference; a typedef with both components and a width is therefore a STRUCTURE,
            // and UNION or FUNCTION_REFERENCE are never derived.
            ushort err = 0;
            DD.BaseTypeEnum baseType = DD.BaseTypeEnum.UNKNOWN;
            srcObj.GetBaseType(ref baseType);
            bool isBaseType = false;
            srcObj.GetIsBaseType(ref isBaseType);
            // Either a STRUCT base type or any component makes a structure.
            if (baseType == DD.BaseTypeEnum.STRUCT || srcObj.GetComponents().Length > 0)
            {
                return "STRUCTURE";
            }
            // Either the AutosarArrayElementRef property or at least one width makes an array.
            if (srcObj.HasProperty("AutosarArrayElementRef") || srcObj.GetWidths(false).Length > 0)
            {
                return "ARRAY";
            }
            // A pointer counts only when the lookup returns a destination with error code 0.
            if (srcObj.GetPointerDest(ref err) != null && err == 0)
            {
                return "DATA_REFERENCE";
            }
            // A remaining typedef is a VALUE if it is a base type and a TYPE_REFERENCE otherwise.
            return isBaseType ? "VALUE" : "TYPE_REFERENCE";
        }

        /// <summary>
        /// Fills an implementation data type from a typedef, as the import's
        /// MIP_TranslateImplementationDataType reads it: values refer to a base type and carry
        /// compu method and limits, type references refer to the typedef they rename (or the
        /// platform type of their base type), structures get one element per component and
        /// arrays one sub-element with the array size.
        /// </summary>
        private void TranslateImplementationDataType(DD.Typedef srcObj, AR.IImplementationDataType destObj, DD.SoftwareComponent dsddSoftwareComponent)
        {
            // The category is fixed first because it selects the branch below; a type reference
            // may still be turned into VALUE.
            destObj.Category = GetImplementationDataTypeCategory(srcObj);
            // The type emitter is written only when set, leaving the AUTOSAR default otherwise.
            string typeEmitter = ReadProperty(srcObj, "TypeEmitter");
            if (!string.IsNullOrEmpty(typeEmitter))
            {
                destObj.TypeEmitter = typeEmitter;
            }

            // An existing SwDataDefProps is reused and a new conditional variant is appended;
            // every branch below writes into this variant.
            destObj.SwDataDefProps = destObj.SwDataDefProps ?? new AR.SwDataDefProps();
            AR.SwDataDefPropsConditional swDataDefProps = destObj.SwDataDefProps.SwDataDefPropsVariants.AddNew();
            // A type reference that resolves to the type itself is a platform type: it is the
            // value type of its base type.
            AR.IImplementationDataType referencedType = null;
            if (destObj.Category == "TYPE_REFERENCE")
            {
                // A missing AutosarTypeReference, or one that leads back to the typedef itself
                // (same handle), is treated as no reference and resolved to the platform type of
                // the typedef.
                DD.Typedef dsddReferencedTypedef = ReadReferenceTarget<DD.Typedef>(srcObj, "AutosarTypeReference");
                referencedType = dsddReferencedTypedef != null && dsddReferencedTypedef.Handle != srcObj.Handle
                    ? DemandReferencedImplementationDataType(dsddReferencedTypedef, destObj)
                    : ExportDemandingServer.DemandPlatformType(srcObj, destObj);
                if (referencedType == destObj)
                {
                    destObj.Category = "VALUE";
                }
            }
            // Categories without a case here, such as FUNCTION_REFERENCE, get only the category,
            // the type emitter and an empty conditional variant.
            switch (destObj.Category)
            {
                case "VALUE":
                    // The base type is demanded with destObj as referrer, then compu method,
                    // limits and the shared properties follow.
                    swDataDefProps.BaseTypeRef.Target = ExportDemandingServer.DemandSwBaseType(srcObj, destObj) as AR.SwBaseType;
                    TranslateTypedefValueProps(srcObj, swDataDefProps, dsddSoftwareComponent);
                    break;

                case "TYPE_REFERENCE":
                    // A platform type that cannot be found has been reported by the demand.
                    if (referencedType != null)
                    {
                        swDataDefProps.ImplementationDataTypeRef.Target = referencedType as AR.ImplementationDataType;
                    }
                    // A type reference also carries its own compu method, limits and data
                    // definition properties, next to the reference to the renamed type.
                    TranslateTypedefValueProps(srcObj, swDataDefProps, dsddSoftwareComponent);
                    break;

                case "STRUCTURE":
                case "UNION":
                    // Structures and unions carry only the shared data definition properties at
                    // their own level, without compu method or limits.
                    TranslateDataDefProps(srcObj, swDataDefProps);
                    foreach (DD.TypedefComponent dsddComponent in srcObj.GetComponents())
                    {
                        // Each component becomes a sub-element in destObj.SubElements; its own
                        // typedef and widths decide whether it is a plain reference or nested
                        // arrays.
                        AR.IImplementationDataTypeElement element = ExportDemandingServer.CreateImplementationDataTypeElement(dsddComponent, destObj.SubElements);
                        if (element != null)
                        {
                            // srcObj is passed as owner so that a member typed by the structure
                            // itself is caught by its handle.
                            TranslateImplementationDataTypeElement(srcObj, dsddComponent.GetTypedef(), dsddComponent.GetWidths(), element);
                        }
                    }
                    break;

                case "ARRAY":
                    // A null element typedef has already been reported, and no sub-element is
                    // created; when it is not null, widths holds at least one entry.
                    DD.Typedef dsddElementTypedef = GetArrayElementTypedef(srcObj, out uint[] widths);
                    if (dsddElementTypedef != null)
                    {
                        // The array size is given at the sub-element; further dimensions nest.
                        AR.ImplementationDataTypeElement element = destObj.SubElements.AddNew(GetValidShortName(ReadOptionalProperty(srcObj, "AutosarArraySubElementName") ?? srcObj.Name + DefaultValueServer.SubElementSuffix));
                        element.ArraySizeSemantics = AR.ArraySizeSemanticsEnum.FIXED_SIZE;
                        element.AddNewArraySize().Value = widths[0].ToString(CultureInfo.InvariantCulture);
                        // The remaining widths nest below this sub-element: for widths [4, 3] this
                        // sub-element carries size 4 and gets one child of size 3, which refers to
                        // the element typedef.
                        TranslateImplementationDataTypeElement(srcObj, dsddElementTypedef, widths.Skip(1).ToArray(), element);
                    }
                    break;

                case "DATA_REFERENCE":
                    // The pointer destination is bound to a fresh Typedef wrapper; a failed lookup
                    // or a nonzero ConnectToDDObject result leaves the type without pointer target
                    // properties.
                    ushort err = 0;
                    DD.Typedef dsddPointee = new DD.Typedef();
                    DD.DDObject pointerDest = srcObj.GetPointerDest(ref err);
                    if (err == 0 && pointerDest != null && dsddPointee.ConnectToDDObject(pointerDest.Handle, false) == 0)
                    {
                        // The pointee is described by a child of the typedef: it refers to a
                        // typedef of its own or, without one, to the platform type of its base type.
                        DD.Typedef dsddPointeeType = ReadReferenceTarget<DD.Typedef>(dsddPointee, "AutosarTypeReference");
                        // The pointer target properties are typed as TYPE_REFERENCE and hold their
                        // own conditional variant, whose ImplementationDataTypeRef names the
                        // pointee type.
                        AR.SwPointerTargetProps pointerTargetProps = swDataDefProps.AddNewSwPointerTargetProps();
                        pointerTargetProps.TargetCategory = "TYPE_REFERENCE";
                        AR.SwDataDefPropsConditional pointeeProps = pointerTargetProps.AddNewSwDataDefProps().SwDataDefPropsVariants.AddNew();
                        pointeeProps.ImplementationDataTypeRef.Target = (dsddPointeeType != null
                            ? DemandReferencedImplementationDataType(dsddPointeeType, destObj)
                            : ExportDemandingServer.DemandPlatformType(dsddPointee, destObj)) as AR.ImplementationDataType;
                    }
                    break;
            }
        }

        /// <summary>
        /// The value properties of a typedef: compu method (of the constraints' scaling, or the
        /// text table of an enumeration), internal limits and the shared data definition
        /// properties. Auto-created types take their compu method and constraint from the software
        /// component's package.
        /// </summary>
        private void TranslateTypedefValueProps(DD.Typedef srcObj, AR.SwDataDefPropsConditional destObj, DD.SoftwareComponent dsddSoftwareComponent)
        {
            // A scaling wins; the enumeration elements are used for a compu method only when there
            // is no scaling.
            DD.Scaling dsddScaling = srcObj.GetScaling();
            ushort err = 0;
            DD.DDObject enumElements = srcObj.GetEnumElements(ref err);
            if (dsddScaling != null)
            {
                // An auto-created type gets its compu method from the variant of the demand that
                // places it in the software component's package.
                destObj.CompuMethodRef.Target = (dsddSoftwareComponent == null
                    ? ExportDemandingServer.DemandCompuMethod(dsddScaling)
                    : ExportDemandingServer.DemandCompuMethodAutoCreated(dsddScaling, dsddSoftwareComponent)) as AR.CompuMethod;
            }
            else if (err == 0 && enumElements != null && enumElements.NumOfChildren > 0)
            {
                // The enumeration compu method is demanded for the typedef and filled here with
                // one scale per element before it is referenced.
                AR.ICompuMethod compuMethod = ExportDemandingServer.DemandCompuMethodForEnumType(srcObj);
                if (compuMethod != null)
                {
                    TranslateEnumElements(enumElements, compuMethod);
                    destObj.CompuMethodRef.Target = compuMethod as AR.CompuMethod;
                }
            }

            double lsb = 1.0;
            double offset = 0.0;
            // The out parameters overwrite the start values; they convert the physical constraints
            // into internal values.
            srcObj.GetLsbAndOffset(out lsb, out offset);
            double? min = ReadDoubleProperty(srcObj, "ConstraintsMin");
            double? max = ReadDoubleProperty(srcObj, "ConstraintsMax");
            // The physical constraints become internal limits as (value - offset) / lsb; with lsb
            // 0.5, offset 10 and ConstraintsMin 20 the internal lower limit is (20 - 10) / 0.5 =
            // 20, and a missing side stays null.
            AR.IDataConstr dataConstr = CreateDataConstr(srcObj, min.HasValue ? (min - offset) / lsb : null, max.HasValue ? (max - offset) / lsb : null, ReadProperty(srcObj, "ConstraintsConstrLevel"), false, dsddSoftwareComponent);
            if (dataConstr != null)
            {
                destObj.DataConstrRef.Target = dataConstr as AR.DataConstr;
            }
            // The shared data definition properties come last, after compu method and constraint.
            TranslateDataDefProps(srcObj, destObj);
        }

        /// <summary>
        /// A text table compu method with one constant scale per enumeration element: the value
        /// as closed one-point interval and the element name as text.
        /// </summary>
        private static void TranslateEnumElements(DD.DDObject enumElements, AR.ICompuMethod compuMethod)
        {
            // The category is forced to TEXTTABLE whatever category the demanded compu method had
            // before.
            AR.CompuMethod autosarCompuMethod = (AR.CompuMethod)compuMethod;
            autosarCompuMethod.Category = "TEXTTABLE";
            // An existing internal-to-physical compu is reused, so scales are appended to any
            // already present.
            AR.Compu compuInternalToPhys = autosarCompuMethod.CompuInternalToPhys ?? autosarCompuMethod.AddNewCompuInternalToPhys();
            foreach (DD.TypedefEnumElement enumElement in new DD.ChildObjectIterator<DD.TypedefEnumElement>(enumElements))
            {
                // An element without a readable Value is exported at 0.0; its name becomes the
                // text, its description the scale description, and it gets neither symbol nor
                // label.
                double? value = ReadDoubleProperty(enumElement, "Value");
                AddTextTableScale(compuInternalToPhys, value ?? 0.0, enumElement.Name, null, null, ReadProperty(enumElement, "Description"));
            }
        }

        /// <summary>
        /// Fills a structure member or an array sub-element: a scalar typed by a typedef refers to
        /// its implementation data type; with widths it becomes an array, each dimension a
        /// sub-element carrying the size, the innermost one referring to the type. A member typed
        /// by the structure itself is rejected.
        /// </summary>
        private void TranslateImplementationDataTypeElement(DD.Typedef dsddOwner, DD.Typedef dsddTypedef, uint[] widths, AR.IImplementationDataTypeElement destObj)
        {
            // A member without a typedef is reported against the owning typedef, naming the
            // element, and the element stays untyped.
            if (dsddTypedef == null)
            {
                new ExportMandatoryPropertyIsEmptyErrorMessage(dsddOwner, "Type", destObj.ShortName).Submit();
                return;
            }
            // A member typed by its own structure (same DD handle) is reported and left without a
            // type reference.
            if (dsddTypedef.Handle == dsddOwner.Handle)
            {
                new ExportIdtTypeCircularDependencyErrorMessage(dsddOwner, dsddOwner.Name, destObj.ShortName, dsddTypedef.NormalizedPath).Submit();
                return;
            }
            // Each width turns the current element into an ARRAY and adds a child named after it
            // plus the suffix; for widths [2, 5] on member m, m holds a child of size 2, which
            // holds a child of size 5 that refers to the typedef.
            AR.ImplementationDataTypeElement element = (AR.ImplementationDataTypeElement)destObj;
            foreach (uint width in widths)
            {
                element.Category = "ARRAY";
                element = element.SubElements.AddNew(GetValidShortName(element.ShortName + DefaultValueServer.SubElementSuffix));
                element.ArraySizeSemantics = AR.ArraySizeSemanticsEnum.FIXED_SIZE;
                element.AddNewArraySize().Value = width.ToString(CultureInfo.InvariantCulture);
            }
            // With no widths the element itself becomes the type reference; otherwise only the
            // innermost child does.
            element.Category = "TYPE_REFERENCE";
            element.SwDataDefProps = element.SwDataDefProps ?? new AR.SwDataDefProps();
            // The innermost element is the referrer passed to the demand, so a platform type is
            // resolved for the element that refers to it.
            element.SwDataDefProps.SwDataDefPropsVariants.AddNew().ImplementationDataTypeRef.Target = DemandReferencedImplementationDataType(dsddTypedef, element) as AR.ImplementationDataType;
        }

        /// <summary>
        /// The implementation data type a reference leads to: a base typedef is represented by
        /// its AUTOSAR platform type, any other typedef by its own implementation data type.
        /// </summary>
        private AR.IImplementationDataType DemandReferencedImplementationDataType(DD.Typedef dsddTypedef, IAutosarReferrableObject referrer)
        {
            // Only the IsBaseType flag decides; the referrer is needed for the platform type
            // demand but not for the typedef's own type.
            bool isBaseType = false;
            dsddTypedef.GetIsBaseType(ref isBaseType);
            return isBaseType ? ExportDemandingServer.DemandPlatformType(dsddTypedef, referrer) : ExportDemandingServer.DemandImplementationDataType(dsddTypedef);
        }

        /// <summary>
        /// The element typedef and the widths of an array typedef; null, with the module's
        /// message, when the array has no width or no element type.
        /// </summary>
        private static DD.Typedef GetArrayElementTypedef(DD.Typedef srcObj, out uint[] widths)
        {
            // Widths are read before the width check, so the out parameter is set even when null
            // is returned.
            widths = srcObj.GetWidths(false);
            DD.Typedef dsddElementTypedef = srcObj.GetAutosarArrayElementRef();
            // A missing width is reported and ends the check, so a typedef lacking both width and
            // element type produces only the width error.
            if (widths.Length == 0)
            {
                new ExportIdtArrayWidthErrorMessage(srcObj, srcObj.Name).Submit();
                return null;
            }
            // A missing element typedef is reported, and the null from GetAutosarArrayElementRef
            // is returned unchanged.
            if (dsddElementTypedef == null)
            {
                new ExportIdtArrayTypeRefErrorMessage(srcObj, srcObj.Name).Submit();
            }
            return dsddElementTypedef;
        }

        /// <summary>
        /// The C++ implementation data type a reference leads to: a base typedef is represented by
        /// its adaptive platform type, any other typedef by its own C++ implementation data type.
        /// </summary>
        private AR.IStdCppImplementationDataType DemandReferencedStdCppImplementationDataType(DD.Typedef dsddTypedef, IAutosarReferrableObject referrer)
        {
            // A base typedef is resolved through the adaptive platform types, any other typedef
            // through its own C++ type.
            bool isBaseType = false;
            dsddTypedef.GetIsBaseType(ref isBaseType);
            return isBaseType ? ExportDemandingServer.DemandAdaptivePlatformType(dsddTypedef, referrer) : ExportDemandingServer.DemandStdCppImplementationDataType(dsddTypedef);
        }

        /// <summary>
        /// Fills a C++ implementation data type: structures get one element per component typed
        /// by the C++ type of the component's typedef, type references refer to the C++ type of
        /// the renamed typedef or to the adaptive platform type.
        /// </summary>
        private void TranslateStdCppImplementationDataType(DD.Typedef srcObj, AR.IStdCppImplementationDataType destObj)
        {
            // VECTOR is a category of C++ implementation data types only.
            string category = string.Empty;
            srcObj.GetCategory(ref category);
            // Any category other than VECTOR goes through the same validation and derivation as
            // classic types.
            destObj.Category = category == "VECTOR" ? category : GetImplementationDataTypeCategory(srcObj);
            // The namespaces of the typedef are written before the category-specific content.
            TranslateNamespaces(srcObj, destObj.Namespaces);
            string typeEmitter = ReadProperty(srcObj, "TypeEmitter");
            if (!string.IsNullOrEmpty(typeEmitter))
            {
                destObj.TypeEmitter = typeEmitter;
            }
            switch (destObj.Category)
            {
                case "STRUCTURE":
                    // Each component gets a sub-element; the type reference is added only when
                    // both the sub-element and the component's typedef exist.
                    foreach (DD.TypedefComponent dsddComponent in srcObj.GetComponents())
                    {
                        AR.ICppImplementationDataTypeElement element = ExportDemandingServer.CreateCppImplementationDataTypeElement(dsddComponent, destObj.SubElements);
                        DD.Typedef dsddComponentTypedef = dsddComponent.GetTypedef();
                        if (element != null && dsddComponentTypedef != null)
                        {
                            AR.ICppImplementationDataTypeElementQualifier typeReference = element.CreateTypeReference();
                            typeReference.TypeReferenceRef.Target = DemandReferencedStdCppImplementationDataType(dsddComponentTypedef, element);
                            // Inplace is copied in lower case, so "True" is written as "true"; an
                            // empty value leaves it unset.
                            string inplace = ReadProperty(dsddComponent, "Inplace");
                            if (!string.IsNullOrEmpty(inplace))
                            {
                                typeReference.Inplace = inplace.ToLowerInvariant();
                            }
                        }
                    }
                    break;

                case "TYPE_REFERENCE":
                    DD.Typedef dsddReferencedTypedef = ReadReferenceTarget<DD.Typedef>(srcObj, "AutosarTypeReference");
                    // A missing or self reference resolves to the adaptive platform type of the
                    // typedef itself.
                    AR.IStdCppImplementationDataType referencedType = dsddReferencedTypedef != null && dsddReferencedTypedef.Handle != srcObj.Handle
                        ? ExportDemandingServer.DemandStdCppImplementationDataType(dsddReferencedTypedef)
                        : ExportDemandingServer.DemandAdaptivePlatformType(srcObj, destObj);
                    // No reference is written when nothing was found or when the platform type is
                    // destObj itself, so a type never refers to itself.
                    if (referencedType != null && referencedType != destObj)
                    {
                        destObj.TypeReferenceRef.Target = referencedType;
                    }
                    break;

                case "ARRAY":
                    // The array size and the element type as the import's
                    // MIP_StdTranslateImplementationDataType reads them: one template argument.
                    DD.Typedef dsddElementTypedef = GetArrayElementTypedef(srcObj, out uint[] widths);
                    if (dsddElementTypedef != null)
                    {
                        // Only the first width becomes the array size, and the element type is
                        // passed as the single template argument.
                        destObj.AddNewArraySize().Value = widths[0].ToString(CultureInfo.InvariantCulture);
                        AR.ICppTemplateArgument templateArgument = destObj.TemplateArguments.AddNew();
                        templateArgument.TemplateTypeRef.Target = DemandReferencedStdCppImplementationDataType(dsddElementTypedef, destObj);
                        // The Inplace flag of an array is read from the array typedef itself and
                        // lower-cased like a member's.
                        string inplace = ReadProperty(srcObj, "Inplace");
                        if (!string.IsNullOrEmpty(inplace))
                        {
                            templateArgument.Inplace = inplace.ToLowerInvariant();
                        }
                    }
                    break;
            }
        }

        #endregion

        #region Compu methods and units

        /// <summary>
        /// Translate a <see cref="DD.Scaling"/> into a compu method: linear and identical
        /// conversions, text tables (with an optional linear range) and bit field text tables, as
        /// the import's MIP_TranslateCompuMethod reads them, plus the unit and display format.
        /// </summary>
        internal void DD2AR_Scaling(DD.Scaling srcObj, AR.ICompuMethod destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // The concrete class is needed for the compu-specific members used below.
            AR.CompuMethod compuMethod = (AR.CompuMethod)destObj;

            // The display format of a scaling is read from its Format property; a rejected format
            // is reported and left unset.
            string displayFormat = ReadProperty(srcObj, "Format");
            if (!string.IsNullOrEmpty(displayFormat))
            {
                try
                {
                    compuMethod.DisplayFormat = displayFormat;
                }
                catch (AutosarArgumentOutOfRangeException)
                {
                    new ExportDisplayFormatInvalidErrorMessage(srcObj, displayFormat).Submit();
                }
            }

            // Unit resolution matches TranslateUnitRef, but the reference is written on the compu
            // method rather than on data definition properties.
            DD.Unit dsddUnit = ReadReferenceTarget<DD.Unit>(srcObj, "UnitRef");
            AR.IUnit unit = dsddUnit != null ? ExportDemandingServer.DemandUnitAndPhysicalDimension(dsddUnit)
                : Options.GetOptions().CreateNoUnitElement ? ExportDemandingServer.DemandNoUnitAndNoDimension() : null;
            if (unit != null)
            {
                compuMethod.UnitRef.Target = unit as AR.Unit;
            }

            // The start values Linear, LSB 1 and offset 0 remain if the getters leave their ref
            // parameters unchanged.
            DD.ConversionTypeEnum conversionType = DD.ConversionTypeEnum.Linear;
            srcObj.GetConversionType(ref conversionType);
            double lsb = 1.0;
            double offset = 0.0;
            srcObj.GetLSB(ref lsb);
            srcObj.GetOffset(ref offset);
            // Both table conversion types count as tables and lead to TEXTTABLE when no category
            // is set.
            bool isTable = conversionType == DD.ConversionTypeEnum.conv_ValueTable || conversionType == DD.ConversionTypeEnum.TABULATION;
            // A category already on the compu method wins; the derived one is used only when it is
            // empty.
            string category = compuMethod.Category;
            if (string.IsNullOrEmpty(category))
            {
                category = isTable ? "TEXTTABLE" : conversionType == DD.ConversionTypeEnum.Identical ? "IDENTICAL" : "LINEAR";
            }
            // IDENTICAL needs LSB 1 and offset 0; otherwise it is exported as LINEAR with a
            // warning naming both, such as "LSB=0.5, Offset=0".
            if (category == "IDENTICAL" && (lsb != 1.0 || offset != 0.0))
            {
                category = "LINEAR";
                new ExportScalingIdenticalWarningMessage(srcObj, srcObj.Name, category, "LSB=" + lsb.ToString(CultureInfo.InvariantCulture) + ", Offset=" + offset.ToString(CultureInfo.InvariantCulture)).Submit();
            }
            // The final category is validated against these five with LINEAR as default, and every
            // branch below tests this validated value.
            compuMethod.Category = GetValidCategory(srcObj, category, new[] { "IDENTICAL", "LINEAR", "TEXTTABLE", "SCALE_LINEAR_AND_TEXTTABLE", "BITFIELD_TEXTTABLE" }, "LINEAR");

            // IDENTICAL gets no internal-to-physical compu at all, so neither default value nor
            // scales are written for it.
            AR.Compu compuInternalToPhys = null;
            if (compuMethod.Category != "IDENTICAL")
            {
                compuInternalToPhys = compuMethod.CompuInternalToPhys ?? compuMethod.AddNewCompuInternalToPhys();
                // A LINEAR compu method writes its default value as a numeric V; the table
                // categories write it as text VT.
                string defaultValue = ReadProperty(srcObj, "DefaultValue");
                if (!string.IsNullOrEmpty(defaultValue))
                {
                    AR.CompuConst compuDefaultValue = compuInternalToPhys.AddNewCompuDefaultValue();
                    if (compuMethod.Category == "LINEAR")
                    {
                        compuDefaultValue.AddNewV().Value = defaultValue;
                    }
                    else
                    {
                        compuDefaultValue.AddNewVt().Value = defaultValue;
                    }
                }
            }

            double? linearMin = ReadDoubleProperty(srcObj, "LinearMin");
            double? linearMax = ReadDoubleProperty(srcObj, "LinearMax");
            // SCALE_LINEAR_AND_TEXTTABLE without both linear limits is warned about, but the
            // linear scale is still written with whatever limits exist.
            if (compuMethod.Category == "LINEAR" || compuMethod.Category == "SCALE_LINEAR_AND_TEXTTABLE")
            {
                if (compuMethod.Category == "SCALE_LINEAR_AND_TEXTTABLE" && (!linearMin.HasValue || !linearMax.HasValue))
                {
                    new ExportScalingMinMaxRequiredWarningMessage(srcObj, srcObj.Name).Submit();
                }
                // One linear scale per compu method; each limit is written only when it is set.
                AR.CompuScale linearScale = compuInternalToPhys.CompuScalesCollection.AddNew();
                if (linearMin.HasValue)
                {
                    SetLimit(linearScale.AddNewLowerLimit(), linearMin);
                }
                if (linearMax.HasValue)
                {
                    SetLimit(linearScale.AddNewUpperLimit(), linearMax);
                }
                // The numerator holds offset and LSB and the denominator 1, so physical = offset +
                // LSB × internal; with offset -40 and LSB 0.1, internal 500 gives 10.
                AR.CompuRationalCoeffs coeffs = linearScale.AddNewCompuRationalCoeffs();
                AR.CompuNominatorDenominator numerator = coeffs.AddNewCompuNumerator();
                numerator.Vs.AddNew().Value = offset.ToString("R", CultureInfo.InvariantCulture);
                numerator.Vs.AddNew().Value = lsb.ToString("R", CultureInfo.InvariantCulture);
                coeffs.AddNewCompuDenominator().Vs.AddNew().Value = "1";
            }

            // Every table category gets one constant scale per valid table entry after any linear
            // scale.
            if (compuMethod.Category == "TEXTTABLE" || compuMethod.Category == "SCALE_LINEAR_AND_TEXTTABLE" || compuMethod.Category == "BITFIELD_TEXTTABLE")
            {
                TranslateConversionTable(srcObj, compuMethod.Category, compuInternalToPhys, linearMin, linearMax);
            }
        }

        /// <summary>
        /// One constant scale per entry of the conversion table. Text table values must be
        /// natural numbers and lie outside the linear range; bit fields take their masks from the
        /// scaling, one per value.
        /// </summary>
        private static void TranslateConversionTable(DD.Scaling srcObj, string category, AR.Compu compuInternalToPhys, double? linearMin, double? linearMax)
        {
            // The table is filled through a ref parameter and flattened in row-major order; each
            // entry is treated as one value, matched by index with strings, symbols, labels and
            // masks.
            double[,] conversionTable = new double[0, 0];
            srcObj.GetConversionTable(ref conversionTable);
            List<double> values = conversionTable.Cast<double>().ToList();
            List<string> strings = new List<string>();
            List<string> symbols = new List<string>();
            List<string> labels = new List<string>();
            srcObj.GetConversionStrings(ref strings);
            srcObj.GetConversionSymbols(ref symbols);
            srcObj.GetConversionShortLabels(ref labels);
            // A bit field table needs exactly one mask per value; a count mismatch is reported and
            // no scales are written at all.
            double[] masks = ReadNumberListProperty(srcObj, "ConversionMasks");
            if (category == "BITFIELD_TEXTTABLE" && masks.Length != values.Count)
            {
                new ExportScalingTabVerbInvalidMaskErrorMessage(srcObj, srcObj.Name).Submit();
                return;
            }
            for (int i = 0; i < values.Count; i++)
            {
                string text = ListItem(strings, i);
                string symbol = ListItem(symbols, i);
                string label = ListItem(labels, i);
                string valueText = values[i].ToString(CultureInfo.InvariantCulture);
                // Negative or fractional values such as -1 or 2.5 are reported and skipped, while
                // the remaining entries are still exported.
                if (values[i] < 0 || values[i] != Math.Floor(values[i]))
                {
                    new ExportScalingTabverbValueNotNaturalWarningMessage(srcObj, valueText, text).Submit();
                    continue;
                }
                // With both linear limits, a value inside the closed range is reported and
                // skipped; with range 0 to 100, value 50 is skipped and 200 kept.
                if (category == "SCALE_LINEAR_AND_TEXTTABLE" && linearMin.HasValue && linearMax.HasValue && values[i] >= linearMin.Value && values[i] <= linearMax.Value)
                {
                    new ExportScalingValueInsideLinearRangeWarningMessage(srcObj, valueText, text, linearMin.Value.ToString(CultureInfo.InvariantCulture), linearMax.Value.ToString(CultureInfo.InvariantCulture)).Submit();
                    continue;
                }
                // The scale text is the string, else the symbol, else the label; symbol and label
                // are also passed on for their own properties.
                AR.CompuScale compuScale = AddTextTableScale(compuInternalToPhys, values[i], string.IsNullOrEmpty(text) ? (string.IsNullOrEmpty(symbol) ? label : symbol) : text, symbol, label, null);
                if (category == "BITFIELD_TEXTTABLE")
                {
                    // The mask at the same index as the value is written in invariant notation.
                    compuScale.Mask = masks[i].ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Adds a constant scale for one value of a text table.
        /// </summary>
        private static AR.CompuScale AddTextTableScale(AR.Compu compuInternalToPhys, double value, string text, string symbol, string label, string description)
        {
            // Each call appends one scale; a label that is not a valid short name is dropped
            // without a message.
            AR.CompuScale compuScale = compuInternalToPhys.CompuScalesCollection.AddNew();
            if (!string.IsNullOrEmpty(label) && IsShortNameValid(label))
            {
                compuScale.ShortLabel = label;
            }
            if (!string.IsNullOrEmpty(symbol))
            {
                compuScale.Symbol = symbol;
            }
            if (!string.IsNullOrEmpty(description))
            {
                compuScale.AddNewDesc().L2s.AddNew().ValueAsString = description;
            }
            // Lower and upper limit both carry the value as a closed one-point interval, for
            // example [3, 3].
            SetLimit(compuScale.AddNewLowerLimit(), value);
            SetLimit(compuScale.AddNewUpperLimit(), value);
            // The text is always written as VT, even when it is empty.
            compuScale.AddNewCompuConst().AddNewVt().Value = text;
            return compuScale;
        }

        /// <summary>
        /// The entry of a text list, empty when the list is shorter.
        /// </summary>
        private static string ListItem(List<string> list, int index)
        {
            // A null list, an index past its end or a null entry all give an empty string.
            return list != null && index < list.Count ? list[index] ?? string.Empty : string.Empty;
        }

        /// <summary>
        /// Reads a vector property, which the Data Dictionary shows as "[1 2 3]".
        /// </summary>
        private static double[] ReadNumberListProperty(DD.DDObject dsddObject, string propertyName)
        {
            // Brackets are trimmed and the text is split at spaces, commas and semicolons; "[1 2
            // 3]" gives 1, 2, 3, an unparsable item gives 0.0, and an empty property gives an
            // empty array.
            return ReadProperty(dsddObject, propertyName).Trim('[', ']')
                .Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(item => double.TryParse(item, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : 0.0)
                .ToArray();
        }

        /// <summary>
        /// Translate a <see cref="DD.Unit"/> into a unit: display name, conversion factor and
        /// offset, and the physical dimension of the unit it refers to.
        /// </summary>
        internal void DD2AR_Unit(DD.Unit srcObj, AR.IUnit destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            AR.Unit unit = (AR.Unit)destObj;
            // The display name is written only when the DisplayString is not empty.
            string displayString = ReadProperty(srcObj, "DisplayString");
            if (!string.IsNullOrEmpty(displayString))
            {
                unit.AddNewDisplayName().SetValueAsString(displayString);
            }
            // The offset is written only with a factor, defaulting to 0.0; without a factor
            // neither is written.
            double? factor = ReadDoubleProperty(srcObj, "ConversionFactor");
            if (factor.HasValue)
            {
                unit.FactorSiToUnit = factor.Value;
                unit.OffsetSiToUnit = ReadDoubleProperty(srcObj, "ConversionOffset") ?? 0.0;
            }
            // A referenced unit provides the physical dimension; without it, the unit's own SI
            // exponents do, if any exist; otherwise no dimension is referenced.
            DD.Unit dsddDimensionUnit = ReadReferenceTarget<DD.Unit>(srcObj, "UnitRef");
            if (dsddDimensionUnit != null)
            {
                unit.PhysicalDimensionRef.Target = ExportDemandingServer.DemandPhysicalDimension(dsddDimensionUnit) as AR.PhysicalDimension;
            }
            else if (ReadNumberListProperty(srcObj, "SI_Exponents").Length > 0)
            {
                unit.PhysicalDimensionRef.Target = ExportDemandingServer.DemandPhysicalDimension(srcObj) as AR.PhysicalDimension;
            }
        }

        /// <summary>
        /// Translate the SI exponents of a <see cref="DD.Unit"/> into a physical dimension, in the
        /// order length, mass, time, current, temperature, molar amount, luminous intensity. The
        /// dimension is named by the physical dimension template, so it never clashes with the
        /// unit of the same name.
        /// </summary>
        internal void DD2AR_Unit(DD.Unit srcObj, AR.IPhysicalDimension destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            string prefix = DefaultValueServer.PhysicalDimensionPrefix;
            // The prefix is left out when the name already starts with it (ordinal comparison), so
            // it is never doubled.
            destObj.ShortName = GetValidShortName(string.Format(CultureInfo.InvariantCulture, DefaultValueServer.NameTemplatePhysicalDimension, srcObj.Name.StartsWith(prefix, StringComparison.Ordinal) ? string.Empty : prefix, srcObj.Name));
            AR.PhysicalDimension physicalDimension = (AR.PhysicalDimension)destObj;
            double[] exponents = ReadNumberListProperty(srcObj, "SI_Exponents");
            // Missing exponents count as 0; "[1 0 -2]" gives length 1, mass 0, time -2 and 0 for
            // the rest, all written as invariant strings.
            string Exponent(int index) => (index < exponents.Length ? exponents[index] : 0.0).ToString(CultureInfo.InvariantCulture);
            physicalDimension.LengthExp = Exponent(0);
            physicalDimension.MassExp = Exponent(1);
            physicalDimension.TimeExp = Exponent(2);
            physicalDimension.CurrentExp = Exponent(3);
            physicalDimension.TemperatureExp = Exponent(4);
            physicalDimension.MolarAmountExp = Exponent(5);
            physicalDimension.LuminousIntensityExp = Exponent(6);
        }

        #endregion

        #region Constants

        /// <summary>
        /// Translate a <see cref="DD.Variable"/> into a constant specification: an application
        /// constant when the variable is typed by an application data type, else an
        /// implementation constant with internal values.
        /// </summary>
        internal void DD2AR_Variable(DD.Variable srcObj, AR.IConstantSpecification destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // Only the presence of an application data type decides between the two kinds of
            // constant.
            if (srcObj.GetApplicationDataType() != null)
            {
                MIP_TranslateAdtConstant(srcObj, destObj);
            }
            else
            {
                MIP_TranslateIdtConstant(srcObj, destObj, true, true);
            }
        }

        #endregion

        #region Address methods, record layouts, axis types

        /// <summary>
        /// Translate a <see cref="DD.SwAddrMethod"/>: section type, keyword policy, options and
        /// section initialization policy. The policies NO-INIT and POWER-ON-INIT are deprecated
        /// from R21-11 on and reported there.
        /// </summary>
        internal void DD2AR_SwAddrMethod(DD.SwAddrMethod srcObj, AR.ISwAddrMethod destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // The section type, like the keyword policy, is mapped by parsing the DD enum name as
            // the AUTOSAR enum name; an unreadable property leaves it unset.
            if (TryReadEnumProperty(srcObj, "SectionType", out DD.MemorySectionTypeEnum sectionType))
            {
                destObj.SectionType = (AR.MemorySectionType)Enum.Parse(typeof(AR.MemorySectionType), sectionType.ToString());
            }
            if (TryReadEnumProperty(srcObj, "MemoryAllocationKeywordPolicy", out DD.MemoryAllocationKeywordPolicyEnum keywordPolicy))
            {
                destObj.MemoryAllocationKeywordPolicy = (AR.MemoryAllocationKeywordPolicyType)Enum.Parse(typeof(AR.MemoryAllocationKeywordPolicyType), keywordPolicy.ToString());
            }
            // Option is read at each index of the auto-renamed property; empty options are skipped
            // and the rest are added in index order.
            foreach (int index in srcObj.GetIndicesOfAutoRenameProperty("Option"))
            {
                string option = ReadProperty(srcObj, "Option", index);
                if (!string.IsNullOrEmpty(option))
                {
                    destObj.Options.Add(option);
                }
            }
            if (TryReadEnumProperty(srcObj, "SectionInitializationPolicy", out DD.SectionInitializationPolicyEnum initializationPolicy))
            {
                // The two arrays are parallel: the position of the DD value selects the policy
                // string, so PowerOnCleared gives "POWER-ON-CLEARED".
                string[] policies = { "CLEARED", "INIT", "NO-INIT", "POWER-ON-CLEARED", "POWER-ON-INIT" };
                DD.SectionInitializationPolicyEnum[] ddPolicies = { DD.SectionInitializationPolicyEnum.Cleared, DD.SectionInitializationPolicyEnum.Init, DD.SectionInitializationPolicyEnum.NoInit, DD.SectionInitializationPolicyEnum.PowerOnCleared, DD.SectionInitializationPolicyEnum.PowerOnInit };
                destObj.SectionInitializationPolicy = policies[Array.IndexOf(ddPolicies, initializationPolicy)];
                // The version string counts only if it contains a dash and, stripped of dots and
                // dashes, parses as at least 2111; "21-11" gives 2111 and warns, "4.3.0" has no
                // dash and does not. The policy is written in either case.
                if ((initializationPolicy == DD.SectionInitializationPolicyEnum.NoInit || initializationPolicy == DD.SectionInitializationPolicyEnum.PowerOnInit)
                    && Options.GetOptions().AutosarVersionString.Contains("-")
                    && int.TryParse(Options.GetOptions().AutosarVersionString.Replace(".", "").Replace("-", ""), out int version) && version >= 2111)
                {
                    new ExportSectionInitializationPolicyInvalidWarningMessage(srcObj, srcObj.Name).Submit();
                }
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.SwRecordLayout"/>: its element becomes the top record layout
        /// group. AUTOSAR 4.0 allows one group, so further elements are reported and skipped.
        /// </summary>
        internal void DD2AR_SwRecordLayout(DD.SwRecordLayout srcObj, AR.ISwRecordLayout destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            ushort err = 0;
            // The error code is not evaluated; with more than one element a warning is issued and
            // only the first one is translated.
            List<uint> elementHandles = srcObj.GetChildrenByObjectKind(DD.ObjectKindEnum.SwRecordLayoutElement, ref err);
            if (elementHandles.Count > 1)
            {
                new ExportSwRecordLayoutMultipleSwRecordLayoutElementsWarningMessage(srcObj, srcObj.Name).Submit();
            }
            if (elementHandles.Count > 0)
            {
                // The first element becomes the top group created in destObj, filled recursively
                // below.
                DD.SwRecordLayoutElement dsddElement = new DD.SwRecordLayoutElement(elementHandles[0]);
                AR.ISwRecordLayoutGroup group = ExportDemandingServer.CreateSwRecordLayoutGroup(dsddElement, destObj);
                if (group != null)
                {
                    TranslateSwRecordLayoutGroup(dsddElement, group);
                }
            }
        }

        /// <summary>
        /// Fills a record layout group and its nested groups and contents, the inverse of the
        /// import's AR2DD_SwRecordLayoutGroup and AR2DD_SwRecordLayoutV.
        /// </summary>
        private void TranslateSwRecordLayoutGroup(DD.SwRecordLayoutElement srcObj, AR.ISwRecordLayoutGroup destObj)
        {
            AR.SwRecordLayoutGroup group = (AR.SwRecordLayoutGroup)destObj;
            // The description is written as one L2 entry only when non-empty; the optional
            // properties are assigned as read.
            string description = ReadProperty(srcObj, "Description");
            if (!string.IsNullOrEmpty(description))
            {
                group.AddNewDesc().L2s.AddNew().ValueAsString = description;
            }
            group.ShortLabel = ReadOptionalProperty(srcObj, "ShortLabel");
            group.Category = ReadOptionalProperty(srcObj, "Category");
            group.SwRecordLayoutComponent = ReadOptionalProperty(srcObj, "ComponentName");
            group.SwRecordLayoutGroupAxis = ReadOptionalProperty(srcObj, "AxisNumber");
            group.SwRecordLayoutGroupFrom = ReadOptionalProperty(srcObj, "From");
            group.SwRecordLayoutGroupTo = ReadOptionalProperty(srcObj, "To");
            group.SwRecordLayoutGroupStep = ReadOptionalProperty(srcObj, "Step");
            group.SwRecordLayoutGroupIndex = ReadOptionalProperty(srcObj, "IndexName");

            ushort err = 0;
            // Nested groups are translated first and recursively, then the contents of this group,
            // so the AUTOSAR nesting follows the DD nesting.
            foreach (uint handle in srcObj.GetChildrenByObjectKind(DD.ObjectKindEnum.OBJECTKIND_SW_RECORD_LAYOUT_GROUP_ELEMENT, ref err))
            {
                DD.SwRecordLayoutElement dsddChild = new DD.SwRecordLayoutElement(handle);
                AR.ISwRecordLayoutGroup childGroup = ExportDemandingServer.CreateSwRecordLayoutGroup(dsddChild, destObj);
                if (childGroup != null)
                {
                    TranslateSwRecordLayoutGroup(dsddChild, childGroup);
                }
            }
            foreach (uint handle in srcObj.GetChildrenByObjectKind(DD.ObjectKindEnum.OBJECTKIND_SW_RECORD_LAYOUT_CONTENT, ref err))
            {
                DD.SwRecordLayoutContent dsddContent = new DD.SwRecordLayoutContent(handle);
                AR.ISwRecordLayoutV content = ExportDemandingServer.CreateSwRecordLayoutV(dsddContent, destObj);
                if (content != null)
                {
                    // Each content the server creates is filled; a null result skips it.
                    TranslateSwRecordLayoutV(dsddContent, (AR.SwRecordLayoutV)content);
                }
            }
        }

        /// <summary>
        /// The AUTOSAR property of each record layout content kind (inverse of the import's
        /// table).
        /// </summary>
        private static readonly Dictionary<DD.SwRecordLayoutContentKindEnum, string> ddSwRecordLayoutContentKindDictionary = new Dictionary<DD.SwRecordLayoutContentKindEnum, string>
        {
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_VALUE, "VALUE" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_COUNT, "COUNT" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_LOWERDIFFERENCE, "LEFTDIFF" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_UPPERDIFFERENCE, "RIGHTDIFF" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_AXIS_DISTANCE, "DIST" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_AXIS_SHIFT, "SHIFT" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_OFFSET, "OFFSET" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_SOURCEADDRESS, "SOURCE_ADDR" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_TARGETADDRESS, "RESULT_ADDR" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_ADDRESS, "ADDRESS" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_RESERVED_ID, "FILL" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_LOWERDIFFERENCE_FIXED, "FIXLEFTDIFF" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_UPPERDIFFERENCE_FIXED, "FIXRIGHTDIFF" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_IDENTIFIER, "IDENTIFIER" },
            { DD.SwRecordLayoutContentKindEnum.LAYOUT_RESERVED, "RESERVED" }
        };

        /// <summary>
        /// Fills a record layout content: description, label, category, base type, index names,
        /// kind and axis.
        /// </summary>
        private void TranslateSwRecordLayoutV(DD.SwRecordLayoutContent srcObj, AR.SwRecordLayoutV destObj)
        {
            string description = ReadProperty(srcObj, "Description");
            if (!string.IsNullOrEmpty(description))
            {
                destObj.AddNewDesc().L2s.AddNew().ValueAsString = description;
            }
            destObj.ShortLabel = ReadOptionalProperty(srcObj, "ShortLabel");
            destObj.Category = ReadOptionalProperty(srcObj, "Category");
            destObj.SwRecordLayoutVAxis = ReadOptionalProperty(srcObj, "AxisNumber");
            // Surrounding brackets are trimmed, so "[i j]" gives "i j", and an empty result writes
            // null, leaving no index.
            string indexNames = ReadProperty(srcObj, "IndexNames").Trim('[', ']');
            destObj.SwRecordLayoutVIndex = string.IsNullOrEmpty(indexNames) ? null : indexNames;
            if (TryReadEnumProperty(srcObj, "BaseType", out DD.BaseTypeEnum baseType))
            {
                // The base type is demanded from the enum value alone, not from a typedef.
                destObj.BaseTypeRef.Target = ExportDemandingServer.DemandSwBaseTypeFromBaseTypeEnum(baseType) as AR.SwBaseType;
            }
            // A kind missing from the table leaves the property unset without a message.
            if (TryReadEnumProperty(srcObj, "Kind", out DD.SwRecordLayoutContentKindEnum kind) && ddSwRecordLayoutContentKindDictionary.TryGetValue(kind, out string property))
            {
                destObj.SwRecordLayoutVProp = property;
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.SwAxisType"/>: its generic axis parameter types with their
        /// limits.
        /// </summary>
        internal void DD2AR_SwAxisType(DD.SwAxisType srcObj, AR.ISwAxisType destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            ushort err = 0;
            // Without a parameter type container, or on a lookup error, the axis type keeps only
            // its identifiable part.
            DD.DDObject paramTypes = srcObj.GetSwGenericAxisParamTypes(ref err);
            if (err != 0 || paramTypes == null)
            {
                return;
            }
            foreach (uint handle in paramTypes.GetChildrenByObjectKind(DD.ObjectKindEnum.OBJECTKIND_SW_GENERIC_AXIS_PARAM_TYPE, ref err))
            {
                // A fresh wrapper is bound to each child handle before the server creates the
                // matching parameter type.
                DD.SwGenericAxisParamType dsddParamType = new DD.SwGenericAxisParamType();
                dsddParamType.ConnectToDDObject(handle, false);
                AR.ISwGenericAxisParamType paramType = ExportDemandingServer.CreateSwGenericAxisParamType(dsddParamType, destObj.SwGenericAxisParamTypes);
                if (paramType == null)
                {
                    continue;
                }
                // Each parameter type gets physical Min and Max limits in the regular package,
                // with the same single-limit and no-limit rules as data types.
                AR.IDataConstr dataConstr = CreateDataConstr(dsddParamType, ReadDoubleProperty(dsddParamType, "Min"), ReadDoubleProperty(dsddParamType, "Max"), ReadProperty(dsddParamType, "ConstrLevel"), true, null);
                if (dataConstr != null)
                {
                    paramType.DataConstrRef.Target = dataConstr as AR.DataConstr;
                }
            }
        }

        #endregion

        #region System constants and variants

        /// <summary>
        /// Translate a <see cref="DD.SwSystemconst"/>: compu method, internal limits, unit and
        /// the shared data definition properties.
        /// </summary>
        internal void DD2AR_SwSystemconst(DD.SwSystemconst srcObj, AR.ISwSystemconst destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            destObj.SwDataDefProps = destObj.SwDataDefProps ?? new AR.SwDataDefProps();
            AR.SwDataDefPropsConditional swDataDefProps = destObj.SwDataDefProps.SwDataDefPropsVariants.AddNew();
            // The scaling comes from the ScalingRef reference property; without one no compu
            // method is referenced.
            DD.Scaling dsddScaling = ReadReferenceTarget<DD.Scaling>(srcObj, "ScalingRef");
            if (dsddScaling != null)
            {
                swDataDefProps.CompuMethodRef.Target = ExportDemandingServer.DemandCompuMethod(dsddScaling) as AR.CompuMethod;
            }
            // Min and Max are written as internal limits exactly as read, without an LSB or offset
            // conversion.
            AR.IDataConstr dataConstr = CreateDataConstr(srcObj, ReadDoubleProperty(srcObj, "Min"), ReadDoubleProperty(srcObj, "Max"), ReadProperty(srcObj, "ConstrLevel"), false, null);
            if (dataConstr != null)
            {
                swDataDefProps.DataConstrRef.Target = dataConstr as AR.DataConstr;
            }
            TranslateUnitRef(srcObj, swDataDefProps);
            TranslateDataDefProps(srcObj, swDataDefProps);
        }

        /// <summary>
        /// Translate a <see cref="DD.SwSystemconstantValueSet"/>: one value per DD value, referring
        /// to its system constant.
        /// </summary>
        internal void DD2AR_SwSystemconstantValueSet(DD.SwSystemconstantValueSet srcObj, AR.ISwSystemconstantValueSet destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            ushort err = 0;
            // Each value child is created in the set's collection; one the server does not create
            // is skipped.
            foreach (uint handle in srcObj.GetChildrenByObjectKind(DD.ObjectKindEnum._DD_SWSYSTEMCONSTVALUE, ref err))
            {
                DD.SwSystemconstValue dsddValue = new DD.SwSystemconstValue(handle);
                AR.ISwSystemconstValue value = ExportDemandingServer.CreateSwSystemconstValue(dsddValue, destObj.SwSystemconstantValues);
                if (value == null)
                {
                    continue;
                }
                // An unresolved reference is reported with the raw property text, and the value is
                // kept without a system constant.
                DD.SwSystemconst dsddSwSystemconst = ReadReferenceTarget<DD.SwSystemconst>(dsddValue, "SwSystemconstRef");
                if (dsddSwSystemconst != null)
                {
                    value.SwSystemconstRef.Target = ExportDemandingServer.DemandSwSystemconst(dsddSwSystemconst) as AR.SwSystemconst;
                }
                else
                {
                    new ExportInvalidSwSystemconstReferenceErrorMessage(dsddValue, ReadProperty(dsddValue, "SwSystemconstRef")).Submit();
                }
                // The value text is stored unchanged in a numerical variation point; an empty text
                // leaves Value unset.
                string text = ReadProperty(dsddValue, "Value");
                if (!string.IsNullOrEmpty(text))
                {
                    value.Value = new AR.NumericalValueVariationPoint();
                    value.Value.Value = text;
                }
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.PredefinedVariant"/>: the system constant value sets and the
        /// predefined variants it includes.
        /// </summary>
        internal void DD2AR_PredefinedVariant(DD.PredefinedVariant srcObj, AR.IPredefinedVariant destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // Every referenced value set and included variant is demanded and appended in the
            // order the reference property lists them.
            foreach (DD.SwSystemconstantValueSet dsddValueSet in ReadReferenceTargets<DD.SwSystemconstantValueSet>(srcObj, "SwSystemconstantValueSetRef"))
            {
                destObj.SwSystemconstantValueSetRefs.AddNew().Target = ExportDemandingServer.DemandSwSystemconstantValueSet(dsddValueSet) as AR.SwSystemconstantValueSet;
            }
            foreach (DD.PredefinedVariant dsddIncludedVariant in ReadReferenceTargets<DD.PredefinedVariant>(srcObj, "PredefinedVariantRef"))
            {
                destObj.IncludedVariantRefs.AddNew().Target = ExportDemandingServer.DemandPredefinedVariant(dsddIncludedVariant) as AR.PredefinedVariant;
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.EvaluatedVariantSet"/>: approval status and the evaluated
        /// predefined variants.
        /// </summary>
        internal void DD2AR_EvaluatedVariantSet(DD.EvaluatedVariantSet srcObj, AR.IEvaluatedVariantSet destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // The approval status is optional and assigned as read.
            destObj.ApprovalStatus = ReadOptionalProperty(srcObj, "ApprovalStatus");
            // Each evaluated variant is demanded, so variants referenced only here are exported
            // too.
            foreach (DD.PredefinedVariant dsddVariant in ReadReferenceTargets<DD.PredefinedVariant>(srcObj, "PredefinedVariantRef"))
            {
                destObj.EvaluatedVariantRefs.AddNew().Target = ExportDemandingServer.DemandPredefinedVariant(dsddVariant) as AR.PredefinedVariant;
            }
        }

        #endregion

        #region Data type mappings and mode declaration groups

        /// <summary>
        /// Translate a <see cref="DD.DataTypeMappingSet"/>: each data type map pairs the
        /// application data type with the implementation data type of its typedef, each mode
        /// request type map a mode declaration group with an implementation data type.
        /// </summary>
        internal void DD2AR_DataTypeMappingSet(DD.DataTypeMappingSet srcObj, AR.IDataTypeMappingSet destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            ushort err = 0;
            // Data type maps are read first; a lookup error or null skips them, and the mode
            // request type maps are still tried.
            DD.DDObject dataTypeMaps = srcObj.GetDataTypeMaps(ref err);
            if (err == 0 && dataTypeMaps != null)
            {
                foreach (uint handle in dataTypeMaps.GetChildrenByObjectKind(DD.ObjectKindEnum._OK_DATA_TYPE_MAP, ref err))
                {
                    DD.DataTypeMap dsddMap = new DD.DataTypeMap(handle);
                    AR.IDataTypeMap map = ExportDemandingServer.CreateDataTypeMap(dsddMap, destObj.DataTypeMaps);
                    if (map == null)
                    {
                        continue;
                    }
                    ushort refErr = 0;
                    // Each side of a map is written only when its own lookup succeeds, so a map
                    // can end up with one side set.
                    DD.ApplicationDataType dsddApplicationDataType = dsddMap.GetApplicationDataTypeRefTarget(ref refErr);
                    if (refErr == 0 && dsddApplicationDataType != null)
                    {
                        // The application side goes through DemandAutosarDataType; the typedef
                        // side is demanded as a classic implementation data type.
                        map.ApplicationDataTypeRef.Target = DemandAutosarDataType(dsddApplicationDataType, null);
                    }
                    DD.Typedef dsddTypedef = dsddMap.GetTypedefRefTarget(ref refErr);
                    if (refErr == 0 && dsddTypedef != null)
                    {
                        map.ImplementationDataTypeRef.Target = ExportDemandingServer.DemandImplementationDataType(dsddTypedef) as AR.ImplementationDataType;
                    }
                }
            }
            // Mode request maps pair a mode declaration group with an implementation data type,
            // each side written only when its reference resolves.
            DD.DDObject modeRequestTypeMaps = srcObj.GetModeRequestTypeMaps(ref err);
            if (err == 0 && modeRequestTypeMaps != null)
            {
                foreach (uint handle in modeRequestTypeMaps.GetChildrenByObjectKind(DD.ObjectKindEnum._OK_MODE_REQUEST_TYPE_MAP, ref err))
                {
                    DD.ModeRequestTypeMap dsddMap = new DD.ModeRequestTypeMap(handle);
                    AR.IModeRequestTypeMap map = ExportDemandingServer.CreateModeRequestTypeMap(dsddMap, destObj.ModeRequestTypeMaps);
                    if (map == null)
                    {
                        continue;
                    }
                    DD.ModeDeclarationGroup dsddModeGroup = ReadReferenceTarget<DD.ModeDeclarationGroup>(dsddMap, "ModeDeclarationGroupRef");
                    if (dsddModeGroup != null)
                    {
                        map.ModeGroupRef.Target = ExportDemandingServer.DemandModeDeclarationGroup(dsddModeGroup) as AR.ModeDeclarationGroup;
                    }
                    DD.Typedef dsddTypedef = ReadReferenceTarget<DD.Typedef>(dsddMap, "TypedefRef");
                    if (dsddTypedef != null)
                    {
                        map.ImplementationDataTypeRef.Target = ExportDemandingServer.DemandImplementationDataType(dsddTypedef) as AR.ImplementationDataType;
                    }
                }
            }
        }

        /// <summary>
        /// Translate a <see cref="DD.ModeDeclarationGroup"/>: its modes with their values, the
        /// transitions, the initial mode, the on-transition value, the error behaviors and the
        /// category. Categories AUTOSAR cannot express exactly are reported.
        /// </summary>
        internal void DD2AR_ModeDeclarationGroup(DD.ModeDeclarationGroup srcObj, AR.IModeDeclarationGroup destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // The category is only checked here: empty and ALPHABETIC_ORDER pass silently,
            // EXPLICIT_ORDER and MIXED_INDICATION get their own warnings, and any other value gets
            // the custom category warning.
            string category = ReadProperty(srcObj, "Category");
            switch (category)
            {
                case "ALPHABETIC_ORDER":
                case "":
                    break;
                case "EXPLICIT_ORDER":
                    new ExportMDGroupExplicitOrderWarningMessage(srcObj, srcObj.Name).Submit();
                    break;
                case "MIXED_INDICATION":
                    new ExportMDGroupCategoryMixedWarningMessage(srcObj, srcObj.Name).Submit();
                    break;
                default:
                    new ExportMDGroupCustomCategoryWarningMessage(srcObj, srcObj.Name).Submit();
                    break;
            }

            // The on-transition value is written only when set.
            string onTransitionValue = ReadProperty(srcObj, "TransitionValue");
            if (!string.IsNullOrEmpty(onTransitionValue))
            {
                destObj.OnTransitionValue = onTransitionValue;
            }

            ushort err = 0;
            // Modes are created before transitions, initial mode and error behaviors, which refer
            // to them through GetModeDeclaration.
            DD.DDObject modes = srcObj.GetModes(ref err);
            if (err == 0 && modes != null)
            {
                foreach (uint handle in modes.GetChildrenByObjectKind(DD.ObjectKindEnum._OK_MODE, ref err))
                {
                    DD.ModeDeclaration dsddMode = new DD.ModeDeclaration();
                    dsddMode.ConnectToDDObject(handle, false);
                    AR.IModeDeclaration mode = ExportDemandingServer.CreateModeDeclaration(dsddMode, destObj.ModeDeclarations);
                    // A mode value is written only when both the mode and a non-empty value exist.
                    string value = ReadProperty(dsddMode, "Value");
                    if (mode != null && !string.IsNullOrEmpty(value))
                    {
                        mode.Value = value;
                    }
                }
            }
            DD.DDObject modeTransitions = srcObj.GetModeTransitions(ref err);
            if (err == 0 && modeTransitions != null)
            {
                foreach (uint handle in modeTransitions.GetChildrenByObjectKind(DD.ObjectKindEnum._OK_MODE_TRANSITION, ref err))
                {
                    DD.ModeTransition dsddTransition = new DD.ModeTransition();
                    dsddTransition.ConnectToDDObject(handle, false);
                    // Each transition refers to its entered and exited modes; each reference is
                    // written only when the DD reference resolves.
                    AR.IModeTransition transition = ExportDemandingServer.CreateModeTransition(dsddTransition, destObj.ModeTransitions);
                    if (transition == null)
                    {
                        continue;
                    }
                    DD.ModeDeclaration dsddEnteredMode = ReadReferenceTarget<DD.ModeDeclaration>(dsddTransition, "EnteredModeRef");
                    if (dsddEnteredMode != null)
                    {
                        transition.EnteredModeRef.Target = ExportDemandingServer.GetModeDeclaration(dsddEnteredMode) as AR.ModeDeclaration;
                    }
                    DD.ModeDeclaration dsddExitedMode = ReadReferenceTarget<DD.ModeDeclaration>(dsddTransition, "ExitedModeRef");
                    if (dsddExitedMode != null)
                    {
                        transition.ExitedModeRef.Target = ExportDemandingServer.GetModeDeclaration(dsddExitedMode) as AR.ModeDeclaration;
                    }
                }
            }

            // The initial mode is looked up among the modes created above.
            DD.ModeDeclaration dsddInitialMode = ReadReferenceTarget<DD.ModeDeclaration>(srcObj, "InitialModeRef");
            if (dsddInitialMode != null)
            {
                destObj.InitialModeRef.Target = ExportDemandingServer.GetModeDeclaration(dsddInitialMode) as AR.ModeDeclaration;
            }

            // The error code set by each getter is passed along, so a failed lookup makes
            // TranslateModeErrorBehavior return without creating a behavior; the manager behavior
            // is handled first, then the user behavior.
            TranslateModeErrorBehavior(srcObj.GetModeManagerErrorBehavior(ref err), err, destObj, true);
            TranslateModeErrorBehavior(srcObj.GetModeUserErrorBehavior(ref err), err, destObj, false);
        }

        /// <summary>
        /// Creates the mode manager or mode user error behavior of a group when the DD group has
        /// one: its reaction policy and, for the switch to a default mode, that mode.
        /// </summary>
        private void TranslateModeErrorBehavior(DD.ModeErrorBehavior dsddErrorBehavior, ushort err, AR.IModeDeclarationGroup destObj, bool isManager)
        {
            // A failed lookup or a group without this behavior creates nothing.
            if (err != 0 || dsddErrorBehavior == null)
            {
                return;
            }
            // isManager selects whether the server creates the manager or the user behavior; a
            // null result ends here.
            AR.IModeErrorBehavior errorBehavior = ExportDemandingServer.CreateModeErrorBehavior(dsddErrorBehavior, destObj, isManager);
            if (errorBehavior == null)
            {
                return;
            }
            // The reaction policy is mapped by parsing its DD enum name as the AUTOSAR enum name.
            if (TryReadEnumProperty(dsddErrorBehavior, "ErrorReactionPolicy", out DD.ModeErrorReactionPolicyEnum policy))
            {
                errorBehavior.ErrorReactionPolicy = (AR.ModeErrorReactionPolicyEnum)Enum.Parse(typeof(AR.ModeErrorReactionPolicyEnum), policy.ToString());
            }
            // The default mode is looked up among the group's modes created before this call.
            DD.ModeDeclaration dsddDefaultMode = ReadReferenceTarget<DD.ModeDeclaration>(dsddErrorBehavior, "DefaultModeRef");
            if (dsddDefaultMode != null)
            {
                errorBehavior.DefaultModeRef.Target = ExportDemandingServer.GetModeDeclaration(dsddDefaultMode) as AR.ModeDeclaration;
            }
        }

        #endregion
    }
}
