/*
 * Exercises one level object's editing operations and its movement cycle. The lift helper builds a
 * moving object from 100/50 to 300/150 and resets it; reverse, offsets and speed changes are then
 * applied in sequence, each building on the result of the one before, while move steps the object
 * through wait, travel, wait and travel back. The text forms used for editing, listing and naming
 * are checked last.
 */
using Xunit;
using XEdit_Mapper.Map;

namespace Mapper.Tests
{
    public class LevelObjektTests
    {
        private static LevelObjekt lift()
        {
            LevelObjekt o = new LevelObjekt(1);
            o.StartX = 100;
            o.StartY = 50;
            o.TargetX = 300;
            o.TargetY = 150;
            o.WaitTime1 = 1;
            o.MoveTime1 = 4;
            o.WaitTime2 = 0;
            o.MoveTime2 = 2;
            // reset puts the object at its start with MoveState 1, the state move expects to begin
            // from.
            o.reset();
            return o;
        }

        [Fact]
        public void ObjectIsReversedOffsetAndSpedUp()
        {
            LevelObjekt o = lift();
            // The clone keeps the original values after every later change, so it does not share
            // state with o.
            LevelObjekt copy = o.Clone();

            // reverse swaps start and target, moves the current position to the new start, and
            // leaves the times alone.
            o.reverse();
            Assert.Equal(300, o.StartX);
            Assert.Equal(100, o.TargetX);
            Assert.Equal(150, o.CurrentY);
            Assert.Equal(4u, o.MoveTime1);

            // fullreverse also swaps MoveTime1 with MoveTime2 and WaitTime1 with WaitTime2: 4/2
            // becomes 2/4 and 1/0 becomes 0/1.
            o.fullreverse();
            Assert.Equal(100, o.StartX);
            Assert.Equal(2u, o.MoveTime1);
            Assert.Equal(4u, o.MoveTime2);
            Assert.Equal(0u, o.WaitTime1);
            Assert.Equal(1u, o.WaitTime2);

            o.fulloffset(10, 20);
            Assert.Equal(110, o.StartX);
            Assert.Equal(70, o.CurrentY);
            Assert.Equal(170, o.TargetY);
            // startoffset moves the start and the current position together and leaves the target;
            // targetoffset below moves only the target.
            o.startoffset(1, 1);
            Assert.Equal(111, o.CurrentX);
            Assert.Equal(310, o.TargetX);
            o.targetoffset(-10, 0);
            Assert.Equal(300, o.TargetX);
            Assert.Equal(111, o.CurrentX);

            o.multiplyspeed(5);
            Assert.Equal(10u, o.MoveTime1);
            Assert.Equal(5u, o.WaitTime2);
            // Division truncates: 10 / 4 gives 2 and 5 / 4 gives 1.
            o.dividespeed(4);
            Assert.Equal(2u, o.MoveTime1);
            Assert.Equal(1u, o.WaitTime2);

            Assert.Equal(100, copy.StartX);
            Assert.Equal(4u, copy.MoveTime1);
        }

        [Fact]
        public void MoveRunsThroughTheFourStates()
        {
            LevelObjekt o = lift();
            // With WaitTime1 at 1 the first move only waits in state 1; the next one enters state
            // 2 at the start.
            o.move();
            Assert.Equal(1u, o.MoveState);
            o.move();
            Assert.Equal(2u, o.MoveState);
            Assert.Equal(100, o.CurrentX);

            // Each travel step covers a quarter of the way because MoveTime1 is 4: 200 / 4 = 50 in
            // x and 100 / 4 = 25 in y.
            o.move();
            Assert.Equal(150, o.CurrentX);
            Assert.Equal(75, o.CurrentY);
            o.move();
            o.move();
            o.move();
            Assert.Equal(300, o.CurrentX);
            o.move();
            // The move after reaching the target switches to state 3 with the object at 300/150.
            Assert.Equal(3u, o.MoveState);
            Assert.Equal(150, o.CurrentY);

            // WaitTime2 is 0, yet one move is still spent before state 4 begins.
            o.move();
            Assert.Equal(4u, o.MoveState);
            // MoveTime2 of 2 makes the way back two steps of 100 in x and 50 in y; the move after
            // arriving starts state 1 again at the start.
            o.move();
            Assert.Equal(200, o.CurrentX);
            Assert.Equal(100, o.CurrentY);
            o.move();
            o.move();
            Assert.Equal(1u, o.MoveState);
            Assert.Equal(100, o.CurrentX);
            Assert.Equal(50, o.CurrentY);
        }

        [Fact]
        public void MoveLeavesStillAndEmptyObjectsAndParksUnresetOnes()
        {
            LevelObjekt still = new LevelObjekt(2);
            still.StartX = still.TargetX = still.CurrentX = 100;
            still.move();
            Assert.Equal(100, still.CurrentX);

            LevelObjekt empty = lift();
            // Type 0 counts as an empty slot, so move changes nothing and the state stays 1.
            empty.ObjectType = 0;
            empty.move();
            Assert.Equal(1u, empty.MoveState);

            LevelObjekt unreset = lift();
            // A MoveState of 0 is outside the four cycle states; move places such an object at
            // 0/0.
            unreset.MoveState = 0;
            unreset.move();
            Assert.Equal(0, unreset.CurrentX);
            Assert.Equal(0, unreset.CurrentY);
        }

        [Fact]
        public void ObjectsDescribeThemselves()
        {
            LevelObjekt o = lift();
            o.SpriteNr = 142;
            o.WaitTime1 = 10;
            o.WaitTime2 = 10;
            o.MoveTime1 = 20;
            o.MoveTime2 = 20;

            string edit = o.getAll2Edit();
            Assert.StartsWith("Human readable name: Lift\nType: 1\nX1: 100\nY1: 50\nX2: 300\nY2: 150\n", edit);
            // Move-Cycle is the sum of both wait and both move times: 10 + 10 + 20 + 20 = 60.
            Assert.EndsWith("Move-Cycle: 60\nShowing Block: Books 4", edit);
            Assert.Equal("Lift Start: 100 / 50 Target: 300 / 150 SpriteType: 1 - 142 WaitTimes: 10 / 10 MoveTimes: 20 / 20 Move-Cycle: 60 Move-State: 1 Lifetime: 0", o.getAllForList());
            Assert.Equal("Lift -> Books 4", o.getObjectNameInstance());
            Assert.Equal("Typ: 1 X: 100 Y: 50 EX: 300 EY: 150 ST: 142", o.ToString());

            o.ObjectType = 12;
            // A box type shows no block line, and its name has no sprite part.
            Assert.DoesNotContain("Showing Block", o.getAll2Edit());
            Assert.Equal("Box or secret box", o.getObjectNameInstance());

            o.ObjectType = 17;
            // The instance name can be more specific than the static name for the same type: Fish
            // Shark versus Fish.
            Assert.Equal("Fish Shark", o.objectName());
            Assert.Equal("Fish", LevelObjekt.getObjectName(17));
            o.ObjectType = 8;
            Assert.Equal("NULL", o.objectName());
            Assert.Equal("NULL", LevelObjekt.getObjectName(8));
            Assert.Equal("NULL", o.getObjectNameInstance());

            // isReal accepts types 0 and 203 but not 8, the type that has no name.
            Assert.True(LevelObjekt.isReal(0));
            Assert.True(LevelObjekt.isReal(203));
            Assert.False(LevelObjekt.isReal(8));
        }
    }
}
