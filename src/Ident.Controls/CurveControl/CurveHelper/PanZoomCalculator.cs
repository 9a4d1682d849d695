namespace Ident.Controls.CurveControl.CurveHelper
{
    using System;
    using System.Windows;
    using Ident.Controls.CurveControl.EventArguments;

    /// <summary>
    /// Holds the pan and zoom state of the chart and changes it by the user's mouse operations.
    /// <see cref="PanOffset"/> and <see cref="ZoomFactor"/> are relative to the value range: the chart shows the
    /// section whose centre lies at (0.5 - PanOffset.X, 0.5 + PanOffset.Y) of the range and whose size is
    /// 1 / ZoomFactor of it.
    /// </summary>
    public sealed class PanZoomCalculator
    {
        /// <summary>
        /// The mouse movement in pixels that doubles (or halves) the zoom factor.
        /// </summary>
        private const double PixelsPerZoomDoubling = 100;

        /// <summary>
        /// The size of the plot area in pixels.
        /// </summary>
        private Size plotSize;

        /// <summary>
        /// The last mouse position of the running pan or zoom.
        /// </summary>
        private Point lastMousePosition;

        /// <summary>
        /// The maximum zoom factor of the horizontal axis.
        /// </summary>
        private double horizontalZoomFactor = 100;

        /// <summary>
        /// The maximum zoom factor of the vertical axis.
        /// </summary>
        private double verticalZoomFactor = 100;

        /// <summary>
        /// Prevents a default instance of the <see cref="PanZoomCalculator"/> class from being created.
        /// </summary>
        private PanZoomCalculator()
        {
        }

        /// <summary>
        /// Raised whenever the pan offset or the zoom factor changes.
        /// </summary>
        public event EventHandler<PanZoomEventArgs> PanZoomChanged;

        /// <summary>
        /// Gets the one instance.
        /// </summary>
        public static PanZoomCalculator Instance { get; } = new PanZoomCalculator();

        /// <summary>
        /// Gets the offset of the shown section, relative to the value range.
        /// </summary>
        public Point PanOffset { get; private set; } = new Point(0, 0);

        /// <summary>
        /// Gets the zoom factor of both axes.
        /// </summary>
        public Point ZoomFactor { get; private set; } = new Point(1, 1);

        /// <summary>
        /// Gets or sets the maximum zoom factor of the horizontal axis.
        /// </summary>
        public double HorizontalZoomFactor
        {
            get
            {
                return this.horizontalZoomFactor;
            }

            set
            {
                this.horizontalZoomFactor = value;
                this.SetPanZoom(this.PanOffset, this.ZoomFactor);
            }
        }

        /// <summary>
        /// Gets or sets the maximum zoom factor of the vertical axis.
        /// </summary>
        public double VerticalZoomFactor
        {
            get
            {
                return this.verticalZoomFactor;
            }

            set
            {
                this.verticalZoomFactor = value;
                this.SetPanZoom(this.PanOffset, this.ZoomFactor);
            }
        }

        /// <summary>
        /// Gets a value indicating whether a pan operation is running.
        /// </summary>
        public bool CanPan { get; private set; }

        /// <summary>
        /// Gets a value indicating whether a zoom operation is running.
        /// </summary>
        public bool CanZoom { get; private set; }

        /// <summary>
        /// Sets the size of the plot area.
        /// </summary>
        /// <param name="plotArea">The plot area in pixels.</param>
        public void SetInitialMinMaxTopleftbottomright(Rect plotArea)
        {
            this.plotSize = plotArea.Size;
        }

        /// <summary>
        /// Shows the whole value range again and ends any pan or zoom operation.
        /// </summary>
        public void Reset()
        {
            this.CanPan = false;
            this.CanZoom = false;
            this.SetPanZoom(new Point(0, 0), new Point(1, 1));
        }

        /// <summary>
        /// Starts a pan operation.
        /// </summary>
        /// <param name="position">The mouse position in pixels, y growing downwards.</param>
        public void StartPan(Point position)
        {
            this.lastMousePosition = position;
            this.CanPan = true;
        }

        /// <summary>
        /// Ends the pan operation.
        /// </summary>
        public void StopPanning()
        {
            this.CanPan = false;
        }

        /// <summary>
        /// Starts a zoom operation: moving right or up zooms in on that axis, left or down zooms out.
        /// </summary>
        /// <param name="position">The mouse position in pixels, y growing downwards.</param>
        public void StartZoom(Point position)
        {
            this.lastMousePosition = position;
            this.CanZoom = true;
        }

        /// <summary>
        /// Ends the zoom operation.
        /// </summary>
        public void StopZooming()
        {
            this.CanZoom = false;
        }

        /// <summary>
        /// Pans or zooms by the mouse movement since the last position.
        /// </summary>
        /// <param name="position">The mouse position in pixels, y growing downwards.</param>
        public void MouseMoved(Point position)
        {
            Vector move = position - this.lastMousePosition;
            this.lastMousePosition = position;

            if (this.CanPan)
            {
                this.SetPanZoom(
                    new Point(
                        this.PanOffset.X + (move.X / (this.plotSize.Width * this.ZoomFactor.X)),
                        this.PanOffset.Y + (move.Y / (this.plotSize.Height * this.ZoomFactor.Y))),
                    this.ZoomFactor);
            }

            if (this.CanZoom)
            {
                this.SetPanZoom(
                    this.PanOffset,
                    new Point(
                        this.ZoomFactor.X * Math.Pow(2, move.X / PixelsPerZoomDoubling),
                        this.ZoomFactor.Y * Math.Pow(2, -move.Y / PixelsPerZoomDoubling)));
            }
        }

        /// <summary>
        /// Zooms to the rectangle between two corners.
        /// </summary>
        /// <param name="first">One corner in pixels of the section shown now, y from the lowest value.</param>
        /// <param name="second">The opposite corner.</param>
        public void RubberbandZoom(Point first, Point second)
        {
            double left = Math.Min(first.X, second.X) / this.plotSize.Width;
            double right = Math.Max(first.X, second.X) / this.plotSize.Width;
            double bottom = Math.Min(first.Y, second.Y) / this.plotSize.Height;
            double top = Math.Max(first.Y, second.Y) / this.plotSize.Height;

            this.SetPanZoom(
                new Point(
                    this.PanOffset.X - ((((left + right) / 2) - 0.5) / this.ZoomFactor.X),
                    this.PanOffset.Y + ((((bottom + top) / 2) - 0.5) / this.ZoomFactor.Y)),
                new Point(this.ZoomFactor.X / (right - left), this.ZoomFactor.Y / (top - bottom)));
        }

        /// <summary>
        /// Sets pan offset and zoom factor, the zoom factor limited to its maximum, and raises <see cref="PanZoomChanged"/>.
        /// </summary>
        /// <param name="panOffset">The pan offset.</param>
        /// <param name="zoomFactor">The zoom factor.</param>
        private void SetPanZoom(Point panOffset, Point zoomFactor)
        {
            this.PanOffset = panOffset;
            this.ZoomFactor = new Point(
                Math.Min(zoomFactor.X, this.HorizontalZoomFactor),
                Math.Min(zoomFactor.Y, this.VerticalZoomFactor));

            this.PanZoomChanged?.Invoke(this, new PanZoomEventArgs());
        }
    }
}
