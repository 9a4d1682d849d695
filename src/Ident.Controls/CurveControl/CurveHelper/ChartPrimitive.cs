namespace Ident.Controls.CurveControl.CurveHelper
{
    using System;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// An element of the chart. It draws its values through <see cref="ZoomTransformMatrix"/>, the pen staying in
    /// pixels, and draws again whenever the matrix of that transformation or its own look changes.
    /// </summary>
    public abstract class ChartPrimitive : FrameworkElement
    {
        /// <summary>
        /// The color of the lines.
        /// </summary>
        private Color lineColor = Colors.Black;

        /// <summary>
        /// The thickness of the lines in pixels.
        /// </summary>
        private double lineThickness = 1;

        /// <summary>
        /// The transformation from values to pixels.
        /// </summary>
        private MatrixTransform zoomTransformMatrix;

        /// <summary>
        /// The pen that draws the element, null until it is made.
        /// </summary>
        private Pen pen;

        /// <summary>
        /// Gets or sets the color of the lines.
        /// </summary>
        public Color LineColor
        {
            get
            {
                return this.lineColor;
            }

            set
            {
                this.lineColor = value;
                this.InvalidatePen();
            }
        }

        /// <summary>
        /// Gets or sets the thickness of the lines in pixels.
        /// </summary>
        public double LineThickness
        {
            get
            {
                return this.lineThickness;
            }

            set
            {
                this.lineThickness = value;
                this.InvalidatePen();
            }
        }

        /// <summary>
        /// Gets or sets the transformation from values to pixels, shared with the chart that changes its matrix.
        /// It is listened to weakly, so that a primitive the chart has dropped does not live on.
        /// </summary>
        public MatrixTransform ZoomTransformMatrix
        {
            get
            {
                return this.zoomTransformMatrix;
            }

            set
            {
                if (this.zoomTransformMatrix != null)
                {
                    WeakEventManager<MatrixTransform, EventArgs>.RemoveHandler(this.zoomTransformMatrix, "Changed", this.ZoomTransformMatrix_Changed);
                }

                this.zoomTransformMatrix = value;

                if (value != null)
                {
                    WeakEventManager<MatrixTransform, EventArgs>.AddHandler(value, "Changed", this.ZoomTransformMatrix_Changed);
                }

                this.InvalidateVisual();
            }
        }

        /// <summary>
        /// Makes the drawing resources ready (frozen) and draws the element. The shared transformation stays changeable.
        /// </summary>
        public void Freeze()
        {
            this.pen = this.CreatePen();
            this.pen.Freeze();
            this.InvalidateVisual();
        }

        /// <summary>
        /// Creates the pen that draws the element.
        /// </summary>
        /// <returns>The pen.</returns>
        protected virtual Pen CreatePen()
        {
            return new Pen(new SolidColorBrush(this.LineColor), this.LineThickness);
        }

        /// <summary>
        /// Makes the pen anew and draws again.
        /// </summary>
        protected void InvalidatePen()
        {
            this.pen = null;
            this.InvalidateVisual();
        }

        /// <summary>
        /// Draws the element.
        /// </summary>
        /// <param name="drawingContext">The drawing context.</param>
        protected override void OnRender(DrawingContext drawingContext)
        {
            if (this.zoomTransformMatrix == null)
            {
                return;
            }

            this.pen = this.pen ?? this.CreatePen();
            this.Draw(drawingContext, this.pen, this.zoomTransformMatrix.Matrix);
        }

        /// <summary>
        /// Draws the values of the element in pixels.
        /// </summary>
        /// <param name="drawingContext">The drawing context.</param>
        /// <param name="linePen">The pen.</param>
        /// <param name="valuesToPixels">The transformation from values to pixels.</param>
        protected abstract void Draw(DrawingContext drawingContext, Pen linePen, Matrix valuesToPixels);

        /// <summary>
        /// Draws again when the transformation from values to pixels has changed.
        /// </summary>
        /// <param name="sender">The transformation.</param>
        /// <param name="e">The event data.</param>
        private void ZoomTransformMatrix_Changed(object sender, EventArgs e)
        {
            this.InvalidateVisual();
        }
    }
}
