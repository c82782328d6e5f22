namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when the object a ParameterAccess or VariableAccess points to has an InvalidValue property which
    /// does not match the AutosarArrayWidth property of the object which contains it.
    /// </summary>
    internal class ExportInvalidValueWidthInvalidWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7166 warning. Widths are passed as strings: %1 is the InvalidValue width and %2 the
        /// AutosarArrayWidth, for example "3" and "4".
        /// </summary>
        internal ExportInvalidValueWidthInvalidWarningMessage(string invalidValueWidth, string typeWidth) : base(Severity.Warning)
        {
            MessageCode = 7166;
            MessageText = "The InvalidValue property does not match the AutosarArrayWidth property. InvalidValue specifies a width of %1 and AutosarArrayWidth specifies a width of %2. The InvalidValue was not exported.";
            AddParameter(invalidValueWidth);
            AddParameter(typeWidth);
            // Swapping the two AddParameter calls would report the widths the wrong way round.
            Prepare();
        }
        /// <summary>
        /// DD object overload with the same code, text and parameter order.
        /// </summary>
        internal ExportInvalidValueWidthInvalidWarningMessage(DDAPI.DDObject dsddObject, string invalidValueWidth, string typeWidth) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7166;
            MessageText = "The InvalidValue property does not match the AutosarArrayWidth property. InvalidValue specifies a width of %1 and AutosarArrayWidth specifies a width of %2. The InvalidValue was not exported.";
            AddParameter(invalidValueWidth);
            AddParameter(typeWidth);
            Prepare();
        }
    }
}
