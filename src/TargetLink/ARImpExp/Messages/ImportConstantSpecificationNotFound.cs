
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Warning"/> which must have the message text and the parameter <c>DataprototypeName</c> and <c>ConstantSpecificationName</c>.<br />Formatting message: &quot;Could not find the imported constant specification %2 for data prototype %1.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportConstantSpecificationNotFound : ArImpExpMessage
    {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dataprototypeName">The name of the dataprototype.</param>
        /// <param name="constantSpecificationName">The name of the constantspecification.</param>
        internal ImportConstantSpecificationNotFound(string dataprototypeName, string constantSpecificationName)
            : base(Severity.Warning)
        {
            // Code 7146 is a warning, and the text does not say the import stops.
            MessageCode = 7146;
            // The constant specification (%2) is named before the data prototype (%1).
            MessageText = "Could not find the imported constant specification %2 for data prototype %1.";
            // The data prototype name must be added first, since it fills %1.
            AddParameter(dataprototypeName);
            AddParameter(constantSpecificationName);
            Prepare();
        }


        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="dataprototypeName">The name of the dataprototype.</param>
        /// <param name="constantSpecificationName">The name of the constantspecification.</param>
        internal ImportConstantSpecificationNotFound(DDAPI.DDObject dsddObject, string dataprototypeName, string constantSpecificationName)
            : base(Severity.Warning, dsddObject)
        {
            // This must stay the same as the constructor without a Data Dictionary object.
            MessageCode = 7146;
            MessageText = "Could not find the imported constant specification %2 for data prototype %1.";
            // Keep the same order as the other constructor.
            AddParameter(dataprototypeName);
            AddParameter(constantSpecificationName);
            Prepare();
        }
    }
}
