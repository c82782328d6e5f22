namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum ValignEnum
    {
        /// <summary>
        /// BOTTOM is first and so the zero default, not MIDDLE or TOP.
        /// </summary>
        BOTTOM, 
        MIDDLE, 
        TOP
    }
    // ReSharper restore InconsistentNaming
}
