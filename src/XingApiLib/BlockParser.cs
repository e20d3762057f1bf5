/*
 * Converts raw TR block bytes into structs by copying them into a temporary unmanaged buffer and
 * marshalling that buffer with the struct's declared layout. Parse handles one struct, and
 * ParseArray repeats this for a list of records.
 */
using System;
using System.Runtime.InteropServices;

namespace XingApiLib
{
    /// <summary>
    /// TR 블록 데이터를 C# struct로 변환하는 유틸리티
    /// TR 수신 데이터를 파싱할 때 사용
    /// </summary>
    public static class BlockParser
    {
        /// <summary>바이트 배열을 struct T로 파싱</summary>
        public static T Parse<T>(byte[] raw, int offset = 0) where T : struct
        {
            int size = Marshal.SizeOf<T>();
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                // Exactly Marshal.SizeOf<T>() bytes are read starting at offset, so T's layout
                // must match the block byte for byte, and fewer remaining bytes makes Marshal.Copy
                // throw.
                Marshal.Copy(raw, offset, ptr, size);
                return Marshal.PtrToStructure<T>(ptr);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>구조체 배열 파싱 (리스트 데이터)</summary>
        public static T[] ParseArray<T>(byte[] raw, int offset = 0) where T : struct
        {
            int size = Marshal.SizeOf<T>();
            // Leftover bytes shorter than one record are ignored: with 100 bytes, offset 4 and a
            // size of 24, the count is 96 / 24 = 4.
            int count = (raw.Length - offset) / size;
            var arr = new T[count];
            // One buffer is reused for every record and is freed in finally even if a copy throws
            // midway.
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                for (int i = 0; i < count; i++)
                {
                    Marshal.Copy(raw, offset + i * size, ptr, size);
                    arr[i] = Marshal.PtrToStructure<T>(ptr);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return arr;
        }
    }
}
