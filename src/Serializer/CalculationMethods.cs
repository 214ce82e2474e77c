using System;

namespace XEdit_Mapper.Serializer
{
    /// <summary>
    /// Pixel math for mirroring and for snapping positions to the grid.
    /// </summary>
    public static class CalculationMethods
    {
        /// <summary>
        /// Reflects around x = 3170. Both branches give 6340 - p, e.g. 3000 -&gt; 3340 and 3400
        /// -&gt; 2940. Applying it twice gives back the original value.
        /// </summary>
        public static int mirrorPosition(int pPosition)
        {
            int result = 0;
            
            if (pPosition >= 3170)
            {
                result = 3170 - (pPosition - 3170);
            } else
            {
                result = 3170 + (3170 - pPosition);
            }

            return result;
        }

        /// <summary>
        /// Reverses by UTF-16 code unit, so surrogate pairs and combining marks come out in the
        /// wrong order. Writes both strings to the console as a side effect.
        /// </summary>
        public static string reverse(string pInput)
        {
            Console.WriteLine("Name: "+pInput+"ENDE");
            char[] characters = pInput.ToCharArray();
            string result = "";
            for (int idx = characters.Length - 1; idx >= 0; idx--)
            {
                result += characters[idx];
            }
            Console.WriteLine("Name: "+result);
            return result;
        }

        /// <summary>
        /// Snaps the remainder of pPosition within a pOffset-sized cell to the nearest multiple of
        /// pTolerance, with ties going up. Example: 100, 64, 8 -&gt; remainder 36 -&gt; 40 -&gt;
        /// 104. If either argument is 0, it returns pPosition unchanged.
        /// </summary>
        public static int calculateRealPosition(int pPosition, int pOffset, int pTolerance)
        {
            int result = pPosition;
            if ((pTolerance != 0) && (pOffset !=0))
            {
                int isFrom = pPosition % pOffset;
                int middle = pPosition - isFrom;
                // um tolerance zu berechnen
                int beginZ = isFrom - (isFrom % pTolerance);
                int move = beginZ;
                if (isFrom > beginZ)
                {
                    move = beginZ + pTolerance;
                }
                int diff = isFrom - beginZ;


                // Distance up to the next step versus down to the last one; <= makes ties round
                // up.
                if ((move - isFrom) <= (diff))
                {
                    result = middle + move;
                }
                else
                {
                    result = middle + beginZ;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts grid cell plus pixel offset into pixels (64 px per cell), rounding the offset
        /// to a multiple of pTolerance. Example: cell 2, offset 13, tolerance 8 -&gt; 128 + 8 + 8 =
        /// 144. A tolerance of 0 or 1 leaves the offset as given.
        /// </summary>
        public static int calculateTolerancePosition(int pPosition, int pOffset, int pTolerance)
        {
            int result = pPosition * 64 + pOffset;


            if (pTolerance > 1)
            {
                int zaehler;
                int restzaehler;
                // Im Gitter bis zum (korrigierbaren objekt addiert) 'oberen' Teil
                zaehler = pOffset / pTolerance;
                restzaehler = pOffset - zaehler * pTolerance;


                // und dann den anderen Teil da drauf rechnen
                if ((pTolerance - restzaehler) > (restzaehler))
                {
                    restzaehler = 0;
                }
                else
                {
                    restzaehler = pTolerance;
                }

                result = pPosition * 64 + zaehler * pTolerance + restzaehler;
            }
            return result;
        }

    }
}
