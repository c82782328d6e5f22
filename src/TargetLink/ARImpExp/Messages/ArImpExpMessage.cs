using System.Collections.Generic;
using System.Text.RegularExpressions;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Base of all import and export messages. A derived constructor sets the code and the text,
    /// adds the parameters in the order of the %1..%n places of the text and then calls
    /// <see cref="Prepare"/>; the caller hands the finished message to the message server with
    /// <see cref="Submit"/>.
    /// </summary>
    internal abstract class ArImpExpMessage
    {
        /// <summary>
        /// The parameters in the order they were added; the first fills %1.
        /// </summary>
        private readonly List<string> parameters = new List<string>();

        /// <summary>
        /// Initializes a message that refers to no Data Dictionary object.
        /// </summary>
        /// <param name="severity">The severity of the message.</param>
        protected ArImpExpMessage(Severity severity)
            : this(severity, null)
        {
        }

        /// <summary>
        /// Initializes a message that refers to a Data Dictionary object.
        /// </summary>
        /// <param name="severity">The severity of the message.</param>
        /// <param name="dsddObject">The Data Dictionary object the message belongs to.</param>
        protected ArImpExpMessage(Severity severity, DDObject dsddObject)
        {
            this.Severity = severity;
            this.Object = dsddObject;
        }

        /// <summary>
        /// Gets the severity of the message.
        /// </summary>
        internal Severity Severity { get; }

        /// <summary>
        /// Gets the Data Dictionary object the message belongs to, or <c>null</c>.
        /// </summary>
        internal DDObject Object { get; }

        /// <summary>
        /// Gets or sets the code of the message.
        /// </summary>
        internal ushort MessageCode { get; set; }

        /// <summary>
        /// Gets or sets the text of the message; after <see cref="Prepare"/> it holds the
        /// parameters in place of %1..%n.
        /// </summary>
        internal string MessageText { get; set; }

        /// <summary>
        /// Adds the value for the next %n place of the text.
        /// </summary>
        /// <param name="parameter">The value.</param>
        protected void AddParameter(string parameter)
        {
            this.parameters.Add(parameter);
        }

        /// <summary>
        /// Puts the parameters into the %1..%n places of the text, all in one pass, so a
        /// parameter value that itself contains %n is kept as it is. A place without a
        /// parameter stays in the text.
        /// </summary>
        protected void Prepare()
        {
            this.MessageText = Regex.Replace(
                this.MessageText,
                @"%(\d+)",
                match =>
                {
                    int index = int.Parse(match.Groups[1].Value) - 1;
                    return index >= 0 && index < this.parameters.Count ? this.parameters[index] : match.Value;
                });
        }

        /// <summary>
        /// Hands the message to the message server, which queues it until the next flush.
        /// </summary>
        /// <returns>The submitted message.</returns>
        internal ArImpExpMessage Submit()
        {
            MessageServer.Service.ForwardMessage(this);
            return this;
        }
    }
}
