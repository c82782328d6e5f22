using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;


namespace torneTec.TargetLink.ARImpExp.Marshallers
{
    /// <summary>
    /// Custom marshaler that can marshal 'List{string}' as a pointer to a 'UInt16'-array.
    /// The 'ManagedToNative' conversion will write the amount of wide chars first,
    /// followed by the list of strings in wchar. 
    /// </summary>
    public class WchartListMarshaler : ICustomMarshaler
    {
        /// <summary>
        /// UTF-16 bytes, 2 per char, matching sizeOfWchar and the 16-bit terminator.
        /// </summary>
        private readonly Encoding wcharEncoding = Encoding.Unicode;
        private readonly WriteNullTerminationDelegate WriteNullTermination = Marshal.WriteInt16;
        private readonly ReadCharacterDelegate ReadCharacter = Marshal.ReadInt16;
        private delegate void WriteNullTerminationDelegate(IntPtr ptr, short val);
        private delegate Int16 ReadCharacterDelegate(IntPtr ptr, Int32 offset);
        private const Int32 sizeOfWchar = 2;

        /// <summary>
        /// Marshaler registry: We need to store each pointer
        /// from native allocations until those native pointers are 
        /// to be freed. Therefore we link each pointer from managed code
        /// pointers. And also mark each of them in order to free only those
        /// memory ranges that were allocated but not those that were only
        /// passed along.
        /// </summary>
        List<Tuple<IntPtr, bool>> memPointers = new List<Tuple<IntPtr, bool>>();

        /// <summary>
        /// Managed to unmanaged.
        /// </summary>
        /// <param name="managedObj"></param>
        /// <returns></returns>
        public IntPtr MarshalManagedToNative(Object managedObj)
        {
            // Only List<string> is accepted; any other type, null included, throws
            // MarshalDirectiveException.
            var srcObj = managedObj as List<string>;
            if (srcObj == null)
            {
                throw new MarshalDirectiveException("WchartListMarshaler input must be used on a string list.");
            }

            // Counts wide chars with one terminator per string; for ["ab", "c"] it is 3 + 2 = 5,
            // so the buffer is 5 * 2 + 4 = 14 bytes.
            var lenTotal = srcObj.Sum(item => item.Length) + srcObj.Count;

            // First 4 bytes are used for the length of the buffer
            // the actual string data after that.
            IntPtr ptr = Marshal.AllocHGlobal((lenTotal * sizeOfWchar) + Marshal.SizeOf<Int32>());
            // Flagged true because this side allocated the buffer, so CleanUpNativeData frees it.
            memPointers.Add(new Tuple<IntPtr, bool>(ptr, true));
            // The header holds the wide char count, terminators included, not the byte count or
            // the number of strings.
            Marshal.WriteInt32(ptr, lenTotal);
            var offset = Marshal.SizeOf<Int32>();

            foreach (var item in srcObj)
            {
                var convertedByteArray = wcharEncoding.GetBytes(item);
                Marshal.Copy(convertedByteArray, 0, ptr + offset, convertedByteArray.Length);
                offset += convertedByteArray.Length;
                WriteNullTermination(ptr + offset, 0);
                offset += sizeOfWchar;
            }

            return ptr;
        }

        /// <summary>
        /// Unmanaged to managed.
        /// </summary>
        /// <param name="pNativeData"></param>
        /// <returns></returns>
        public Object MarshalNativeToManaged(IntPtr pNativeData)
        {
            List<string> strings = new List<string>();

            Int32 amount = Marshal.ReadInt32(pNativeData) ;
            var offset = Marshal.SizeOf<Int32>();
            var lastNullTerminationPosition = offset;
            // The end offset is computed from the header count; each pass reads one string up to
            // its terminator.
            while (offset < (amount * sizeOfWchar) + Marshal.SizeOf<Int32>())
            {
                while (ReadCharacter(pNativeData, offset) != 0)
                {
                    offset += sizeOfWchar;
                }

                // Bytes between the string start and its terminator; an empty string gives a
                // zero-length buffer and "".
                Byte[] stringBuffer = new Byte[offset - lastNullTerminationPosition];
                Marshal.Copy(pNativeData + lastNullTerminationPosition, stringBuffer, 0, offset - lastNullTerminationPosition);
                strings.Add(wcharEncoding.GetString(stringBuffer));

                // skip the null termination of the wchar string. 
                offset += sizeOfWchar;
                lastNullTerminationPosition = offset;
            }

            // Flagged false: native memory is only read here and stays for the native side to
            // release.
            memPointers.Add(new Tuple<IntPtr, bool>(pNativeData, false));
            return strings;
        }
        
        /// <summary>
        /// Managed cleanup is not needed.
        /// </summary>
        /// <param name="ManagedObj"></param>
        public void CleanUpManagedData(Object ManagedObj)
        {
            //Managed objects can be cleaned up by Garbage Collector.
        }

