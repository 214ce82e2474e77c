/*
 * Checks reading and writing level files: a level is saved, loaded and shown, a file that is not
 * exactly 50468 bytes is refused, serialization repeats byte for byte, and the loader repairs what
 * it reads by replacing unknown object types and putting objects back at their start. The
 * low-endian helpers that encode the fields are pinned as well.
 */
using System;
using System.IO;
using Xunit;
using XEdit_Mapper.Map;
using XEdit_Mapper.Serializer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mapper.Tests
{
    /// <summary>
    /// Runs in sequence with all other tests because the assembly attribute above disables parallel
    /// runs; Console.In and Console.Out are process-wide and several classes redirect them, so
    /// parallel runs would mix their input and output.
    /// </summary>
    public class LevelFileTests
    {
        // A level as the loader gives it back: every object stands at its start with MoveState 1.
        private static Level sampleLevel()
        {
            Level level = new Level();
            level.Name = "Cave";
            level.Music = 3;
            level.Background = 7;
            level.Blupis[0].StartX = 130;
            level.Blupis[0].StartY = 262;
            level.Blupis[0].Facing = 2;
            level.Levelinhalt[3, 4] = new Zelle(39, 61);
            LevelObjekt lift = new LevelObjekt(1);
            lift.StartX = 66;
            lift.StartY = 132;
            lift.TargetX = 322;
            lift.TargetY = -4;
            lift.MoveTime1 = 20;
            lift.WaitTime2 = 5;
            lift.Unknown1 = 1;
            lift.SpriteNr = 39;
            level.Levelobjekte[5] = lift;
            // Resetting every object makes the in-memory level match what loading returns, which
            // the byte comparison after a round trip relies on.
            foreach (LevelObjekt o in level.Levelobjekte)
            {
                o.reset();
            }
            return level;
        }

        [Fact]
        public void LoadedLevelShowsItsDetails()
        {
            string path = Path.GetTempFileName();
            LevelSerializer.speichereLevel(sampleLevel(), path);
            Level loaded = LevelSerializer.ladeLevel(path);
            File.Delete(path);

            string details = loaded.ToString();
            // The details begin with a line of 80 dashes, then the name.
            Assert.StartsWith(new string('-', 80) + "\nName: Cave", details);
            Assert.Contains("\nMusic: 3 Bachground: 7\n", details);
            Assert.Contains("\nBlupi 1 -> Start X: 130 - Start Y: 262 Right\n", details);
            // The second Blupi was never set and shows a zero start and Left, while Facing 2 of
            // the first shows Right.
            Assert.Contains("\nBlupi 2 -> Start X: 0 - Start Y: 0 Left\n", details);
            Assert.Equal("Block: Rock plat right Decor: Teleport 2", loaded.Levelinhalt[3, 4].name());
            // A negative TargetY survives saving and loading, so the field is written and read as
            // signed.
            Assert.Equal(-4, loaded.Levelobjekte[5].TargetY);
        }

        [Fact]
        public void FileOfWrongSizeIsRefused()
        {
            string path = Path.GetTempFileName();
            // One byte short of the 50468 a level file holds.
            File.WriteAllBytes(path, new byte[50467]);
            Exception e = Assert.Throws<Exception>(() => LevelSerializer.ladeLevel(path));
            File.Delete(path);
            Assert.Contains("invalid file size", e.Message);
        }

        [Fact]
        public void WrittenLevelReadsBackEqual()
        {
            Level level = sampleLevel();
            byte[] written = LevelSerializer.serialisiereLevel(level);
            string path = Path.GetTempFileName();
            LevelSerializer.speichereLevel(level, path);

            Assert.Equal(50468, written.Length);
            Assert.Equal(written, File.ReadAllBytes(path));
            // Writing, loading and writing again yields the same bytes, so no field is lost or
            // changed for a level whose objects are already reset.
            Assert.Equal(written, LevelSerializer.serialisiereLevel(LevelSerializer.ladeLevel(path)));
            File.Delete(path);
        }

        [Fact]
        public void LoaderReplacesUnknownTypesAndRestartsObjects()
        {
            Level level = sampleLevel();
            // Moving object 5 off its start and into state 3 lets the test see the loader restart
            // it.
            level.Levelobjekte[5].CurrentX = 200;
            level.Levelobjekte[5].MoveState = 3;
            byte[] data = LevelSerializer.serialisiereLevel(level);
            // object 6 gets type 8, which no table knows
            data[40868 + 6 * 48] = 8;
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, data);
            Level loaded = LevelSerializer.ladeLevel(path);
            File.Delete(path);

            // Type 8 is replaced by 18 on loading.
            Assert.Equal(18u, loaded.Levelobjekte[6].ObjectType);
            // CurrentX returns to StartX 66 and MoveState to 1, whatever the file held.
            Assert.Equal(66, loaded.Levelobjekte[5].CurrentX);
            Assert.Equal(1u, loaded.Levelobjekte[5].MoveState);
        }

        [Fact]
        public void LowEndianHelpersRoundTripAndRefuseOverflow()
        {
            Assert.Equal(new byte[] { 0x34, 0x12 }, SerializerHelperMethods.lowEndianToByte(0x1234, 2));
            Assert.Equal(0x1234u, SerializerHelperMethods.getLowEndianValue(new byte[] { 0x34, 0x12 }));
            // Four 0xFF bytes read as signed give -1, the two's-complement reading.
            Assert.Equal(-1, SerializerHelperMethods.getLowEndianValueS(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }));
            Assert.Equal(0u, SerializerHelperMethods.getLowEndianValue(new byte[3]));
            // 65536 needs three bytes, so asking for two throws instead of truncating.
            Assert.Throws<OverflowException>(() => SerializerHelperMethods.lowEndianToByte(65536, 2));
        }
    }
}
