/*
 * Checks the lookup of tile and decoration numbers: a known number yields its name, mirror tile,
 * console symbol and grass flag, an unlisted one collapses to the empty item 65535 named NULL, and
 * a Zelle names its block and its decoration together.
 */
using Xunit;
using XEdit_Mapper.Map;

namespace Mapper.Tests
{
    public class BlockDekorTests
    {
        [Fact]
        public void TilesAndDecorationsAreNamed()
        {
            Block tile = new Block(39);
            Assert.Equal(40u, tile.Mirror);
            Assert.Equal("Rock plat right", tile.Blockname);
            Assert.Equal("█", tile.Visual);
            Assert.Equal("Books 4", new Block(142).Blockname);
            Assert.Equal("Books 5", new Block(143).Blockname);

            Dekor dekor = new Dekor(14);
            Assert.Equal("Vehicle Explo 3", dekor.Blockname);
            Assert.False(dekor.isgrass);
            Assert.True(new Dekor(203).isgrass);

            // Zelle(143, 14) takes the block number first and the decoration second, and name()
            // joins both names in that order.
            Assert.Equal("Block: Books 5 Decor: Vehicle Explo 3", new Zelle(143, 14).name());
        }

        [Fact]
        public void UnknownNumbersBecomeTheEmptyItem()
        {
            // 111 lies between the known numbers 39 and 142, so a gap inside the range is treated
            // as unknown too.
            Block gap = new Block(111);
            Assert.Equal(65535u, gap.Number);
            Assert.Equal(65535u, gap.Mirror);
            Assert.Equal("NULL", gap.Blockname);
            Assert.Equal(".", gap.Visual);

            Dekor unknown = new Dekor(100);
            Assert.Equal(65535u, unknown.Number);
            Assert.Equal("NULL", unknown.Blockname);
            Assert.False(unknown.isgrass);
            Assert.False(new Zelle().Hintergr.isgrass);
        }
    }
}
