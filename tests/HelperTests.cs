/*
 * Checks that Helper.GetTotalNodes counts nested nodes and that ToPrettySize keeps bytes up to
 * 1024, rounds before picking a unit, and formats int and long alike.
 */
using System.Windows.Forms;
using Xunit;

namespace RomFS_Explorer {
    public class HelperTests {
        [Fact]
        public void GetTotalNodesCountsEveryDepthButNotTheOwner() {
            var owner = new TreeNode("owner", new[] { new TreeNode("a", new[] { new TreeNode("b") }), new TreeNode("c") });
            // Counts a, b and c; the owner node itself is excluded.
            Assert.Equal(3, Helper.GetTotalNodes(owner.Nodes));
            Assert.Equal(0, Helper.GetTotalNodes(new TreeNode().Nodes));
        }

        [Theory]
        [InlineData(1024L, "1024B")]
        [InlineData(1536L, "2Kb")]
        [InlineData(3L << 20, "3Mb")]
        [InlineData(3L << 30, "3Gb")]
        [InlineData(3L << 40, "3Tb")]
        public void ToPrettySizePicksUnitStrictlyAfterRounding(long bytes, string shown) {
            Assert.Equal(shown, bytes.ToPrettySize());
        }

        [Fact]
        public void ToPrettySizeRoundsToDecimalPlacesForIntAndLong() {
            // Formatting 1.5 through string.Format matches the current culture's decimal
            // separator.
            Assert.Equal(string.Format("{0}Kb", 1.5), 1536L.ToPrettySize(1));
            Assert.Equal(1536L.ToPrettySize(1), 1536.ToPrettySize(1));
        }
    }
}
