/*
 * Drives the interactive console helpers with scripted input: the run helper feeds a string as
 * Console.In and captures Console.Out, and the tests check both the items built from the answers
 * and the re-prompting on answers that are out of range, unparsable or too long. The display
 * methods are checked by the line layout they print for a level.
 */
using System;
using System.IO;
using Xunit;
using XEdit_Mapper.Map;
using XEdit_Mapper.Serializer;

namespace Mapper.Tests
{
    public class ConsoleHelperTests
    {
        // Runs pAction with the console reading pInput and returns what it wrote.
        private static string run(string pInput, Action pAction)
        {
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            Console.SetIn(new StringReader(pInput));
            try
            {
                pAction();
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            // Carriage returns are stripped so the expectations can split on '\n' whatever newline
            // the platform writes.
            return output.ToString().Replace("\r", "");
        }

        [Fact]
        public void LevelIsShownOnTheConsole()
        {
            Level level = new Level();
            level.Levelinhalt[2, 1] = new Zelle(0, 65535);
            level.Levelobjekte[3] = new LevelObjekt(2);

            string[] map = run("", () => ConsoleHelper.showmap(level)).Split('\n');
            // The printout splits into 102 parts: an empty first line, the 100 rows of the map and
            // the empty piece after the final newline, so map[1] is row y = 0.
            Assert.Equal(102, map.Length);
            Assert.Equal(new string('.', 100), map[1]);
            // Cell [2, 1] appears as the third character of map[2], so the first index is the
            // column and the second the row; a cell with block 0 draws as █.
            Assert.Equal(".." + "█" + new string('.', 97), map[2]);

            // For this level showmapXY prints exactly what showmap prints.
            Assert.Equal(string.Join("\n", map), run("", () => ConsoleHelper.showmapXY(level, 2, 1)));
            Assert.Equal(level.ToString() + "\n", run("", () => ConsoleHelper.showinfo(level)));

            string[] objects = run("", () => ConsoleHelper.showobjects(level)).Split('\n');
            // 200 object lines plus the empty piece after the last newline; each line is "Nr:"
            // with the slot index, followed by the object's own text.
            Assert.Equal(201, objects.Length);
            Assert.Equal("Nr:3 - Typ: 2 X: 0 Y: 0 EX: 0 EY: 0 ST: 0", objects[3]);
        }

        [Fact]
        public void BrokenLevelShowsOnlyTheMessage()
        {
            Level level = new Level();
            level.Levelinhalt = new Zelle[,] { { new Zelle() } };
            string output = run("", () => ConsoleHelper.showmap(level));
            // The one-cell array makes showmap run past its bounds; the exception is caught and
            // only its message is printed after the first cell's dot.
            Assert.Equal("\n." + new IndexOutOfRangeException().Message + "\n", output);
        }

        [Fact]
        public void ItemsAreCreatedFromTypedAnswers()
        {
            LevelObjekt o = null;
            string output = run("x\n1\n1\n39\n2\n10\n3\n0\ny\n5\n0\n3\n0\n10\n20\n30\n40\n", () => o = ConsoleHelper.createObject());
            // The non-numeric answer x is refused and the same prompt is shown again before type 1
            // is accepted.
            Assert.Contains("Object Type -> Please enter a valid value;\nObject Type -> ", output);
            Assert.Equal(1u, o.ObjectType);
            Assert.Equal(39u, o.SpriteNr);
            // The typed coordinates come back converted rather than as typed, and CurrentX starts
            // equal to StartX.
            Assert.Equal(140, o.StartX);
            Assert.Equal(196, o.StartY);
            Assert.Equal(322, o.TargetX);
            Assert.Equal(196, o.TargetY);
            Assert.Equal(140, o.CurrentX);
            // WaitTime1 and MoveTime2 hold 10 and 40, the first and last of the four closing
            // answers.
            Assert.Equal(10u, o.WaitTime1);
            Assert.Equal(40u, o.MoveTime2);

            Zelle z = null;
            run("39\n61\n", () => z = ConsoleHelper.createCell());
            Assert.Equal("Block: Rock plat right Decor: Teleport 2", z.name());

            Blupi b = null;
            run("1\n2\n1\n0\nn\n", () => b = ConsoleHelper.createBlupi());
            Assert.Equal("Start X: 68 - Start Y: 70 Right", b.ToString());
        }

        [Fact]
        public void StillObjectOfAnUnlistedTypeGetsDefaultSprite()
        {
            LevelObjekt o = null;
            run("2\n1\n0\n1\n0\nn\n", () => o = ConsoleHelper.createObject());
            // For type 2 the object ends with sprite type 1 and sprite 1, does not move, and keeps
            // WaitTime1 at 0.
            Assert.Equal(1u, o.Spritetype);
            Assert.Equal(1u, o.SpriteNr);
            Assert.False(o.isMoving());
            Assert.Equal(0u, o.WaitTime1);
        }

        [Fact]
        public void PromptsAskAgainUntilTheAnswerFits()
        {
            int column = 0;
            // 100 and -1 lie outside 0 to 99 and abc does not parse; each draws one message, and
            // 99 shows the upper bound itself is accepted.
            string output = run("100\n-1\nabc\n99\n", () => column = ConsoleHelper.getIntByUser("Column", 0, 99));
            Assert.Equal(99, column);
            Assert.Equal(3, output.Split(new[] { "Please enter a valid value" }, StringSplitOptions.None).Length - 1);

            uint count = 0;
            // -1 is refused because the value must be unsigned.
            run("-1\n7\n", () => count = ConsoleHelper.getUIntByUser("Count"));
            Assert.Equal(7u, count);

            string name = null;
            // Caves has five characters and is refused against a limit of 4, while Cave with
            // exactly four is accepted.
            output = run("Caves\nCave\n", () => name = ConsoleHelper.getStringByUser("Name", 4));
            Assert.Equal("Cave", name);
            Assert.Contains("Too long levelname", output);
        }
    }
}
