namespace Ident.Controls.CurveControl.CurveHelper
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// A curve of the chart: a line through its points.
    /// </summary>
    public class CurvePrimitive : ChartPrimitive
    {
        /// <summary>
        /// The dash style of the line.
        /// </summary>
        private LineDashStyle lineStyle;

        /// <summary>
        /// Whether the points are joined by curved segments.
        /// </summary>
        private bool drawBezier;

        /// <summary>
        /// Initializes a new instance of the <see cref="CurvePrimitive"/> class.
        /// </summary>
        /// <param name="points">The points (values), which may be changed in place.</param>
        public CurvePrimitive(IList<Point> points)
        {
            this.Points = points;
        }

        /// <summary>
        /// Gets the points (values) of the curve.
        /// </summary>
        public IList<Point> Points { get; }

        /// <summary>
        /// Gets or sets the dash style of the line.
        /// </summary>
        public LineDashStyle LineStyle
        {
            get
            {
                return this.lineStyle;
            }

            set
            {
                this.lineStyle = value;
                this.InvalidatePen();
            }
        }

        /// <summary>
        /// Gets or sets the thickness that belongs to the line style, restored when the highlighting ends.
        /// </summary>
        public double LineStyleThickness { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the points are joined by curved instead of straight segments.
        /// </summary>
        public bool DrawBezier
        {
            get
            {
                return this.drawBezier;
            }

            set
            {
                this.drawBezier = value;
                this.InvalidateVisual();
            }
        }

        /// <summary>
        /// Creates the pen with the dash style of the line.
        /// </summary>
        /// <returns>The pen.</returns>
        protected override Pen CreatePen()
        {
            Pen pen = base.CreatePen();
            pen.LineJoin = PenLineJoin.Round;

            switch (this.LineStyle)
            {
                case LineDashStyle.Dotted:
                    pen.DashStyle = new DashStyle(new double[] { 1, 2 }, 0);
                    break;
                case LineDashStyle.Dashed:
                    pen.DashStyle = new DashStyle(new double[] { 5, 3 }, 0);
                    break;
            }

            return pen;
        }

        /// <summary>
        /// Draws the line through the points.
        /// </summary>
        /// <param name="drawingContext">The drawing context.</param>
        /// <param name="linePen">The pen.</param>
        /// <param name="valuesToPixels">The transformation from values to pixels.</param>
        protected override void Draw(DrawingContext drawingContext, Pen linePen, Matrix valuesToPixels)
        {
            if (this.Points.Count == 0)
            {
                return;
            }

            StreamGeometry geometry = new StreamGeometry();
            using (StreamGeometryContext context = geometry.Open())
            {
                Point previous = valuesToPixels.Transform(this.Points[0]);
                context.BeginFigure(previous, false, false);

                for (int index = 1; index < this.Points.Count; index++)
                {
                    Point next = valuesToPixels.Transform(this.Points[index]);

                    if (this.DrawBezier)
                    {
                        double middle = (previous.X + next.X) / 2;
                        context.BezierTo(new Point(middle, previous.Y), new Point(middle, next.Y), next, true, true);
                    }
                    else
                    {
                        context.LineTo(next, true, true);
                    }

                    previous = next;
                }
            }

            geometry.Freeze();
            drawingContext.DrawGeometry(null, linePen, geometry);
        }
    }
}
