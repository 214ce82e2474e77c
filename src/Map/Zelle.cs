/*
 * Holds one map cell as a foreground Block and a background Dekor built from numeric ids. The
 * parameterless constructor passes 65535 for both, and ToString yields the Block's Visual text.
 */
namespace XEdit_Mapper.Map
{
    public class Zelle
    {
        public Block Foreground { get; set; }
        public Dekor Hintergr { get; set; }

        public Zelle()
        {
            this.Foreground = new Block(65535);
            this.Hintergr = new Dekor(65535);
        }
    
        public Zelle(uint pBlock, uint pHintergr)
        {
            this.Foreground = new Block(pBlock);
            this.Hintergr = new Dekor(pHintergr);
        }

        public override string ToString()
        {
            return Foreground.Visual;
        }

        public string name()
        {
            return "Block: "+Foreground.Blockname + " Decor: "+ Hintergr.Blockname;
        }
    }
}
