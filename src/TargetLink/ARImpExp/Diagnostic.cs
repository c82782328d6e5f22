using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp
{
    /// <summary>
    /// Communication with the diagnostic interface
    /// </summary>
    internal class Diagnostic
    {
        /// <summary>The diagnostic interface instance</summary>
        private static Diagnostic singleInstance;

        /// <summary>Object to access the tracelistener</summary>
        private ImpExpTraceListener localTraceListenerInstance;

        /// <summary>A helper object for tracing messages.</summary>
        private StringBuilder localStringBuilder;

        /// <summary>
        /// The trace file is written in code page 1252, which .NET has only from this provider.
        /// </summary>
        static Diagnostic()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        /// <summary>
        /// Constructor must be private because of singleton pattern.
        /// </summary>
        private Diagnostic()
        {
            // The builder is reused by every Trace overload and cleared at the start of each call,
            // so trace output from two threads at once would interleave in it.
            localStringBuilder = new StringBuilder(128);
        }

        #region Properties

        /// <summary>
        /// Creates a new object of this class on the first call of this method 
        /// then always returns this object 
        /// </summary>
        internal static Diagnostic Service
        {
            get
            {
                // Creation is lazy and unsynchronised; Boot does the same null check, so calling
                // Boot first or reading Service first yields the same single instance.
                if (singleInstance == null)
                {
                    Boot();
                }
                return singleInstance;
            }
        }

        /// <summary>
        /// Gets or sets the ImpExp tracelistener where to write into.
        /// </summary>
        internal ImpExpTraceListener TraceListener
        {
            get { return localTraceListenerInstance; }
            set { localTraceListenerInstance = value; }
        }

        #endregion

        /// <summary>
        /// Starts the diagnostic without global access
        /// </summary>
        internal static void Boot()
        {
            if (singleInstance == null)
            {
                singleInstance = new Diagnostic();
            }
        }

        /// <summary>
        /// Ends the diagnostic service
        /// </summary>
        internal static void Shutdown()
        {
            // After Shutdown the next access to Service builds a fresh instance whose
            // TraceListener is null, so tracing stays silent until a listener is assigned again.
            singleInstance = null; // cleanup
        }

        /// <summary>
        /// Traces an exception information to the ImpExp tracelistener
        /// This method can add additional information to the trace before forwarding the text 
        /// to the tracelistener.
        /// </summary>
        internal void Trace(Exception exc)
        {
            // Without a listener every Trace overload returns without formatting anything, which
            // keeps tracing cheap when no trace file is open.
            if (localTraceListenerInstance != null)
            {
                localStringBuilder.Clear();
                localStringBuilder.Append("[");
                // The invariant culture keeps the timestamp format fixed, for example
                // "14:03:07.125", whatever culture the export thread has switched to.
                localStringBuilder.Append(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture));
                localStringBuilder.Append(" EXP] ");
                localStringBuilder.Append("EXCEPTION.MESSAGE = ");
                localStringBuilder.AppendLine(exc.Message);
                localStringBuilder.AppendLine(exc.StackTrace);

                localTraceListenerInstance.WriteLine(localStringBuilder.ToString());
            }
        }

        /// <summary>
        /// Traces an ImpExp message to the ImpExp tracelistener
        /// This method can add additional information to the trace before forwarding the text 
        /// to the tracelistener.
        /// </summary>
        internal void Trace(ArImpExpMessage msg)
        {
            if (localTraceListenerInstance != null)
            {
                localStringBuilder.Clear();
                localStringBuilder.Append("[");
                localStringBuilder.Append(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture));
                localStringBuilder.Append(" MSG] ");
                // Indentation is inserted before the message code, so nested calls show up as
                // deeper-indented lines in the trace file.
                DetectCallStack(ref localStringBuilder);
                localStringBuilder.Append(msg.MessageCode);
                localStringBuilder.Append("-");
                localStringBuilder.Append(msg.MessageText);

                // The object path is appended only when the message refers to an object; messages
                // without one end right after the text.
                if (msg.Object != null)
                {
                    localStringBuilder.Append(" (");
                    localStringBuilder.Append(msg.Object.NormalizedPath);
                    localStringBuilder.Append(")");
                }

                localTraceListenerInstance.WriteLine(localStringBuilder.ToString());
            }
        }

        /// <summary>
        /// Traces a normal string to the ImpExp tracelistener
        /// This method can add additional information to the trace before forwarding the text 
        /// to the tracelistener.
        /// </summary>
        internal void Trace(string text)
        {
            if (localTraceListenerInstance != null)
            {
                localStringBuilder.Clear();
                localStringBuilder.Append("[");
                localStringBuilder.Append(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture));
                localStringBuilder.Append(" TXT] ");
                DetectCallStack(ref localStringBuilder);
                localStringBuilder.Append(text);

                localTraceListenerInstance.WriteLine(localStringBuilder.ToString());
            }
        }

        /// <summary>
        /// Traces a normal string to the ImpExp tracelistener if the parameter condition is true
        /// This method can add additional information to the trace before forwarding the text 
        /// to the tracelistener.
        /// </summary>
        internal void Trace(bool condition, string text)
        {
            if (localTraceListenerInstance != null)
            {
                // The listener check comes first, so the condition argument has no effect when no
                // trace file is open.
                if (condition)
                {
                    localStringBuilder.Clear();
                    localStringBuilder.Append("[");
                    localStringBuilder.Append(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture));
                    localStringBuilder.Append(" TXT] ");
                    DetectCallStack(ref localStringBuilder);
                    localStringBuilder.Append(text);

                    localTraceListenerInstance.WriteLine(localStringBuilder.ToString());
                }
            }
        }

        /// <summary>
        /// This method looks at the current callstack frame and indents the trace message by two blanks
        /// for each new frame (e.g. each method called until reaching the base method)
        /// </summary>
        /// <param name="builder"></param>
        private void DetectCallStack(ref StringBuilder builder)
        {
            // A new StackTrace is captured on each traced message, which costs time in proportion
            // to the call depth.
            StackFrame[] stackFrames = new StackTrace().GetFrames();
            if (stackFrames != null)
            {
                // Every insert goes at the same position, right after the "[time TAG] " prefix, so
                // the two-blank indents pile up between the prefix and the message.
                int i = builder.Length;

                if (stackFrames.Length > 2)
                {
                    // Starting at index 3 skips this method, the Trace overload and its direct
                    // caller. Each frame after that adds two blanks until a method whose name
                    // starts with "Run" is found; for example, two frames before RunExportInternal
                    // give four blanks.
                    for (int j = 3; j < stackFrames.Length; j++)
                    {
                        // The comparison is ordinal and case-sensitive, so only names that start
                        // with an upper-case "Run" end the indentation.
                        if (stackFrames[j].GetMethod().Name.StartsWith("Run", StringComparison.Ordinal))
                        {
                            break;
                        }

                        builder.Insert(i, "  ");
                    }
                }
            }
        }

        #region Nested type: ImpExpTraceListener

        /// <summary>
        /// This class handles writes to a tornetec ImpExp tracefile.
        /// </summary>
        internal class ImpExpTraceListener : IDisposable
        {
            private Stopwatch stopwatch;

            private TextWriter traceListener;

            /// <summary>
            /// Creates a new ImpExp tracelistener
            /// </summary>
            internal ImpExpTraceListener()
            {
                // Start timer
                stopwatch = new Stopwatch();
                // The stopwatch starts before the file is opened, so the total elapsed time
                // written on dispose also covers opening the file.
                stopwatch.Start();

                // open tracefile
#pragma warning disable CA2000 // Dispose objects before losing scope
                traceListener = new StreamWriter(
                    DefaultValueServer.GetServer().TraceFilePath,
                    true,
                    Encoding.GetEncoding(1252));
#pragma warning restore CA2000 // Dispose objects before losing scope
                // write header into tracefile
                traceListener.WriteLine(" ");
                // The file is opened in append mode with code page 1252, so each run adds a new
                // header block below the earlier runs instead of replacing them.
                traceListener.WriteLine("==================================================");
                traceListener.WriteLine("torneTec GmbH - TargetLink AUTOSAR 4.0 Import/Export");
                // The invariant culture keeps the header date in month/day/year order whatever the
                // current thread culture is.
                traceListener.WriteLine("Date: " + DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
                traceListener.WriteLine("==================================================");
                traceListener.WriteLine(" ");
            }

            /// <summary>
            /// Dumps a message to the tracefile 
            /// </summary>
            /// <param name="text">The text to write.</param>
            internal void WriteLine(string text)
            {
                // After Dispose the writer is null, so later WriteLine calls are silently dropped
                // instead of throwing.
                if (traceListener == null)
                {
                    return;
                }

                traceListener.WriteLine(text);
            }

            /// <summary>
            /// Dispose the object resources
            /// </summary>
            public void Dispose()
            {
                // stop timer
                stopwatch.Stop();

                // write footer into tracefile
                traceListener.WriteLine(" ");
                // The footer gives the stopwatch time in the invariant "g" format, for example
                // "0:00:12.3456789".
                traceListener.WriteLine("==================================================");
                traceListener.WriteLine(
                    "Total elapsed time: " + stopwatch.Elapsed.ToString("g", CultureInfo.InvariantCulture));
                traceListener.WriteLine("==================================================");
                // Dispose has no guard, so a second call fails because the stopwatch and writer
                // are already null.
                stopwatch = null;

                // close tracefile
                traceListener.Flush();
                // Flushing before closing makes sure buffered trace lines and the footer reach the
                // file.
                traceListener.Close();
                traceListener.Dispose();
                traceListener = null;
            }
        }

        #endregion
    }
}
