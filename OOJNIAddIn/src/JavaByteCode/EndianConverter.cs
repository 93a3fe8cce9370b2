using System;

namespace JavaByteCode
{
    /// <summary>
    /// Byte-order swaps between the host's order and the class file's big-endian order, and the
    /// bit reinterpretations of a u4 as a float and a u8 as a double.
    /// </summary>
    public class EndianConverter
    {
        public static ushort ChangeEndian(ushort v)
        {
            return (ushort)((v >> 8) | (v << 8));
        }

        public static uint ChangeEndian(uint v)
        {
            return (v >> 24) | ((v >> 8) & 0xff00) | ((v << 8) & 0xff0000) | (v << 24);
        }

        public static ulong ChangeEndian(ulong v)
        {
            return (ulong)ChangeEndian((uint)(v >> 32)) | ((ulong)ChangeEndian((uint)v) << 32);
        }

        public static float IntToFloat(uint bits)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
        }

        public static double LongToDouble(ulong bits)
        {
            return BitConverter.Int64BitsToDouble((long)bits);
        }
    }
}
