/*
 * Turns a tile number into an editor tile description. The constructor's single switch writes four
 * values for the tile: its number, a counterpart number for left-right flipping, a display name
 * and a one-character preview glyph. Numbers 0 to 440 mostly have their own case. The gaps
 * 111–113, 115–117, 119–121, 123–125, 127–128, 130–131, 133–134, 136–137 and 245, and every number
 * above 440, take a default branch that sets both numbers to 65535. Instances share no state and
 * need no call order beyond construction. The four properties keep public setters, so a later
 * change to one is not carried into the others.
 */
using System;

namespace XEdit_Mapper.Map {
    /// <summary>
    /// Holds one tile's lookup result as four independent auto-properties. Nothing ties them
    /// together once the constructor returns: assigning a new Number does not refresh Blockname,
    /// Visual or Mirror. Code that wants a different tile should build a new Block(n) rather than
    /// edit an existing one. Two instances built from the same number hold equal values but are
    /// separate objects. The class defines no equality of its own, so == between two Blocks
    /// compares references, not tile numbers.
    /// </summary>
    public class Block {
        /// <summary>
        /// Tile number as stored by the constructor. For each listed case it equals the argument,
        /// e.g. new Block(261).Number is 261. For any number the switch does not list, it becomes
        /// 65535, so the argument is not kept and cannot be read back from an unknown Block.
        /// Because 65535 is above every case label, calling new Block(Number) again on an unknown
        /// Block lands in the default once more and yields the same values.
        /// </summary>
        public uint Number {
            get;
            set;
        }
        /// <summary>
        /// Number of the counterpart tile. Many left and right variants point at each other: 39
        /// gives 40 and 40 gives 39, and 108 Grass Right gives 109 Grass Left. Tiles named up,
        /// down, top or bottom point at themselves: 118 Wind Up and 122 Wind Down each return their
        /// own number, and so do 147 and 148. The pairing therefore exchanges horizontal sides
        /// only. Unknown numbers get 65535 here as well.
        /// </summary>
        public uint Mirror {
            get;
            set;
        }
        /// <summary>
        /// Display name for the editor. Names are not unique: 348 and 363 both read "Slime ╩". Look
        /// a tile up by Number, never by this text. Unknown numbers get the literal text "NULL",
        /// not a null reference.
        /// </summary>
        public string Blockname {
            get;
            set;
        }
        /// <summary>
        /// One-character preview glyph for the tile. One glyph serves many tiles: most solid tiles
        /// use █, Start tiles use S, and door tiles such as 182 and 334 use |. So it marks a kind
        /// of look, not a tile. The default case uses a dot, which real tiles such as 76 and the
        /// Cheeseborder and Caveborder tiles also use. An unknown Block therefore cannot be told
        /// apart by Visual alone; compare Number with 65535 instead.
        /// </summary>
        public string Visual {
            get;
            set;
        }

