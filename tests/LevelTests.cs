/*
 * Checks whole-level operations: mirror flips cells, decorations, Blupis and objects from left to
 * right, setDimension and getDimension translate between a size type and the two dimensions,
 * deleteObjects clears objects near a point and frees their slots, and CorrectOffsets with
 * UncorrectOffsets shifts selected objects by 4 and back. The objekt helper builds a reset object
 * from a type and its two points.
 */
using Xunit;
using XEdit_Mapper.Map;

namespace Mapper.Tests
{
    public class LevelTests
    {
        private static LevelObjekt objekt(uint pType, int pStartX, int pStartY, int pTargetX, int pTargetY)
        {
            LevelObjekt o = new LevelObjekt(pType);
            o.StartX = pStartX;
            o.StartY = pStartY;
            o.TargetX = pTargetX;
            o.TargetY = pTargetY;
            o.reset();
            return o;
        }

        [Fact]
        public void MirrorFlipsTheLevelLeftToRight()
        {
            Level level = new Level();
            level.Levelinhalt[0, 5] = new Zelle(39, 65535);
            level.Levelinhalt[10, 20].Hintergr = new Dekor(5);
            level.Levelinhalt[50, 20].Hintergr = new Dekor(7);
            level.Levelinhalt[30, 20].Hintergr = new Dekor(61);
            level.Blupis[0].StartX = 3000;
            LevelObjekt lift = objekt(1, 1000, 200, 2000, 200);
            lift.SpriteNr = 39;
            level.Levelobjekte[0] = lift;
            level.Levelobjekte[1] = objekt(47, 1000, 200, 1000, 200);

            level.mirror();

            // Column 0 goes to column 99 of the 100 wide grid and block 39 is replaced by its
            // mirror tile 40, leaving column 0 empty.
            Assert.Equal(40u, level.Levelinhalt[99, 5].Foreground.Number);
            Assert.Equal(65535u, level.Levelinhalt[0, 5].Foreground.Number);
            // Decorations do not all land on 99 - x: 5 at 10 goes to 88 and 7 at 50 to 48, one
            // column further left, while 61 at 30 lands on 69.
            Assert.Equal(5u, level.Levelinhalt[88, 20].Hintergr.Number);
            Assert.Equal(7u, level.Levelinhalt[48, 20].Hintergr.Number);
            Assert.Equal(61u, level.Levelinhalt[69, 20].Hintergr.Number);
            int decorations = 0;
            foreach (Zelle z in level.Levelinhalt)
            {
                if (z.Hintergr.Number != 65535) decorations++;
            }
            // The count stays 3, so mirroring moves decorations without losing or duplicating any.
            Assert.Equal(3, decorations);
            // 3000 becomes 3340, the same value CalculationMethods.mirrorPosition gives.
            Assert.Equal(3340, level.Blupis[0].StartX);
            // Facing becomes 2, which the level text shows as Right.
            Assert.Equal(2u, level.Blupis[0].Facing);
            // a moving lift is mirrored, shifted 4 to the left and shows the mirrored tile
            Assert.Equal(5336, lift.StartX);
            Assert.Equal(4336, lift.TargetX);
            Assert.Equal(40u, lift.SpriteNr);
            // a still belt lift changes direction and gets no shift
            Assert.Equal(48u, level.Levelobjekte[1].ObjectType);
            Assert.Equal(5340, level.Levelobjekte[1].StartX);
        }

        [Fact]
        public void DimensionTypesMapToSizes()
        {
            Level level = new Level();
            Assert.Equal(1, level.getDimension());
            level.setDimension(2);
            // Type 2 sets DimensionX to 100 and DimensionY to 0.
            Assert.Equal(100u, level.DimensionX);
            Assert.Equal(0u, level.DimensionY);
            Assert.Equal(2, level.getDimension());
            level.setDimension(3);
            Assert.Equal(3, level.getDimension());
            level.setDimension(4);
            Assert.Equal(4, level.getDimension());
            level.setDimension(9);
            // An unknown type 9 gives 1 back.
            Assert.Equal(1, level.getDimension());
            level.DimensionY = 50;
            // Changing DimensionY alone turns the result into 4, so getDimension works the type
            // out from the two sizes rather than from the number last set.
            Assert.Equal(4, level.getDimension());
        }

        [Fact]
        public void ObjectsAreDeletedNearAPointAndSlotsFreed()
        {
            Level level = new Level();
            Assert.Equal(0, level.getNextFreeObjectID());
            level.Levelobjekte[0] = objekt(2, 100, 100, 100, 100);
            level.Levelobjekte[1] = objekt(5, 133, 100, 133, 100);
            level.Levelobjekte[2] = objekt(5, 68, 36, 68, 36);
            Assert.Equal(3, level.getNextFreeObjectID());

            // Objects within 32 on each axis of 100/68 are deleted, while the one at 133/100, 33
            // away in x, stays.
            level.deleteObjects(100, 68);

            // A deleted object keeps its slot with type 0, which counts as free again, so slot 0
            // is the next free one.
            Assert.Equal(0, level.getNextFreeObjectID());
            Assert.Equal(5u, level.Levelobjekte[1].ObjectType);
            Assert.Equal(0u, level.Levelobjekte[2].ObjectType);

            for (int i = 0; i < 200; i++)
            {
                level.Levelobjekte[i] = new LevelObjekt(2);
            }
            // With all 200 slots holding a type other than 0, -1 signals that no slot is free.
            Assert.Equal(-1, level.getNextFreeObjectID());
        }

        [Fact]
        public void OffsetsAreCorrectedOnlyForMovingObjectsWithOffset()
        {
            Level level = new Level();
            level.Levelobjekte[0] = objekt(2, 100, 100, 100, 300);
            level.Levelobjekte[1] = objekt(1, 100, 100, 100, 300);
            level.Levelobjekte[2] = objekt(2, 100, 100, 100, 100);

            level.CorrectOffsets();

            // Only the type 2 object whose StartY and TargetY differ gets 4 added to its start,
            // target and current Y; the moving lift of type 1 and the still type 2 object keep
            // their values.
            Assert.Equal(104, level.Levelobjekte[0].StartY);
            Assert.Equal(304, level.Levelobjekte[0].TargetY);
            Assert.Equal(104, level.Levelobjekte[0].CurrentY);
            Assert.Equal(100, level.Levelobjekte[1].StartY);
            Assert.Equal(100, level.Levelobjekte[2].StartY);

            level.UncorrectOffsets();

            // UncorrectOffsets subtracts the same 4, restoring all three values.
            Assert.Equal(100, level.Levelobjekte[0].StartY);
            Assert.Equal(300, level.Levelobjekte[0].TargetY);
            Assert.Equal(100, level.Levelobjekte[0].CurrentY);
        }
    }
}
