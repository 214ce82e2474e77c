/*
 * Models one placed level object: a type code, a start and a target position, a live current
 * position, four timing values and a sprite choice. The editing methods rewrite these values in
 * place by mirroring across x = 3170, swapping endpoints, shifting positions or scaling times. The
 * text methods render them for lists and edit views, and the name lookups map type codes to
 * labels. move() advances a four-phase back-and-forth cycle by one tick per call, with MoveState
 * holding the phase and Lifetime counting ticks within it. Both constructors leave MoveState at 0,
 * so reset() must run before move(); otherwise every tick falls into the fallback branch and puts
 * the current position at 0, 0.
 */
using System;
using XEdit_Mapper.Serializer;

namespace XEdit_Mapper.Map
{
    public class LevelObjekt
    { 
        /// <summary>
        /// exists() treats 0 as no object. The codes that have labels are the ones listed in the
        /// name switches and in isReal.
        /// </summary>
        public uint ObjectType { get; set; }
        public uint MoveTime1 { get; set; }
        public uint MoveTime2 { get; set; }
        public uint WaitTime1 { get; set; }
        public uint WaitTime2 { get; set; }
        public uint Unknown1 { get; set; }
        public int StartX { get; set; }
        public int StartY { get; set; }
        public int TargetX { get; set; }
        public int TargetY { get; set; }
        /// <summary>
        /// The live position. move() writes it during animation, and reset(), reverse() and the
        /// start and full offsets also set it; targetoffset leaves it alone.
        /// </summary>
        public int CurrentX { get; set; }
        public int CurrentY { get; set; }
        /// <summary>
        /// Phase of the cycle: 1 waits at start, 2 travels to target, 3 waits at target and 4
        /// travels back. Any other value sends move() to its fallback branch.
        /// </summary>
        public uint MoveState { get; set; }
        /// <summary>
        /// Counts the ticks spent in the current phase and is zeroed at every phase change.
        /// </summary>
        public uint Lifetime { get; set; }
        public uint Spritetype { get; set; }
        public uint SpriteNr { get; set; }

        /// <summary>
        /// Every value starts at 0 except Spritetype, which is 1. MoveState 0 lies outside the four
        /// phases, so reset() is needed before animating.
        /// </summary>
        public LevelObjekt()
        {
            this.ObjectType = 0;
            this.MoveTime1 = 0;
            this.MoveTime2 = 0;
            this.WaitTime1 = 0;
            this.WaitTime2 = 0;
            this.Unknown1 = 0;
            this.StartX = 0;
            this.StartY = 0;
            this.TargetX = 0;
            this.TargetY = 0;
            this.CurrentX = 0;
            this.CurrentY = 0;
            this.MoveState = 0;
            this.Lifetime = 0;
            this.Spritetype = 1;
            this.SpriteNr = 0;
        }

        /// <summary>
        /// Uses the same defaults as the parameterless constructor, with only the type code
        /// supplied.
        /// </summary>
        public LevelObjekt(UInt32 pObjectType)
        {
            this.ObjectType = pObjectType;
            this.MoveTime1 = 0;
            this.MoveTime2 = 0;
            this.WaitTime1 = 0;
            this.WaitTime2 = 0;
            this.Unknown1 = 0;
            this.StartX = 0;
            this.StartY = 0;
            this.TargetX = 0;
            this.TargetY = 0;
            this.CurrentX = 0;
            this.CurrentY = 0;
            this.MoveState = 0;
            this.Lifetime = 0;
            this.Spritetype = 1;
            this.SpriteNr = 0;
        }

        public override string ToString()
        {
            // A short one-line summary that omits the times, CurrentX/CurrentY and the sprite
            // type.
            return "Typ: " + this.ObjectType + " X: " + this.StartX + " Y: " + this.StartY+ " EX: "+this.TargetX + " EY: " + this.TargetY + " ST: " + this.SpriteNr;
        }

