
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>ElementPath</c>, <c>PortGroupName</c> and <c>SwCompTypeName</c>.<br />Formatting message: &quot;An outer port reference (OUTER-PORT-REF) element with value &apos;%1&apos; of port group &apos;%2&apos; of software component &apos;%3&apos; is invalid. An outer port reference element of a port group (PORT-GROUP) can reference only a port of the software component the port group belongs to.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportPortGroupsOuterPortNotInSameSoftwareComponentErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="elementPath">The path of the invalid element.</param>
        /// <param name="portGroupName">The name of the port group.</param>
        /// <param name="swCompTypeName">The name of the software component.</param>
        internal ImportPortGroupsOuterPortNotInSameSoftwareComponentErrorMessage(string elementPath, string portGroupName, string swCompTypeName) : base (Severity.Error) {
            // Code 7141. The text states the rule that was broken: a port group's outer port
            // reference may point only to a port of its own software component.
            MessageCode = 7141;
            // %1 is the value of the outer port reference, %2 is the port group and %3 is the
            // software component it belongs to.
            MessageText = "An outer port reference (OUTER-PORT-REF) element with value '%1' of port group '%2' of software component '%3' is invalid. An outer port reference element of a port group (PORT-GROUP) can reference only a port of the software component the port group belongs to.";
            // The order is element path, port group, then software component.
            AddParameter(elementPath);
            AddParameter(portGroupName);
            AddParameter(swCompTypeName);
            // Prepare runs after the three parameters.
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="elementPath">The path of the invalid element.</param>
        /// <param name="portGroupName">The name of the port group.</param>
        /// <param name="swCompTypeName">The name of the software component.</param>
        internal ImportPortGroupsOuterPortNotInSameSoftwareComponentErrorMessage(DDAPI.DDObject dsddObject, string elementPath, string portGroupName, string swCompTypeName) : base (Severity.Error, dsddObject) {
            // This must match the constructor without a Data Dictionary object.
            MessageCode = 7141;
            MessageText = "An outer port reference (OUTER-PORT-REF) element with value '%1' of port group '%2' of software component '%3' is invalid. An outer port reference element of a port group (PORT-GROUP) can reference only a port of the software component the port group belongs to.";
            // Keep the same order as the other constructor.
            AddParameter(elementPath);
            AddParameter(portGroupName);
            AddParameter(swCompTypeName);
            Prepare();
        }
    }
}
