namespace Ident.Controls.CurveControl.CurveHelper
{
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// A single point of the chart, drawn as a filled circle.
    /// </summary>
    public class PointPrimitive : ChartPrimitive
    {
        /// <summary>
        /// The point (value).
        /// </summary>
        private Point point;

        /// <summary>
        /// The radius in pixels.
        /// </summary>
        private double radius = 3;

        /// <summary>
        /// Initializes a new instance of the <see cref="PointPrimitive"/> class.
        /// </summary>
        /// <param name="point">The point (value).</param>
        public PointPrimitive(Point point)
        {
            this.point = point;
        }

        /// <summary>
        /// Gets or sets the point (value).
        /// </summary>
        public Point Point
        {
            get
            {
                return this.point;
            }

            set
            {
                this.point = value;
                this.InvalidateVisual();
            }
        }

        /// <summary>
        /// Gets or sets the radius in pixels.
        /// </summary>
        public double Radius
        {
            get
            {
                return this.radius;
            }

            set
            {
                this.radius = value;
                this.InvalidateVisual();
            }
        }

        /// <summary>
        /// Draws the circle.
        /// </summary>
        /// <param name="drawingContext">The drawing context.</param>
        /// <param name="linePen">The pen.</param>
        /// <param name="valuesToPixels">The transformation from values to pixels.</param>
        protected override void Draw(DrawingContext drawingContext, Pen linePen, Matrix valuesToPixels)
        {
            drawingContext.DrawEllipse(linePen.Brush, linePen, valuesToPixels.Transform(this.Point), this.Radius, this.Radius);
        }
    }
}
