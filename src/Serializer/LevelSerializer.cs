/*
 * Converts between a Level object and a fixed 50468-byte little-endian file image. ladeLevel
 * checks the length, then reads fields at fixed offsets: header values, the figures' start
 * positions and facings, a 40-byte name, two 10000-entry tables of 16-bit cell values and 200
 * object records of 48 bytes each. serialisiereLevel writes the same fields back at the same
 * offsets into a zeroed buffer, and speichereLevel writes that buffer to disk. Integer fields go
 * through SerializerHelperMethods, whose converters choose 16 or 32 bits from the array length or
 * from a length argument.
 */
using System;
using System.Text;
using System.IO;
using XEdit_Mapper.Map;

namespace XEdit_Mapper.Serializer
{
    public static class LevelSerializer
    {
        //Statische Methoden

        //Eine Level-Datei von einem bestimmten Pfad laden.
        public static Level ladeLevel(String pPath)
        {
            // Offsets used are 212 and 216 for width and height (4 bytes each), 222 for music and
            // 224 for background (2 each), 328 to 359 for start X and Y per figure, 360 to 375 for
            // facings, 376 to 415 for the name, 868 for foreground cells, 20868 for background
            // cells, and 40868 for object records up to the end at 50468.
            Level loadedLevel = new Level();

            // ReadAllBytes throws if the path cannot be read; nothing is parsed until the whole
            // file is in memory.
            byte[] lLevelData = File.ReadAllBytes(pPath);

            //Kontrolle, ob das Level überhaupt korrekt gelesen wird.

            if (lLevelData.Length != 50468)
            {
                // Only the exact length is checked. 868 header bytes plus 2 × 20000 cell bytes
                // plus 200 × 48 object bytes make 50468, so every offset read below is in range.
                throw new Exception("The file cannot be loaded - invalid file size!");
            }
            //Hier geht das Level lesen los
            //Levelzellen
            int i = 0;
            // i counts the first grid index and j the second; j wraps after 99, so entry k is
            // stored at [k / 100, k % 100].
            int j = 0;
            // Reads 10000 two-byte entries from 868 to 20867, and each entry's background value
            // sits exactly 20000 bytes later. For example, pos 1070 is entry 101, stored in [1,
            // 1], with its background at 21070.
            for (int pos = 868; pos < 20868; pos = pos + 2)
            {
                if (j <= 99 && i <= 99)
                {
                    // A two-element array makes getLowEndianValue read a 16-bit value.
                    uint foreg = SerializerHelperMethods.getLowEndianValue(new byte[] { lLevelData[pos], lLevelData[pos + 1] });

                    uint hintergr = SerializerHelperMethods.getLowEndianValue(new byte[] { lLevelData[20000 + pos], lLevelData[20000 + pos + 1] });

                    loadedLevel.Levelinhalt[i, j] = new Zelle(foreg, hintergr);

                }

                if (j == 99)
                {
                    j = 0;
                    i++;
                }
                else
                {
                    j++;
                }
            }

            byte[] temparray = new byte[40];

            //Der Levelname
            for (int i3 = 376; i3 <= 415; i3++)
            {
                temparray[i3 - 376] = lLevelData[i3];
            }
            // Encoding.Default decodes all 40 bytes as one string, so zero padding after a short
            // name is kept as '\0' characters.
            loadedLevel.Name = Encoding.Default.GetString(temparray);


            // temparray is reallocated whenever the field width changes, because the helpers read
            // 16 or 32 bits according to the array's length.
            temparray = new byte[4];
            //X-Länge auf dem Level
            temparray[0] = lLevelData[212];
            temparray[1] = lLevelData[213];
            temparray[2] = lLevelData[214];
            temparray[3] = lLevelData[215];
            loadedLevel.DimensionX = SerializerHelperMethods.getLowEndianValue(temparray);

            //Y-Länge auf dem Level
            temparray[0] = lLevelData[216];
            temparray[1] = lLevelData[217];
            temparray[2] = lLevelData[218];
            temparray[3] = lLevelData[219];
            loadedLevel.DimensionY = SerializerHelperMethods.getLowEndianValue(temparray);

            temparray = new byte[2];
            //HintergrundMusik
            temparray[0] = lLevelData[222];
            temparray[1] = lLevelData[223];
            loadedLevel.Music = SerializerHelperMethods.getLowEndianValue(temparray);

            //hintergrund
            temparray[0] = lLevelData[224];
            temparray[1] = lLevelData[225];
            loadedLevel.Background = SerializerHelperMethods.getLowEndianValue(temparray);

            temparray = new byte[4];
            //Blupigesichter
            for (int i4 = 0; i4 < 4; i4++)
            {
                {
                    // The facing of figure n sits at 360 + 4n, so figure 2 uses bytes 368 to 371.
                    temparray[0] = lLevelData[360 + i4 * 4];
                    temparray[1] = lLevelData[360 + i4 * 4 + 1];
                    temparray[2] = lLevelData[360 + i4 * 4 + 2];
                    temparray[3] = lLevelData[360 + i4 * 4 + 3];
                    loadedLevel.Blupis[i4].Facing = SerializerHelperMethods.getLowEndianValue(temparray);
                }
            }

            //Blupi X&Y START
            for (int i2 = 0; i2 < 4; i2++)
            {
                // Each figure has an 8-byte pair at 328 + 8n, with a signed X followed by a signed
                // Y at +4; figure 3's Y is at 356.
                temparray[0] = lLevelData[328 + i2 * 8];
                temparray[1] = lLevelData[328 + i2 * 8 + 1];
                temparray[2] = lLevelData[328 + i2 * 8 + 2];
                temparray[3] = lLevelData[328 + i2 * 8 + 3];
                loadedLevel.Blupis[i2].StartX = SerializerHelperMethods.getLowEndianValueS(temparray);

                temparray[0] = lLevelData[332 + i2 * 8];
                temparray[1] = lLevelData[332 + i2 * 8 + 1];
                temparray[2] = lLevelData[332 + i2 * 8 + 2];
                temparray[3] = lLevelData[332 + i2 * 8 + 3];
                loadedLevel.Blupis[i2].StartY = SerializerHelperMethods.getLowEndianValueS(temparray);
            }
            //Level-Objekte
            int zähler = 0;
            // Reads 200 records of 48 bytes; record n starts at 40868 + 48n, and zähler gives its
            // slot in Levelobjekte.
            for (int pos = 40868; pos < 50468; pos = pos + 48)
            {
                LevelObjekt lLevelObjekt = new LevelObjekt();

                // The 2-byte fields at record offsets 0 to 11 and 40 to 43 are read first, then
                // temparray is resized once for the 4-byte fields at 12 to 39 and 44 to 47.
                temparray = new byte[2];
                //Objekttype
                temparray[0] = lLevelData[pos];
                temparray[1] = lLevelData[pos + 1];
                lLevelObjekt.ObjectType = SerializerHelperMethods.getLowEndianValue(temparray);

                // wenn falscher Objekttype, dann Holzkiste
                if (!LevelObjekt.isReal(lLevelObjekt.ObjectType))
                {
                    // Any type that LevelObjekt.isReal rejects is replaced by 18 here, and that
                    // replacement is what a later save writes back.
                    lLevelObjekt.ObjectType = 18;
                }
                //Bewegungszeit1
                temparray[0] = lLevelData[pos + 2];
                temparray[1] = lLevelData[pos + 3];
                lLevelObjekt.MoveTime1 = SerializerHelperMethods.getLowEndianValue(temparray);

                //Bewegungszeit2
                temparray[0] = lLevelData[pos + 4];
                temparray[1] = lLevelData[pos + 5];
                lLevelObjekt.MoveTime2 = SerializerHelperMethods.getLowEndianValue(temparray);

                //Wartezeit1
                temparray[0] = lLevelData[pos + 6];
                temparray[1] = lLevelData[pos + 7];
                lLevelObjekt.WaitTime1 = SerializerHelperMethods.getLowEndianValue(temparray);

                //Wartezeit2
                temparray[0] = lLevelData[pos + 8];
                temparray[1] = lLevelData[pos + 9];
                lLevelObjekt.WaitTime2 = SerializerHelperMethods.getLowEndianValue(temparray);

                //Zwangsaneinanderkleberei
                temparray[0] = lLevelData[pos + 10];
                temparray[1] = lLevelData[pos + 11];
                // The 2-byte value at record offset 10 is kept in Unknown1 and written back
                // unchanged on save.
                lLevelObjekt.Unknown1 = SerializerHelperMethods.getLowEndianValue(temparray);

                //Lebensdauer
                temparray[0] = lLevelData[pos + 40];
                temparray[1] = lLevelData[pos + 41];
                lLevelObjekt.Lifetime = SerializerHelperMethods.getLowEndianValue(temparray);

                //SpriteType
                temparray[0] = lLevelData[pos + 42];
                temparray[1] = lLevelData[pos + 43];
                lLevelObjekt.Spritetype = SerializerHelperMethods.getLowEndianValue(temparray);

                temparray = new byte[4];
                //Start-X
                temparray[0] = lLevelData[pos + 12];
                temparray[1] = lLevelData[pos + 13];
                temparray[2] = lLevelData[pos + 14];
                temparray[3] = lLevelData[pos + 15];
                // Positions are signed 32-bit values, so negative coordinates survive loading.
                lLevelObjekt.StartX = SerializerHelperMethods.getLowEndianValueS(temparray);

                //Start-Y
                temparray[0] = lLevelData[pos + 16];
                temparray[1] = lLevelData[pos + 17];
                temparray[2] = lLevelData[pos + 18];
                temparray[3] = lLevelData[pos + 19];
                lLevelObjekt.StartY = SerializerHelperMethods.getLowEndianValueS(temparray);

                //Ziel-X
                temparray[0] = lLevelData[pos + 20];
                temparray[1] = lLevelData[pos + 21];
                temparray[2] = lLevelData[pos + 22];
                temparray[3] = lLevelData[pos + 23];
                lLevelObjekt.TargetX = SerializerHelperMethods.getLowEndianValueS(temparray);

                //Ziel-Y
                temparray[0] = lLevelData[pos + 24];
                temparray[1] = lLevelData[pos + 25];
                temparray[2] = lLevelData[pos + 26];
                temparray[3] = lLevelData[pos + 27];
                lLevelObjekt.TargetY = SerializerHelperMethods.getLowEndianValueS(temparray);

                //Aktuell-X
                temparray[0] = lLevelData[pos + 28];
                temparray[1] = lLevelData[pos + 29];
                temparray[2] = lLevelData[pos + 30];
                temparray[3] = lLevelData[pos + 31];
                lLevelObjekt.CurrentX = SerializerHelperMethods.getLowEndianValueS(temparray);

                //Aktuell-Y
                temparray[0] = lLevelData[pos + 32];
                temparray[1] = lLevelData[pos + 33];
                temparray[2] = lLevelData[pos + 34];
                temparray[3] = lLevelData[pos + 35];
                lLevelObjekt.CurrentY = SerializerHelperMethods.getLowEndianValueS(temparray);

                //Bewegung?
                temparray[0] = lLevelData[pos + 36];
                temparray[1] = lLevelData[pos + 37];
                temparray[2] = lLevelData[pos + 38];
                temparray[3] = lLevelData[pos + 39];
                lLevelObjekt.MoveState = SerializerHelperMethods.getLowEndianValue(temparray);

                //Spritenummer
                temparray[0] = lLevelData[pos + 44];
                temparray[1] = lLevelData[pos + 45];
                temparray[2] = lLevelData[pos + 46];
                temparray[3] = lLevelData[pos + 47];
                lLevelObjekt.SpriteNr = SerializerHelperMethods.getLowEndianValue(temparray);

                // The stored current position and move state are overwritten, so each object
                // starts at its start point with MoveState 1. LevelMapper draws moving objects at
                // this position.
                lLevelObjekt.CurrentX = lLevelObjekt.StartX;
                lLevelObjekt.CurrentY = lLevelObjekt.StartY;

                lLevelObjekt.MoveState = 1;

                // Every one of the 200 slots receives a fresh object, including slots whose record
                // is all zero.
                loadedLevel.Levelobjekte[zähler] = lLevelObjekt;
                zähler++;

            }
            return loadedLevel;
        }