		public string getAll2Edit() {

			// Builds the multi-line edit view, one "Label: value" pair per line, and ends with an
			// optional block name.
			string result = "Human readable name: " + getObjectName(this.ObjectType) + "\n";
            result += "Type: " + this.ObjectType + "\n";
            result += "X1: " + this.StartX + "\n";
            result += "Y1: " + this.StartY + "\n";
            result += "X2: " + this.TargetX + "\n";
            result += "Y2: " + this.TargetY + "\n";
			result += "SpriteType: "+ this.Spritetype + "\n";
			result += "Spritenr: "+ this.SpriteNr + "\n";
			result += "WaitTime1: "+ this.WaitTime1 + "\n";
			result += "WaitTime2: "+ this.WaitTime2 + "\n";
			result += "MoveTime1: "+ this.MoveTime1 + "\n";
			result += "MoveTime2: "+ this.MoveTime2 + "\n";
			// This is a plain sum of the four times. move() spends one extra tick in each phase,
			// so times 5, 7, 10 and 20 show 42 here but take 46 ticks per cycle.
			result += "Move-Cycle: "+ (this.WaitTime1+this.WaitTime2+this.MoveTime1+this.MoveTime2);
			// A block name is appended only for types 1 and 18 with Spritetype 1. Type 12 is left
			// out here, although mirror() treats it as using a block sprite.
			if((this.ObjectType==1)||(this.ObjectType==18)){
				if(this.Spritetype == 1){
					Block myObject = new Block(this.SpriteNr);
					result += "\nShowing Block: "+ myObject.Blockname;
				}
			}
			
            return result;
        }

		public string getAllForList() {

			// The single-line list form. Unlike the edit view, it also shows MoveState and
			// Lifetime.
			string result = getObjectName(this.ObjectType) + " Start: "+ this.StartX +" / "+  this.StartY ;
			result += " Target: "+this.TargetX+" / "+this.TargetY;
			result += " SpriteType: "+ this.Spritetype;
			result += " - "+ this.SpriteNr;
			result += " WaitTimes: "+ this.WaitTime1+" / "+this.WaitTime2;
			result += " MoveTimes: "+ this.MoveTime1 + " / "+this.MoveTime2;
			result += " Move-Cycle: "+ (this.WaitTime1+this.WaitTime2+this.MoveTime1+this.MoveTime2);
			result += " Move-State: "+ this.MoveState  +" Lifetime: "+ this.Lifetime;

            return result;
        }


		public void mirror() {

			// mirrorPosition reflects a value around 3170, so x becomes 6340 - x; for example, 100
			// becomes 6240.
			this.StartX = CalculationMethods.mirrorPosition(this.StartX);
			this.TargetX = CalculationMethods.mirrorPosition(this.TargetX);
            this.CurrentX = CalculationMethods.mirrorPosition(this.CurrentX);

            // For types 1, 12 and 18 drawn with Spritetype 1, the sprite number is replaced by the
            // Mirror value of a Block built from it. Other types keep their sprite.
            if ((this.ObjectType == 1) || (this.ObjectType == 12) || (this.ObjectType == 18)) {
				if(this.Spritetype == 1){
					Block myObject = new Block(this.SpriteNr);
					this.SpriteNr = myObject.Mirror;
				}
			}
			
			// Types 47 and 48 swap, so the belt's pushing direction flips along with the geometry.
			if(this.ObjectType == 47) {
				this.ObjectType = 48;
			}else if (this.ObjectType == 48) {
				this.ObjectType = 47;
			}


            // ungewollten versatz mitspiegeln
            if (this.isMoving()){
                // A shift of 4 is applied to every moving object, and to still objects only of
                // types 1, 12 and 18. A still lift at x 100 therefore ends at 6240 - 4 = 6236. The
                // type is read after the 47/48 swap, but neither code is in that group.
                StartX -= 4;
                TargetX -= 4;
                CurrentX -= 4;
            } else if (!this.isMoving() && ((this.ObjectType == 1) || (this.ObjectType == 12) || (this.ObjectType == 18))){
                StartX -= 4;
                TargetX -= 4;
                CurrentX -= 4;
            }
        }

		/// <summary>
		/// Swaps start and target on both axes and puts the current position at the new start.
		/// Times, MoveState and Lifetime are left untouched, so a running cycle continues its phase
		/// against the swapped endpoints.
		/// </summary>
		public void reverse(){
			Int32 tempinteger = 0;
			tempinteger = TargetX;
			TargetX = StartX;
			StartX = tempinteger;
            CurrentX = StartX;

			tempinteger = TargetY;
			TargetY = StartY;
			StartY = tempinteger;
            CurrentY = StartY;
        }