        /// <summary>
        /// Looks pNumber up in one switch and assigns all four properties in the matching case; it
        /// computes nothing else and reads nothing from outside. Every branch, the default
        /// included, sets all four properties, so none is left null or zero after construction. Any
        /// uint is accepted and no input throws. 0 is a real tile, and any value that matches no
        /// label, up to uint.MaxValue, takes the default branch.
        /// </summary>
        public Block(uint pNumber) {
            // The case labels are not one continuous range. 0 to 110 are all present, then only
            // 114, 118, 122, 126, 129, 132 and 135 until 138. From there 138 to 244 run without a
            // break, 245 is absent, and 246 to 440 are continuous again. When adding a tile, give
            // it a new label and write that same value into Number by hand, because each case
            // assigns Number literally rather than copying pNumber.
            switch (pNumber) {
                // Number 0 is a listed tile, not an empty marker: it returns Red Edit Square with
                // glyph █ and mirrors to itself. Code that uses 0 to mean no tile would still get
                // a real name back from this constructor.
                case 0:
                    this.Number = 0;
                    this.Mirror = 0;
                    this.Blockname = "Red Edit Square";
                    this.Visual = "█";
                    break;
                // Cases 1 to 14 are the plain Techno tiles. Each is drawn with █ and mirrors to
                // itself, so flipping any of them keeps the same number; the Mirror of 10 Techno
                // Dice is 10.
                case 1:
                    this.Number = 1;
                    this.Mirror = 1;
                    this.Blockname = "Techno Ozillo";
                    this.Visual = "█";
                    break;
                case 2:
                    this.Number = 2;
                    this.Mirror = 2;
                    this.Blockname = "Techno 3 vertical Blocks";
                    this.Visual = "█";
                    break;
                case 3:
                    this.Number = 3;
                    this.Mirror = 3;
                    this.Blockname = "Techno Round Bottle red light";
                    this.Visual = "█";
                    break;
                case 4:
                    this.Number = 4;
                    this.Mirror = 4;
                    this.Blockname = "Techno Sqare 4 Balls";
                    this.Visual = "█";
                    break;
                case 5:
                    this.Number = 5;
                    this.Mirror = 5;
                    this.Blockname = "Techno 3 horizontal Blocks";
                    this.Visual = "█";
                    break;
                case 6:
                    this.Number = 6;
                    this.Mirror = 6;
                    this.Blockname = "Techno Recktangle Bottle RGB-Lights";
                    this.Visual = "█";
                    break;
                case 7:
                    this.Number = 7;
                    this.Mirror = 7;
                    this.Blockname = "Techno 2 vertical Blocks 3 Lights";
                    this.Visual = "█";
                    break;
                case 8:
                    this.Number = 8;
                    this.Mirror = 8;
                    this.Blockname = "Techno Box GY";
                    this.Visual = "█";
                    break;
                case 9:
                    this.Number = 9;
                    this.Mirror = 9;
                    this.Blockname = "Techno 2 horizontal slim lines";
                    this.Visual = "█";
                    break;
                case 10:
                    this.Number = 10;
                    this.Mirror = 10;
                    this.Blockname = "Techno Dice";
                    this.Visual = "█";
                    break;
                case 11:
                    this.Number = 11;
                    this.Mirror = 11;
                    this.Blockname = "Techno Ball";
                    this.Visual = "█";
                    break;
                case 12:
                    this.Number = 12;
                    this.Mirror = 12;
                    this.Blockname = "Techno 3 lights one hole";
                    this.Visual = "█";
                    break;
                case 13:
                    this.Number = 13;
                    this.Mirror = 13;
                    this.Blockname = "Techno two vertical pipes";
                    this.Visual = "█";
                    break;
                case 14:
                    this.Number = 14;
                    this.Mirror = 14;
                    this.Blockname = "Techno one hozizontal pipe 2 red lights";
                    this.Visual = "█";
                    break;
                // 15 to 18 form two crossed left/right pairs: 15 (left Ball) mirrors to 17 (right
                // Ball) and 16 (left Pipe) mirrors to 18 (right Pipe). The reverse cases 17→15 and
                // 18→16 close each pair. Partners are 2 apart, not 1, because both left tiles come
                // before both right tiles. All four use ■, the glyph later shared by the triangle
                // tiles 74, 75 and 87 to 90.
                case 15:
                    this.Number = 15;
                    this.Mirror = 17;
                    this.Blockname = "Techno Tri left Ball";
                    this.Visual = "■";
                    break;
                case 16:
                    this.Number = 16;
                    this.Mirror = 18;
                    this.Blockname = "Techno Tri left Pipe";
                    this.Visual = "■";
                    break;
                case 17:
                    this.Number = 17;
                    this.Mirror = 15;
                    this.Blockname = "Techno Tri right Ball";
                    this.Visual = "■";
                    break;
                case 18:
                    this.Number = 18;
                    this.Mirror = 16;
                    this.Blockname = "Techno Tri right Pipe";
                    this.Visual = "■";
                    break;
                // 19 to 29 are the Techno Special tiles. Those named Plat (19, 21, 25, 26, 28, 29)
                // use ▀ and the others use █, except 22 Techno Secret 3 Pipes, which uses ░. Each
                // of them mirrors to itself.
                case 19:
                    this.Number = 19;
                    this.Mirror = 19;
                    this.Blockname = "Techno Special Plat Ball";
                    this.Visual = "▀";
                    break;
                case 20:
                    this.Number = 20;
                    this.Mirror = 20;
                    this.Blockname = "Techno Special Block 2 Pipes";
                    this.Visual = "█";
                    break;
                case 21:
                    this.Number = 21;
                    this.Mirror = 21;
                    this.Blockname = "Techno Special Plat Fat";
                    this.Visual = "▀";
                    break;
                case 22:
                    this.Number = 22;
                    this.Mirror = 22;
                    this.Blockname = "Techno Secret 3 Pipes";
                    this.Visual = "░";
                    break;
                case 23:
                    this.Number = 23;
                    this.Mirror = 23;
                    this.Blockname = "Techno Special thin 2 horizontal plates";
                    this.Visual = "█";
                    break;
                case 24:
                    this.Number = 24;
                    this.Mirror = 24;
                    this.Blockname = "Techno Special fat 3 horizontal plates";
                    this.Visual = "█";
                    break;
                case 25:
                    this.Number = 25;
                    this.Mirror = 25;
                    this.Blockname = "Techno Special Plat 4 plates";
                    this.Visual = "▀";
                    break;
                case 26:
                    this.Number = 26;
                    this.Mirror = 26;
                    this.Blockname = "Techno Special Plat 2 ballplates";
                    this.Visual = "▀";
                    break;
                case 27:
                    this.Number = 27;
                    this.Mirror = 27;
                    this.Blockname = "Techno Special 2 vertical pipes";
                    this.Visual = "█";
                    break;
                case 28:
                    this.Number = 28;
                    this.Mirror = 28;
                    this.Blockname = "Techno special plat tank";
                    this.Visual = "▀";
                    break;
                case 29:
                    this.Number = 29;
                    this.Mirror = 29;
                    this.Blockname = "Techno special plat default";
                    this.Visual = "▀";
                    break;
                // 30 Edit Lift 1 and 31 Edit Lift 2 share the solid preview █ with the tiles
                // around them, so only Number and Blockname distinguish them in the editor data.
                case 30:
                    this.Number = 30;
                    this.Mirror = 30;
                    this.Blockname = "Edit Lift 1";
                    this.Visual = "█";
                    break;
                case 31:
                    this.Number = 31;
                    this.Mirror = 31;
                    this.Blockname = "Edit Lift 2";
                    this.Visual = "█";
                    break;
                // 32 to 34 are three Box tiles that differ only in name (mid, light, dark); all
                // use █ and map to themselves on Mirror.
                case 32:
                    this.Number = 32;
                    this.Mirror = 32;
                    this.Blockname = "Box 1 mid";
                    this.Visual = "█";
                    break;
                case 33:
                    this.Number = 33;
                    this.Mirror = 33;
                    this.Blockname = "Box 2 light";
                    this.Visual = "█";
                    break;
                case 34:
                    this.Number = 34;
                    this.Mirror = 34;
                    this.Blockname = "Box 3 dark";
                    this.Visual = "█";
                    break;
                // 35 to 40 are Rock tiles whose names carry a box-drawing character for their
                // joins. ╬, ╦, ╩ and ═ look the same after a left-right flip, and these tiles
                // mirror to themselves. More Rock shapes follow at 144 to 156.
                case 35:
                    this.Number = 35;
                    this.Mirror = 35;
                    this.Blockname = "Rock ╬";
                    this.Visual = "█";
                    break;
                case 36:
                    this.Number = 36;
                    this.Mirror = 36;
                    this.Blockname = "Rock ╦";
                    this.Visual = "█";
                    break;
                case 37:
                    this.Number = 37;
                    this.Mirror = 37;
                    this.Blockname = "Rock ╩";
                    this.Visual = "█";
                    break;
                case 38:
                    this.Number = 38;
                    this.Mirror = 38;
                    this.Blockname = "Rock ═";
                    this.Visual = "█";
                    break;
                // 39 Rock plat right and 40 Rock plat left form a mirror pair: new
                // Block(39).Mirror is 40 and new Block(40).Mirror is 39, so mirroring twice
                // returns to 39.
                case 39:
                    this.Number = 39;
                    this.Mirror = 40;
                    this.Blockname = "Rock plat right";
                    this.Visual = "█";
                    break;
                case 40:
                    this.Number = 40;
                    this.Mirror = 39;
                    this.Blockname = "Rock plat left";
                    this.Visual = "█";
                    break;
                // 41 to 47 are Wood tiles. 41 to 45 draw as █, while 46 and 47 use ▀, the glyph of
                // the Techno Plat tiles, so the glyph is the only preview difference between these
                // two and the rest of the set.
                case 41:
                    this.Number = 41;
                    this.Mirror = 41;
                    this.Blockname = "Wood 1";
                    this.Visual = "█";
                    break;
                case 42:
                    this.Number = 42;
                    this.Mirror = 42;
                    this.Blockname = "Wood 2";
                    this.Visual = "█";
                    break;
                case 43:
                    this.Number = 43;
                    this.Mirror = 43;
                    this.Blockname = "Wood 3";
                    this.Visual = "█";
                    break;
                case 44:
                    this.Number = 44;
                    this.Mirror = 44;
                    this.Blockname = "Wood 4";
                    this.Visual = "█";
                    break;
                case 45:
                    this.Number = 45;
                    this.Mirror = 45;
                    this.Blockname = "Wood 5";
                    this.Visual = "█";
                    break;
                case 46:
                    this.Number = 46;
                    this.Mirror = 46;
                    this.Blockname = "Wood 6";
                    this.Visual = "▀";
                    break;
                case 47:
                    this.Number = 47;
                    this.Mirror = 47;
                    this.Blockname = "Wood 7";
                    this.Visual = "▀";
                    break;
                // 48 to 67 are the twenty Dream tiles. In this run the number in Blockname is
                // always Number minus 47: 48 is Dream 1, 60 is Dream 13 and 67 is Dream 20. All
                // share █ and map to themselves.
                case 48:
                    this.Number = 48;
                    this.Mirror = 48;
                    this.Blockname = "Dream 1";
                    this.Visual = "█";
                    break;
                case 49:
                    this.Number = 49;
                    this.Mirror = 49;
                    this.Blockname = "Dream 2";
                    this.Visual = "█";
                    break;
                case 50:
                    this.Number = 50;
                    this.Mirror = 50;
                    this.Blockname = "Dream 3";
                    this.Visual = "█";
                    break;
                case 51:
                    this.Number = 51;
                    this.Mirror = 51;
                    this.Blockname = "Dream 4";
                    this.Visual = "█";
                    break;
                case 52:
                    this.Number = 52;
                    this.Mirror = 52;
                    this.Blockname = "Dream 5";
                    this.Visual = "█";
                    break;
                case 53:
                    this.Number = 53;
                    this.Mirror = 53;
                    this.Blockname = "Dream 6";
                    this.Visual = "█";
                    break;
                case 54:
                    this.Number = 54;
                    this.Mirror = 54;
                    this.Blockname = "Dream 7";
                    this.Visual = "█";
                    break;
                case 55:
                    this.Number = 55;
                    this.Mirror = 55;
                    this.Blockname = "Dream 8";
                    this.Visual = "█";
                    break;
                case 56:
                    this.Number = 56;
                    this.Mirror = 56;
                    this.Blockname = "Dream 9";
                    this.Visual = "█";
                    break;
                case 57:
                    this.Number = 57;
                    this.Mirror = 57;
                    this.Blockname = "Dream 10";
                    this.Visual = "█";
                    break;
                case 58:
                    this.Number = 58;
                    this.Mirror = 58;
                    this.Blockname = "Dream 11";
                    this.Visual = "█";
                    break;
                case 59:
                    this.Number = 59;
                    this.Mirror = 59;
                    this.Blockname = "Dream 12";
                    this.Visual = "█";
                    break;
                case 60:
                    this.Number = 60;
                    this.Mirror = 60;
                    this.Blockname = "Dream 13";
                    this.Visual = "█";
                    break;
                case 61:
                    this.Number = 61;
                    this.Mirror = 61;
                    this.Blockname = "Dream 14";
                    this.Visual = "█";
                    break;
                case 62:
                    this.Number = 62;
                    this.Mirror = 62;
                    this.Blockname = "Dream 15";
                    this.Visual = "█";
                    break;
                case 63:
                    this.Number = 63;
                    this.Mirror = 63;
                    this.Blockname = "Dream 16";
                    this.Visual = "█";
                    break;
                case 64:
                    this.Number = 64;
                    this.Mirror = 64;
                    this.Blockname = "Dream 17";
                    this.Visual = "█";
                    break;
                case 65:
                    this.Number = 65;
                    this.Mirror = 65;
                    this.Blockname = "Dream 18";
                    this.Visual = "█";
                    break;
                case 66:
                    this.Number = 66;
                    this.Mirror = 66;
                    this.Blockname = "Dream 19";
                    this.Visual = "█";
                    break;
                case 67:
                    this.Number = 67;
                    this.Mirror = 67;
                    this.Blockname = "Dream 20";
                    this.Visual = "█";
                    break;
                // 68 to 72 are the Lava tiles drawn as an underscore: 68 is plain Lava and 69 to
                // 72 are Lava static 1 to 4. No other tile in the switch uses _ as Visual.
                case 68:
                    this.Number = 68;
                    this.Mirror = 68;
                    this.Blockname = "Lava";
                    this.Visual = "_";
                    break;
                case 69:
                    this.Number = 69;
                    this.Mirror = 69;
                    this.Blockname = "Lava static 1";
                    this.Visual = "_";
                    break;
                case 70:
                    this.Number = 70;
                    this.Mirror = 70;
                    this.Blockname = "Lava static 2";
                    this.Visual = "_";
                    break;
                case 71:
                    this.Number = 71;
                    this.Mirror = 71;
                    this.Blockname = "Lava static 3";
                    this.Visual = "_";
                    break;
                case 72:
                    this.Number = 72;
                    this.Mirror = 72;
                    this.Blockname = "Lava static 4";
                    this.Visual = "_";
                    break;
                // 73 Techno Secret Dice belongs to the Techno set but sits outside its 1–29 block.
                // It uses ░ like 22 Techno Secret 3 Pipes, so a search for Techno tiles by number
                // range alone would miss it.
                case 73:
                    this.Number = 73;
                    this.Mirror = 73;
                    this.Blockname = "Techno Secret Dice";
                    this.Visual = "░";
                    break;
                // 74 Rock tri plat right and 75 Rock tri plat left swap on Mirror (74→75, 75→74)
                // and use ■ like the other triangle tiles.
                case 74:
                    this.Number = 74;
                    this.Mirror = 75;
                    this.Blockname = "Rock tri plat right";
                    this.Visual = "■";
                    break;
                case 75:
                    this.Number = 75;
                    this.Mirror = 74;
                    this.Blockname = "Rock tri plat left";
                    this.Visual = "■";
                    break;
                // 76 Pile roman and 77 Wood Pile Y mirror to themselves and are the first of many
                // tiles previewed with a single dot.
                case 76:
                    this.Number = 76;
                    this.Mirror = 76;
                    this.Blockname = "Pile roman";
                    this.Visual = ".";
                    break;
                case 77:
                    this.Number = 77;
                    this.Mirror = 77;
                    this.Blockname = "Wood Pile Y";
                    this.Visual = ".";
                    break;
                // 78 to 90 are Mechanic tiles. 78 to 84 are solid (█), 85 and 86 are secret tiles
                // drawn with ░, and 87 to 90 are two crossed triangle pairs.
                case 78:
                    this.Number = 78;
                    this.Mirror = 78;
                    this.Blockname = "Mechanic 1";
                    this.Visual = "█";
                    break;
                case 79:
                    this.Number = 79;
                    this.Mirror = 79;
                    this.Blockname = "Mechanic 2 vertical hole";
                    this.Visual = "█";
                    break;
                case 80:
                    this.Number = 80;
                    this.Mirror = 80;
                    this.Blockname = "Mechanic 3 balls";
                    this.Visual = "█";
                    break;
                case 81:
                    this.Number = 81;
                    this.Mirror = 81;
                    this.Blockname = "Mechanic 4 2 pipes";
                    this.Visual = "█";
                    break;
                case 82:
                    this.Number = 82;
                    this.Mirror = 82;
                    this.Blockname = "Mechanic 5 many chains";
                    this.Visual = "█";
                    break;
                case 83:
                    this.Number = 83;
                    this.Mirror = 83;
                    this.Blockname = "Mechanic 6 manyhole chain";
                    this.Visual = "█";
                    break;
                case 84:
                    this.Number = 84;
                    this.Mirror = 84;
                    this.Blockname = "Mechanic 7 cleanboard";
                    this.Visual = "█";
                    break;
                case 85:
                    this.Number = 85;
                    this.Mirror = 85;
                    this.Blockname = "Mechanic secret 1 pipe";
                    this.Visual = "░";
                    break;
                case 86:
                    this.Number = 86;
                    this.Mirror = 86;
                    this.Blockname = "Mechanic secret 2 grid";
                    this.Visual = "░";
                    break;
                // 87 to 90 pair like 15 to 18, but with right first: 87 right ball mirrors to 89
                // left ball and 88 right pipe to 90 left pipe. 89→87 and 90→88 close the pairs,
                // and partners are again 2 apart.
                case 87:
                    this.Number = 87;
                    this.Mirror = 89;
                    this.Blockname = "Mechanic Tri ball right";
                    this.Visual = "■";
                    break;
                case 88:
                    this.Number = 88;
                    this.Mirror = 90;
                    this.Blockname = "Mechanic tri pipe right";
                    this.Visual = "■";
                    break;
                case 89:
                    this.Number = 89;
                    this.Mirror = 87;
                    this.Blockname = "Mechanic tri ball left";
                    this.Visual = "■";
                    break;
                case 90:
                    this.Number = 90;
                    this.Mirror = 88;
                    this.Blockname = "Mechanic tri pipe left";
                    this.Visual = "■";
                    break;
                // 91 to 106 are water tiles. 91 Water and 92 Water Top use ▒, and no other tile
                // uses that glyph. 93 to 95 Static Water Top use ░ and 96 to 98 Static Water use
                // █, so the Static variants do not share the glyph of 91 and 92.
                case 91:
                    this.Number = 91;
                    this.Mirror = 91;
                    this.Blockname = "Water";
                    this.Visual = "▒";
                    break;
                case 92:
                    this.Number = 92;
                    this.Mirror = 92;
                    this.Blockname = "Water Top";
                    this.Visual = "▒";
                    break;
                case 93:
                    this.Number = 93;
                    this.Mirror = 93;
                    this.Blockname = "Static Water Top 1";
                    this.Visual = "░";
                    break;
                case 94:
                    this.Number = 94;
                    this.Mirror = 94;
                    this.Blockname = "Static Water Top 2";
                    this.Visual = "░";
                    break;
                case 95:
                    this.Number = 95;
                    this.Mirror = 95;
                    this.Blockname = "Static Water Top 3";
                    this.Visual = "░";
                    break;
                case 96:
                    this.Number = 96;
                    this.Mirror = 96;
                    this.Blockname = "Static Water 1";
                    this.Visual = "█";
                    break;
                case 97:
                    this.Number = 97;
                    this.Mirror = 97;
                    this.Blockname = "Static Water 2";
                    this.Visual = "█";
                    break;
                case 98:
                    this.Number = 98;
                    this.Mirror = 98;
                    this.Blockname = "Static Water 3";
                    this.Visual = "█";
                    break;
                // 99 to 106 are splash and bubble tiles; all are shown as a dot and all mirror to
                // themselves. 244 Water Splash one drop belongs with them by name but is numbered
                // far away, just before 245.
                case 99:
                    this.Number = 99;
                    this.Mirror = 99;
                    this.Blockname = "Water Splash small";
                    this.Visual = ".";
                    break;
                case 100:
                    this.Number = 100;
                    this.Mirror = 100;
                    this.Blockname = "Water Splash bigger";
                    this.Visual = ".";
                    break;
                case 101:
                    this.Number = 101;
                    this.Mirror = 101;
                    this.Blockname = "Water Splash bigger 2";
                    this.Visual = ".";
                    break;
                case 102:
                    this.Number = 102;
                    this.Mirror = 102;
                    this.Blockname = "Water Splash huge drops";
                    this.Visual = ".";
                    break;
                case 103:
                    this.Number = 103;
                    this.Mirror = 103;
                    this.Blockname = "Underwaterbubble 1";
                    this.Visual = ".";
                    break;
                case 104:
                    this.Number = 104;
                    this.Mirror = 104;
                    this.Blockname = "Underwaterbubble 2";
                    this.Visual = ".";
                    break;
                case 105:
                    this.Number = 105;
                    this.Mirror = 105;
                    this.Blockname = "Underwaterbubble 3";
                    this.Visual = ".";
                    break;
                case 106:
                    this.Number = 106;
                    this.Mirror = 106;
                    this.Blockname = "Underwaterbubble 4";
                    this.Visual = ".";
                    break;
                // 107 Grass Middle mirrors to itself, while 108 Grass Right and 109 Grass Left
                // swap (108→109, 109→108). 157 Grass single, much later, completes the grass set.
                case 107:
                    this.Number = 107;
                    this.Mirror = 107;
                    this.Blockname = "Grass Middle";
                    this.Visual = "█";
                    break;
                case 108:
                    this.Number = 108;
                    this.Mirror = 109;
                    this.Blockname = "Grass Right";
                    this.Visual = "█";
                    break;
                case 109:
                    this.Number = 109;
                    this.Mirror = 108;
                    this.Blockname = "Grass Left";
                    this.Visual = "█";
                    break;
                // The wind tiles are spaced four apart: 110 Left, 114 Right, 118 Up, 122 Down.
                // Left and right mirror to each other; up and down mirror to themselves. Numbers
                // in between, such as 111, 112 and 113, have no case, so new Block(111) returns
                // the default values with Number 65535 rather than a wind tile.
                case 110:
                    this.Number = 110;
                    this.Mirror = 114;
                    this.Blockname = "Wind Left";
                    this.Visual = "◄";
                    break;
                // 114 Wind Right is the mirror partner of 110. Its glyph ► is the reverse of 110's
                // ◄, the same glyph pair that 129 and 126 use for the fans.
                case 114:
                    this.Number = 114;
                    this.Mirror = 110;
                    this.Blockname = "Wind Right";
                    this.Visual = "►";
                    break;
                // Up and down wind tiles keep their own number on Mirror, since only left and
                // right swap. 115 to 117 before this case and 119 to 121 after it are unlisted and
                // return the default.
                case 118:
                    this.Number = 118;
                    this.Mirror = 118;
                    this.Blockname = "Wind Up";
                    this.Visual = "▲";
                    break;
                // 122 Wind Down is the last wind tile; 123 to 125 are unlisted and fall to the
                // default branch.
                case 122:
                    this.Number = 122;
                    this.Mirror = 122;
                    this.Blockname = "Wind Down";
                    this.Visual = "▼";
                    break;
                // Fans are spaced three apart instead of four: 126 Left, 129 Right, 132 Up, 135
                // Down, with 127, 128, 130, 131, 133, 134, 136 and 137 unlisted. 126 and 129
                // mirror to each other; 132 and 135 mirror to themselves. Code that steps through
                // tile numbers by a fixed stride must not reuse the wind spacing here.
                case 126:
                    this.Number = 126;
                    this.Mirror = 129;
                    this.Blockname = "Fan Left";
                    this.Visual = "◄";
                    break;
                case 129:
                    this.Number = 129;
                    this.Mirror = 126;
                    this.Blockname = "Fan Right";
                    this.Visual = "►";
                    break;
                case 132:
                    this.Number = 132;
                    this.Mirror = 132;
                    this.Blockname = "Fan Up";
                    this.Visual = "▲";
                    break;
                case 135:
                    this.Number = 135;
                    this.Mirror = 135;
                    this.Blockname = "Fan Down";
                    this.Visual = "▼";
                    break;
                // 138 Rail ceiling uses ∟, the same glyph as 202 Rail air. From 138 the labels run
                // without a break up to 244.
                case 138:
                    this.Number = 138;
                    this.Mirror = 138;
                    this.Blockname = "Rail ceiling";
                    this.Visual = "∟";
                    break;
                // 139 to 143 are Books 1 to 5, solid and self-mirroring; 377 Pile Books uses a dot
                // instead.
                case 139:
                    this.Number = 139;
                    this.Mirror = 139;
                    this.Blockname = "Books 1";
                    this.Visual = "█";
                    break;
                case 140:
                    this.Number = 140;
                    this.Mirror = 140;
                    this.Blockname = "Books 2";
                    this.Visual = "█";
                    break;
                case 141:
                    this.Number = 141;
                    this.Mirror = 141;
                    this.Blockname = "Books 3";
                    this.Visual = "█";
                    break;
                case 142:
                    this.Number = 142;
                    this.Mirror = 142;
                    this.Blockname = "Books 4";
                    this.Visual = "█";
                    break;
                case 143:
                    this.Number = 143;
                    this.Mirror = 143;
                    this.Blockname = "Books 5";
                    this.Visual = "█";
                    break;
                // 144 to 156 extend the Rock set begun at 35. The box-drawing character in each
                // name gives the shape, and the Mirror values follow it: ╠ (144) and ╣ (145) swap,
                // ╝ (149) and ╚ (150) swap, and ╔ (151) and ╗ (152) swap. ║, End Up, End Down,
                // single and ╬ 2 keep their own number.
                case 144:
                    this.Number = 144;
                    this.Mirror = 145;
                    this.Blockname = "Rock ╠";
                    this.Visual = "█";
                    break;
                case 145:
                    this.Number = 145;
                    this.Mirror = 144;
                    this.Blockname = "Rock ╣";
                    this.Visual = "█";
                    break;
                case 146:
                    this.Number = 146;
                    this.Mirror = 146;
                    this.Blockname = "Rock ║";
                    this.Visual = "█";
                    break;
                case 147:
                    this.Number = 147;
                    this.Mirror = 147;
                    this.Blockname = "Rock End Up";
                    this.Visual = "█";
                    break;
                case 148:
                    this.Number = 148;
                    this.Mirror = 148;
                    this.Blockname = "Rock End Down";
                    this.Visual = "█";
                    break;
                case 149:
                    this.Number = 149;
                    this.Mirror = 150;
                    this.Blockname = "Rock ╝";
                    this.Visual = "█";
                    break;
                case 150:
                    this.Number = 150;
                    this.Mirror = 149;
                    this.Blockname = "Rock ╚";
                    this.Visual = "█";
                    break;
                case 151:
                    this.Number = 151;
                    this.Mirror = 152;
                    this.Blockname = "Rock ╔";
                    this.Visual = "█";
                    break;
                case 152:
                    this.Number = 152;
                    this.Mirror = 151;
                    this.Blockname = "Rock ╗";
                    this.Visual = "█";
                    break;
                case 153:
                    this.Number = 153;
                    this.Mirror = 153;
                    this.Blockname = "Rock single";
                    this.Visual = "█";
                    break;
                // 154 Rock tri ceiling right and 155 Rock tri ceiling left swap on Mirror and use
                // ■, matching 74 and 75.
                case 154:
                    this.Number = 154;
                    this.Mirror = 155;
                    this.Blockname = "Rock tri ceiling right";
                    this.Visual = "■";
                    break;
                case 155:
                    this.Number = 155;
                    this.Mirror = 154;
                    this.Blockname = "Rock tri ceiling left";
                    this.Visual = "■";
                    break;
                case 156:
                    this.Number = 156;
                    this.Mirror = 156;
                    this.Blockname = "Rock ╬ 2";
                    this.Visual = "█";
                    break;
                case 157:
                    this.Number = 157;
                    this.Mirror = 157;
                    this.Blockname = "Grass single";
                    this.Visual = "█";
                    break;
                // 158 to 181 are Start tiles, all shown as S and all self-mirroring. 158 to 165
                // match 166 to 173, which repeat the same themes with down appended; the down
                // variant is always eight above its partner, e.g. 160 Start House and 168 Start
                // House down. Mirror does not link a tile to its down variant.
                case 158:
                    this.Number = 158;
                    this.Mirror = 158;
                    this.Blockname = "Start L";
                    this.Visual = "S";
                    break;
                case 159:
                    this.Number = 159;
                    this.Mirror = 159;
                    this.Blockname = "Start Palace";
                    this.Visual = "S";
                    break;
                case 160:
                    this.Number = 160;
                    this.Mirror = 160;
                    this.Blockname = "Start House";
                    this.Visual = "S";
                    break;
                case 161:
                    this.Number = 161;
                    this.Mirror = 161;
                    this.Blockname = "Start Cheese";
                    this.Visual = "S";
                    break;
                case 162:
                    this.Number = 162;
                    this.Mirror = 162;
                    this.Blockname = "Start Mechanic";
                    this.Visual = "S";
                    break;
                case 163:
                    this.Number = 163;
                    this.Mirror = 163;
                    this.Blockname = "Start Slime";
                    this.Visual = "S";
                    break;
                case 164:
                    this.Number = 164;
                    this.Mirror = 164;
                    this.Blockname = "Start Kids";
                    this.Visual = "S";
                    break;
                case 165:
                    this.Number = 165;
                    this.Mirror = 165;
                    this.Blockname = "Start Pipes";
                    this.Visual = "S";
                    break;
                case 166:
                    this.Number = 166;
                    this.Mirror = 166;
                    this.Blockname = "Start L down";
                    this.Visual = "S";
                    break;
                case 167:
                    this.Number = 167;
                    this.Mirror = 167;
                    this.Blockname = "Start Palace down";
                    this.Visual = "S";
                    break;
                case 168:
                    this.Number = 168;
                    this.Mirror = 168;
                    this.Blockname = "Start House down";
                    this.Visual = "S";
                    break;
                case 169:
                    this.Number = 169;
                    this.Mirror = 169;
                    this.Blockname = "Start Cheese down";
                    this.Visual = "S";
                    break;
                case 170:
                    this.Number = 170;
                    this.Mirror = 170;
                    this.Blockname = "Start Mechanic down";
                    this.Visual = "S";
                    break;
                case 171:
                    this.Number = 171;
                    this.Mirror = 171;
                    this.Blockname = "Start Slime down";
                    this.Visual = "S";
                    break;
                case 172:
                    this.Number = 172;
                    this.Mirror = 172;
                    this.Blockname = "Start Kids down";
                    this.Visual = "S";
                    break;
                case 173:
                    this.Number = 173;
                    this.Mirror = 173;
                    this.Blockname = "Start Pipes down";
                    this.Visual = "S";
                    break;
                // 174 to 181 are Start 1 to Start 8, so the number in the name is Number minus
                // 173. More Start tiles appear at 184, 309, 310 and 411 to 420, so the S glyph
                // does not mark one contiguous range.
                case 174:
                    this.Number = 174;
                    this.Mirror = 174;
                    this.Blockname = "Start 1";
                    this.Visual = "S";
                    break;
                case 175:
                    this.Number = 175;
                    this.Mirror = 175;
                    this.Blockname = "Start 2";
                    this.Visual = "S";
                    break;
                case 176:
                    this.Number = 176;
                    this.Mirror = 176;
                    this.Blockname = "Start 3";
                    this.Visual = "S";
                    break;
                case 177:
                    this.Number = 177;
                    this.Mirror = 177;
                    this.Blockname = "Start 4";
                    this.Visual = "S";
                    break;
                case 178:
                    this.Number = 178;
                    this.Mirror = 178;
                    this.Blockname = "Start 5";
                    this.Visual = "S";
                    break;
                case 179:
                    this.Number = 179;
                    this.Mirror = 179;
                    this.Blockname = "Start 6";
                    this.Visual = "S";
                    break;
                case 180:
                    this.Number = 180;
                    this.Mirror = 180;
                    this.Blockname = "Start 7";
                    this.Visual = "S";
                    break;
                case 181:
                    this.Number = 181;
                    this.Mirror = 181;
                    this.Blockname = "Start 8";
                    this.Visual = "S";
                    break;
                // 182 Door Level and 183 Doow World use |, the glyph also used by the door tiles
                // 334 to 336 and 421 to 440.
                case 182:
                    this.Number = 182;
                    this.Mirror = 182;
                    this.Blockname = "Door Level";
                    this.Visual = "|";
                    break;
                case 183:
                    this.Number = 183;
                    this.Mirror = 183;
                    this.Blockname = "Doow World";
                    this.Visual = "|";
                    break;
                // 184 Start Back is a Start tile numbered outside the 158–181 run; like them it
                // uses S and mirrors to itself.
                case 184:
                    this.Number = 184;
                    this.Mirror = 184;
                    this.Blockname = "Start Back";
                    this.Visual = "S";
                    break;
                // 185 Rock Secret uses ░, as do the other secret tiles 22, 73, 85, 86, 337 and
                // 339. The same glyph also appears on tiles not named secret, such as 93 to 95 and
                // 198, so ░ by itself does not mean secret.
                case 185:
                    this.Number = 185;
                    this.Mirror = 185;
                    this.Blockname = "Rock Secret";
                    this.Visual = "░";
                    break;
                // 186 to 198 are House tiles. The windows 186 to 191 and 192 House Door are all
                // solid █, so unlike 182 or 334 this door does not preview as |. 196 Roof Left and
                // 197 Roof Right swap on Mirror, while the middle roof tiles 193 to 195 keep their
                // own number.
                case 186:
                    this.Number = 186;
                    this.Mirror = 186;
                    this.Blockname = "House Window";
                    this.Visual = "█";
                    break;
                case 187:
                    this.Number = 187;
                    this.Mirror = 187;
                    this.Blockname = "House Window bit closed";
                    this.Visual = "█";
                    break;
                case 188:
                    this.Number = 188;
                    this.Mirror = 188;
                    this.Blockname = "House Window almost closed";
                    this.Visual = "█";
                    break;
                case 189:
                    this.Number = 189;
                    this.Mirror = 189;
                    this.Blockname = "House Window closed";
                    this.Visual = "█";
                    break;
                case 190:
                    this.Number = 190;
                    this.Mirror = 190;
                    this.Blockname = "House Window unclosable";
                    this.Visual = "█";
                    break;
                case 191:
                    this.Number = 191;
                    this.Mirror = 191;
                    this.Blockname = "House Window Toilet";
                    this.Visual = "█";
                    break;
                case 192:
                    this.Number = 192;
                    this.Mirror = 192;
                    this.Blockname = "House Door";
                    this.Visual = "█";
                    break;
                case 193:
                    this.Number = 193;
                    this.Mirror = 193;
                    this.Blockname = "House Roof middle 1";
                    this.Visual = "█";
                    break;
                case 194:
                    this.Number = 194;
                    this.Mirror = 194;
                    this.Blockname = "House Roof Middle 2";
                    this.Visual = "█";
                    break;
                case 195:
                    this.Number = 195;
                    this.Mirror = 195;
                    this.Blockname = "House Roof Middle 3";
                    this.Visual = "█";
                    break;
                case 196:
                    this.Number = 196;
                    this.Mirror = 197;
                    this.Blockname = "House Roof Left";
                    this.Visual = "█";
                    break;
                case 197:
                    this.Number = 197;
                    this.Mirror = 196;
                    this.Blockname = "House Roof Right";
                    this.Visual = "█";
                    break;
                // 198 House Pile and 201 Mechanic Pile Square use ░, while 199 Pile Wood V and 200
                // Mechanic Pile pipes use a dot, so the pile tiles do not share one glyph.
                case 198:
                    this.Number = 198;
                    this.Mirror = 198;
                    this.Blockname = "House Pile";
                    this.Visual = "░";
                    break;
                case 199:
                    this.Number = 199;
                    this.Mirror = 199;
                    this.Blockname = "Pile Wood V";
                    this.Visual = ".";
                    break;
                case 200:
                    this.Number = 200;
                    this.Mirror = 200;
                    this.Blockname = "Mechanic Pile pipes";
                    this.Visual = ".";
                    break;
                case 201:
                    this.Number = 201;
                    this.Mirror = 201;
                    this.Blockname = "Mechanic Pile Square";
                    this.Visual = "░";
                    break;
                // 202 Rail air shares ∟ with 138 Rail ceiling; only Number and Blockname tell the
                // two rails apart.
                case 202:
                    this.Number = 202;
                    this.Mirror = 202;
                    this.Blockname = "Rail air";
                    this.Visual = "∟";
                    break;
                // 203 to 208 are Seagrass 1 to 6, so the number in the name is Number minus 202.
                // All are dots and mirror to themselves.
                case 203:
                    this.Number = 203;
                    this.Mirror = 203;
                    this.Blockname = "Seagrass 1";
                    this.Visual = ".";
                    break;
                case 204:
                    this.Number = 204;
                    this.Mirror = 204;
                    this.Blockname = "Seagrass 2";
                    this.Visual = ".";
                    break;
                case 205:
                    this.Number = 205;
                    this.Mirror = 205;
                    this.Blockname = "Seagrass 3";
                    this.Visual = ".";
                    break;
                case 206:
                    this.Number = 206;
                    this.Mirror = 206;
                    this.Blockname = "Seagrass 4";
                    this.Visual = ".";
                    break;
                case 207:
                    this.Number = 207;
                    this.Mirror = 207;
                    this.Blockname = "Seagrass 5";
                    this.Visual = ".";
                    break;
                case 208:
                    this.Number = 208;
                    this.Mirror = 208;
                    this.Blockname = "Seagrass 6";
                    this.Visual = ".";
                    break;
                // 209 to 213 mix static and live springs. 209, 210, 212 and 213 are Static Spring
                // 1 to 4 with █, and 211 in the middle is Spring with ♂. So Static Spring 3 is
                // 212, not 211; a number derived from the name would be off by one past 210.
                case 209:
                    this.Number = 209;
                    this.Mirror = 209;
                    this.Blockname = "Static Spring 1";
                    this.Visual = "█";
                    break;
                case 210:
                    this.Number = 210;
                    this.Mirror = 210;
                    this.Blockname = "Static Spring 2";
                    this.Visual = "█";
                    break;
                case 211:
                    this.Number = 211;
                    this.Mirror = 211;
                    this.Blockname = "Spring";
                    this.Visual = "♂";
                    break;
                case 212:
                    this.Number = 212;
                    this.Mirror = 212;
                    this.Blockname = "Static Spring 3";
                    this.Visual = "█";
                    break;
                case 213:
                    this.Number = 213;
                    this.Mirror = 213;
                    this.Blockname = "Static Spring 4";
                    this.Visual = "█";
                    break;
                // 214 Invisible Block still gets a preview glyph, ╬. It is the only tile that uses
                // ╬ as Visual, although several names contain that character.
                case 214:
                    this.Number = 214;
                    this.Mirror = 214;
                    this.Blockname = "Invisible Block";
                    this.Visual = "╬";
                    break;
                // 215 to 236 are Kids tiles. 215 to 234 are solid (█), and 235 and 236, the Kids
                // piles, use a dot. Every Kids tile maps to itself on Mirror.
                case 215:
                    this.Number = 215;
                    this.Mirror = 215;
                    this.Blockname = "Kids Ball Yellow on Blue";
                    this.Visual = "█";
                    break;
                case 216:
                    this.Number = 216;
                    this.Mirror = 216;
                    this.Blockname = "Kids Ball Yellow on Red";
                    this.Visual = "█";
                    break;
                case 217:
                    this.Number = 217;
                    this.Mirror = 217;
                    this.Blockname = "Kids Ball Red on Yellow";
                    this.Visual = "█";
                    break;
                case 218:
                    this.Number = 218;
                    this.Mirror = 218;
                    this.Blockname = "Kids Ball BlueGreen on Red";
                    this.Visual = "█";
                    break;
                case 219:
                    this.Number = 219;
                    this.Mirror = 219;
                    this.Blockname = "Kids 4Ball Caro";
                    this.Visual = "█";
                    break;
                case 220:
                    this.Number = 220;
                    this.Mirror = 220;
                    this.Blockname = "Kids 4Ball Stripe";
                    this.Visual = "█";
                    break;
                case 221:
                    this.Number = 221;
                    this.Mirror = 221;
                    this.Blockname = "Kids Vertical Blue";
                    this.Visual = "█";
                    break;
                case 222:
                    this.Number = 222;
                    this.Mirror = 222;
                    this.Blockname = "Kids Vertical Green";
                    this.Visual = "█";
                    break;
                case 223:
                    this.Number = 223;
                    this.Mirror = 223;
                    this.Blockname = "Kids Vertical NoBackground";
                    this.Visual = "█";
                    break;
                case 224:
                    this.Number = 224;
                    this.Mirror = 224;
                    this.Blockname = "Kids Pipe BlueBall";
                    this.Visual = "█";
                    break;
                case 225:
                    this.Number = 225;
                    this.Mirror = 225;
                    this.Blockname = "Kids Pipe RedBall";
                    this.Visual = "█";
                    break;
                case 226:
                    this.Number = 226;
                    this.Mirror = 226;
                    this.Blockname = "Kids Special Fat";
                    this.Visual = "█";
                    break;
                case 227:
                    this.Number = 227;
                    this.Mirror = 227;
                    this.Blockname = "Kids SPecial BigBall";
                    this.Visual = "█";
                    break;
                case 228:
                    this.Number = 228;
                    this.Mirror = 228;
                    this.Blockname = "Kids Special 3 Pipes";
                    this.Visual = "█";
                    break;
                case 229:
                    this.Number = 229;
                    this.Mirror = 229;
                    this.Blockname = "Kids Special Ladder";
                    this.Visual = "█";
                    break;
                case 230:
                    this.Number = 230;
                    this.Mirror = 230;
                    this.Blockname = "Kids Star Red";
                    this.Visual = "█";
                    break;
                case 231:
                    this.Number = 231;
                    this.Mirror = 231;
                    this.Blockname = "Kids Star Blue";
                    this.Visual = "█";
                    break;
                case 232:
                    this.Number = 232;
                    this.Mirror = 232;
                    this.Blockname = "Kids Special 2 Men no Background";
                    this.Visual = "█";
                    break;
                case 233:
                    this.Number = 233;
                    this.Mirror = 233;
                    this.Blockname = "Kids Special Tree";
                    this.Visual = "█";
                    break;
                case 234:
                    this.Number = 234;
                    this.Mirror = 234;
                    this.Blockname = "Kids Special 2 Men";
                    this.Visual = "█";
                    break;
                case 235:
                    this.Number = 235;
                    this.Mirror = 235;
                    this.Blockname = "Kids Pile Green";
                    this.Visual = ".";
                    break;
                case 236:
                    this.Number = 236;
                    this.Mirror = 236;
                    this.Blockname = "Kids Pile Red";
                    this.Visual = ".";
                    break;
                // 237 Red unknown Grid is a listed tile with its own name. It is not the unknown
                // result, which comes only from the default branch with Number 65535.
                case 237:
                    this.Number = 237;
                    this.Mirror = 237;
                    this.Blockname = "Red unknown Grid";
                    this.Visual = "█";
                    break;
                // 238 to 243 are Charge 1 to 6, so the number in the name is Number minus 237. All
                // are solid and self-mirroring.
                case 238:
                    this.Number = 238;
                    this.Mirror = 238;
                    this.Blockname = "Charge 1";
                    this.Visual = "█";
                    break;
                case 239:
                    this.Number = 239;
                    this.Mirror = 239;
                    this.Blockname = "Charge 2";
                    this.Visual = "█";
                    break;
                case 240:
                    this.Number = 240;
                    this.Mirror = 240;
                    this.Blockname = "Charge 3";
                    this.Visual = "█";
                    break;
                case 241:
                    this.Number = 241;
                    this.Mirror = 241;
                    this.Blockname = "Charge 4";
                    this.Visual = "█";
                    break;
                case 242:
                    this.Number = 242;
                    this.Mirror = 242;
                    this.Blockname = "Charge 5";
                    this.Visual = "█";
                    break;
                case 243:
                    this.Number = 243;
                    this.Mirror = 243;
                    this.Blockname = "Charge 6";
                    this.Visual = "█";
                    break;
                // 244 is the last number before the single gap in the run from 138 to 440. 245 has
                // no case, so new Block(245) gets Number 65535 and the default values, and the
                // next listed tile is 246.
                case 244:
                    this.Number = 244;
                    this.Mirror = 244;
                    this.Blockname = "Water Splash one drop";
                    this.Visual = ".";
                    break;
                // 246 to 249 are Cheese 1 to 4. The Cheese set continues with the border tiles at
                // 264 to 282 and with 339 and 340.
                case 246:
                    this.Number = 246;
                    this.Mirror = 246;
                    this.Blockname = "Cheese 1";
                    this.Visual = "█";
                    break;
                case 247:
                    this.Number = 247;
                    this.Mirror = 247;
                    this.Blockname = "Cheese 2";
                    this.Visual = "█";
                    break;
                case 248:
                    this.Number = 248;
                    this.Mirror = 248;
                    this.Blockname = "Cheese 3";
                    this.Visual = "█";
                    break;
                case 249:
                    this.Number = 249;
                    this.Mirror = 249;
                    this.Blockname = "Cheese 4";
                    this.Visual = "█";
                    break;
                // 250 to 260 are Pipe tiles named by box-drawing shape. 259 ╝ and 260 ╚ swap on
                // Mirror, and the straight and cross pieces 250 to 256 keep their own number.
                case 250:
                    this.Number = 250;
                    this.Mirror = 250;
                    this.Blockname = "Pipe ╬ 1";
                    this.Visual = "█";
                    break;
                case 251:
                    this.Number = 251;
                    this.Mirror = 251;
                    this.Blockname = "Pipe ═ 1";
                    this.Visual = "█";
                    break;
                case 252:
                    this.Number = 252;
                    this.Mirror = 252;
                    this.Blockname = "Pipe ═ 2";
                    this.Visual = "█";
                    break;
                case 253:
                    this.Number = 253;
                    this.Mirror = 253;
                    this.Blockname = "Pipe ═ 3";
                    this.Visual = "█";
                    break;
                case 254:
                    this.Number = 254;
                    this.Mirror = 254;
                    this.Blockname = "Pipe ║ 1";
                    this.Visual = "█";
                    break;
                case 255:
                    this.Number = 255;
                    this.Mirror = 255;
                    this.Blockname = "Pipe ║ 2";
                    this.Visual = "█";
                    break;
                case 256:
                    this.Number = 256;
                    this.Mirror = 256;
                    this.Blockname = "Pipe ╩";
                    this.Visual = "█";
                    break;
                case 257:
                    this.Number = 257;
                    this.Mirror = 258;
                    this.Blockname = "Pipe ╣";
                    this.Visual = "█";
                    break;
                case 258:
                    this.Number = 258;
                    this.Mirror = 258;
                    this.Blockname = "Pipe ╬ 2";
                    this.Visual = "█";
                    break;
                case 259:
                    this.Number = 259;
                    this.Mirror = 260;
                    this.Blockname = "Pipe ╝";
                    this.Visual = "█";
                    break;
                case 260:
                    this.Number = 260;
                    this.Mirror = 259;
                    this.Blockname = "Pipe ╚";
                    this.Visual = "█";
                    break;
                // 261 Bricks Middle mirrors to itself and 262 Bricks Left and 263 Bricks Right
                // swap. 283 Bricks Single rounds out the set, the same middle/left/right/single
                // pattern as Grass at 107 to 109 and 157.
                case 261:
                    this.Number = 261;
                    this.Mirror = 261;
                    this.Blockname = "Bricks Middle";
                    this.Visual = "█";
                    break;
                case 262:
                    this.Number = 262;
                    this.Mirror = 263;
                    this.Blockname = "Bricks Left";
                    this.Visual = "█";
                    break;
                case 263:
                    this.Number = 263;
                    this.Mirror = 262;
                    this.Blockname = "Bricks Right";
                    this.Visual = "█";
                    break;
                // 264 to 282 are Cheeseborder tiles, all drawn as a dot. Side-specific pieces swap
                // on Mirror: 266↔267, 270↔271, 272↔273 and 274↔275. Pieces that look the same
                // after a left-right flip, such as Top, Bottom, TopBottom, LeftRight, BottomOpen,
                // TopOpen and O, keep their own number.
                case 264:
                    this.Number = 264;
                    this.Mirror = 264;
                    this.Blockname = "Cheeseborder Top";
                    this.Visual = ".";
                    break;
                case 265:
                    this.Number = 265;
                    this.Mirror = 265;
                    this.Blockname = "Cheeseborder Bottom";
                    this.Visual = ".";
                    break;
                case 266:
                    this.Number = 266;
                    this.Mirror = 267;
                    this.Blockname = "Cheeseborder Left";
                    this.Visual = ".";
                    break;
                case 267:
                    this.Number = 267;
                    this.Mirror = 266;
                    this.Blockname = "Cheeseborder Right";
                    this.Visual = ".";
                    break;
                case 268:
                    this.Number = 268;
                    this.Mirror = 268;
                    this.Blockname = "Cheeseborder TopBottom";
                    this.Visual = ".";
                    break;
                case 269:
                    this.Number = 269;
                    this.Mirror = 269;
                    this.Blockname = "Cheeseborder LeftRight";
                    this.Visual = ".";
                    break;
                // In these corner names the side comes first. 270 LeftTop swaps with 271 RightTop
                // and 272 LeftBottom with 273 RightBottom: the side changes and the top or bottom
                // stays.
                case 270:
                    this.Number = 270;
                    this.Mirror = 271;
                    this.Blockname = "Cheeseborder LeftTop";
                    this.Visual = ".";
                    break;
                case 271:
                    this.Number = 271;
                    this.Mirror = 270;
                    this.Blockname = "Cheeseborder RightTop";
                    this.Visual = ".";
                    break;
                case 272:
                    this.Number = 272;
                    this.Mirror = 273;
                    this.Blockname = "Cheeseborder LeftBottom";
                    this.Visual = ".";
                    break;
                case 273:
                    this.Number = 273;
                    this.Mirror = 272;
                    this.Blockname = "Cheeseborder RightBottom";
                    this.Visual = ".";
                    break;
                case 274:
                    this.Number = 274;
                    this.Mirror = 275;
                    this.Blockname = "Cheeseborder LeftOpen";
                    this.Visual = ".";
                    break;
                case 275:
                    this.Number = 275;
                    this.Mirror = 274;
                    this.Blockname = "Cheeseborder RightOpen";
                    this.Visual = ".";
                    break;
                // 276 BottomOpen and 277 TopOpen each keep their own number, unlike 274 and 275
                // before them, as with the other top and bottom pieces.
                case 276:
                    this.Number = 276;
                    this.Mirror = 276;
                    this.Blockname = "Cheeseborder BottomOpen";
                    this.Visual = ".";
                    break;
                case 277:
                    this.Number = 277;
                    this.Mirror = 277;
                    this.Blockname = "Cheeseborder TopOpen";
                    this.Visual = ".";
                    break;
                case 278:
                    this.Number = 278;
                    this.Mirror = 278;
                    this.Blockname = "Cheeseborder O";
                    this.Visual = ".";
                    break;
                // 279 to 282 finish the Cheeseborder set with two piles and second Top and Bottom
                // variants, all self-mirroring. 283 then switches to a solid █ tile.
                case 279:
                    this.Number = 279;
                    this.Mirror = 279;
                    this.Blockname = "Cheeseborder VerticalPile";
                    this.Visual = ".";
                    break;
                case 280:
                    this.Number = 280;
                    this.Mirror = 280;
                    this.Blockname = "Cheeseborder HorizontalPile";
                    this.Visual = ".";
                    break;
                case 281:
                    this.Number = 281;
                    this.Mirror = 281;
                    this.Blockname = "Cheeseborder Top 2";
                    this.Visual = ".";
                    break;
                case 282:
                    this.Number = 282;
                    this.Mirror = 282;
                    this.Blockname = "Cheeseborder Bottom 2";
                    this.Visual = ".";
                    break;
                case 283:
                    this.Number = 283;
                    this.Mirror = 283;
                    this.Blockname = "Bricks Single";
                    this.Visual = "█";
                    break;
                // 284 Cave and 301 Cave 2 are solid. The Caveborder tiles from 285 to 303 resemble
                // the Cheeseborder set under different numbers; for example, Cheeseborder left and
                // right at 266/267 match Caveborder left and right at 287/288.
                case 284:
                    this.Number = 284;
                    this.Mirror = 284;
                    this.Blockname = "Cave";
                    this.Visual = "█";
                    break;
                case 285:
                    this.Number = 285;
                    this.Mirror = 285;
                    this.Blockname = "Caveborder Top";
                    this.Visual = ".";
                    break;
                case 286:
                    this.Number = 286;
                    this.Mirror = 286;
                    this.Blockname = "Caveborder Bottom";
                    this.Visual = ".";
                    break;
                case 287:
                    this.Number = 287;
                    this.Mirror = 288;
                    this.Blockname = "Caveborder left";
                    this.Visual = ".";
                    break;
                case 288:
                    this.Number = 288;
                    this.Mirror = 287;
                    this.Blockname = "Caveborder right";
                    this.Visual = ".";
                    break;
                case 289:
                    this.Number = 289;
                    this.Mirror = 289;
                    this.Blockname = "Caveborder topbottom";
                    this.Visual = ".";
                    break;
                case 290:
                    this.Number = 290;
                    this.Mirror = 290;
                    this.Blockname = "Caveborder leftright";
                    this.Visual = ".";
                    break;
                // Caveborder corners put the vertical side first (topleft, topright), unlike
                // Cheeseborder's LeftTop. By Number, 291 topleft swaps with 292 topright and 293
                // bottomleft with 294 bottomright.
                case 291:
                    this.Number = 291;
                    this.Mirror = 292;
                    this.Blockname = "Caveborder topleft";
                    this.Visual = ".";
                    break;
                case 292:
                    this.Number = 292;
                    this.Mirror = 291;
                    this.Blockname = "Caveborder topright";
                    this.Visual = ".";
                    break;
                case 293:
                    this.Number = 293;
                    this.Mirror = 294;
                    this.Blockname = "Caveborder bottomleft";
                    this.Visual = ".";
                    break;
                case 294:
                    this.Number = 294;
                    this.Mirror = 293;
                    this.Blockname = "Caveborder bottomright";
                    this.Visual = ".";
                    break;
                // The open pieces here run right before left: 295 rightopen swaps with 296
                // leftopen. Cheeseborder has the reverse, 274 LeftOpen and 275 RightOpen, so
                // mapping one set onto the other by a fixed offset would swap sides.
                case 295:
                    this.Number = 295;
                    this.Mirror = 296;
                    this.Blockname = "Caveborder rightopen";
                    this.Visual = ".";
                    break;
                case 296:
                    this.Number = 296;
                    this.Mirror = 295;
                    this.Blockname = "Caveborder leftopen";
                    this.Visual = ".";
                    break;
                case 297:
                    this.Number = 297;
                    this.Mirror = 297;
                    this.Blockname = "Caveborder bottomopen";
                    this.Visual = ".";
                    break;
                case 298:
                    this.Number = 298;
                    this.Mirror = 298;
                    this.Blockname = "Caveborder topopen";
                    this.Visual = ".";
                    break;
                case 299:
                    this.Number = 299;
                    this.Mirror = 299;
                    this.Blockname = "Caveborder O";
                    this.Visual = ".";
                    break;
                // Caveborder has a verticalpile at 300 but no horizontal pile. 301 Cave 2 follows,
                // then the second top and bottom pieces at 302 and 303.
                case 300:
                    this.Number = 300;
                    this.Mirror = 300;
                    this.Blockname = "Caveborder verticalpile";
                    this.Visual = ".";
                    break;
                case 301:
                    this.Number = 301;
                    this.Mirror = 301;
                    this.Blockname = "Cave 2";
                    this.Visual = "█";
                    break;
                case 302:
                    this.Number = 302;
                    this.Mirror = 302;
                    this.Blockname = "Caveborder top 2";
                    this.Visual = ".";
                    break;
                case 303:
                    this.Number = 303;
                    this.Mirror = 303;
                    this.Blockname = "Caveborder bottom 2";
                    this.Visual = ".";
                    break;
                // 304 Lightning-Device uses ¥ and 305 Lightning uses /, and no other tile uses
                // either glyph. 306 to 308 are Static Lightning 1 to 3, drawn as solid █.
                case 304:
                    this.Number = 304;
                    this.Mirror = 304;
                    this.Blockname = "Lightning-Device";
                    this.Visual = "¥";
                    break;
                case 305:
                    this.Number = 305;
                    this.Mirror = 305;
                    this.Blockname = "Lightning";
                    this.Visual = "/";
                    break;
                case 306:
                    this.Number = 306;
                    this.Mirror = 306;
                    this.Blockname = "Static Lightning 1";
                    this.Visual = "█";
                    break;
                case 307:
                    this.Number = 307;
                    this.Mirror = 307;
                    this.Blockname = "Static Lightning 2";
                    this.Visual = "█";
                    break;
                case 308:
                    this.Number = 308;
                    this.Mirror = 308;
                    this.Blockname = "Static Lightning 3";
                    this.Visual = "█";
                    break;
                // 309 Start Cave and 310 Start Cave Down are another Start pair, adjacent here
                // rather than eight apart as in 158 to 173.
                case 309:
                    this.Number = 309;
                    this.Mirror = 309;
                    this.Blockname = "Start Cave";
                    this.Visual = "S";
                    break;
                case 310:
                    this.Number = 310;
                    this.Mirror = 310;
                    this.Blockname = "Start Cave Down";
                    this.Visual = "S";
                    break;
                // 311 to 316 are six lift tiles with solid █ previews; the number in each name
                // equals Number minus 310.
                case 311:
                    this.Number = 311;
                    this.Mirror = 311;
                    this.Blockname = "Beltlift 1";
                    this.Visual = "█";
                    break;
                case 312:
                    this.Number = 312;
                    this.Mirror = 312;
                    this.Blockname = "Beltliftz 2";
                    this.Visual = "█";
                    break;
                case 313:
                    this.Number = 313;
                    this.Mirror = 313;
                    this.Blockname = "Beltlift 3";
                    this.Visual = "█";
                    break;
                case 314:
                    this.Number = 314;
                    this.Mirror = 314;
                    this.Blockname = "Beltlift 4";
                    this.Visual = "█";
                    break;
                case 315:
                    this.Number = 315;
                    this.Mirror = 315;
                    this.Blockname = "Belilift 5";
                    this.Visual = "█";
                    break;
                case 316:
                    this.Number = 316;
                    this.Mirror = 316;
                    this.Blockname = "Beltlift 6";
                    this.Visual = "█";
                    break;
                // 317 Crusher uses T, while its static tiles 318 to 323 use a dot, so the live
                // tile and its static set do not share a glyph. The same split appears for 404 and
                // its static tiles 405 to 409.
                case 317:
                    this.Number = 317;
                    this.Mirror = 317;
                    this.Blockname = "Crusher";
                    this.Visual = "T";
                    break;
                case 318:
                    this.Number = 318;
                    this.Mirror = 318;
                    this.Blockname = "Static Crisher 1";
                    this.Visual = ".";
                    break;
                case 319:
                    this.Number = 319;
                    this.Mirror = 319;
                    this.Blockname = "Static Crusher 2";
                    this.Visual = ".";
                    break;
                case 320:
                    this.Number = 320;
                    this.Mirror = 320;
                    this.Blockname = "Static Crusher 3";
                    this.Visual = ".";
                    break;
                case 321:
                    this.Number = 321;
                    this.Mirror = 321;
                    this.Blockname = "Static Crusher 4";
                    this.Visual = ".";
                    break;
                case 322:
                    this.Number = 322;
                    this.Mirror = 322;
                    this.Blockname = "Static Crusher 5";
                    this.Visual = ".";
                    break;
                case 323:
                    this.Number = 323;
                    this.Mirror = 323;
                    this.Blockname = "Static Crusher 6";
                    this.Visual = ".";
                    break;
                // 324 Magic Block and its static tiles 325 to 329 all use ▀, unlike the crusher
                // set, where the glyphs differ.
                case 324:
                    this.Number = 324;
                    this.Mirror = 324;
                    this.Blockname = "Magic Block";
                    this.Visual = "▀";
                    break;
                case 325:
                    this.Number = 325;
                    this.Mirror = 325;
                    this.Blockname = "Static Magic 1";
                    this.Visual = "▀";
                    break;
                case 326:
                    this.Number = 326;
                    this.Mirror = 326;
                    this.Blockname = "Static Magic 2";
                    this.Visual = "▀";
                    break;
                case 327:
                    this.Number = 327;
                    this.Mirror = 327;
                    this.Blockname = "Static Magic 3";
                    this.Visual = "▀";
                    break;
                case 328:
                    this.Number = 328;
                    this.Mirror = 328;
                    this.Blockname = "Static Magic 4";
                    this.Visual = "▀";
                    break;
                case 329:
                    this.Number = 329;
                    this.Mirror = 329;
                    this.Blockname = "Static Magic 5 (Green)";
                    this.Visual = "▀";
                    break;
                // 330 to 333 are the Tele tiles, each previewed with its own capital letter: A, B,
                // D and X. The only other letter glyphs are S on Start tiles and T on 317.
                case 330:
                    this.Number = 330;
                    this.Mirror = 330;
                    this.Blockname = "Tele Alpha";
                    this.Visual = "A";
                    break;
                case 331:
                    this.Number = 331;
                    this.Mirror = 331;
                    this.Blockname = "Tele Beta";
                    this.Visual = "B";
                    break;
                case 332:
                    this.Number = 332;
                    this.Mirror = 332;
                    this.Blockname = "Tele Delta";
                    this.Visual = "D";
                    break;
                case 333:
                    this.Number = 333;
                    this.Mirror = 333;
                    this.Blockname = "Tele Lambda";
                    this.Visual = "X";
                    break;
                // 334 Red Door, 335 Green Door and 336 Blue Door all use | like the other doors,
                // so their colour appears only in Blockname.
                case 334:
                    this.Number = 334;
                    this.Mirror = 334;
                    this.Blockname = "Red Door";
                    this.Visual = "|";
                    break;
                case 335:
                    this.Number = 335;
                    this.Mirror = 335;
                    this.Blockname = "Green Door";
                    this.Visual = "|";
                    break;
                case 336:
                    this.Number = 336;
                    this.Mirror = 336;
                    this.Blockname = "Blue Door";
                    this.Visual = "|";
                    break;
                // 337 to 340 add a secret and a single tile for Cave and for Cheese. The secret
                // ones use ░ and the single ones █, matching 185 Rock Secret and 153 Rock single.
                case 337:
                    this.Number = 337;
                    this.Mirror = 337;
                    this.Blockname = "Cave Secret";
                    this.Visual = "░";
                    break;
                case 338:
                    this.Number = 338;
                    this.Mirror = 338;
                    this.Blockname = "Cave Single";
                    this.Visual = "█";
                    break;
                case 339:
                    this.Number = 339;
                    this.Mirror = 339;
                    this.Blockname = "Cheese Secret";
                    this.Visual = "░";
                    break;
                case 340:
                    this.Number = 340;
                    this.Mirror = 340;
                    this.Blockname = "Cheese Single";
                    this.Visual = "█";
                    break;
                // 341 to 363, together with 374, are Slime tiles named by box-drawing shape, like
                // the Rock and Pipe sets. 341 to 346 are six ╬ variants, and each keeps its own
                // number on Mirror.
                case 341:
                    this.Number = 341;
                    this.Mirror = 341;
                    this.Blockname = "Slime ╬ 1";
                    this.Visual = "█";
                    break;
                case 342:
                    this.Number = 342;
                    this.Mirror = 342;
                    this.Blockname = "Slime ╬ 2";
                    this.Visual = "█";
                    break;
                case 343:
                    this.Number = 343;
                    this.Mirror = 343;
                    this.Blockname = "Slime ╬ 3";
                    this.Visual = "█";
                    break;
                case 344:
                    this.Number = 344;
                    this.Mirror = 344;
                    this.Blockname = "Slime ╬ 4";
                    this.Visual = "█";
                    break;
                case 345:
                    this.Number = 345;
                    this.Mirror = 345;
                    this.Blockname = "Slime ╬ 5";
                    this.Visual = "█";
                    break;
                case 346:
                    this.Number = 346;
                    this.Mirror = 346;
                    this.Blockname = "Slime ╬ 6";
                    this.Visual = "█";
                    break;
                // The ╦ pieces are spread out: Slime ╦ 1 is 347, ╦ 2 is 362 and ╦ 3 is 374. The
                // variant number in the name cannot be derived from Number.
                case 347:
                    this.Number = 347;
                    this.Mirror = 347;
                    this.Blockname = "Slime ╦ 1";
                    this.Visual = "█";
                    break;
                case 348:
                    this.Number = 348;
                    this.Mirror = 348;
                    this.Blockname = "Slime ╩";
                    this.Visual = "█";
                    break;
                // 349 ╠ and 350 ╣ swap on Mirror like Rock 144 and 145. 351 ═ and 352 ║ are
                // symmetric and keep their own number.
                case 349:
                    this.Number = 349;
                    this.Mirror = 350;
                    this.Blockname = "Slime ╠";
                    this.Visual = "█";
                    break;
                case 350:
                    this.Number = 350;
                    this.Mirror = 349;
                    this.Blockname = "Slime ╣";
                    this.Visual = "█";
                    break;
                case 351:
                    this.Number = 351;
                    this.Mirror = 351;
                    this.Blockname = "Slime ═";
                    this.Visual = "█";
                    break;
                case 352:
                    this.Number = 352;
                    this.Mirror = 352;
                    this.Blockname = "Slime ║";
                    this.Visual = "█";
                    break;
                // The Slime corner pairs swap as 353 ╔ ↔ 354 ╗ and 355 ╚ ↔ 356 ╝. The order
                // differs from Rock, where 149 is ╝ and 150 ╚, so the same shape does not sit at
                // the same offset in each set.
                case 353:
                    this.Number = 353;
                    this.Mirror = 354;
                    this.Blockname = "Slime ╔";
                    this.Visual = "█";
                    break;
                case 354:
                    this.Number = 354;
                    this.Mirror = 353;
                    this.Blockname = "Slime ╗";
                    this.Visual = "█";
                    break;
                case 355:
                    this.Number = 355;
                    this.Mirror = 356;
                    this.Blockname = "Slime ╚";
                    this.Visual = "█";
                    break;
                case 356:
                    this.Number = 356;
                    this.Mirror = 355;
                    this.Blockname = "Slime ╝";
                    this.Visual = "█";
                    break;
                // 357 end left and 358 end right swap, while 359 end top and 360 end bottom keep
                // their own number, as Rock 147 and 148 do.
                case 357:
                    this.Number = 357;
                    this.Mirror = 358;
                    this.Blockname = "Slime end left";
                    this.Visual = "█";
                    break;
                case 358:
                    this.Number = 358;
                    this.Mirror = 357;
                    this.Blockname = "Slime end right";
                    this.Visual = "█";
                    break;
                case 359:
                    this.Number = 359;
                    this.Mirror = 359;
                    this.Blockname = "Slime end top";
                    this.Visual = "█";
                    break;
                case 360:
                    this.Number = 360;
                    this.Mirror = 360;
                    this.Blockname = "Slime end bottom";
                    this.Visual = "█";
                    break;
                case 361:
                    this.Number = 361;
                    this.Mirror = 361;
                    this.Blockname = "Slime single";
                    this.Visual = "█";
                    break;
                case 362:
                    this.Number = 362;
                    this.Mirror = 362;
                    this.Blockname = "Slime ╦ 2";
                    this.Visual = "█";
                    break;
                case 363:
                    this.Number = 363;
                    this.Mirror = 363;
                    this.Blockname = "Slime ╩";
                    this.Visual = "█";
                    break;
                // 364 Fragile Brain and its static tiles 365 and 366 use ▀, but 367 to 372 switch
                // to a dot, so the glyph changes partway through this static run.
                case 364:
                    this.Number = 364;
                    this.Mirror = 364;
                    this.Blockname = "Fragile Brain";
                    this.Visual = "▀";
                    break;
                case 365:
                    this.Number = 365;
                    this.Mirror = 365;
                    this.Blockname = "Static FB 1";
                    this.Visual = "▀";
                    break;
                case 366:
                    this.Number = 366;
                    this.Mirror = 366;
                    this.Blockname = "Static FB 2";
                    this.Visual = "▀";
                    break;
                case 367:
                    this.Number = 367;
                    this.Mirror = 367;
                    this.Blockname = "Static FB 3";
                    this.Visual = ".";
                    break;
                case 368:
                    this.Number = 368;
                    this.Mirror = 368;
                    this.Blockname = "Static FB 4";
                    this.Visual = ".";
                    break;
                case 369:
                    this.Number = 369;
                    this.Mirror = 369;
                    this.Blockname = "Static FB 5";
                    this.Visual = ".";
                    break;
                case 370:
                    this.Number = 370;
                    this.Mirror = 370;
                    this.Blockname = "Static FB 6";
                    this.Visual = ".";
                    break;
                case 371:
                    this.Number = 371;
                    this.Mirror = 371;
                    this.Blockname = "Static FB 7";
                    this.Visual = ".";
                    break;
                case 372:
                    this.Number = 372;
                    this.Mirror = 372;
                    this.Blockname = "Static FB 8";
                    this.Visual = ".";
                    break;
                // 373 Slimetrap Bottom is the only tile with ▬; the slime trap drops at 404 and
                // 410 use ÷ instead.
                case 373:
                    this.Number = 373;
                    this.Mirror = 373;
                    this.Blockname = "Slimetrap Bottom";
                    this.Visual = "▬";
                    break;
                // 374 Slime ╦ 3 sits after the trap tile, outside the 341–363 Slime block, so
                // range checks for Slime tiles must include it separately.
                case 374:
                    this.Number = 374;
                    this.Mirror = 374;
                    this.Blockname = "Slime ╦ 3";
                    this.Visual = "█";
                    break;
                // 375 to 377 are more piles shown as a dot. Piles are scattered through the table,
                // for example 76, 77, 199, 200, 235, 236 and 399, so no single range holds them.
                case 375:
                    this.Number = 375;
                    this.Mirror = 375;
                    this.Blockname = "Pile Pommes";
                    this.Visual = ".";
                    break;
                case 376:
                    this.Number = 376;
                    this.Mirror = 376;
                    this.Blockname = "Pile Spiral";
                    this.Visual = ".";
                    break;
                case 377:
                    this.Number = 377;
                    this.Mirror = 377;
                    this.Blockname = "Pile Books";
                    this.Visual = ".";
                    break;
                // 378 Saw and Static Saw 1 to 5 (379 to 383) all use ☼. 384 Saw Switch On and 385
                // Saw Switch Off share ♀, so on and off differ only in Number and Blockname.
                case 378:
                    this.Number = 378;
                    this.Mirror = 378;
                    this.Blockname = "Saw";
                    this.Visual = "☼";
                    break;
                case 379:
                    this.Number = 379;
                    this.Mirror = 379;
                    this.Blockname = "Static Saw 1";
                    this.Visual = "☼";
                    break;
                case 380:
                    this.Number = 380;
                    this.Mirror = 380;
                    this.Blockname = "Static Saw 2";
                    this.Visual = "☼";
                    break;
                case 381:
                    this.Number = 381;
                    this.Mirror = 381;
                    this.Blockname = "Static Saw 3";
                    this.Visual = "☼";
                    break;
                case 382:
                    this.Number = 382;
                    this.Mirror = 382;
                    this.Blockname = "Static Saw 4";
                    this.Visual = "☼";
                    break;
                case 383:
                    this.Number = 383;
                    this.Mirror = 383;
                    this.Blockname = "Static Saw 5";
                    this.Visual = "☼";
                    break;
                case 384:
                    this.Number = 384;
                    this.Mirror = 384;
                    this.Blockname = "Saw Switch On";
                    this.Visual = "♀";
                    break;
                case 385:
                    this.Number = 385;
                    this.Mirror = 385;
                    this.Blockname = "Saw Switch Off";
                    this.Visual = "♀";
                    break;
                // 386 to 400 are Palace tiles. 392 left 1 swaps with 393 right 1 and 394 left 2
                // with 395 right 2; the rest keep their own number. 388 Palace Block Pile is solid
                // █, while most piles use a dot or ░.
                case 386:
                    this.Number = 386;
                    this.Mirror = 386;
                    this.Blockname = "Palace ║";
                    this.Visual = "█";
                    break;
                case 387:
                    this.Number = 387;
                    this.Mirror = 387;
                    this.Blockname = "Palace Single";
                    this.Visual = "█";
                    break;
                case 388:
                    this.Number = 388;
                    this.Mirror = 388;
                    this.Blockname = "Palace Block Pile";
                    this.Visual = "█";
                    break;
                case 389:
                    this.Number = 389;
                    this.Mirror = 389;
                    this.Blockname = "Palace without Statue";
                    this.Visual = "█";
                    break;
                case 390:
                    this.Number = 390;
                    this.Mirror = 390;
                    this.Blockname = "Palace door siluette";
                    this.Visual = "█";
                    break;
                case 391:
                    this.Number = 391;
                    this.Mirror = 391;
                    this.Blockname = "Palace Windows";
                    this.Visual = "█";
                    break;
                case 392:
                    this.Number = 392;
                    this.Mirror = 393;
                    this.Blockname = "Palace left 1";
                    this.Visual = "█";
                    break;
                case 393:
                    this.Number = 393;
                    this.Mirror = 392;
                    this.Blockname = "Palace right 1";
                    this.Visual = "█";
                    break;
                case 394:
                    this.Number = 394;
                    this.Mirror = 395;
                    this.Blockname = "Palace left 2";
                    this.Visual = "█";
                    break;
                case 395:
                    this.Number = 395;
                    this.Mirror = 394;
                    this.Blockname = "Palace right 2";
                    this.Visual = "█";
                    break;
                case 396:
                    this.Number = 396;
                    this.Mirror = 396;
                    this.Blockname = "Palace gray";
                    this.Visual = "█";
                    break;
                case 397:
                    this.Number = 397;
                    this.Mirror = 397;
                    this.Blockname = "Palace Top";
                    this.Visual = "█";
                    break;
                // 398 and 399 are dots and 400 Pile Palace Bow is ░, so the Palace set ends with
                // three non-solid previews.
                case 398:
                    this.Number = 398;
                    this.Mirror = 398;
                    this.Blockname = "Palace Reling";
                    this.Visual = ".";
                    break;
                case 399:
                    this.Number = 399;
                    this.Mirror = 399;
                    this.Blockname = "Pile Palace";
                    this.Visual = ".";
                    break;
                case 400:
                    this.Number = 400;
                    this.Mirror = 400;
                    this.Blockname = "Pile Palace Bow";
                    this.Visual = "░";
                    break;
                // 401 Spider Net Left and 402 Spider Net Right swap on Mirror; 403 Spider Net
                // keeps its own number.
                case 401:
                    this.Number = 401;
                    this.Mirror = 402;
                    this.Blockname = "Spider Net Left";
                    this.Visual = ".";
                    break;
                case 402:
                    this.Number = 402;
                    this.Mirror = 401;
                    this.Blockname = "Spider Net Right";
                    this.Visual = ".";
                    break;
                case 403:
                    this.Number = 403;
                    this.Mirror = 403;
                    this.Blockname = "Spider Net";
                    this.Visual = ".";
                    break;
                // 404 Slime Trap Drop uses ÷, its static tiles 405 to 409 use a dot, and 410
                // Slimetrap drop 2 goes back to ÷.
                case 404:
                    this.Number = 404;
                    this.Mirror = 404;
                    this.Blockname = "Slime Trap Drop";
                    this.Visual = "÷";
                    break;
                case 405:
                    this.Number = 405;
                    this.Mirror = 405;
                    this.Blockname = "Static STD 1";
                    this.Visual = ".";
                    break;
                case 406:
                    this.Number = 406;
                    this.Mirror = 406;
                    this.Blockname = "Static STD 2";
                    this.Visual = ".";
                    break;
                case 407:
                    this.Number = 407;
                    this.Mirror = 407;
                    this.Blockname = "Static STD 3";
                    this.Visual = ".";
                    break;
                case 408:
                    this.Number = 408;
                    this.Mirror = 408;
                    this.Blockname = "Static STD 4";
                    this.Visual = ".";
                    break;
                case 409:
                    this.Number = 409;
                    this.Mirror = 409;
                    this.Blockname = "Static STD 5";
                    this.Visual = ".";
                    break;
                case 410:
                    this.Number = 410;
                    this.Mirror = 410;
                    this.Blockname = "Slimetrap drop 2";
                    this.Visual = "÷";
                    break;
                // 411 to 415 are Start tiles and 416 to 420 their Down versions, five apart, e.g.
                // 412 Start Techno and 417 Start Techno Down. The spacing differs from the eight
                // used at 158 to 173 and the one used at 309 and 310.
                case 411:
                    this.Number = 411;
                    this.Mirror = 411;
                    this.Blockname = "Start Rocks";
                    this.Visual = "S";
                    break;
                case 412:
                    this.Number = 412;
                    this.Mirror = 412;
                    this.Blockname = "Start Techno";
                    this.Visual = "S";
                    break;
                case 413:
                    this.Number = 413;
                    this.Mirror = 413;
                    this.Blockname = "Start Bricks";
                    this.Visual = "S";
                    break;
                case 414:
                    this.Number = 414;
                    this.Mirror = 414;
                    this.Blockname = "Start Alternate 1";
                    this.Visual = "S";
                    break;
                case 415:
                    this.Number = 415;
                    this.Mirror = 415;
                    this.Blockname = "Start Alternate 2";
                    this.Visual = "S";
                    break;
                case 416:
                    this.Number = 416;
                    this.Mirror = 416;
                    this.Blockname = "Start Rocks Down";
                    this.Visual = "S";
                    break;
                case 417:
                    this.Number = 417;
                    this.Mirror = 417;
                    this.Blockname = "Start Techno Down";
                    this.Visual = "S";
                    break;
                case 418:
                    this.Number = 418;
                    this.Mirror = 418;
                    this.Blockname = "Start Bricks Down";
                    this.Visual = "S";
                    break;
                case 419:
                    this.Number = 419;
                    this.Mirror = 419;
                    this.Blockname = "Start Alternate 1 Down";
                    this.Visual = "S";
                    break;
                case 420:
                    this.Number = 420;
                    this.Mirror = 420;
                    this.Blockname = "Start Alternate 2 Down";
                    this.Visual = "S";
                    break;
                // 421 to 440 are Door Chest 1 to 20, so the number in the name is Number minus
                // 420; all use | and mirror to themselves. 440 is the highest listed number, and
                // anything larger falls to the default.
                case 421:
                    this.Number = 421;
                    this.Mirror = 421;
                    this.Blockname = "Door Chest 1";
                    this.Visual = "|";
                    break;
                case 422:
                    this.Number = 422;
                    this.Mirror = 422;
                    this.Blockname = "Door Chest 2";
                    this.Visual = "|";
                    break;
                case 423:
                    this.Number = 423;
                    this.Mirror = 423;
                    this.Blockname = "Door Chest 3";
                    this.Visual = "|";
                    break;
                case 424:
                    this.Number = 424;
                    this.Mirror = 424;
                    this.Blockname = "Door Chest 4";
                    this.Visual = "|";
                    break;
                case 425:
                    this.Number = 425;
                    this.Mirror = 425;
                    this.Blockname = "Door Chest 5";
                    this.Visual = "|";
                    break;
                case 426:
                    this.Number = 426;
                    this.Mirror = 426;
                    this.Blockname = "Door Chest 6";
                    this.Visual = "|";
                    break;
                case 427:
                    this.Number = 427;
                    this.Mirror = 427;
                    this.Blockname = "Door Chest 7";
                    this.Visual = "|";
                    break;
                case 428:
                    this.Number = 428;
                    this.Mirror = 428;
                    this.Blockname = "Door Chest 8";
                    this.Visual = "|";
                    break;
                case 429:
                    this.Number = 429;
                    this.Mirror = 429;
                    this.Blockname = "Door Chest 9";
                    this.Visual = "|";
                    break;
                case 430:
                    this.Number = 430;
                    this.Mirror = 430;
                    this.Blockname = "Door Chest 10";
                    this.Visual = "|";
                    break;
                case 431:
                    this.Number = 431;
                    this.Mirror = 431;
                    this.Blockname = "Door Chest 11";
                    this.Visual = "|";
                    break;
                case 432:
                    this.Number = 432;
                    this.Mirror = 432;
                    this.Blockname = "Door Chest 12";
                    this.Visual = "|";
                    break;
                case 433:
                    this.Number = 433;
                    this.Mirror = 433;
                    this.Blockname = "Door Chest 13";
                    this.Visual = "|";
                    break;
                case 434:
                    this.Number = 434;
                    this.Mirror = 434;
                    this.Blockname = "Door Chest 14";
                    this.Visual = "|";
                    break;
                case 435:
                    this.Number = 435;
                    this.Mirror = 435;
                    this.Blockname = "Door Chest 15";
                    this.Visual = "|";
                    break;
                case 436:
                    this.Number = 436;
                    this.Mirror = 436;
                    this.Blockname = "Door Chest 16";
                    this.Visual = "|";
                    break;
                case 437:
                    this.Number = 437;
                    this.Mirror = 437;
                    this.Blockname = "Door Chest 17";
                    this.Visual = "|";
                    break;
                case 438:
                    this.Number = 438;
                    this.Mirror = 438;
                    this.Blockname = "Door Chest 18";
                    this.Visual = "|";
                    break;
                case 439:
                    this.Number = 439;
                    this.Mirror = 439;
                    this.Blockname = "Door Chest 19";
                    this.Visual = "|";
                    break;
                case 440:
                    this.Number = 440;
                    this.Mirror = 440;
                    this.Blockname = "Door Chest 20";
                    this.Visual = "|";
                    break;
                // Reached for every number without a case: the gaps at 111–113, 115–117, 119–121,
                // 123–125, 127–128, 130–131, 133–134, 136–137 and 245, and everything above 440 up
                // to uint.MaxValue. The input is discarded, and Number and Mirror both become
                // 65535, a value no case label uses. Callers can test Number == 65535 to detect an
                // unknown tile, and an unknown tile's Mirror never names a listed one.
                default:
                    this.Number = 65535;
                    this.Mirror = 65535;
                    this.Blockname = "NULL";
                    this.Visual = ".";
                    break;
            }
        }
    }
}
