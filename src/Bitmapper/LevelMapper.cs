/*
 * Renders a loaded level into one 6400 by 6400 PNG file. drawMap first cuts four sprite sheets
 * from the Sprites folder under the application directory into lists of equal cells. It then
 * paints layers in a fixed order, each switched by a flag: the tiled backdrop, 128-pixel
 * decoration cells, 64-pixel foreground tiles, the 200 object slots and the four start figures, so
 * later layers cover earlier ones. Cell numbers, sprite numbers and object types index straight
 * into those cell lists, mostly after a check against the list length. Progress goes to the
 * console, and the finished bitmap is saved to the given path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using XEdit_Mapper.MVC_View;

namespace XEdit_Mapper.Bitmapper
{
    /// <summary>
    /// Holds only the view passed to its constructor; all drawing happens in drawMap.
    /// </summary>
    public class LevelMapper
    {
        MainView theMainView;


        /// <summary>
        /// pLevel supplies a 100 by 100 cell grid, 200 object slots and four figures.
        /// SpeedyEggbert1 picks the backdrop folder, the other flags switch layers, and pDetails
        /// also controls move paths and the overlays on types 1, 12 and 18. The sprite sheets are
        /// opened with new Bitmap, so a missing sheet throws before any drawing happens.
        /// </summary>
        public void drawMap(Map.Level pLevel, String pSavePath, bool SpeedyEggbert1 = false, bool pBackground = true, bool pDecorations = true, bool pTiles = true, bool pObjects = true, bool pDetails = true)
        {
            // All sprite paths are built by appending backslash-separated folder names to the
            // application's base directory.
            string baseDir   = System.AppDomain.CurrentDomain.BaseDirectory + @"Sprites\";
            string TileDir   = baseDir + @"Tiles\";
            string BackDir1  = baseDir + @"Backgrounds_SB1\";
            string BackDir2  = baseDir + @"Backgrounds_SB2\";

            //ist 6400 * 6400 groß
            Bitmap theBitmap = new Bitmap(6400, 6400);

            //zum zeichnen
            Graphics theGraphics = Graphics.FromImage(theBitmap);

            //erstmal alles blau machen
            theGraphics.Clear(Color.Blue);

            //----Erstmal die bilder in den Speicher laden bevor es losgeht


            //die Tilebilder

            //Explo-Elemente

            //Hintergründe hinter explosiven Blöcken

            Bitmap lExploPicture = new Bitmap(TileDir + @"Explo.png");

            // The explosion sheet is read as a grid of 128-pixel cells; integer division drops any
            // partial column or row, so a 600-pixel-wide sheet yields 4 columns.
            int lAnzahlExploX = lExploPicture.Width / 128;

            int lAnzahlExploY = lExploPicture.Height / 128;

            // Cells are added row by row, so cell n sits at column n % columns and row n /
            // columns; with 4 columns, cell 6 is the rectangle at (256, 128).
            List<Rectangle> lExploList = new List<Rectangle>();

            for (int a = 0; a < lAnzahlExploY; a++)
            {
                for (int i = 0; i < lAnzahlExploX; i++)
                {
                    Rectangle TempRect = new Rectangle(i * 128, a * 128, 128, 128);
                    lExploList.Add(TempRect);
                }
            }

            //Haupttiles

            //Elemente 1 (Objekte)

            Bitmap lTilePicture = new Bitmap(TileDir + @"Object.png");

            // The object sheet uses 64-pixel cells with the same row-by-row numbering; it feeds
            // the foreground tiles, the move-path markers and the backing tiles of types 1, 12 and
            // 18.
            int lAnzahlTileX = lTilePicture.Width / 64;

            int lAnzahlTileY = lTilePicture.Height / 64;

            List<Rectangle> lTileList = new List<Rectangle>();

            for (int a = 0; a < lAnzahlTileY; a++)
            {
                for (int i = 0; i < lAnzahlTileX; i++)
                {
                    Rectangle TempRect = new Rectangle(i * 64, a * 64, 64, 64);
                    lTileList.Add(TempRect);
                }
            }

            //Elemente 2 (Details)

            Bitmap lObjPicture = new Bitmap(TileDir + @"Element_2.png");

            // The detail sheet is indexed by object type, so type t draws cell t of this 64-pixel
            // grid.
            int lAnzahlObjX = lObjPicture.Width / 64;

            int lAnzahlObjY = lObjPicture.Height / 64;

            List<Rectangle> lObjList = new List<Rectangle>();

            for (int a = 0; a < lAnzahlObjY; a++)
            {
                for (int i = 0; i < lAnzahlObjX; i++)
                {
                    Rectangle TempRect = new Rectangle(i * 64, a * 64, 64, 64);
                    lObjList.Add(TempRect);
                }
            }

            //Blupistart

            Bitmap lBlupiStartPicture = new Bitmap(TileDir + @"BlupiStart2.png");

            // Cells are later picked as 2 * figure + facing, so each figure needs two consecutive
            // cells in figure order.
            int lAnzahlBlupiStartX = lBlupiStartPicture.Width / 64;

            int lAnzahlBlupiStartY = lBlupiStartPicture.Height / 64;

            List<Rectangle> lBlupiStartList = new List<Rectangle>();

            for (int a = 0; a < lAnzahlBlupiStartY; a++)
            {
                for (int i = 0; i < lAnzahlBlupiStartX; i++)
                {
                    Rectangle TempRect = new Rectangle(i * 64, a * 64, 64, 64);
                    lBlupiStartList.Add(TempRect);
                }
            }





            Console.WriteLine("Drawing the background...");
            //#################Hintergrund	###################################

            if (pBackground)
            {
                //Decor-Bild in den speicher laden
                try
                {
                    // Any failure while loading or drawing the backdrop is swallowed by the empty
                    // catch, leaving the blue fill visible.
                    Image DecoPicture;
                    //jenachdem welches Spiel gewählt ist wird der entsprechende Decor in groß geladen
                    if (SpeedyEggbert1)
                    {
                        // The file name pads the background number to three digits, so Background
                        // 7 loads decor007.png from the folder of the chosen game.
                        DecoPicture = Image.FromFile(BackDir1 + @"decor" + string.Format("{0:000}", pLevel.Background) + ".png");
                    }
                    else
                    {
                        DecoPicture = Image.FromFile(BackDir2 + @"decor" + string.Format("{0:000}", pLevel.Background) + ".png");
                    }

                    //Hintergrund vervielfältigen das er überall da ist wo er hingehört

                    for (int j = 0; j < 10; j++)
                    {
                        // DrawImage scales the backdrop to 640 by 480 whatever its file size. Ten
                        // columns of copies span the full 6400 width, while fourteen rows reach
                        // 6720, so the last row is clipped at the bottom edge.
                        for (int i = 0; i < 14; i++)
                        {
                            //zur hauptbitmap hinzufügen
                            theGraphics.DrawImage(DecoPicture, new System.Drawing.Rectangle(new Point(j * 640, i * 480), (new Size(640, 480))));
                            Console.WriteLine("Drawn decor on {0}, {1}", j, i);
                        }
                    }

                    // Reached only when every copy was drawn; an exception skips this line.
                    DecoPicture.Dispose();
                }
                catch (Exception)
                {
                }
            }
            Console.WriteLine("Drawing the decorations...");
            //###################################Level-Dekorationen#################

            if (pDecorations)
            {
                // The grid's first index is the horizontal position: cell [j, i] lands at (j * 64,
                // i * 64), so [3, 5] is drawn at (192, 320). Decoration cells are 128 pixels on
                // this 64-pixel grid, so each one spills into the cells to its right and below,
                // and later cells in the loop paint over that overflow.
                for (int i = 0; i < 100; i++)
                {
                    for (int j = 0; j < 100; j++)
                    {
                        //wenn der status des Dekoelements in der Liste ist:
                        if (pLevel.Levelinhalt[j, i].Hintergr.Number < lExploList.Count)
                        {
                            //aktuellen aus der lExploList hohlen und in einem neuen Bitmap speichern.

                            int lAktNummer = Convert.ToInt32(pLevel.Levelinhalt[j, i].Hintergr.Number);

                            PixelFormat lFormat = lExploPicture.PixelFormat;

                            // Clone copies one cell into a new bitmap in the sheet's own pixel
                            // format. It is disposed right after drawing, so only one cell copy is
                            // alive at a time.
                            Bitmap lExploElement = lExploPicture.Clone(lExploList[lAktNummer], lFormat);

                            //das gerade generierte Bitmap, in die Hauptbitmap (g) an die gegebene stelle, nach dem da vorne rum schon bilder drin sind, zeichnen
                            theGraphics.DrawImage(lExploElement,       
                                                  new Rectangle
                                                  (new Point(j * 64, i * 64), 
                                                    (new Size(128, 128))));
                            lExploElement.Dispose();

                            Console.WriteLine("Drawn explo-element on {0}, {1}", j, i);

                        }

                    }
                }
            }
            Console.WriteLine("Drawing the tiles...");
            //#####################Level-Tiles#################################

            if (pTiles)
            {
                // Foreground tiles fill their 64-pixel cell exactly and cover the decorations; a
                // number with no cell in the sheet leaves that cell showing the layers below.
                for (int i = 0; i < 100; i++)
                {
                    for (int j = 0; j < 100; j++)
                    {
                        //wenn die gewünschen Grafiken bereits vorhanden sind:
                        if (pLevel.Levelinhalt[j, i].Foreground.Number < lTileList.Count)
                        {
                            //das gewünschte grafische Objekt holen
                            int lAktNummer = Convert.ToInt32(pLevel.Levelinhalt[j, i].Foreground.Number);

                            //Format des momentanen einpasst
                            PixelFormat lFormat = lTilePicture.PixelFormat;

                            //dann eine Kopie zeichnen
                            Bitmap lTileElement = lTilePicture.Clone(lTileList[lAktNummer], lFormat);

                            //dann das eine eben gezeichnet Bitmap,in die Hauptbitmap (g) an die gegebene stelle zeichnen
                            theGraphics.DrawImage(lTileElement, new Rectangle(new Point(j * 64, i * 64), (new Size(64, 64))));
                            lTileElement.Dispose();

                            Console.WriteLine("Drawn tile on {0}, {1}", j, i);
                        }
                    }
                }
            }

            Console.WriteLine("Drawing the objects...");

            //######################Level-Objekte###############################
            if (pObjects)
            {
                // All 200 object slots are visited; a slot for which exists() is false is skipped
                // without a console line.
                for (int x = 0; x < 200; x++)
                {
                    //wenn das betrachtete Objekt existiert
                    if (pLevel.Levelobjekte[x].exists())
                    {
                        int x1, y1, x2, y2, X, Y;

                        //jenachdem ob das Objekt sich bewegt wird es unterschiedlich abgespeichert
                        if (pLevel.Levelobjekte[x].isMoving())
                        {
                            // Moving objects are drawn at their current position unchanged;
                            // ladeLevel sets that position equal to the start position when
                            // loading.
                            x1 = pLevel.Levelobjekte[x].StartX;
                            y1 = pLevel.Levelobjekte[x].StartY;
                            x2 = pLevel.Levelobjekte[x].TargetX;
                            y2 = pLevel.Levelobjekte[x].TargetY;
                            X  = pLevel.Levelobjekte[x].CurrentX;
                            Y  = pLevel.Levelobjekte[x].CurrentY;

                            pLevel.Levelobjekte[x].hasYOffsetWhenMoving();

                            if
                            (pDetails)
                            {
                                //eine weiße Linie von Start nach Ziel
                                Pen lPen = new Pen(Color.White, 3);

                                // The +31 offsets move the path's end points near the middle of
                                // each 64-pixel cell, so a start at (640, 320) draws from (671,
                                // 351).
                                theGraphics.DrawLine(lPen, new Point(x1+31, y1+31),new Point(x2+31,y2+31));
                                lPen.Dispose();

                                //Startbild
                                PixelFormat lObjFormat = lTilePicture.PixelFormat;
                                // Cells 30 and 31 of the object sheet mark the start and the
                                // target. These indices are not range-checked, so the sheet needs
                                // at least 32 cells.
                                Bitmap lObjPhase = lTilePicture.Clone(lTileList[30], lObjFormat);
                                theGraphics.DrawImage(lObjPhase, new Rectangle(new Point(x1, y1), (new Size(64, 64))));
                                lObjPhase.Dispose();

                                //Zielbild
                                lObjPhase = lTilePicture.Clone(lTileList[31], lObjFormat);
                                theGraphics.DrawImage(lObjPhase, new Rectangle(new Point(x2, y2), (new Size(64, 64))));
                                lObjPhase.Dispose();
                            }


                        }
                        else
                        {
                            // Static objects are shifted one pixel left and four up by default,
                            // and the switch then corrects this per type. Types 3 and 31 return to
                            // the stored Y, type 6 moves four more up for eight in total, and
                            // types 1, 12 and 18 return to the stored position on both axes. For
                            // example, type 6 at (200, 100) is drawn at (199, 92).
                            X = pLevel.Levelobjekte[x].CurrentX - 1;
                            Y = pLevel.Levelobjekte[x].CurrentY - 4;

                            switch (pLevel.Levelobjekte[x].ObjectType)
                            {
                                case 3:
                                case 31:
                                    Y += 4;
                                    break;

                                case 6:
                                    Y -= 4;
                                    break;

                                case 1:
                                case 12:
                                case 18:
                                    X += 1;
                                    Y += 4;
                                    break;
                            }
                        }
                        //wenn das Objekt einen Hintergrund hat
                        if (pLevel.Levelobjekte[x].ObjectType == 1 
                            || pLevel.Levelobjekte[x].ObjectType == 12
                            || pLevel.Levelobjekte[x].ObjectType == 18)
                        {
                            // Types 1, 12 and 18 first get a backing tile from the object sheet,
                            // chosen by SpriteNr, so the detail sprite drawn next sits on top of
                            // it; errors here are swallowed.
                            try
                            {
                                //zuerst eine Kontrolle, ob das auch vorhandene Bilder sind und der Nummer im Eierschalenwert entsprechen
                                if 
                                (
                                    pLevel.Levelobjekte[x].SpriteNr < lTileList.Count)
                                {
                                    int lAktNummer = Convert.ToInt32(pLevel.Levelobjekte[x].SpriteNr);
                                    PixelFormat lFormat = lTilePicture.PixelFormat;
                                    Bitmap lTileElementForeg = lTilePicture.Clone(lTileList[lAktNummer], lFormat);
                                    theGraphics.DrawImage(lTileElementForeg,
                                    new Rectangle(new Point(X, Y), (new Size(64, 64))));
                                    lTileElementForeg.Dispose();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                        //wenn das Bild "Detailgrafiken" vorhanden sind
                        if (pLevel.Levelobjekte[x].ObjectType < lObjList.Count)
                        {
                            //bestimmt die Dekos die relativ uninteressant sind ob sie gezeichnet werden oder nicht.
                            if 
                            (pLevel.Levelobjekte[x].ObjectType != 1 
                            && pLevel.Levelobjekte[x].ObjectType != 12 
                            && pLevel.Levelobjekte[x].ObjectType != 18
                            || pDetails)
                            {

                                //in einer integer-variablen abspeichern, welche Nummer das benötigte Bitmap besitzt
                                int lAktNummer = Convert.ToInt32(pLevel.Levelobjekte[x].ObjectType);

                                //dann das passende Bild holen und auf die Hauptbitmap zeichnen
                                PixelFormat lFormat = lObjPicture.PixelFormat;
                                // Every in-range type other than 1, 12 and 18 reaches this point.
                                // Those three get here only when pDetails is set, because && binds
                                // tighter than || in the test above.
                                Bitmap lObjElement = lObjPicture.Clone(lObjList[lAktNummer], lFormat);
                                theGraphics.DrawImage(lObjElement, new Rectangle(new Point(X, Y), (new Size(64, 64))));
                                lObjElement.Dispose();

                            }

                        }

                        Console.WriteLine("Drawn object #{0}", x);
                    }

                }
            }
            Console.WriteLine("Drawing the blupis...");
            //########################Blupis des levels #################################

            if (pObjects)
            {
                // Figures are drawn from index 3 down to 0, so figure 0 ends up on top where they
                // overlap. This layer also depends on pObjects.
                for (int i = 3; i >= 0; i--)
                {

                    int lAktBild = 0;
                    if (pLevel.Blupis[i].Facing == 2)
                    {
                        lAktBild = 1;
                    }
                    // The frame is 2 * figure, plus 1 when Facing is 2. Figure 1 facing 2 uses
                    // cell 3, and figure 2 with any other facing uses cell 4. The index is not
                    // range-checked.
                    lAktBild = (2 * i) + lAktBild;

                    int X = pLevel.Blupis[i].StartX;
                    // The figure is drawn six pixels above its stored start position.
                    int Y = pLevel.Blupis[i].StartY - 6;


                    PixelFormat lObjFormat = lBlupiStartPicture.PixelFormat;
                    Bitmap lObjPhase = lBlupiStartPicture.Clone(lBlupiStartList[lAktBild], lObjFormat);
                    theGraphics.DrawImage(lObjPhase, new Rectangle(new Point(X, Y), (new Size(64, 64))));
                    lObjPhase.Dispose();
                }
            }

            //##############################Aufräumen vom Bitmapper##################################

            //Speichert das Bitmap an das angegebene Ziel
            theBitmap.Save(pSavePath, ImageFormat.Png);

            //Bilder und Zeichenfläche freigeben
            lExploPicture.Dispose();
            // The sheets, the drawing surface and the canvas are released only after the PNG has
            // been saved.
            lTilePicture.Dispose();
            lObjPicture.Dispose();
            lBlupiStartPicture.Dispose();
            theGraphics.Dispose();
            theBitmap.Dispose();

            Console.WriteLine("Drawing compledet...");
        }

        /// <summary>
        /// Keeps the given view in theMainView; nothing else is set up.
        /// </summary>
        public LevelMapper(MainView pMainView)
        {
            this.theMainView = pMainView;
        }
    }
}