		/// <summary>
		/// Also swaps the move and wait pairs, so each endpoint keeps its own wait and each
		/// direction keeps its own travel time. For example, start 0, target 100, WaitTime1 5,
		/// MoveTime1 10, WaitTime2 7 and MoveTime2 20 become start 100, target 0, WaitTime1 7,
		/// MoveTime1 20, WaitTime2 5 and MoveTime2 10.
		/// </summary>
		public void fullreverse(){
			Int32 tempinteger = 0;
			UInt32 tempuint = 0;

			tempinteger = TargetX;
			TargetX = StartX;
			StartX = tempinteger;
            CurrentX = StartX;

			tempinteger = TargetY;
			TargetY = StartY;
			StartY = tempinteger;
            CurrentY = StartY;

			tempuint = MoveTime2;
			MoveTime2 = MoveTime1;
			MoveTime1 = tempuint;

			tempuint = WaitTime2;
			WaitTime2 = WaitTime1;
			WaitTime1 = tempuint;
			
		}
		
		/// <summary>
		/// Shifts start, target and current together, so the path and whether the object moves stay
		/// the same.
		/// </summary>
		public void fulloffset(int iX, int iY) {
			StartX += iX;
			StartY += iY;
            CurrentX += iX;
            CurrentY += iY;
			TargetX += iX;
			TargetY += iY;
        }
		/// <summary>
		/// Leaves the target in place. On a still object a nonzero offset makes isMoving() true, so
		/// move() starts animating it.
		/// </summary>
		public void startoffset(int iX, int iY) {
			StartX += iX;
			StartY += iY;
			CurrentX += iX;
            CurrentY += iY;
        }
		/// <summary>
		/// Moves only the endpoint. A nonzero offset on a still object makes it moving, and
		/// CurrentX/CurrentY stay where they were.
		/// </summary>
		public void targetoffset(int iX, int iY) {
			TargetX += iX;
			TargetY += iY;
        }

		/// <summary>
		/// Scales all four times in uint arithmetic. A multiplier of 2 doubles each phase, and 0
		/// zeroes them, so each phase then takes a single tick.
		/// </summary>
		public void multiplyspeed(UInt32 multiplier){
			MoveTime1 *= multiplier;
			MoveTime2 *= multiplier;
			WaitTime1 *= multiplier;
			WaitTime2 *= multiplier;
		}
		
		/// <summary>
		/// Integer division truncates: 7 / 2 gives 3, so dividing and then multiplying by the same
		/// factor need not restore the old times. A divisor of 0 throws DivideByZeroException.
		/// </summary>
		public void dividespeed(UInt32 divisor){
			MoveTime1 /= divisor;
			MoveTime2 /= divisor;
			WaitTime1 /= divisor;
			WaitTime2 /= divisor;
		}

        /// <summary>
        /// The object counts as moving if either axis differs between start and target. move() uses
        /// this test to skip still objects.
        /// </summary>
        public bool isMoving()
        {
            if ((this.StartX == this.TargetX) && (this.StartY == this.TargetY))
            {
                return false;
            } else
            {
                return true;
            }
        }

