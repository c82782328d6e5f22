using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Gathers import and export messages in a queue and hands them to the DD message log when
    /// Flush is called.
    /// </summary>
    internal sealed class MessageServer
    {
        private static MessageServer singleInstance;

        /// <summary>
        /// The message queue.
        /// </summary>
        private Queue<ArImpExpMessage> messageQueue;

        /// <summary>
        /// First call of this method boots the message server.
        /// </summary>
        internal static void Boot()
        {
            // A repeat Boot keeps the existing instance and its queued messages.
            if (singleInstance == null)
            {
                singleInstance = new MessageServer();
            }
        }

        /// <summary>
        /// Last call of this method will shut down the message server.
        /// </summary>
        internal static void Shutdown()
        {
            if (singleInstance != null)
            {
                // Queued messages not yet flushed are thrown away here and never reach the DD log.
                singleInstance.messageQueue.Clear();
                singleInstance.messageQueue = null;
                singleInstance = null;
            }
        }

        /// <summary>
        /// Gives access to the (automatically initialized) singleton instance.
        /// </summary>
        internal static MessageServer Service
        {
            get
            {
                // Service boots on first use, so it never returns null, even after Shutdown.
                if (singleInstance == null)
                {
                    Boot();
                }

                return singleInstance;
            }
        }

        private MessageServer()
        {
            messageQueue = new Queue<ArImpExpMessage>(10);
        }

        /// <summary>
        /// The number of queued messages.
        /// </summary>
        internal int Count => messageQueue.Count;

        /// <summary>
        /// Takes the queued messages at the places from (inclusive) to (exclusive) out of the queue.
        /// </summary>
        internal void Remove(int from, int to)
        {
            messageQueue = new Queue<ArImpExpMessage>(messageQueue.Where((message, place) => place < from || place >= to));
        }

        internal void ForwardMessage(ArImpExpMessage msg)
        {
            // The message is traced at once, while the DD log only gets it on Flush.
            Diagnostic.Service.Trace(msg);
            // In order to get notified we must add the message to our internal queue.
            messageQueue.Enqueue(msg);
        }

        /// <summary>
        /// Flushes all messages in the queue.
        /// </summary>
        /// <param name="part">'read' if messages should be marked to Read process, 'write' if messages should be marked to Write process.</param>
        internal void Flush(string part)
        {
            // OmitDDMessages is a list of codes split on ';' or ','; for example " 7300; 7319,x"
            // leaves out 7300 and 7319 and ignores "x".
            string omitDDMessagesStr = DefaultValueServer.GetServer().OmitDDMessages;
            HashSet<ushort> ddMessageCodesToOmit = new HashSet<ushort>();
            if (!string.IsNullOrEmpty(omitDDMessagesStr))
            {
                foreach(string strCode in omitDDMessagesStr.Split(new char[] { ';' ,','}))
                {
                    try
                    {
                        UInt16 ddMessageCode = 0;
                        // Entries that are not numbers from 0 to 65535 fail TryParse and are
                        // skipped, not reported.
                        if (UInt16.TryParse(strCode.Trim(), out ddMessageCode))
                            ddMessageCodesToOmit.Add(ddMessageCode);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // The category is the part text plus a suffix, so "read" gives "read Error Message"
            // and "read Warning Message".
            StringBuilder builder = new StringBuilder();
            builder.Append(part);
            builder.Append(" Error Message");
            string errorCategory = builder.ToString();
            builder.Clear();
            builder.Append(part);
            builder.Append(" Warning Message");
            string warningCategory = builder.ToString();

            // The queue is drained even for omitted messages, so a later Flush never sees them
            // again.
            while (messageQueue.Count > 0)
            {
                var currMessage = messageQueue.Dequeue();
                if (!ddMessageCodesToOmit.Contains(currMessage.MessageCode))
                {
                    // Only Warning and Error are sent; any other severity is dropped without a log
                    // entry.
                    switch (currMessage.Severity)
                    {
                        case Severity.Warning:
                            {
                                torneTec.TargetLink.DDAPI.MessageServer.AddWarningMessage(currMessage.Object, currMessage.MessageCode, currMessage.MessageText, warningCategory);
                                break;
                            }
                        case Severity.Error:
                            {
                                torneTec.TargetLink.DDAPI.MessageServer.AddErrorMessage(currMessage.Object, currMessage.MessageCode, currMessage.MessageText, errorCategory);
                                break;
                            }
                    }
                }
            }
        }
    }
}
