/*
 * Pins the numeric helpers used when placing items: mirroring an x position, snapping a position
 * to a grid, computing a tolerance position, and reversing a string, which also writes to the
 * console.
 */
using System;
using System.IO;
using Xunit;
using XEdit_Mapper.Serializer;

namespace Mapper.Tests
{
    public class CalculationMethodsTests
    {
        [Fact]
        public void PositionsAreMirroredAndSnapped()
        {
            // Both pairs sum to 6340, so a position and its mirror lie symmetric about 3170.
            Assert.Equal(3340, CalculationMethods.mirrorPosition(3000));
            Assert.Equal(2940, CalculationMethods.mirrorPosition(3400));
            Assert.Equal(104, CalculationMethods.calculateRealPosition(100, 64, 8));
            Assert.Equal(144, CalculationMethods.calculateTolerancePosition(2, 13, 8));
        }

        [Fact]
        public void SnappingRoundsTiesUpAndZeroLeavesThePosition()
        {
            Assert.Equal(96, CalculationMethods.calculateRealPosition(98, 64, 8));
            Assert.Equal(100, CalculationMethods.calculateRealPosition(100, 64, 1));
            // A zero in either the second or the third argument returns the first argument
            // unchanged rather than throwing.
            Assert.Equal(100, CalculationMethods.calculateRealPosition(100, 64, 0));
            Assert.Equal(100, CalculationMethods.calculateRealPosition(100, 0, 8));
            Assert.Equal(136, CalculationMethods.calculateTolerancePosition(2, 11, 8));
            Assert.Equal(141, CalculationMethods.calculateTolerancePosition(2, 13, 1));
        }

        [Fact]
        public void TextIsReversed()
        {
            // Console.Out is swapped for a StringWriter to catch the text reverse prints, and
            // restored in finally so a failing assertion cannot leave later tests writing into it.
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Assert.Equal("evaC", CalculationMethods.reverse("Cave"));
            }
            finally
            {
                Console.SetOut(original);
            }
            Assert.Contains("Name: CaveENDE", output.ToString());
        }
    }
}
