/*
 * Checks that ChartTools.NicestScaleValue rounds a gridline spacing to the nearest mantissa times
 * a power of the base, with default or given mantissas and bases, and lets an infinite spacing
 * through.
 */
namespace Ident.Controls.Tests
{
    using Ident.Controls.CurveControl.CurveHelper;
    using Xunit;

    /// <summary>
    /// Tests of the gridline spacing.
    /// </summary>
    public class ChartToolsTests
    {
        /// <summary>
        /// With null mantissas the steps are 1, 2 and 5: 3.6 is 1.4 from 5 and 1.6 from 2, so it
        /// becomes 5, while 13 is nearer 10 than 20.
        /// </summary>
        [Theory]
        [InlineData(0.03, 0.02)]
        [InlineData(0.7, 0.5)]
        [InlineData(3.6, 5)]
        [InlineData(8, 10)]
        [InlineData(13, 10)]
        [InlineData(160, 200)]
        public void NicestScaleValueIsTheNearestOneTwoOrFiveTimesAPowerOfTen(double spacing, double expected)
        {
            Assert.Equal(expected, ChartTools.NicestScaleValue(spacing, null, 10), 10);
        }

        [Fact]
        public void OtherMantissasAndBasesGiveTheirNearestValue()
        {
            Assert.Equal(2.5, ChartTools.NicestScaleValue(3.6, new[] { 1, 2.5, 5 }, 10), 10);
            // With base 2 and mantissa 1 only powers of two qualify: 7 is 1 from 8 and 3 from 4.
            Assert.Equal(8, ChartTools.NicestScaleValue(7, new double[] { 1 }, 2), 10);
        }

        [Fact]
        public void InfiniteSpacingBeforeTheFirstLayoutStaysInfinite()
        {
            Assert.Equal(double.PositiveInfinity, ChartTools.NicestScaleValue(double.PositiveInfinity, null, 10));
        }
    }
}
