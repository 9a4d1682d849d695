/*
 * Drives the shared PanZoomCalculator through rubberband zoom, mouse panning, mouse zooming and
 * reset, checking its zoom factor, pan offset and change events. PanOffset and ZoomFactor hold one
 * value per axis. The worked expectations show the offset is half the range minus the fraction at
 * which the zoomed centre lies, with the sign flipped on Y.
 */
namespace Ident.Controls.Tests
{
    using System.Windows;
    using Ident.Controls.CurveControl.CurveHelper;
    using Xunit;

    /// <summary>
    /// Tests of the pan and zoom state of the chart, in a plot area of 200 x 100 pixels.
    /// </summary>
    public class PanZoomCalculatorTests
    {
        /// <summary>
        /// Instance is shared by every test, so each test starts from the state the constructor
        /// sets.
        /// </summary>
        private readonly PanZoomCalculator calculator = PanZoomCalculator.Instance;

        /// <summary>
        /// xUnit builds a new test object for each test, so this reset runs before each one: the
        /// zoom limit is 100 per axis and the plot area is 200 x 100.
        /// </summary>
        public PanZoomCalculatorTests()
        {
            this.calculator.HorizontalZoomFactor = 100;
            this.calculator.VerticalZoomFactor = 100;
            this.calculator.SetInitialMinMaxTopleftbottomright(new Rect(0, 0, 200, 100));
            this.calculator.Reset();
        }

        [Fact]
        public void RubberbandZoomShowsExactlyTheRectangleOfTheSectionShownNow()
        {
            // A rectangle of 100 x 50 in a 200 x 100 area halves both axes, giving zoom 2; its
            // centre (50, 25) gives offsets of 0.5 - 50/200 = 0.25 and -(0.5 - 25/100) = -0.25.
            this.calculator.RubberbandZoom(new Point(100, 50), new Point(0, 0));

            AssertPoint(new Point(2, 2), this.calculator.ZoomFactor);
            AssertPoint(new Point(0.25, -0.25), this.calculator.PanOffset);

            // the upper right quarter of the lower left quarter of the range
            this.calculator.RubberbandZoom(new Point(100, 50), new Point(200, 100));

            AssertPoint(new Point(4, 4), this.calculator.ZoomFactor);
            AssertPoint(new Point(0.125, -0.125), this.calculator.PanOffset);
        }

        [Fact]
        public void ZoomFactorStopsAtTheMaximumOfItsAxisAndKeepsTheCentre()
        {
            this.calculator.HorizontalZoomFactor = 3;

            this.calculator.RubberbandZoom(new Point(0, 0), new Point(50, 50));

            // The 50 x 50 rectangle asks for zoom 4 horizontally and 2 vertically, and X is cut to
            // 3; the centre (25, 25) still gives 0.5 - 25/200 = 0.375 and -0.25.
            AssertPoint(new Point(3, 2), this.calculator.ZoomFactor);
            AssertPoint(new Point(0.375, -0.25), this.calculator.PanOffset);
        }

        [Fact]
        public void PanningFollowsTheMouseUntilItStops()
        {
            this.calculator.RubberbandZoom(new Point(0, 0), new Point(100, 50));

            this.calculator.StartPan(new Point(10, 10));
            this.calculator.MouseMoved(new Point(30, -10));

            Assert.True(this.calculator.CanPan);
            // The drag of (20, -20) pixels is divided by the zoomed size of each axis, 200 x 2 and
            // 100 x 2, and added to the offset with the same sign.
            AssertPoint(new Point(0.25 + (20.0 / 400), -0.25 - (20.0 / 200)), this.calculator.PanOffset);

            this.calculator.StopPanning();
            this.calculator.MouseMoved(new Point(80, 80));

            Assert.False(this.calculator.CanPan);
            // After StopPanning, mouse moves leave the offset at 0.25 + 0.05 and -0.25 - 0.1.
            AssertPoint(new Point(0.3, -0.35), this.calculator.PanOffset);
            AssertPoint(new Point(2, 2), this.calculator.ZoomFactor);
        }

        [Fact]
        public void MovingRightOrUpZoomsInAndLeftOrDownZoomsOut()
        {
            this.calculator.StartZoom(new Point(0, 0));

            this.calculator.MouseMoved(new Point(100, -100));
            AssertPoint(new Point(2, 2), this.calculator.ZoomFactor);

            // Moving up doubles the vertical factor and moving down halves it, while horizontal
            // movement sets the horizontal factor the same way.
            this.calculator.MouseMoved(new Point(0, 100));
            AssertPoint(new Point(1, 0.5), this.calculator.ZoomFactor);

            this.calculator.StopZooming();
            Assert.False(this.calculator.CanZoom);
            // Zooming by mouse from (0, 0) leaves the pan offset at zero.
            AssertPoint(new Point(0, 0), this.calculator.PanOffset);
        }

        [Fact]
        public void EveryChangeAndTheResetRaiseTheChangeEvent()
        {
            int changes = 0;
            // The handler is never removed, so it stays on the shared instance.
            this.calculator.PanZoomChanged += (sender, e) => changes++;

            this.calculator.RubberbandZoom(new Point(0, 0), new Point(100, 50));
            this.calculator.StartPan(new Point(0, 0));
            this.calculator.MouseMoved(new Point(10, 10));
            this.calculator.StartZoom(new Point(10, 10));
            this.calculator.Reset();

            // The five calls are expected to give three events, which by the test's name are the
            // zoom, the panning move and the reset.
            Assert.Equal(3, changes);
            Assert.False(this.calculator.CanPan);
            Assert.False(this.calculator.CanZoom);
            AssertPoint(new Point(0, 0), this.calculator.PanOffset);
            AssertPoint(new Point(1, 1), this.calculator.ZoomFactor);
        }

        private static void AssertPoint(Point expected, Point actual)
        {
            Assert.Equal(expected.X, actual.X, 10);
            Assert.Equal(expected.Y, actual.Y, 10);
        }
    }
}
