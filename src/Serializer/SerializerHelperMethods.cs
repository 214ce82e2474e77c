/*
 * Converts between integers and little-endian byte arrays for the level file code, in unsigned and
 * signed forms of 16 or 32 bits. When reading, the width comes from the array length; when
 * writing, it comes from a length argument, and other widths give 0 or null. The current versions
 * rely on BitConverter, which follows the machine's byte order, while the versions ending in old
 * compute the bytes arithmetically.
 */
using System;

namespace XEdit_Mapper.Serializer
{
    /// <summary>
    /// Klasse stellt Hilfsmethoden im LevelSerializer bereit
    /// </summary>
    public static class SerializerHelperMethods
    {
        //veraltete Methode
        public static uint getLowEndianValueold(byte[] pBytes)
        {
            uint lReturnWert = 0;

            if (pBytes.Length == 2)
            {
                // For example, {0x34, 0x12} gives 0x34 + 0x12 × 256 = 4660.
                lReturnWert = Convert.ToUInt32(pBytes[0] + pBytes[1] * 256);
                return lReturnWert;
            }

            if (pBytes.Length == 4)
            {
                lReturnWert = Convert.ToUInt32(pBytes[0] + pBytes[1] * 256 + pBytes[2] * 256 * 256 + (uint)pBytes[3] * 256 * 256 * 256);
                return lReturnWert;
            }

            //ansonsten einfach 0 zurueckgeben
            return lReturnWert;
        }

        //Nimmt ein Byte-Array entgegen und gibt die vorzeichenlose Zahl zurueck, die durch ein low-endian-Prinzip daraus entsteht.
        public static uint getLowEndianValue(byte[] pBytes)
        {
            // An array of any length other than 2 or 4 yields 0 rather than throwing.
            switch (pBytes.Length)
            {
                case 2:
                    return BitConverter.ToUInt16(pBytes, 0);
                case 4:
                    return BitConverter.ToUInt32(pBytes, 0);
            }

            //ansonsten einfach 0 zurueckgeben
            return 0;
        }

        //veraltete Methode
        public static byte[] lowEndianToByteold(uint pValue)
        {
            byte[] lReturn = new byte[4];
            //1. byte

            lReturn[0] = Convert.ToByte(pValue % 256);

            //2. byte
            lReturn[1] = 0;

            // Each byte is isolated by subtracting the lower remainders and dividing, so 0x1234
            // gives byte 1 = (0x1234 - 0x34) / 256 = 0x12.
            UInt64 temp = Convert.ToUInt64(((pValue % 65536) - (pValue % 256)) / 256);

            lReturn[1] = Convert.ToByte(temp);

            //3. byte

            lReturn[2] = 0;

            temp = Convert.ToUInt64(((pValue % 16777216) - ((pValue % 65536) - (pValue % 256))) / 65536);

            lReturn[2] = Convert.ToByte(temp);

            //4. byte

            lReturn[3] = 0;

            temp = Convert.ToUInt64((pValue - (pValue % 16777216)) / 16777216);

            lReturn[3] = Convert.ToByte(temp);


            return lReturn;

        }

        //Nimmt einen low-endian-Wert entgegen und gibt ihn als Byte-Array zurueck
        public static byte[] lowEndianToByte(uint pValue, int pLength)
        {
            switch (pLength)
            {
                case 2:
                    // Convert.ToUInt16 throws OverflowException when pValue exceeds 65535 instead
                    // of truncating it.
                    return BitConverter.GetBytes(Convert.ToUInt16(pValue));
                case 4:
                    return BitConverter.GetBytes(pValue);
            }

            //ansonsten null zurueckgeben
            return null;
        }

        /// <summary>
        /// Signed counterpart of getLowEndianValue; the 4-byte array {0xFF, 0xFF, 0xFF, 0xFF} reads
        /// as -1.
        /// </summary>
        public static int getLowEndianValueS(byte[] pBytes)
        {
            switch (pBytes.Length)
            {
                case 2:
                    return BitConverter.ToInt16(pBytes, 0);
                case 4:
                    return BitConverter.ToInt32(pBytes, 0);
            }

            return 0;
        }

        public static byte[] lowEndianToByteS(int pValue, int pLength)
        {
            switch (pLength)
            {
                case 2:
                    // Convert.ToInt16 throws OverflowException outside -32768 to 32767.
                    return BitConverter.GetBytes(Convert.ToInt16(pValue));

                case 4:
                    return BitConverter.GetBytes(pValue);
            }

            return null;
        }
    }
}