        //Gibt das übergebene Level als byte-Array zurück.
        public static byte[] serialisiereLevel(Level pLevel)
        {
            // Every byte not written below stays zero, including the padding after the name and
            // any header bytes the level does not model.
            byte[] lLevelData = new byte[50468];

            byte[] TempArray;

            for (int i = 0; i < lLevelData.Length; i++)
            {
                lLevelData[i] = 0;
            }

            //Der Buildtags werden represäntativ auf 1 und 3 gesetzt
            lLevelData[0] = 1;
            // Bytes 0 and 2 get the fixed values 1 and 3 on every save; ladeLevel never reads
            // them.
            lLevelData[2] = 3;
            //Levelname
            TempArray = Encoding.Default.GetBytes(pLevel.Name);
            // The name's encoded bytes are copied from offset 376 without a terminator. For a
            // short name, the rest of the 40-byte field stays zero from the cleared buffer.
            for (int i = 0; i < TempArray.Length; i++)
            {
                lLevelData[i + 376] = TempArray[i];
            }
            //X-Länge auf dem Level
            TempArray = SerializerHelperMethods.lowEndianToByte(pLevel.DimensionX, 4);
            // Width and height are written as unsigned 4-byte values at the offsets ladeLevel
            // reads them from.
            lLevelData[212] = TempArray[0];
            lLevelData[213] = TempArray[1];
            lLevelData[214] = TempArray[2];
            lLevelData[215] = TempArray[3];
            //Y-Länge auf dem Level
            TempArray = SerializerHelperMethods.lowEndianToByte(pLevel.DimensionY, 4);
            lLevelData[216] = TempArray[0];
            lLevelData[217] = TempArray[1];
            lLevelData[218] = TempArray[2];
            lLevelData[219] = TempArray[3];
            //Hintergrundmusik
            TempArray = SerializerHelperMethods.lowEndianToByte(pLevel.Music, 2);
            // Music, background and every other 2-byte field pass through Convert.ToUInt16, which
            // throws OverflowException for values above 65535.
            lLevelData[222] = TempArray[0];
            lLevelData[223] = TempArray[1];
            //hintergrund
            TempArray = SerializerHelperMethods.lowEndianToByte(pLevel.Background, 2);
            lLevelData[224] = TempArray[0];
            lLevelData[225] = TempArray[1];
            //Blupigesichter
            for (int i2 = 0; i2 < 4; i2++)
            {
                {
                    TempArray = SerializerHelperMethods.lowEndianToByte(pLevel.Blupis[i2].Facing, 4);
                    // Figure n's facing goes to 360 + 4n, matching the loader.
                    lLevelData[360 + i2 * 4] = TempArray[0];
                    lLevelData[360 + i2 * 4 + 1] = TempArray[1];
                    lLevelData[360 + i2 * 4 + 2] = TempArray[2];
                    lLevelData[360 + i2 * 4 + 3] = TempArray[3];
                }
            }
            //Blupi X&Y START
            for (int i = 0; i < 4; i++)
            {
                // Start coordinates use the signed converter, so negative values are stored in
                // two's complement.
                TempArray = SerializerHelperMethods.lowEndianToByteS(pLevel.Blupis[i].StartX, 4);
                lLevelData[328 + i * 8] = TempArray[0];
                lLevelData[328 + i * 8 + 1] = TempArray[1];
                lLevelData[328 + i * 8 + 2] = TempArray[2];
                lLevelData[328 + i * 8 + 3] = TempArray[3];
                TempArray = SerializerHelperMethods.lowEndianToByteS(pLevel.Blupis[i].StartY, 4);
                lLevelData[332 + i * 8] = TempArray[0];
                lLevelData[332 + i * 8 + 1] = TempArray[1];
                lLevelData[332 + i * 8 + 2] = TempArray[2];
                lLevelData[332 + i * 8 + 3] = TempArray[3];
            }
            //Levelzellen
            int zeile = 0;
            // zeile runs from 0 to 9999 as i * 100 + j, the same order ladeLevel reads, so [i, j]
            // round-trips. For example, [2, 5] is written at 868 + 205 × 2 = 1278.
            for (int i = 0; i < 100; i++)
            {
                for (int j = 0; j < 100; j++)
                {
                    TempArray = SerializerHelperMethods.lowEndianToByte(pLevel.Levelinhalt[i, j].Foreground.Number, 2);

                    lLevelData[868 + zeile * 2] = TempArray[0];
                    lLevelData[868 + zeile * 2 + 1] = TempArray[1];

                    TempArray = SerializerHelperMethods.lowEndianToByte(pLevel.Levelinhalt[i, j].Hintergr.Number, 2);

                    // Background cells use 20868 + 2 × zeile, which is 20000 bytes after the
                    // matching foreground value.
                    lLevelData[20868 + zeile * 2] = TempArray[0];
                    lLevelData[20868 + zeile * 2 + 1] = TempArray[1];
                    zeile++;

                }
            }
            //Levelobjekte

            int objektStart = 40868;

            // All 200 slots are written, so every entry of Levelobjekte must be non-null; a null
            // slot throws NullReferenceException at the first field access.
            for (int i = 0; i < 200; i++)
            {
                LevelObjekt lLevelObjekt = pLevel.Levelobjekte[i];
                TempArray = SerializerHelperMethods.lowEndianToByte(lLevelObjekt.ObjectType, 2);
                // Record i starts at 40868 + 48i; each field below is placed at its offset within
                // the record, matching the loader.
                lLevelData[objektStart + i * 48] = TempArray[0];
                lLevelData[objektStart + i * 48 + 1] = TempArray[1];
                //Bewegungszeit1
                TempArray = SerializerHelperMethods.lowEndianToByte(lLevelObjekt.MoveTime1, 2);
                lLevelData[objektStart + i * 48 + 2] = TempArray[0];
                lLevelData[objektStart + i * 48 + 3] = TempArray[1];
                //Bewegungszeit2
                TempArray = SerializerHelperMethods.lowEndianToByte(lLevelObjekt.MoveTime2, 2);
                lLevelData[objektStart + i * 48 + 4] = TempArray[0];
                lLevelData[objektStart + i * 48 + 5] = TempArray[1];
                //Wartezeit1
                TempArray = SerializerHelperMethods.lowEndianToByte(lLevelObjekt.WaitTime1, 2);
                lLevelData[objektStart + i * 48 + 6] = TempArray[0];
                lLevelData[objektStart + i * 48 + 7] = TempArray[1];
                //Wartezeit2
                TempArray = SerializerHelperMethods.lowEndianToByte(lLevelObjekt.WaitTime2, 2);
                lLevelData[objektStart + i * 48 + 8] = TempArray[0];
                lLevelData[objektStart + i * 48 + 9] = TempArray[1];
                //Zwangsaneinanderkleberei
                TempArray = SerializerHelperMethods.lowEndianToByte(lLevelObjekt.Unknown1, 2);
                lLevelData[objektStart + i * 48 + 10] = TempArray[0];
                lLevelData[objektStart + i * 48 + 11] = TempArray[1];
                //Lebensdauer
                TempArray = SerializerHelperMethods.lowEndianToByte(lLevelObjekt.Lifetime, 2);
                lLevelData[objektStart + i * 48 + 40] = TempArray[0];
                lLevelData[objektStart + i * 48 + 41] = TempArray[1];
                //SpriteType
                TempArray = SerializerHelperMethods.lowEndianToByte(lLevelObjekt.Spritetype, 2);
                lLevelData[objektStart + i * 48 + 42] = TempArray[0];
                lLevelData[objektStart + i * 48 + 43] = TempArray[1];
                //Start-X
                TempArray = SerializerHelperMethods.lowEndianToByteS(lLevelObjekt.StartX, 4);
                lLevelData[objektStart + i * 48 + 12] = TempArray[0];
                lLevelData[objektStart + i * 48 + 13] = TempArray[1];
                lLevelData[objektStart + i * 48 + 14] = TempArray[2];
                lLevelData[objektStart + i * 48 + 15] = TempArray[3];
                //Start-Y
                TempArray = SerializerHelperMethods.lowEndianToByteS(lLevelObjekt.StartY, 4);
                lLevelData[objektStart + i * 48 + 16] = TempArray[0];
                lLevelData[objektStart + i * 48 + 17] = TempArray[1];
                lLevelData[objektStart + i * 48 + 18] = TempArray[2];
                lLevelData[objektStart + i * 48 + 19] = TempArray[3];
                //Ziel-X
                TempArray = SerializerHelperMethods.lowEndianToByteS(lLevelObjekt.TargetX, 4);
                lLevelData[objektStart + i * 48 + 20] = TempArray[0];
                lLevelData[objektStart + i * 48 + 21] = TempArray[1];
                lLevelData[objektStart + i * 48 + 22] = TempArray[2];
                lLevelData[objektStart + i * 48 + 23] = TempArray[3];
                //Ziel-Y
                TempArray = SerializerHelperMethods.lowEndianToByteS(lLevelObjekt.TargetY, 4);
                lLevelData[objektStart + i * 48 + 24] = TempArray[0];
                lLevelData[objektStart + i * 48 + 25] = TempArray[1];
                lLevelData[objektStart + i * 48 + 26] = TempArray[2];
                lLevelData[objektStart + i * 48 + 27] = TempArray[3];
                //Aktuell-X
                TempArray = SerializerHelperMethods.lowEndianToByteS(lLevelObjekt.CurrentX, 4);
                lLevelData[objektStart + i * 48 + 28] = TempArray[0];
                lLevelData[objektStart + i * 48 + 29] = TempArray[1];
                lLevelData[objektStart + i * 48 + 30] = TempArray[2];
                lLevelData[objektStart + i * 48 + 31] = TempArray[3];
                //Aktuell-Y
                TempArray = SerializerHelperMethods.lowEndianToByteS(lLevelObjekt.CurrentY, 4);
                lLevelData[objektStart + i * 48 + 32] = TempArray[0];
                lLevelData[objektStart + i * 48 + 33] = TempArray[1];
                lLevelData[objektStart + i * 48 + 34] = TempArray[2];
                lLevelData[objektStart + i * 48 + 35] = TempArray[3];
                //Wird es bewegt?
                TempArray = SerializerHelperMethods.lowEndianToByte(lLevelObjekt.MoveState, 4);
                // MoveState is written as held by the object, as an unsigned 4-byte value at
                // record offset 36.
                lLevelData[objektStart + i * 48 + 36] = TempArray[0];
                lLevelData[objektStart + i * 48 + 37] = TempArray[1];
                lLevelData[objektStart + i * 48 + 38] = TempArray[2];
                lLevelData[objektStart + i * 48 + 39] = TempArray[3];
                //Spritenummer
                TempArray = SerializerHelperMethods.lowEndianToByte(lLevelObjekt.SpriteNr, 4);
                // SpriteNr fills the last four bytes of the record, offsets 44 to 47.
                lLevelData[objektStart + i * 48 + 44] = TempArray[0];
                lLevelData[objektStart + i * 48 + 45] = TempArray[1];
                lLevelData[objektStart + i * 48 + 46] = TempArray[2];
                lLevelData[objektStart + i * 48 + 47] = TempArray[3];

            }

            // The returned buffer always has 50468 bytes, the exact length ladeLevel accepts.
            return lLevelData;

        }

        //speichert das Leven an dem im Parameter spezifizierten Ort ab.
        public static void speichereLevel(Level pLevel, String pPath)
        {
            // The whole image is built in memory first; WriteAllBytes then creates or overwrites
            // the file at pPath.
            byte[] lLevelData = serialisiereLevel(pLevel);

            File.WriteAllBytes(pPath, lLevelData);
        }


    }
}
