/*
 * Turns a numeric decoration id into a Dekor that holds the id as Number, a display label, and the
 * isgrass flag that Level.mirror reads. The constructor is a single switch over the id. Ids 0-99
 * and 203 each keep their own value, and every other id becomes the empty decoration used to clear
 * cells. Nothing links the three properties after construction, so setting Number later leaves
 * Blockname and isgrass unchanged.
 */
namespace XEdit_Mapper.Map
{
    public class Dekor
    { 
        /// <summary>
        /// After construction this equals the constructor argument for ids 0-99 and 203, and is
        /// 65535 for everything else; for example, 150 and 202 both give 65535.
        /// </summary>
        public uint Number { get; set; }
        /// <summary>
        /// Set together with Number in each case and never read inside this class. The empty
        /// decoration carries the label NULL, which is plain text, not a null reference.
        /// </summary>
        public string Blockname { get; set; }
        /// <summary>
        /// Level.mirror reads this flag. A cell flagged true keeps its decoration in its own
        /// column, while an unflagged decoration is shifted one column after the swap. Ids 60-65,
        /// 70-86, 90-99 and 203 are flagged; the empty decoration and unknown ids are not.
        /// </summary>
        public bool isgrass { get; set; }
        
        /// <summary>
        /// pNumber is unsigned, so negative ids cannot reach the switch. Worked cases: new
        /// Dekor(61) gives Number 61, label Teleport 2 and isgrass true; new Dekor(66) gives Number
        /// 66 and isgrass false; new Dekor(100) gives Number 65535 and isgrass false.
        /// </summary>
        public Dekor(uint pNumber)
        {
            // Cleared before the switch so that only the cases that set it to true end up flagged;
            // every case that omits the assignment, default included, leaves it false.
            isgrass = false; 
            // There is one case for each id from 0 to 99 plus one for 203, 101 cases in all
            // besides default. Every case ends in break, so none falls through.
            switch (pNumber)
            {
                // Ids 0-11 form one twelve-step sequence whose labels count from 1, so the label
                // number is the id plus one. None of them is flagged, so Level.mirror shifts them
                // one column toward the lower index after the column swap when the neighbouring
                // cell is unflagged too.
                case 0:
                    Number = 0;
                    Blockname = "Explo 1";
                    break;
                case 1:
                    Number = 1;
                    Blockname = "Explo 2";
                    break;
                case 2:
                    Number = 2;
                    Blockname = "Explo 3";
                    break;
                case 3:
                    Number = 3;
                    Blockname = "Explo 4";
                    break;
                case 4:
                    Number = 4;
                    Blockname = "Explo 5";
                    break;
                case 5:
                    Number = 5;
                    Blockname = "Explo 6";
                    break;
                case 6:
                    Number = 6;
                    Blockname = "Explo 7";
                    break;
                case 7:
                    Number = 7;
                    Blockname = "Explo 8";
                    break;
                case 8:
                    Number = 8;
                    Blockname = "Explo 9";
                    break;
                case 9:
                    Number = 9;
                    Blockname = "Explo 10";
                    break;
                case 10:
                    Number = 10;
                    Blockname = "Explo 11";
                    break;
                case 11:
                    Number = 11;
                    Blockname = "Explo 12";
                    break;
                // Ids 12-15 are numbered 1-4 in one family. Blockname is only a label, so code
                // should compare Number, not the name.
                case 12:
                    Number = 12;
                    Blockname = "Vehicle Explo 1";
                    break;
                case 13:
                    Number = 13;
                    Blockname = "Vehicle Explo 2";
                    break;
                case 14:
                    Number = 14;
                    Blockname = "Vehicle Explo 3";
                    break;
                case 15:
                    Number = 15;
                    Blockname = "Vehicle Explo 4";
                    break;
                // Ids 16-25 are plants and trees: four palms, three trees and three generic
                // plants, all unflagged.
                case 16:
                    Number = 16;
                    Blockname = "Palm Big";
                    break;
                case 17:
                    Number = 17;
                    Blockname = "Palm Smaller";
                    break;
                case 18:
                    Number = 18;
                    Blockname = "Palm 2";
                    break;
                case 19:
                    Number = 19;
                    Blockname = "Palm 3";
                    break;
                case 20:
                    Number = 20;
                    Blockname = "Tree 1";
                    break;
                case 21:
                    Number = 21;
                    Blockname = "Tree 2";
                    break;
                case 22:
                    Number = 22;
                    Blockname = "Tree 3";
                    break;
                case 23:
                    Number = 23;
                    Blockname = "Plant generic 1";
                    break;
                case 24:
                    Number = 24;
                    Blockname = "Plant generic 2";
                    break;
                case 25:
                    Number = 25;
                    Blockname = "Plant Generic 3";
                    break;
                // Ids 26 and 27 are the two houses; like the plants, they are unflagged and so are
                // shifted during mirroring.
                case 26:
                    Number = 26;
                    Blockname = "Girls House";
                    break;
                case 27:
                    Number = 27;
                    Blockname = "Boys House";
                    break;
                // Ids 28-31 form the mechanic group of four pieces, all unflagged.
                case 28:
                    Number = 28;
                    Blockname = "Mechanic Telephone";
                    break;
                case 29:
                    Number = 29;
                    Blockname = "Mechanic Telephone Round";
                    break;
                case 30:
                    Number = 30;
                    Blockname = "Mechanic BIG BALL";
                    break;
                case 31:
                    Number = 31;
                    Blockname = "Mechanic Resistor";
                    break;
                // Ids 32-35 are a second four-step explosion sequence, labelled 1-4 like ids 12-15
                // but a separate set of ids.
                case 32:
                    Number = 32;
                    Blockname = "Personal Explo 1";
                    break;
                case 33:
                    Number = 33;
                    Blockname = "Personal Explo 2";
                    break;
                case 34:
                    Number = 34;
                    Blockname = "Personal Explo 3";
                    break;
                case 35:
                    Number = 35;
                    Blockname = "Personal Explo 4";
                    break;
                // Ids 36-47 are the twelve kids pieces: three persons, two spheres, three big
                // spheres, the piece at 44, and three huge lollies.
                case 36:
                    Number = 36;
                    Blockname = "Kids Persons 1";
                    break;
                case 37:
                    Number = 37;
                    Blockname = "Kids Persons 2";
                    break;
                case 38:
                    Number = 38;
                    Blockname = "Kids Persons 3";
                    break;
                case 39:
                    Number = 39;
                    Blockname = "Kids Sphere 1";
                    break;
                case 40:
                    Number = 40;
                    Blockname = "Kids Sphere 2";
                    break;
                case 41:
                    Number = 41;
                    Blockname = "Kids Big Sphere 1";
                    break;
                case 42:
                    Number = 42;
                    Blockname = "Kids Big Sphere 2";
                    break;
                case 43:
                    Number = 43;
                    Blockname = "Kids Big Sphere 3";
                    break;
                // The label for 44 has no descriptive name, but the id is still a known decoration
                // with its own Number and is not treated as empty.
                case 44:
                    Number = 44;
                    Blockname = "Kids ???";
                    break;
                case 45:
                    Number = 45;
                    Blockname = "Kids Huge Lolli 1";
                    break;
                case 46:
                    Number = 46;
                    Blockname = "Kids Huge Lolli 2";
                    break;
                case 47:
                    Number = 47;
                    Blockname = "Kids Huge Lolli 3";
                    break;
                // Ids 48-53 are a six-step charge sequence, all unflagged.
                case 48:
                    Number = 48;
                    Blockname = "Charge 1";
                    break;
                case 49:
                    Number = 49;
                    Blockname = "Charge 2";
                    break;
                case 50:
                    Number = 50;
                    Blockname = "Charge 3";
                    break;
                case 51:
                    Number = 51;
                    Blockname = "Charge 4";
                    break;
                case 52:
                    Number = 52;
                    Blockname = "Charge 5";
                    break;
                case 53:
                    Number = 53;
                    Blockname = "Charge 6";
                    break;
                // Ids 54-59 are the six wasp sting explosion steps, the last unflagged run before
                // the first flagged one.
                case 54:
                    Number = 54;
                    Blockname = "Wasp Sting Explo 1";
                    break;
                case 55:
                    Number = 55;
                    Blockname = "Wasp Sting Explo 2";
                    break;
                case 56:
                    Number = 56;
                    Blockname = "Wasp Sting Explo 3";
                    break;
                case 57:
                    Number = 57;
                    Blockname = "Wasp Sting Explo 4";
                    break;
                case 58:
                    Number = 58;
                    Blockname = "Wasp Sting Explo 5";
                    break;
                case 59:
                    Number = 59;
                    Blockname = "Wasp Sting Explo 6";
                    break;
                // Ids 60-65, the six teleports, are the first flagged run. A flagged decoration
                // stays in its column during Level.mirror: with a teleport at column 10 and a palm
                // (id 16) at column 11 after the swap, the loop at i = 10 clears column 11, so the
                // palm is dropped rather than moved.
                case 60:
                    Number = 60;
                    Blockname = "Teleport 1";
                    this.isgrass = true;
                    break;
                case 61:
                    Number = 61;
                    Blockname = "Teleport 2";
                    this.isgrass = true;
                    break;
                case 62:
                    Number = 62;
                    Blockname = "Teleport 3";
                    this.isgrass = true;
                    break;
                case 63:
                    Number = 63;
                    Blockname = "Teleport 4";
                    this.isgrass = true;
                    break;
                case 64:
                    Number = 64;
                    Blockname = "Teleport 5";
                    this.isgrass = true;
                    break;
                case 65:
                    Number = 65;
                    Blockname = "Teleport 6";
                    this.isgrass = true;
                    break;
                // Ids 66-69, the slime piles and the slime plant, are unflagged even though the
                // ids on either side, 65 and 70, are flagged. A single range test such as 60-86
                // would also flag them, which this switch does not.
                case 66:
                    Number = 66;
                    Blockname = "Slime pile 1 fat";
                    break;
                case 67:
                    Number = 67;
                    Blockname = "Slime pile 2 dual";
                    break;
                case 68:
                    Number = 68;
                    Blockname = "Slime pile 3 thin";
                    break;
                case 69:
                    Number = 69;
                    Blockname = "Slime plant";
                    break;
                // Ids 70-86 are the seventeen slime snake pieces, all flagged; this is the longest
                // flagged run.
                case 70:
                    Number = 70;
                    Blockname = "Slime Snake 1";
                    this.isgrass = true;
                    break;
                case 71:
                    Number = 71;
                    Blockname = "Slime Snake 2";
                    this.isgrass = true;
                    break;
                case 72:
                    Number = 72;
                    Blockname = "Slime Snake 3";
                    this.isgrass = true;
                    break;
                case 73:
                    Number = 73;
                    Blockname = "Slime Snake 4";
                    this.isgrass = true;
                    break;
                case 74:
                    Number = 74;
                    Blockname = "Slime Snake 5";
                    this.isgrass = true;
                    break;
                case 75:
                    Number = 75;
                    Blockname = "Slime Snake 6";
                    this.isgrass = true;
                    break;
                case 76:
                    Number = 76;
                    Blockname = "Slime Snake 7";
                    this.isgrass = true;
                    break;
                case 77:
                    Number = 77;
                    Blockname = "Slime SNake 8";
                    this.isgrass = true;
                    break;
                case 78:
                    Number = 78;
                    Blockname = "Slime SNake 9";
                    this.isgrass = true;
                    break;
                case 79:
                    Number = 79;
                    Blockname = "Slime Snake 10";
                    this.isgrass = true;
                    break;
                case 80:
                    Number = 80;
                    Blockname = "Slime Snake 11";
                    this.isgrass = true;
                    break;
                case 81:
                    Number = 81;
                    Blockname = "Slime Snake 12";
                    this.isgrass = true;
                    break;
                case 82:
                    Number = 82;
                    Blockname = "Slime Snake 13";
                    this.isgrass = true;
                    break;
                case 83:
                    Number = 83;
                    Blockname = "Slime SNake 14";
                    this.isgrass = true;
                    break;
                case 84:
                    Number = 84;
                    Blockname = "Slime Snake 15";
                    this.isgrass = true;
                    break;
                case 85:
                    Number = 85;
                    Blockname = "Slime Snake 16";
                    this.isgrass = true;
                    break;
                case 86:
                    Number = 86;
                    Blockname = "Slime snake 17";
                    this.isgrass = true;
                    break;
                // Ids 87-89 are the three palace pieces, all unflagged. In Level.mirror, a palace
                // pile at column 20 after the swap is copied to column 19 at i = 19, and column 20
                // is cleared. At i = 20 the loop has already passed column 19, so each decoration
                // moves only once.
                case 87:
                    Number = 87;
                    Blockname = "Palace Pile";
                    break;
                case 88:
                    Number = 88;
                    Blockname = "Palace Monument";
                    break;
                case 89:
                    Number = 89;
                    Blockname = "Palace Big Master Blupi";
                    break;
                // Ids 90-99 are the ten glue drops, all flagged. With glue drops at columns 30 and
                // 31 after the swap, i = 30 sees both cells flagged and changes neither, so runs
                // of flagged decorations keep their places.
                case 90:
                    Number = 90;
                    Blockname = "Gluedrops 1";
                    this.isgrass = true;
                    break;
                case 91:
                    Number = 91;
                    Blockname = "Gluedrops 2";
                    this.isgrass = true;
                    break;
                case 92:
                    Number = 92;
                    Blockname = "Gluedrops 3";
                    this.isgrass = true;
                    break;
                case 93:
                    Number = 93;
                    Blockname = "Gluedrops 4";
                    this.isgrass = true;
                    break;
                case 94:
                    Number = 94;
                    Blockname = "Gluedrops 5";
                    this.isgrass = true;
                    break;
                case 95:
                    Number = 95;
                    Blockname = "Gluedrops 6";
                    this.isgrass = true;
                    break;
                case 96:
                    Number = 96;
                    Blockname = "Gluedrops 7";
                    this.isgrass = true;
                    break;
                case 97:
                    Number = 97;
                    Blockname = "Gluedrops 8";
                    this.isgrass = true;
                    break;
                case 98:
                    Number = 98;
                    Blockname = "Gluedrops 9";
                    this.isgrass = true;
                    break;
                case 99:
                    Number = 99;
                    Blockname = "Gluedrops 10";
                    this.isgrass = true;
                    break;
                // 203 is the only id above 99 with its own case, and it is flagged; ids 100-202
                // and every id from 204 up reach default instead.
                case 203:
                    Number = 203;
                    Blockname = "Water Seagrass";
                    this.isgrass = true;
                    break;
                // This is the empty decoration. Level creates it with new Dekor(65535) to clear a
                // cell. Any unknown id collapses to Number 65535, so the original id is lost. It
                // is not flagged, so Level.mirror can move a decoration into an empty cell.
                default:
                    Number = 65535;
                    Blockname = "NULL";
                    break;
            }
        }
    }
}
