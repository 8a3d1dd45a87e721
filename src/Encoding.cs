#region

using System;

#endregion

namespace Duck
{
    /// <summary>
    /// Encodes the numbers of the packets.
    /// </summary>
    public static class Encoding
    {
        /// <summary>
        /// Returns the VL64 encoding of a number: a char for its length, sign and two lowest bits, then one for each next six bits.
        /// </summary>
        public static string encodeVL64(int Number)
        {
            int Value = Math.Abs(Number);
            string Chars = "";
            for (int Rest = Value >> 2; Rest > 0; Rest >>= 6)
            {
                Chars += (char)(64 + (Rest & 63));
            }
            return (char)(64 + ((Chars.Length + 1) << 3) + (Number < 0 ? 4 : 0) + (Value & 3)) + Chars;
        }
    }
}