        /// <summary>
        /// Frees memory that was allocated on this side during data transfer.
        /// </summary>
        /// <param name="pNativeData"></param>
        public void CleanUpNativeData(IntPtr pNativeData)
        {
            // Find the memory from the registered pointers
            // and free the memory if it was allocated here.
            var memRegEntry = memPointers.First(item => item.Item1 == pNativeData);
            // First throws if the pointer was never marshaled by this instance.
            memPointers.Remove(memRegEntry);
            if (memRegEntry.Item2)
            {
                Marshal.FreeHGlobal(pNativeData);
            }
        }

        /// <summary>
        /// Size of memory that needs to be copied: The marshaler copies exactly the needed amount,
        /// therefore we return always -1.
        /// </summary>
        /// <returns></returns>
        public Int32 GetNativeDataSize()
        {
            return -1; //marshaler copies the amount of data needed
        }

        /// <summary>
        /// Class instance.
        /// </summary>
        private static WchartListMarshaler marshaler;
        /// <summary>
        /// Provide the native code with an marshaller instance.
        /// </summary>
        /// <param name="cookie"></param>
        /// <returns>The custom marshaler instance.
        /// </returns>
        public static ICustomMarshaler GetInstance(String cookie)
        {
            // One shared instance serves every call, so memPointers holds entries from all pending
            // calls.
            if (WchartListMarshaler.marshaler == null)
            {
                WchartListMarshaler.marshaler = new WchartListMarshaler();
            }
            return WchartListMarshaler.marshaler;
        }
    }

    public class WcharMarshaler : ICustomMarshaler
    {
        /// <summary>
        /// Marshaler registry: We need to store each pointer
        /// from native allocations until those native pointers are 
        /// to be freed. Therefore we link each pointer from managed code
        /// pointers. And also mark each of them in order to free only those
        /// memory ranges that were allocated but not those that were only
        /// passed along.
        /// </summary>
        List<Tuple<IntPtr, bool>> memPointers = new List<Tuple<IntPtr, bool>>();

        /// <summary>
        /// Unmanaged to managed.
        /// </summary>
        /// <param name="pNativeData"></param>
        /// <returns></returns>
        public Object MarshalNativeToManaged(IntPtr pNativeData)
        {
            // wrapper pointers are freed by an external function, therefore no additional free here
            memPointers.Add(new Tuple<IntPtr, bool>(pNativeData, false));
            // Reads up to the first null wide char; the pointer is only recorded, not freed.
            return Marshal.PtrToStringUni(pNativeData);
        }

        /// <summary>
        /// Managed to unmanaged.
        /// </summary>
        /// <param name="managedObj"></param>
        /// <returns></returns>
        public IntPtr MarshalManagedToNative(Object managedObj)
        {
            var srcObj = managedObj as String;
            // A null string fails the is test and throws here.
            if(!(managedObj is String))
            {
                throw new MarshalDirectiveException("WchartMarshaler parameter must be used on a string.");
            }

            // Copies the string to unmanaged memory with a terminator; CleanUpNativeData releases
            // it with FreeHGlobal.
            IntPtr ptr = Marshal.StringToHGlobalUni(srcObj);
            memPointers.Add(new Tuple<IntPtr, bool>(ptr, true));
            return ptr;
        }

        /// <summary>
        /// Frees memory that was allocated on this side during data transfer.
        /// </summary>
        /// <param name="pNativeData"></param>
        public void CleanUpNativeData(IntPtr pNativeData)
        {
            // Find the memory from the registered pointers
            // and free the memory if it was allocated here.
            var memRegEntry = memPointers.First(item => item.Item1 == pNativeData);
            // The entry is removed before the free so the same pointer can be registered again
            // later.
            memPointers.Remove(memRegEntry);
            if (memRegEntry.Item2)
            {
                Marshal.FreeHGlobal(pNativeData);
            }
        }

        /// <summary>
        /// Managed cleanup is not needed.
        /// </summary>
        /// <param name="ManagedObj"></param>
        public void CleanUpManagedData(Object ManagedObj)
        {
            //Managed objects can be cleaned up by Garbage Collector.
        }

        /// <summary>
        /// Size of memory that needs to be copied: The marshaler copies exactly the needed amount,
        /// therefore we return always -1.
        /// </summary>
        /// <returns></returns>
        public Int32 GetNativeDataSize()
        {
            return -1; //marshaler copies the amount of data needed
        }

        /// <summary>
        /// Class instance.
        /// </summary>
        static WcharMarshaler marshaler;
        /// <summary>
        /// Provide the native code with an marshaller instance.
        /// </summary>
        /// <param name="cookie"></param>
        /// <returns>The custom marshaler instance.
        /// </returns>
        public static ICustomMarshaler GetInstance(String cookie)
        {
            // Lazy creation with no lock; the instance and its registry are shared across calls.
            if (WcharMarshaler.marshaler == null)
            {
                WcharMarshaler.marshaler = new WcharMarshaler();
            }
            return WcharMarshaler.marshaler;
        }
    }
}
