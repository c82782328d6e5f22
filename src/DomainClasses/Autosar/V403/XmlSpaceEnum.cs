namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum XmlSpaceEnum
    {
        /// <summary>
        /// The @ prefix lets the C# keyword default serve as a member name.
        /// </summary>
        @default, 
        preserve
    }
    // ReSharper restore InconsistentNaming
}
