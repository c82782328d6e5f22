/*
 * These tests check the custom marshalers for wide strings and string lists in both directions,
 * and whose memory their CleanUpNativeData frees. The list marshaler writes an Int32 header before
 * the text, which is read back with Marshal.ReadInt32. Memory the marshaler allocated is released
 * by cleanup, while a pointer from the host is left as it is. Input that is not the expected
 * managed type is rejected with MarshalDirectiveException.
 */
using System.Runtime.InteropServices;
using torneTec.TargetLink.ARImpExp.Marshallers;
using Xunit;

namespace ARImpExp.Tests
{
    public class MarshalerTests
    {
        [Fact]
        public void StringListGoesToNativeAndBack()
        {
            var marshaler = new WchartListMarshaler();
            // An empty string and non-ASCII characters are included so that terminators and UTF-16
            // text are both exercised.
            var list = new List<string> { "ab", "", "Ödön" };
            IntPtr native = marshaler.MarshalManagedToNative(list);
            // header: wide chars with one terminator per string
            Assert.Equal(2 + 0 + 4 + 3, Marshal.ReadInt32(native));
            // Round trip: reading the native block must give back an equal list, empty entry
            // included.
            var back = (List<string>)marshaler.MarshalNativeToManaged(native);
            Assert.Equal(list, back);
            marshaler.CleanUpNativeData(native);
            // The marshaler accepts exactly two cleanups of this pointer, and the third is refused
            // with InvalidOperationException.
            marshaler.CleanUpNativeData(native); // the entry read back, flagged as not ours
            Assert.Throws<InvalidOperationException>(() => marshaler.CleanUpNativeData(native));
        }

        [Fact]
        public void NativeMemoryOfTheHostIsNotFreed()
        {
            // Allocated outside the marshaler, as the host would.
            IntPtr hostMemory = Marshal.StringToHGlobalUni("host");
            try
            {
                var marshaler = new WcharMarshaler();
                Assert.Equal("host", marshaler.MarshalNativeToManaged(hostMemory));
                // Cleanup of memory the marshaler did not allocate must leave it readable, as the
                // next assertion checks.
                marshaler.CleanUpNativeData(hostMemory);
                Assert.Equal("host", Marshal.PtrToStringUni(hostMemory));

                // A string the marshaler allocates itself is plain UTF-16, readable by
                // PtrToStringUni, and its own cleanup releases it.
                IntPtr ours = marshaler.MarshalManagedToNative("wide");
                Assert.Equal("wide", Marshal.PtrToStringUni(ours));
                marshaler.CleanUpNativeData(ours);
            }
            finally
            {
                // The host memory is released here because the marshaler leaves it alone.
                Marshal.FreeHGlobal(hostMemory);
            }
        }

        [Fact]
        public void NonStringInputIsRefused()
        {
            // Only a List<string> is accepted; a string array is refused even though its content
            // is the same.
            Assert.Throws<MarshalDirectiveException>(() => new WchartListMarshaler().MarshalManagedToNative(new[] { "a" }));
            Assert.Throws<MarshalDirectiveException>(() => new WcharMarshaler().MarshalManagedToNative(42));
            // The cookie is not used to pick the instance: any two requests return the same
            // object.
            Assert.Same(WchartListMarshaler.GetInstance(""), WchartListMarshaler.GetInstance("x"));
        }
    }
}
