// Stand-in for Zaabee.SequentialGuid (not served): time-ordered (COMB) GUIDs.
using System;
using System.Security.Cryptography;

namespace Zaabee.SequentialGuid
{
    public enum SequentialGuidType
    {
        /// <summary>The time stamp leads the text form, so the ids sort by creation time as strings.</summary>
        SequentialAsString
    }

    public static class SequentialGuidHelper
    {
        private static readonly RandomNumberGenerator Rng = RandomNumberGenerator.Create();

        /// <summary>
        /// 6 bytes of milliseconds since 1970 (big-endian) followed by 10 random bytes.
        /// </summary>
        public static Guid GenerateComb(SequentialGuidType type)
        {
            var bytes = new byte[16];
            Rng.GetBytes(bytes);
            long ms = (DateTime.UtcNow.Ticks - 621355968000000000L) / 10000;
            for (int i = 0; i < 6; i++) bytes[i] = (byte)(ms >> (8 * (5 - i)));
            if (BitConverter.IsLittleEndian)
            {
                // Guid keeps its first 4 and next 2 bytes little-endian; flip them so the text form starts with the time stamp.
                Array.Reverse(bytes, 0, 4);
                Array.Reverse(bytes, 4, 2);
            }
            return new Guid(bytes);
        }
    }
}
