/*
 * Console front end for level data. It prints the 100×100 cell grid and the object list, and it
 * reads typed values through prompt loops that repeat until the input converts. createObject,
 * createCell and createBlupi chain those prompts into new objects. Positions are entered as a tile
 * index times 64 plus an offset, and a fixed nudge is added on top. Display methods catch any
 * exception and print only its message.
 */
using System;
using XEdit_Mapper.Map;

namespace XEdit_Mapper.Serializer
{
    /// <summary>
    /// Diese statische Klasse kann verwendet werden um bestimmte
    /// Ausgaben in der Console abzuarbeiten.
    /// </summary>
    public static class ConsoleHelper
    {
        public static void showmap(Level pLevel)
        {
            try
            {
                Console.WriteLine();
                // The outer loop walks rows and the inner loop walks columns, so the first index
                // of Levelinhalt is x. A grid smaller than 100×100 makes the indexer throw, and
                // the catch then stops output partway through.
                for (int c = 0; c < 100; c++)
                {
                    for (int a = 0; a < 100; a++)
                    {
                        Console.Write(pLevel.Levelinhalt[a, c].ToString());
                    }
                    Console.WriteLine();
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }
        }

        public static void showmapXY(Level pLevel, int pX, int pY)
        {
            try
            {
                Console.WriteLine();
                for (int c = 0; c < 100; c++)
                {
                    for (int a = 0; a < 100; a++)
                    {
                        // Only the cell at (pX, pY) is drawn in the highlight colours. Afterwards
                        // the colours are set to black and gray rather than to whatever was set
                        // before.
                        if ((pX == a) && (pY == c))
                        {
                            Console.BackgroundColor = ConsoleColor.Yellow;
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            Console.Write(pLevel.Levelinhalt[a, c].ToString());
                            Console.BackgroundColor = ConsoleColor.Black;
                            Console.ForegroundColor = ConsoleColor.Gray;
                        } else
                        {
                            Console.Write(pLevel.Levelinhalt[a, c].ToString());
                        }
                        
                    }
                    Console.WriteLine();
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }
        }


        public static void showinfo(Level pLevel)
        {
            try
            {
                Console.WriteLine(pLevel.ToString());
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }
        }

        public static UInt32 getUIntByUser(String pMessage)
        {
            UInt32 result = 0;
            bool isAllowed = false;
            do
            {
                try
                {
                    Console.Write(pMessage + " -> ");
                    // Non-numeric text throws FormatException and negative numbers throw
                    // OverflowException, and either case repeats the prompt. A null read, at end
                    // of input, converts to 0 and is accepted.
                    result = Convert.ToUInt32(Console.ReadLine());
                    isAllowed = true;
                }
                catch (Exception)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Please enter a valid value;");
                    Console.ForegroundColor = ConsoleColor.Gray;
                }
            } while (isAllowed == false);

            return result;
        }

        public static void showobjects(Level pLevel)
        {
            try
            {
                int c = 0;
                foreach (LevelObjekt z in pLevel.Levelobjekte)
                {
                    Console.WriteLine("Nr:"+c+" - "+ z.ToString());
                    c++;
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }
        }

        public static LevelObjekt createObject()
        {
            LevelObjekt Neu = new LevelObjekt();

            Neu.ObjectType = getUIntByUser("Object Type");
            // Only these seven types are asked for a sprite. Every other type gets Spritetype 1
            // and SpriteNr 1, whereas the constructor leaves SpriteNr at 0.
            if ((Neu.ObjectType == 1) || (Neu.ObjectType == 12) || (Neu.ObjectType == 18) || (Neu.ObjectType == 32) || (Neu.ObjectType == 33) || (Neu.ObjectType == 47) || (Neu.ObjectType == 48))
            {
                Neu.Spritetype = getUIntByUser("Sprite Type");
                Neu.SpriteNr = getUIntByUser("Sprite Nr");
            }
            else
            {
                Neu.Spritetype = 1;
                Neu.SpriteNr = 1;
            }

            // Tile 3 with offset 10 gives 3 × 64 + 10 + 2 = 204. Y gets +4 instead of +2.
            Neu.StartX = getIntByUser("Position X1")*64;
            Neu.StartX += getIntByUser("Offset X1");
            Neu.StartY = getIntByUser("Position Y1")*64;
            Neu.StartY += getIntByUser("Offset Y1");
            Neu.StartX += 2;
            Neu.StartY += 4;

            if (getyesnobyuser("Object is moving?"))
            {
                Neu.TargetX = getIntByUser("Position X2") * 64;
                Neu.TargetX += getIntByUser("Offset X2");
                Neu.TargetY = getIntByUser("Position Y2") * 64;
                Neu.TargetY += getIntByUser("Offset Y2");
                Neu.TargetX += 2;
                Neu.TargetY += 4;


                Neu.WaitTime1 = getUIntByUser("Wait Time 1");
                Neu.WaitTime2 = getUIntByUser("Wait Time 2");
                Neu.MoveTime1 = getUIntByUser("Move Time 1");
                Neu.MoveTime2 = getUIntByUser("Move Time 2");
            } else
            {
                // A still object's target equals its start, so isMoving() is false and its times
                // stay 0.
                Neu.TargetX = Neu.StartX;
                Neu.TargetY = Neu.StartY;
            }
            // MoveState is still 0 from the constructor, so reset() is needed before move()
            // animates the object.
            Neu.CurrentX = Neu.StartX;
            Neu.CurrentY = Neu.StartY;

            return Neu;
        }

        public static Zelle createCell()
        {
            // The cell's default 65535 ids are replaced right away by the two entered ids.
            Zelle Neu = new Zelle();
            Neu.Foreground = new Block(getUIntByUser("Block Type"));
            Neu.Hintergr = new Dekor(getUIntByUser("Decor Type"));
            return Neu;
        }

        public static Blupi createBlupi()
        {
            Blupi Neu = new Blupi();
            Neu.StartX = getIntByUser("Position X1") * 64;
            Neu.StartX += getIntByUser("Offset X1");
            Neu.StartY = getIntByUser("Position Y1") * 64;
            Neu.StartY += getIntByUser("Offset Y1");
            Neu.StartX += 2;
            // Y gets +6 here, unlike the +4 used for level objects.
            Neu.StartY += 6; 
            
            // A yes answer stores Facing 1, and any other answer stores 2.
            if (getyesnobyuser("Facing left"))
            {
                Neu.Facing = 1;
            } else
            {
                Neu.Facing = 2;
            }

            return Neu;
        }

        public static int getIntByUser(String pMessage)
        {
            int result = 0;
            bool isAllowed = false;
            do
            {
                try
                {
                    Console.Write(pMessage + " -> ");
                    result = Convert.ToInt32(Console.ReadLine());
                    isAllowed = true;
                }
                catch (Exception)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Please enter a valid value");
                    Console.ForegroundColor = ConsoleColor.Gray;
                }
            } while (isAllowed == false);

            return result;
        }

        public static int getIntByUser(String pMessage, int pStart, int pEnd)
        {
            int result = 0;
            bool isAllowed = false;
            do
            {
                try
                {
                    Console.Write(pMessage + " -> ");
                    result = Convert.ToInt32(Console.ReadLine());

                    // Both bounds are inclusive: with 0 and 99, both 0 and 99 are accepted and 100
                    // is refused.
                    if ((pStart <= result) && (result <= pEnd))
                    {
                        isAllowed = true;
                    } else
                    {
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.WriteLine("Please enter a valid value");
                        Console.ForegroundColor = ConsoleColor.Gray;
                    }
                }
                catch (Exception)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Please enter a valid value");
                    Console.ForegroundColor = ConsoleColor.Gray;
                }
            } while (isAllowed == false);

            return result;
        }

