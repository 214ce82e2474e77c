/*
 * Holds one level: a 100 x 100 grid of Zelle cells, 200 object slots, four Blupi start records, a
 * name, music and background numbers, and a dimension pair. The constructor fills every grid cell,
 * slot and Blupi with a new object, so later loops can call members on each entry directly. mirror
 * mirrors each Blupi, rebuilds every foreground block from its Mirror value, reverses the columns,
 * realigns decorations by their isgrass flag, and mirrors every object slot. The other methods
 * manage the object slots and shift the Y values of moving objects by 4 and back.
 */
namespace XEdit_Mapper.Map
{
    public class Level
    {
        public uint Music { get; set; }
        public uint Background { get; set; }
        public uint DimensionX { get; set; }
        public uint DimensionY { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Indexed [column, row]; mirror reverses the first index, and every grid loop here uses
        /// 100 on both axes, whatever DimensionX and DimensionY hold.
        /// </summary>
        public Zelle[,] Levelinhalt { get; set; }
        /// <summary>
        /// getNextFreeObjectID treats a slot with ObjectType 0 as free, and deleteObjects clears a
        /// slot by replacing it with a new LevelObjekt.
        /// </summary>
        public LevelObjekt[] Levelobjekte { get; set; }
        public Blupi[] Blupis { get; set; }

        public Level()
        {
            Music = 1;
            Background = 0;
            // A new level is type 1, 100 x 100, as setDimension's default gives.
            DimensionX = 100;
            DimensionY = 100;
            this.Levelinhalt = new Zelle[100, 100];
            this.Levelobjekte = new LevelObjekt[200];
            this.Blupis = new Blupi[4];
            Name = "";
            for (int i = 0; i < 100; i++)
            {
                for (int j = 0; j < 100; j++)
                {
                    this.Levelinhalt[i, j] = new Zelle();
                }
            }
            for (int i = 0; i < 200; i++)
            {
                this.Levelobjekte[i] = new LevelObjekt();
            }
            for (int i = 0; i < 4; i++)
            {
                this.Blupis[i] = new Blupi();
            }
        }

        /// <summary>
        /// Stores one of four preset pairs in which each axis is 100 or 0. Type 1 and any type
        /// outside 1-4 both give 100/100, and the grid itself is not resized.
        /// </summary>
        public void setDimension(int type)
        {
            switch (type)
            {
                case 1:
                    this.DimensionX = 100;
                    this.DimensionY = 100;
                    break;
                case 2:
                    this.DimensionX = 100;
                    this.DimensionY = 0;
                    break;
                case 3:
                    this.DimensionX = 0;
                    this.DimensionY = 100;
                    break;
                case 4:
                    this.DimensionX = 0;
                    this.DimensionY = 0;
                    break;
                default:
                    this.DimensionX = 100;
                    this.DimensionY = 100;
                    break;
            }
        }

        /// <summary>
        /// Any pair not matched below, such as 100/50, reports 4. A call to
        /// setDimension(getDimension()) can therefore change the stored values.
        /// </summary>
        public int getDimension()
        {
            if( (this.DimensionX==100) && (this.DimensionY == 100))
            {
                return 1;
            }

            if ((this.DimensionX == 100) && (this.DimensionY == 0))
            {
                return 2;
            }

            if ((this.DimensionX == 0) && (this.DimensionY == 100))
            {
                return 3;
            }

            return 4;
        }

        public void mirror()
        {
            foreach (Blupi bTemp in this.Blupis)
            {
                bTemp.mirror();
            }
            for (int i = 0; i < 100; i++)
            {
                for (int j = 0; j < 100; j++)
                {
                    // Each foreground is replaced by a new Block built from that block's Mirror
                    // value. Every cell is visited once, so this step can run before the column
                    // swap.
                    this.Levelinhalt[i, j].Foreground = new Block(this.Levelinhalt[i, j].Foreground.Mirror);
                }
            }
            // Only columns 0-49 are walked, each swapped with 99 - i (0 with 99, 49 with 50).
            // Walking all 100 columns would swap every pair twice and undo the mirror.
            for (int i = 0; i < 50; i++)
            {
                for (int j = 0; j < 100; j++)
                {
                    Zelle zTemp = this.Levelinhalt[i, j];
                    this.Levelinhalt[i, j] = this.Levelinhalt[99 - i, j];
                    this.Levelinhalt[99 - i, j] = zTemp;
                }
            }
            // After the swap, each unflagged decoration moves from column i+1 to column i, and its
            // old cell is cleared. A flagged decoration stays put, and the unflagged neighbour
            // next to it is cleared. A cleared cell is unflagged, so the next step can move a
            // decoration into it.
            for (int i = 0; i < 99; i++)
            {
                for (int j = 0; j < 100; j++)
                {
                    // The three branches cover three of the four flag pairs; when both cells are
                    // flagged, nothing changes. Because i rises, a moved decoration lands in a
                    // column the loop has already passed, so it is not moved again.
                    if(!this.Levelinhalt[i, j].Hintergr.isgrass&&!this.Levelinhalt[i + 1, j].Hintergr.isgrass)
                    {
                        //Old!=GrasOld | New! Gras
                        this.Levelinhalt[i, j].Hintergr = this.Levelinhalt[i + 1, j].Hintergr;
                        this.Levelinhalt[i + 1, j].Hintergr = new Dekor(65535);
                    }
                    else if(this.Levelinhalt[i, j].Hintergr.isgrass && !this.Levelinhalt[i + 1, j].Hintergr.isgrass)
                    {
                        //Old==GrasOld | NewNot! Gras
                        this.Levelinhalt[i + 1, j].Hintergr = new Dekor(65535);
                    }
                    else if (!this.Levelinhalt[i, j].Hintergr.isgrass && this.Levelinhalt[i + 1, j].Hintergr.isgrass)
                    {
                        //Old!=GrasOld | New==Gras
                        this.Levelinhalt[i, j].Hintergr = new Dekor(65535);
                    }

                }
                

            }

            for (int j = 0; j < 100; j++)
            {
                // Leaves column 99 holding either a flagged decoration or the empty one.
                if (!this.Levelinhalt[99, j].Hintergr.isgrass)
                {
                    this.Levelinhalt[99, j].Hintergr = new Dekor(65535);
                }
            }



            // Every slot, free or in use, is asked to mirror itself.
            foreach (LevelObjekt lTemp in this.Levelobjekte)
            {
                lTemp.mirror();
            }
        }
        /// <summary>
        /// Resets every slot whose start point lies within 32 of (pX, pY) on both axes, bounds
        /// included. For example, pX 100 and pY 50 reset objects that start at X 68-132 and Y
        /// 18-82.
        /// </summary>
        public void deleteObjects(int pX, int pY)
        {
            for (int i = 0; i < 200; i++)
            {
                if (this.Levelobjekte[i].StartX <= pX + 32 && this.Levelobjekte[i].StartX >= pX - 32 && this.Levelobjekte[i].StartY <= pY + 32 && this.Levelobjekte[i].StartY >= pY - 32)
                {
                    this.Levelobjekte[i] = new LevelObjekt();
                }
            }
        }

        /// <summary>
        /// Lists the name, music, background and the four Blupi lines between two dash rules; the
        /// grid and the objects are not included.
        /// </summary>
        public override string ToString()
        {
            string sReturn = "";
            sReturn = "--------------------------------------------------------------------------------\n";
            sReturn += "Name: " + this.Name+"\n";
            sReturn +="Music: " + this.Music.ToString() + " Bachground: " + this.Background.ToString()+"\n";
            for(int i=0; i < 4; i++)
            {
                sReturn += "Blupi "+(i+1)+ " -> "+ this.Blupis[i].ToString() + "\n";
            }
            sReturn+="--------------------------------------------------------------------------------";
            return sReturn; 
        }

        /// <summary>
        /// Adds 4 to StartY, TargetY and CurrentY of each object that reports both moving and
        /// needing a Y offset. UncorrectOffsets subtracts the same 4 under the same test, so one
        /// undoes the other as long as both tests give the same answers in between.
        /// </summary>
        public void CorrectOffsets()
        {
            for (int i = 0; i < this.Levelobjekte.Length; i++)
            {
                if( this.Levelobjekte[i].isMoving() && this.Levelobjekte[i].hasYOffsetWhenMoving())
                {
                     this.Levelobjekte[i].StartY += 4;
                      this.Levelobjekte[i].TargetY += 4;
                     this.Levelobjekte[i].CurrentY += 4; 
                }
            }
        }
        public void UncorrectOffsets()
        {
            for (int i = 0; i < this.Levelobjekte.Length; i++)
            {
                if( this.Levelobjekte[i].isMoving() && this.Levelobjekte[i].hasYOffsetWhenMoving())
                {
                     this.Levelobjekte[i].StartY -= 4;
                     this.Levelobjekte[i].TargetY -= 4;
                     this.Levelobjekte[i].CurrentY -= 4;
                }
            }
        }

        /// <summary>
        /// Returns the lowest index whose ObjectType is 0, or -1 when no slot is free; callers must
        /// check for -1 before indexing.
        /// </summary>
        public int getNextFreeObjectID()
        {
            int ret = -1;
            for (int i = 0; i < this.Levelobjekte.Length; i++)
            {
                if (this.Levelobjekte[i].ObjectType == 0)
                {
                    ret = i;
                    break;
                }
            }
            return ret;
        }
    }
}
