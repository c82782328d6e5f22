// Stand-in for the host tool's message list (DDAPI.MessageServer): the module hands its warnings
// and errors to it; the stand-in keeps them for the host to read and writes each to stderr.
using System;
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// One message of the host's message list.
    /// </summary>
    public sealed class DDMessage
    {
        internal DDMessage(bool isError, DDObject ddObject, ushort code, string text, string category)
        {
            this.IsError = isError;
            this.Object = ddObject;
            this.Code = code;
            this.Text = text;
            this.Category = category;
        }

        /// <summary>
        /// True for an error, false for a warning.
        /// </summary>
        public bool IsError { get; }

        /// <summary>
        /// The DD object the message is about, or null.
        /// </summary>
        public DDObject Object { get; }

        /// <summary>
        /// The message code.
        /// </summary>
        public ushort Code { get; }

        /// <summary>
        /// The message text.
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// The category the message is listed under.
        /// </summary>
        public string Category { get; }

        /// <summary>
        /// "Error 7089 [category] //DD0/Pool/X: text".
        /// </summary>
        public override string ToString()
        {
            string where = this.Object == null || this.Object.Handle == 0 ? string.Empty : " " + this.Object.NormalizedPath + ":";
            return (this.IsError ? "Error " : "Warning ") + this.Code + " [" + this.Category + "]" + where + " " + this.Text;
        }
    }

    /// <summary>
    /// The host's message list.
    /// </summary>
    public static class MessageServer
    {
        private static readonly List<DDMessage> MessageList = new List<DDMessage>();

        /// <summary>
        /// The messages in the order they were added.
        /// </summary>
        public static IReadOnlyList<DDMessage> Messages
        {
            get { return MessageList; }
        }

        /// <summary>
        /// Adds a warning.
        /// </summary>
        public static void AddWarningMessage(DDObject ddObject, ushort code, string text, string category)
        {
            Add(new DDMessage(false, ddObject, code, text, category));
        }

        /// <summary>
        /// Adds an error.
        /// </summary>
        public static void AddErrorMessage(DDObject ddObject, ushort code, string text, string category)
        {
            Add(new DDMessage(true, ddObject, code, text, category));
        }

        private static void Add(DDMessage message)
        {
            MessageList.Add(message);
            Console.Error.WriteLine(message.ToString());
        }
    }
}
