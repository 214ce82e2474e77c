/*
 * Holds the start position and facing of one Blupi, with Facing 1 shown as Left and any other
 * value shown as Right. mirror moves StartX through CalculationMethods.mirrorPosition and then
 * calls flip, so the figure also turns around.
 */
using XEdit_Mapper.Serializer;

namespace XEdit_Mapper.Map
{
    public class Blupi
    {
        public int StartX { get; set; }
        public int StartY { get; set; }
        public uint Facing { get; set; }

        public Blupi()
        {
            StartX = 0;
            StartY = 0;
            Facing = 1;
        }
        /// <summary>
        /// Sets 1 to 2, and sets any other value, including 0, to 1.
        /// </summary>
        public void flip()
        {
            if (Facing == 1)
            {
                Facing = 2;
            }
            else
            {
                Facing = 1;
            }
        }

        public override string ToString()
        {
            string sReturn="";
            sReturn = "Start X: " + StartX.ToString() + " - Start Y: " + StartY.ToString() +" ";
            if (Facing == 1)
            {
                sReturn += "Left";
            }
            else
            {
                sReturn += "Right";
            }

            return sReturn;
        }

        public void mirror()
        {
            StartX = CalculationMethods.mirrorPosition(StartX);
            this.flip();
        }
        
    }
}