        public static String getStringByUser(String pMessage)
        {
            String result = ""; 
            bool isAllowed = false;
            do
            {
                try
                {
                    Console.Write(pMessage + " -> ");
                    result = Console.ReadLine();
                        // Any line is accepted, including an empty one. At end of input ReadLine
                        // yields null, which is returned.
                        isAllowed = true;

                }
                catch (Exception)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Please enter a valid value");
                    Console.ForegroundColor = ConsoleColor.Gray;
                }
            } while (isAllowed == false);

            return result;
        }


        /// <summary>
        /// Accepts input up to pLength characters inclusive. The error text refers to a level name.
        /// At end of input it returns null instead of repeating.
        /// </summary>
        public static String getStringByUser(String pMessage, int pLength)
        {
            String result = "";
            bool isAllowed = false;
            do
            {
                try
                {
                    Console.Write(pMessage + " -> ");
                    result = Console.ReadLine();
                    // The null test comes first, so Length is never read on null input.
                    if (result == null || result.Length <= pLength)
                    {
                        isAllowed = true;
                    }
                    else
                    {
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.WriteLine("Too long levelname");
                        Console.ForegroundColor = ConsoleColor.Gray;
                    }
                }
                catch (Exception)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Please enter a valid value");
                    Console.ForegroundColor = ConsoleColor.Gray;
                }
            } while (isAllowed == false);

            return result;
        }

        public static bool getyesnobyuser(String pMessage)
        {
            bool result = false;
            String answ;
            bool isAllowed = false;
            do
            {
                try
                {
                    Console.Write(pMessage + " (y/n)-> ");
                    answ = Console.ReadLine();
                    // Only an exact "y" or "Y" yields true. Input such as "yes", an empty line or
                    // end of input yields false, and the loop ends after the first read.
                    if ((answ == "y") || (answ == "Y"))
                    {
                        result = true;
                        isAllowed = true;
                    }
                    else

                    {
                        isAllowed = true;
                    }
                }
                catch (Exception)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Please enter a valid value;");
                    Console.ForegroundColor = ConsoleColor.Gray;
                }
            } while (isAllowed == false);

            return result;
        }

        /// <summary>
        /// Extension method that removes every run of characters outside the printable range from
        /// space to tilde. Tabs, newlines and accented letters are dropped, so "Lévél\t1" becomes
        /// "Lvl1". Null input throws from Regex.Replace.
        /// </summary>
        public static String TrimNonAscii(this String value)
        {
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[^ -~]+");
            return rgx.Replace(value, "");
        }
    }
}
