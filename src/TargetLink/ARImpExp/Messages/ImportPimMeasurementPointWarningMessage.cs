namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Warning is thrown when an import of a VariableDataPrototype object in the role of PerInstanceMemory
    /// with an SwImplPolicy:'MEASUREMENT-POINT' is not supported.
    /// The element will be imported as VariableDataPrototype with SwImplPolicy 'STANDARD'.
    /// </summary>
    internal class ImportPimMeasurementPointWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7157 has no placeholders, so no parameters are added before Prepare. The text
        /// states the STANDARD fallback.
        /// </summary>
        internal ImportPimMeasurementPointWarningMessage() : base(Severity.Warning)
        {
            MessageCode = 7157;
            MessageText = "VariableDataPrototypes in the role of PerInstanceMemory with SwImplPolicy: 'MEASUREMENT-POINT' is not supported. The element will be processed as VariableDataPrototype with SwImplPolicy 'STANDARD'.";
            Prepare();
        }

        /// <summary>
        /// Parameterless form tied to a DD object. Its text must match the constructor above.
        /// </summary>
        internal ImportPimMeasurementPointWarningMessage(DDAPI.DDObject dsddObject) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7157;
            MessageText = "VariableDataPrototypes in the role of PerInstanceMemory with SwImplPolicy: 'MEASUREMENT-POINT' is not supported. The element will be processed as VariableDataPrototype with SwImplPolicy 'STANDARD'.";
            Prepare();
        }
    }
}