        /// <summary>
        /// True for any nonzero code, including codes that have no label.
        /// </summary>
        public bool exists()
        {
            if (this.ObjectType != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same code list as getObjectName, but types 15, 17, 19, 26 and 46 get different
        /// label text here. Unlisted codes give "NULL".
        /// </summary>
        public string objectName()
        {
            string name = "";
            switch (this.ObjectType)
            {
                case 1: name = "Lift"; break;
                case 2: name = "Bomb on ground"; break;
                case 3: name = "Bomb on Ceiling"; break;
				case 4: name = "Dozer"; break;
				case 5: name = "Treasure"; break;
				case 6: name = "Egg"; break;
				case 7: name = "Goal Arrow"; break;
				case 12: name = "Box or secret box"; break;
				case 13: name = "Helicopter JetPack"; break;
				case 15: name = "Underwaterbubbles (do not move)"; break;
				case 16: name = "Mobile Bomb"; break;
				case 17: name = "Fish Shark"; break;
				case 18: name = "Fake Lift (ghost element)"; break;
				case 19: name = "Subaru 4x4"; break;
				case 20: name = "Bird";break;
				case 21: name = "Goal Key";break;
				case 24: name = "Skateboard";break;
				case 25: name = "Shield";break;
				case 26: name = "Quicklollypop";break;
				case 28: name = "Glue Tank";break;
				case 29: name = "Birdlime";break;
				case 30: name = "Hidedrink";break;
				case 31: name = "Powercharge-Station";break;
				case 32: name = "Pilot-Enemy";break;
				case 33: name = "Tank-Enemy";break;
				case 34: name = "Glue Blupi facing right";break;
				case 40: name = "Leftright-Swapper";break;
				case 44: name = "WASP";break;
				case 46: name = "IOVERCRAFT Hovercraft";break;
				case 47: name = "Belt Lift, pushes right";break;
				case 48: name = "Belt Lift, pushes left";break;
				case 49: name = "Red Key";break;
				case 50: name = "Green Key";break;
				case 51: name = "Blue Key";break;
				case 54: name = "Slime monster";break;
				case 55: name = "Dynamite";break;
				case 96: name = "Homing Bomb";break;
				case 97: name = "Homing Bomb activated";break;
				case 200: name = "Personal Bomb 1 yellow";break;
				case 201: name = "Personal Bomb 2 orange";break;
				case 202: name = "Personal Bomb 3 blue";break;
				case 203: name = "Personal Bomb 4 green";break;
				default: name = "NULL"; break;

            }
            return name;
        }

		/// <summary>
		/// The static lookup used by getAll2Edit and getAllForList. Unlisted codes give "NULL".
		/// </summary>
		public static string getObjectName(UInt32 pObjectType)
        {
            string name = "";
            switch (pObjectType)
            {
                case 1: name = "Lift"; break;
                case 2: name = "Bomb on ground"; break;
                case 3: name = "Bomb on Ceiling"; break;
				case 4: name = "Dozer"; break;
				case 5: name = "Treasure"; break;
				case 6: name = "Egg"; break;
				case 7: name = "Goal Arrow"; break;
				case 12: name = "Box or secret box"; break;
				case 13: name = "Helicopter JetPack"; break;
				case 15: name = "Underwaterbubbles [do not move]"; break;
				case 16: name = "Mobile Bomb"; break;
				case 17: name = "Fish"; break;
				case 18: name = "Fake Lift (ghost element)"; break;
				case 19: name = "4x4"; break;
				case 20: name = "Bird";break;
				case 21: name = "Goal Key";break;
				case 24: name = "Skateboard";break;
				case 25: name = "Shield";break;
				case 26: name = "Lollypop";break;
				case 28: name = "Glue Tank";break;
				case 29: name = "Birdlime";break;
				case 30: name = "Hidedrink";break;
				case 31: name = "Powercharge-Station";break;
				case 32: name = "Pilot-Enemy";break;
				case 33: name = "Tank-Enemy";break;
				case 34: name = "Glue Blupi facing right";break;
				case 40: name = "Leftright-Swapper";break;
				case 44: name = "WASP";break;
				case 46: name = "Hovercraft";break;
				case 47: name = "Belt Lift, pushes right";break;
				case 48: name = "Belt Lift, pushes left";break;
				case 49: name = "Red Key";break;
				case 50: name = "Green Key";break;
				case 51: name = "Blue Key";break;
				case 54: name = "Slime monster";break;
				case 55: name = "Dynamite";break;
				case 96: name = "Homing Bomb";break;
				case 97: name = "Homing Bomb activated";break;
				case 200: name = "Personal Bomb 1 yellow";break;
				case 201: name = "Personal Bomb 2 orange";break;
				case 202: name = "Personal Bomb 3 blue";break;
				case 203: name = "Personal Bomb 4 green";break;
				default: name = "NULL"; break;

            }
            return name;
        }

		/// <summary>
		/// Uses the same labels as getObjectName. For types 1 and 18 with Spritetype 1 it also
		/// appends " -&gt; " and the name of the Block built from SpriteNr.
		/// </summary>
		public string getObjectNameInstance()
        {
            string name = "";
            switch (this.ObjectType)
            {
                case 1: name = "Lift"; break;
                case 2: name = "Bomb on ground"; break;
                case 3: name = "Bomb on Ceiling"; break;
				case 4: name = "Dozer"; break;
				case 5: name = "Treasure"; break;
				case 6: name = "Egg"; break;
				case 7: name = "Goal Arrow"; break;
				case 12: name = "Box or secret box"; break;
				case 13: name = "Helicopter JetPack"; break;
				case 15: name = "Underwaterbubbles [do not move]"; break;
				case 16: name = "Mobile Bomb"; break;
				case 17: name = "Fish"; break;
				case 18: name = "Fake Lift (ghost element)"; break;
				case 19: name = "4x4"; break;
				case 20: name = "Bird";break;
				case 21: name = "Goal Key";break;
				case 24: name = "Skateboard";break;
				case 25: name = "Shield";break;
				case 26: name = "Lollypop";break;
				case 28: name = "Glue Tank";break;
				case 29: name = "Birdlime";break;
				case 30: name = "Hidedrink";break;
				case 31: name = "Powercharge-Station";break;
				case 32: name = "Pilot-Enemy";break;
				case 33: name = "Tank-Enemy";break;
				case 34: name = "Glue Blupi facing right";break;
				case 40: name = "Leftright-Swapper";break;
				case 44: name = "WASP";break;
				case 46: name = "Hovercraft";break;
				case 47: name = "Belt Lift, pushes right";break;
				case 48: name = "Belt Lift, pushes left";break;
				case 49: name = "Red Key";break;
				case 50: name = "Green Key";break;
				case 51: name = "Blue Key";break;
				case 54: name = "Slime monster";break;
				case 55: name = "Dynamite";break;
				case 96: name = "Homing Bomb";break;
				case 97: name = "Homing Bomb activated";break;
				case 200: name = "Personal Bomb 1 yellow";break;
				case 201: name = "Personal Bomb 2 orange";break;
				case 202: name = "Personal Bomb 3 blue";break;
				case 203: name = "Personal Bomb 4 green";break;
				default: name = "NULL"; break;

            }
			
			if ((this.ObjectType == 1)||(this.ObjectType == 18)){
				if(this.Spritetype == 1){
					Block myObject = new Block(this.SpriteNr);
					name += " -> "+myObject.Blockname;
				}
			}
            return name;
        }

        /// <summary>
        /// Gibt ein neues Objekt mit den gleichen Eigenschaften zurück
        /// </summary>
        public LevelObjekt Clone()
        {
            // Every property is a uint or int auto-property, so the shallow copy shares no state
            // with the original.
            return (LevelObjekt)this.MemberwiseClone();
        }


        /// <summary>
        /// Returns true for 0 and for every code that getObjectName labels, and false for anything
        /// else, such as 8 or 99.
        /// </summary>
        public static bool isReal(UInt32 pType)
        {
            bool result = false;

            switch (pType)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 12:
                case 13:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 24:
                case 25:
                case 26:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 40:
                case 44:
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                case 51:
                case 54:
                case 55:
                case 96:
                case 97:
                case 200:
                case 201:
                case 202:
                case 203:
                    result = true; break;
            }

            return result;
        }

        /// <summary>
        /// Returns false for the fourteen listed types and true for every other code, including 0
        /// and codes without labels.
        /// </summary>
        public bool hasYOffsetWhenMoving() {
			bool result;
            switch (this.ObjectType)
            {
                case 1:
                case 3:
                case 4:
                case 12:
                case 16:
                case 17:
                case 18:
                case 20:
                case 32:
                case 33:
                case 44:
                case 47:
                case 48:
                case 54:
                    result = false; break;
                default: result = true; break;
            }


			return result;
		}

        public void move() {
            // Still objects and type 0 are skipped entirely, so their current position is not
            // touched.
            if ((this.isMoving()) && (this.exists()))
            {
                // Convert.ToInt32 throws OverflowException for uint values above int.MaxValue.
                // This applies here and in the Lifetime comparisons below.
                int cMoveState = System.Convert.ToInt32(this.MoveState);
                switch (cMoveState)
                {
                    case 1: {
                            // With WaitTime1 at 0, the object snaps to start and enters phase 2 in
                            // the same tick. Otherwise Lifetime counts 0 to WaitTime1, which takes
                            // WaitTime1 + 1 ticks, without moving the object.
                            if (this.WaitTime1 == 0)
                            {
                                this.CurrentX = this.StartX;
                                this.CurrentY = this.StartY;
                                this.Lifetime = 0;
                                this.MoveState = 2;
                            }
                            else
                            {
                                if (System.Convert.ToInt32(this.Lifetime) >= System.Convert.ToInt32(this.WaitTime1))
                                {
                                    this.Lifetime = 0;
                                    this.MoveState = 2;
                                }
                                else
                                {
                                    this.Lifetime += 1;
                                }
                            }
                        }break;
                    case 2: {
                            // MoveTime1
                            if (System.Convert.ToInt32(this.Lifetime) >= System.Convert.ToInt32(this.MoveTime1))
                            {
                                this.Lifetime = 0;
                                this.MoveState = 3;
                                this.CurrentX = this.TargetX;
                                this.CurrentY = this.TargetY;
                            }
                            else
                            {
                                // Lifetime is incremented before interpolating, so the object
                                // advances on the first tick. With StartX 0, TargetX 100 and
                                // MoveTime1 4, the ticks give 25, 50, 75 and 100, and the fifth
                                // tick snaps to the target and enters phase 3.
                                this.Lifetime += 1;

                                // When start and target are equal on an axis, neither branch runs
                                // and that axis keeps its value.
                                if (this.StartX < this.TargetX)
                                {
                                    int diffx = (int)((this.TargetX - this.StartX) * ((float)this.Lifetime / (float)this.MoveTime1));
                                    this.CurrentX = this.StartX + diffx;
                                }
                                else if (this.StartX > this.TargetX)
                                {
                                    int diffx = (int)((this.StartX - this.TargetX) * ((float)this.Lifetime / (float)this.MoveTime1));
                                    this.CurrentX = this.StartX - diffx;
                                }

                                if (this.StartY < this.TargetY)
                                {
                                    int diffy = (int)((this.TargetY - this.StartY) * ((float)this.Lifetime / (float)this.MoveTime1));
                                    this.CurrentY = this.StartY + diffy;
                                }
                                else if (this.StartY > this.TargetY)
                                {
                                    int diffy = (int)((this.StartY - this.TargetY) * ((float)this.Lifetime / (float)this.MoveTime1));
                                    this.CurrentY = this.StartY - diffy;
                                }
                            }
                        } break;
                    case 3: {
                            // Matches phase 1 but waits at the target for WaitTime2.
                            if (this.WaitTime2 == 0)
                            {
                                this.CurrentX = this.TargetX;
                                this.CurrentY = this.TargetY;
                                this.Lifetime = 0;
                                this.MoveState = 4;
                            }
                            else
                            {
                                if (System.Convert.ToInt32(this.Lifetime) >= System.Convert.ToInt32(this.WaitTime2))
                                {
                                    this.Lifetime = 0;
                                    this.MoveState = 4;
                                }
                                else
                                {
                                    this.Lifetime += 1;
                                }
                            }
                        } break;
                    case 4: {
                            // Runs from the target back toward the start over MoveTime2. With
                            // StartX 0, TargetX 100 and MoveTime2 4, the ticks give 75, 50, 25 and
                            // 0, then the object snaps to start in phase 1.
                            if (System.Convert.ToInt32(this.Lifetime) >= System.Convert.ToInt32(this.MoveTime2))
                            {
                                this.Lifetime = 0;
                                this.MoveState = 1;
                                this.CurrentX = this.StartX;
                                this.CurrentY = this.StartY;
                            }
                            else
                            {
                                this.Lifetime += 1;
                                if (this.StartX < this.TargetX)
                                {
                                    int diffx = (int)((this.TargetX - this.StartX) * ((float)this.Lifetime / (float)this.MoveTime2));
                                    this.CurrentX = this.TargetX - diffx;
                                }
                                else if (this.StartX > this.TargetX)
                                {
                                    int diffx = (int)((this.StartX - this.TargetX) * ((float)this.Lifetime / (float)this.MoveTime2));
                                    this.CurrentX = this.TargetX + diffx;
                                }

                                if (this.StartY < this.TargetY)
                                {
                                    int diffy = (int)((this.TargetY - this.StartY) * ((float)this.Lifetime / (float)this.MoveTime2));
                                    this.CurrentY = this.TargetY - diffy;
                                }
                                else if (this.StartY > this.TargetY)
                                {
                                    int diffy = (int)((this.StartY - this.TargetY) * ((float)this.Lifetime / (float)this.MoveTime2));
                                    this.CurrentY = this.TargetY + diffy;
                                }
                            }
                        } break;
                    // Reached for MoveState 0, which both constructors set, and for any value
                    // above 4. The object is parked at 0, 0 until reset() sets a valid phase.
                    default: {
                            this.CurrentX = 0;
                            this.CurrentY = 0;
                        } break;
                }
            }
        }
        
        /// <summary>
        /// Restarts the cycle at phase 1 on the start position. Call it after construction or after
        /// editing endpoints, so that move() begins from a consistent state.
        /// </summary>
        public void reset()
        {
            this.Lifetime = 0;
            this.MoveState = 1;
            this.CurrentX = this.StartX;
            this.CurrentY = this.StartY;
        }
    }
}
