/*
 * Translates AUTOSAR software data definition properties, units and physical dimensions into
 * TargetLink data dictionary objects during import. Implementation policy, display presentation
 * and address-method values are mapped case by case onto the destination. Unsupported or
 * unresolvable input is reported by submitting messages rather than throwing. Setters that differ
 * between destination object types are passed in as delegates that return a ushort status. Units
 * become either conversion-factor units, which may reference a resolved dimension unit, or SI base
 * units whose seven exponents are filled from the physical dimension.
 */
using torneTec.TargetLink.DDAPI;
using DataTransformationErrorHandlingEnum = torneTec.TargetLink.DDAPI.DataTransformationErrorHandlingEnum;
using DataTransformationStatusForwardingEnum = torneTec.TargetLink.DDAPI.DataTransformationStatusForwardingEnum;
using PersistencyElementLevelUpdateStrategyEnum = torneTec.TargetLink.DDAPI.PersistencyElementLevelUpdateStrategyEnum;
using SupportBufferLockingEnum = torneTec.TargetLink.DDAPI.SupportBufferLockingEnum;
using Unit = torneTec.TargetLink.DDAPI.Unit;
using VariableAccessScopeEnum = torneTec.TargetLink.DDAPI.VariableAccessScopeEnum;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using System;
using System.Linq;
using TL = torneTec.TargetLink.DDAPI;
using PersistencyDataElement = torneTec.TargetLink.DDAPI.PersistencyDataElement;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Maps AUTOSAR swImplPolicy onto TargetLink ImplementationPolicy
        /// <para/>
        /// - standard -> Standard
        /// <para/>
        /// - queued -> RangeOptimized
        /// <para/>
        /// - measurementPoint -> MeasurementPoint
        /// </summary>
        /// <param name="dataDefProps">AUTOSAR software data definition properties</param>
        /// <param name="destObj">TargetLink persistency data element whose implementation policy is set</param>
        private void Translate_SwImplPolicyFromSwDataDefProps(ISwDataDefPropsConditional dataDefProps, PersistencyDataElement destObj)
        {
            // When the policy is absent, the destination's existing implementation policy is left
            // as it is and no default is written.
            if (!dataDefProps.HasSwImplPolicy)
                return;
            SwImplPolicyEnum swImplPolicy = dataDefProps.SwImplPolicy;
            switch (swImplPolicy)
            {
                case SwImplPolicyEnum.QUEUED:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.ImplementationPolicyEnumRangeOptimized);
                    break;
                case SwImplPolicyEnum.MEASUREMENT_POINT:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.ImplementationPolicyEnumMeasurementPoint);
                    break;
                case SwImplPolicyEnum.STANDARD:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.ImplementationPolicyEnumStandard);
                    break;
                // Any other policy value sets nothing and only submits an unsupported-value error
                // against destObj, listing the three accepted values.
                default:
                    new ImportValueUnsupportedErrorMessage((DDObject)destObj, "SwImplPolicy", dataDefProps.SwImplPolicy.ToString(), "QUEUED, STANDARD or MEASUREMENT_POINT").Submit();
                    break;
            }
        }

        /// <summary>
        /// Submits a warning whenever the properties reference a compu method that resolves to a
        /// target; the destination itself is never modified. The warning carries the runtime type
        /// name of destObj and the given shortName.
        /// </summary>
        private void Check_NonExistingCompuMethod(ISwDataDefPropsConditional autosarSwDataDefProps, string shortName, DDObject destObj)
        {
            if (autosarSwDataDefProps.CompuMethodRef.Target == null)
                return;
            new ImportPrototypeHasCompuMethodWarningMessage(destObj, destObj.GetType().Name, shortName).Submit();
        }

        /// <summary>
        /// Lets callers pass the setter of whichever TargetLink object they are filling.
        /// Translate_SwAddrMethodRef ignores the ushort status it returns.
        /// </summary>
        private delegate ushort SetSwAddrMethodDelegate(string path);

        /// <summary>
        /// Translates SwAddrMethodRef from AUTOSAR software data definition properties to a TargetLink data element
        /// <para/>
        /// Can be used to determine the section in which a variable is stored.
        /// <para/>
        /// Normally the storage section of an AUTOSAR element is determined by deriving section definitions with the data categories
        /// VARIABLE, PARAMETER, CONFIGURATION, ASSIGN. Those section definitions usually reference a SwAddrMethod.
        /// <para/>
        /// If the SwAddrMethodRef in ISwAddrMethodConditional was defined it is higher priority than the default derived
        /// section assignment.
        /// </summary>
        /// <param name="dataDefProps">AUTOSAR software data definition properties</param>
        /// <param name="destObj_SetSwAddrMethodRef">Delegate that sets the known TargetLink objects SwAddrMethodRef</param>
        private void Translate_SwAddrMethodRef(ISwDataDefPropsConditional dataDefProps, SetSwAddrMethodDelegate destObj_SetSwAddrMethodRef, DDObject destObj)
        {
            // A null target means no reference was given, so the method returns without submitting
            // any message.
            if (dataDefProps.SwAddrMethodRef.Target == null)
                return;
            // An error message is raised only when the reference is invalid, and it is attributed
            // to destObj under "SwAddrMethodRef". If resolution fails, nothing is set.
            if (dataDefProps.SwAddrMethodRef.TryGetTarget(out ISwAddrMethod targetSwAddrMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SwAddrMethodRef"))
            {
                // Looks up the TargetLink counterpart of the AUTOSAR address method. If none is
                // found, the reference silently stays unset.
                var swAddrMethod = ImportDemandingServer.GetSwAddrMethod(dataDefProps.SwAddrMethodRef.Target);
                if (swAddrMethod != null)
                {
                    // The setter receives the normalized path of the TargetLink object, not the
                    // AUTOSAR reference, and its status result is discarded.
                    destObj_SetSwAddrMethodRef.Invoke(swAddrMethod.NormalizedPath);
                }
            }
        }

        private delegate ushort SetDisplayPresentationDelegate(TL.DisplayPresentationEnum displayPresentationEnum);

        /// <summary>
        /// Translates display presentation from AUTOSAR software data definition properties to TargetLink data element
        /// </summary>
        /// <param name="dataDefProps">AUTOSAR software data definition properties</param>
        /// <param name="destObjSetDisplayPresentation">Delegate that sets the known TargetLink objects display presentation</param>
        /// <returns>Success of translation</returns>
        private bool TranslateDisplayPresentation(ISwDataDefPropsConditional dataDefProps, SetDisplayPresentationDelegate destObjSetDisplayPresentation)
        {
            // A missing presentation and a failed setter both return false, so callers cannot tell
            // the two cases apart.
            if (!dataDefProps.HasDisplayPresentation)
                return false;
            switch (dataDefProps.DisplayPresentation)
            {
                case torneTec.DomainClasses.Autosar.V403.DisplayPresentationEnum.PRESENTATION_CONTINUOUS:
                    // Reports success only when the setter returns status 0; any nonzero status
                    // counts as failure.
                    return destObjSetDisplayPresentation.Invoke(TL.DisplayPresentationEnum.DisplayPresentationEnumContinuous) == 0;
                case torneTec.DomainClasses.Autosar.V403.DisplayPresentationEnum.PRESENTATION_DISCRETE:
                    return destObjSetDisplayPresentation.Invoke(TL.DisplayPresentationEnum.DisplayPresentationEnumDiscrete) == 0;
                // Presentation values other than continuous and discrete return false without
                // submitting any message.
                default:
                    return false;
            }
        }


        /// <summary>
        /// Copies the display name, then picks the unit type. Any factor or offset leads to a
        /// conversion-factor unit. Otherwise, a referenced physical dimension leads to SI base
        /// units. With neither, the unit type is not touched.
        /// </summary>
        internal void MIP_TranslateUnit(IUnit srcObj, Unit destObj)
        {
            // The display string is only written when the name resolves to a non-null string, so
            // an existing display string is not cleared.
            if (srcObj.DisplayName != null && srcObj.DisplayName.GetValueAsString() != null)
                destObj.SetDisplayString(srcObj.DisplayName.GetValueAsString());

            if (srcObj.HasFactorSiToUnit || srcObj.HasOffsetSiToUnit)
            {
                destObj.SetUnitType(UnitTypeEnum.UnitTypeEnumConvFactor);
                // Switching to a conversion factor removes any SI_Exponents property, so the unit
                // does not carry both representations at once.
                destObj.DeleteProperty("SI_Exponents");
                if (srcObj.HasFactorSiToUnit)
                    destObj.SetConversionFactor(srcObj.FactorSiToUnit);
                // A missing offset is written explicitly as 0. For example, factor 1000 with no
                // offset gives factor 1000 and offset 0, replacing any earlier offset.
                if (srcObj.HasOffsetSiToUnit)
                    destObj.SetConversionOffset(srcObj.OffsetSiToUnit);
                else
                    destObj.SetConversionOffset(0);


                // The dimension named "NoDimension" is skipped. Otherwise its TargetLink unit is
                // referenced by normalized path. If the lookup returns null, no unit reference is
                // set.
                if (srcObj.PhysicalDimensionRef.Target != null && srcObj.PhysicalDimensionRef.Target.ShortName != "NoDimension")
                {
                    Unit physicalDimension = this.ImportDemandingServer.GetUnit(srcObj.PhysicalDimensionRef.Target);
                    if (physicalDimension != null)
                    {
                        destObj.SetUnitRef(physicalDimension.NormalizedPath);
                        return;
                    }
                }
            }
            else if (srcObj.PhysicalDimensionRef.Target != null)
            {
                //In TargetLink Unit Type Conversion Factor && Offset is not possible.
                //The combination factor&offset and PhysicalDimension is INVALID
                destObj.SetUnitType(UnitTypeEnum.UnitTypeEnumSIBaseUnits);
                // The unit is still switched to SI base units for "NoDimension", but its exponents
                // are left as they are rather than being written.
                if (srcObj.PhysicalDimensionRef.Target.ShortName != "NoDimension")
                {
                    MIP_TranslatePhysicalDimension(srcObj.PhysicalDimensionRef.Target, destObj);
                }
            }
        }
        /// <summary>
        /// Builds the exponent array in a fixed order: length, mass, time, current, temperature,
        /// molar amount and luminous intensity. An exponent slot stays 0 when its value is null or
        /// Int32TryParse does not succeed. For example, LengthExp "1" and TimeExp "-2" give
        /// [1,0,-2,0,0,0,0].
        /// </summary>
        internal void MIP_TranslatePhysicalDimension(IPhysicalDimension srcObj, Unit destObj)
        {
            int[] SI_Exponents = new int[7];
            int tmp;

            if (srcObj.LengthExp != null && Int32TryParse(destObj, "SI_Exponents", "LengthExp", srcObj.LengthExp, out tmp, false))
                SI_Exponents[0] = tmp;

            if (srcObj.MassExp != null && Int32TryParse(destObj, "SI_Exponents", "MassExp", srcObj.MassExp, out tmp, false))
                SI_Exponents[1] = tmp;

            if (srcObj.TimeExp != null && Int32TryParse(destObj, "SI_Exponents", "TimeExp", srcObj.TimeExp, out tmp, false))
                SI_Exponents[2] = tmp;

            if (srcObj.CurrentExp != null && Int32TryParse(destObj, "SI_Exponents", "CurrentExp", srcObj.CurrentExp, out tmp, false))
                SI_Exponents[3] = tmp;

            if (srcObj.TemperatureExp != null && Int32TryParse(destObj, "SI_Exponents", "TemperatureExp", srcObj.TemperatureExp, out tmp, false))
                SI_Exponents[4] = tmp;

            if (srcObj.MolarAmountExp != null && Int32TryParse(destObj, "SI_Exponents", "MolarAmountExp", srcObj.MolarAmountExp, out tmp, false))
                SI_Exponents[5] = tmp;

            if (srcObj.LuminousIntensityExp != null && Int32TryParse(destObj, "SI_Exponents", "LuminousIntensityExp", srcObj.LuminousIntensityExp, out tmp, false))
                SI_Exponents[6] = tmp;

            // The array is always written, even when every exponent is zero or could not be
            // parsed.
            destObj.SetSI_Exponents(SI_Exponents);
        }

        // phys = (a1 * v + a0) / b
        internal struct LinearFunction
        {
            /// <summary>
            /// With a1 = 1, a0 = 0 and b = 1, Evaluate returns its input unchanged.
            /// </summary>
            private static readonly LinearFunction identity = new LinearFunction(a1: 1, a0: 0, b: 1);
            internal static LinearFunction Identity { get { return identity; } }
            public LinearFunction(double a1, double a0, double b)
            {
                this.a1 = a1;
                this.a0 = a0;
                this.b = b;
            }
            /// <summary>
            /// Fixes the divisor b at 1, so phys = factor * v + offset. For example, factor 0.5 and
            /// offset 10 give Evaluate(4) = 12.
            /// </summary>
            public LinearFunction(double scalingFactor, double scalingOffset)
                : this(scalingFactor, scalingOffset, 1)
            { }

            internal double Evaluate(double x)
            {
                // Uses double division, so b = 0 yields infinity or NaN instead of throwing.
                return (a1 * x + a0) / b;
            }
            /// <summary>
            /// A default-constructed struct has all three fields at zero, so Evaluate returns NaN
            /// for any finite input; use Identity or a constructor instead.
            /// </summary>
            private double a0, a1, b;
        }

        internal enum IBVariableKind
        {
            TPIM,
            SHC,
            PIC,
            SaticM,
            ConstantM
        }

        private enum States
        {
            Unvisited,
            Visited,
            Finished
        }

        #region Constraints
        /// <summary>
        /// Constraint setters return a ushort status. The WithVariant forms take an extra ushort
        /// variant argument alongside the value.
        /// </summary>
        private delegate ushort SetMaxDelegate(double value);

        private delegate ushort SetMaxWithVariantDelegate(double value, ushort variant);

        private delegate ushort SetMinDelegate(double value);

        private delegate ushort SetMinWithVariantDelegate(double value, ushort variant);
        #endregion

        #region Representation methodes

        /// <summary>
        /// Each representation setter returns a ushort status. The WithVariant forms and
        /// SetFormat/SetScaling take an extra ushort variant argument.
        /// </summary>
        private delegate ushort SetErrorHandlingDelegate(DataTransformationErrorHandlingEnum value);
        private delegate ushort SetWidthWithVariantDelegate(UInt32[] value, ushort variant);
        private delegate ushort SetWidthDelegate(UInt32[] value);
        private delegate ushort SetStepSizeDelegate(double stepSize);
        private delegate ushort SetFormatDelegate(string displayFormat, ushort variant);
        private delegate ushort SetDisplayFormatDelegate(String displayFormat);
        private delegate ushort SetScalingDelegate(UInt32 scaling, ushort variant);
        private delegate ushort SetIndirectAPIDelegate(Boolean value);
        private delegate ushort SetCommunicationScopeDelegate(VariableAccessScopeEnum dsddVariableAccessScopeEnum);
        private delegate ushort SetElementLevelUpdateStrategyDelegate(PersistencyElementLevelUpdateStrategyEnum updateStrategyEnum);
        private delegate ushort SetCalibrationAccessDelegate(CalibrationAccessEnum calibrationAccessEnum);
        private delegate ushort SetSupportBufferLocking(SupportBufferLockingEnum value);
        private delegate ushort SetEnableTakeAddressDelegate(Boolean value);
        private delegate ushort SetConstrLevelDelegate(ConstrLevelEnum value);
        private delegate ushort SetTransformerStatusForwarding(DataTransformationStatusForwardingEnum value);
        /// <summary>
        /// The getter delegates return the referenced object directly and report their status
        /// through the ref wErrorCode argument.
        /// </summary>
        private delegate Typedef GetTypeTargetWithVariantDelegate(ref ushort wErrorCode, ushort variant);
        private delegate ApplicationDataType GetApplicationDataTypeRefTargetDelegate(ref ushort wErrorCode);
        private delegate Typedef GetTypeTargetDelegate(ref ushort wErrorCode);

        #endregion
    }
}
