#pragma warning disable 1591 
namespace Ident.Controls.CurveControl
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Documents;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Media.Effects;
	using System.Windows.Media.Imaging;
	using System.Windows.Shapes;
	using Ident.Controls.CurveControl.CurveHelper;
	using Ident.Controls.CurveControl.EventArguments;
	using Ident.Controls.Resources;
	using Ident.Infrastructure.TransferObjects;
	using Ident.ObjectModel.DataTypes;
	using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
	using Ralsatra.ApplicationFramework.Internationalization;

	/// <summary>
	/// A WPF User Control that visualizes and interacts with Curve Fit data
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class CurveVisualizationControl : UserControl
	{
	    #region ClassConstants

	    /// <summary>
	    /// lowerBound for range_x if xAxisIsLogarithmic
	    /// </summary>
	    private const double X_MINIMUM_IF_LOG = -4;

	    /// <summary>
	    /// the geometry containing the bounds of this user control
	    /// </summary>
	    private readonly PathGeometry clippedPlotCanvasClipGeometry = new PathGeometry();

	    /// <summary>
	    /// the transformation applied to the whole visualization window in Zoom-Operations
	    /// </summary>
	    private readonly MatrixTransform curveZoomTransform = new MatrixTransform();

	    /// <summary>
	    /// The helper class containing all plot functions (In contrast to the user-control, that only
	    /// implements the associated events). Implements all events associated to this user-control.
	    /// </summary>
	    private readonly PanZoomCalculator helper = PanZoomCalculator.Instance;

	    /// <summary>
	    /// Dictionaty of all visual primitives that represent a curve (Mapping between TO and UI object)
	    /// </summary>
	    private readonly Dictionary<CurveDataTO, CurvePrimitive> curvesPrimitives =
	        new Dictionary<CurveDataTO, CurvePrimitive>(new CurveDataTOEqualityComparer());

	    /// <summary>
	    /// Dictionaty of all visual primitives that represent a point (Mapping between TO and UI object)
	    /// </summary>
	    private readonly Dictionary<PointDataTO, PointPrimitive>
	        pointPrimitives = new Dictionary<PointDataTO, PointPrimitive>();

	    /// <summary>
	    /// Cursor that is used when nothing happens
	    /// </summary>
	    private readonly Cursor defaultCursor;

	    /// <summary>
	    /// Cursor that is used when panning operations are active
	    /// </summary>
	    private readonly Cursor panningCursor;

	    /// <summary>
	    /// Cursor that is used when zooming operations are active
	    /// </summary>
	    private readonly Cursor zoomingCursor;

	    /// <summary>
	    /// Non-zero length of axis.
	    /// </summary>
	    private readonly int epsilon;

	    #endregion ClassConstants

	    #region ClassVariables

	    /// <summary>
	    /// value of topleft(common-sense-wise)-point of curveViewport
	    /// </summary>
	    private Point initialValueMin = new Point(0, 0);

	    /// <summary>
	    /// value of bottomright(common-sense-wise)-point of curveViewport
	    /// </summary>
	    private Point initialValueMax = new Point(100, 100);

	    /// <summary>
	    /// all gridlines need to be spaced by this value
	    /// </summary>
	    private Point optimalGridlineSpacing = new Point(75, 100);

	    /// <summary>
	    /// value of the topleft point of the currently displayed section
	    /// </summary>
	    private Point currentValueMin;

	    /// <summary>
	    /// value of the bottomright point of the currently displayed section
	    /// </summary>
	    private Point currentValueMax;

	    /// <summary>
	    /// the minimum of the value range as it was last set
	    /// </summary>
	    private Point valueRangeMin;

	    /// <summary>
	    /// whether the mouse is currently over the curve viewport
	    /// </summary>
	    private bool isMouseOverCurveViewport;

	    /// <summary>
	    /// whether the horizontal gridlines are drawn from the top
	    /// </summary>
	    private bool isYAxisFlipped;

	    /// <summary>
	    /// optional viewport that is used instead of the value range
	    /// </summary>
	    private Rect? customViewport;

	    /// <summary>
	    /// The visual representation of the curve on which the mouse is currently hovering
	    /// </summary>
	    private ChartPrimitive hoverCurve;

	    /// <summary>
	    /// The primitive that is currently highlighted
	    /// </summary>
	    private ChartPrimitive highlightedCurve;

	    /// <summary>
	    /// whether a rubberband operation is in progress
	    /// </summary>
	    private bool rubberbandZoomStarted;

	    /// <summary>
	    /// whether a change of the current zoom is applied to the chart
	    /// </summary>
	    private bool rubberbandZoomOnSourceset;

	    /// <summary>
	    /// the rectangle that represents zoom permission by the user
	    /// </summary>
	    private Rectangle rubberbandRectangle = new Rectangle();

	    /// <summary>
	    /// First point of Rubberband-Zoom operation.
	    /// </summary>
	    private Point rubberBandFirstPoint;

	    /// <summary>
	    /// Second point of Rubberband-Zoom operation.
	    /// </summary>
	    private Point rubberBandSecondPoint;

	    /// <summary>
	    /// defines mouse move behavior onmouserightclick
	    /// </summary>
	    private ZoomingStyle zoomingStyle = ZoomingStyle.RubberBand;

	    /// <summary>
	    /// event-related variable for context menu of the chart canvas
	    /// </summary>
	    private ContextMenu rubberbandContextMenu;

	    #endregion ClassVariables

	    #region Constructor

	    /// <summary>
	    /// Initializes a new instance of the <see cref="CurveVisualizationControl"/> class.
	    /// </summary>
	    public CurveVisualizationControl()
	    {
	        this.InitializeComponent();

	        this.defaultCursor = Cursors.Arrow;
	        this.panningCursor = Cursors.Hand;
	        this.zoomingCursor = Cursors.SizeAll;
	        // Minimum drag extent in pixels, in each direction, for the rubber band menu to open.
	        this.epsilon = 2;

	        // the plot shows values upwards; the rubber band is drawn in the same coordinates
	        this.clippedPlotCanvas.Background = Brushes.Transparent;
	        this.clippedPlotCanvas.RenderTransformOrigin = new Point(0.5, 0.5);
	        // This flips the Y axis about the centre, so larger values are drawn higher up. A
	        // render transform does not change the layout size.
	        this.clippedPlotCanvas.RenderTransform = new ScaleTransform(1, -1);
	        // The clip geometry is filled in CurveVisualizationControl_SizeChanged and changed in
	        // place there, so it never needs to be reassigned.
	        this.clippedPlotCanvas.Clip = this.clippedPlotCanvasClipGeometry;
	        this.overlayCanvas.RenderTransformOrigin = new Point(0.5, 0.5);
	        // The overlay shares the transform, so rubber band positions taken from
	        // clippedPlotCanvas line up. OnIsFlippedChanged keeps both canvases in step.
	        this.overlayCanvas.RenderTransform = this.clippedPlotCanvas.RenderTransform;

	        this.rubberbandRectangle.Stroke = Brushes.SteelBlue;
	        // SteelBlue with an alpha of 48 out of 255, about 19 percent opaque.
	        this.rubberbandRectangle.Fill = new SolidColorBrush(Color.FromArgb(48, 70, 130, 180));

	        this.rubberbandContextMenu = new ContextMenu();
	        this.AddRubberbandMenuItem(Labels.lbl_CurveView_Submenu_Zoom, this.MenuItemZoom_Click, MenuItemZoom_IsEnabledChanged);
	        this.AddRubberbandMenuItem(Labels.lbl_CurveView_Submenu_Select, this.MenuItemSelect_Click, MenuItemSelect_IsEnabledChanged);
	        this.AddRubberbandMenuItem(Labels.lbl_CurveView_Submenu_Deselect, this.MenuItemDeselect_Click, MenuItemDeselect_IsEnabledChanged);
	        // Cancel gets no enabled-state handler and so no icon.
	        this.AddRubberbandMenuItem(Labels.lbl_CurveView_Submenu_Cancel, this.MenuItemCancel_Click, null);
	        // The menu is assigned through the dependency property, so
	        // OnRubberbandContextMenuChanged hooks Closed and attaches the menu to the rectangle.
	        this.RubberBandContextMenu = this.rubberbandContextMenu;

	        this.xScaleInfoBoxLabel.Text = Labels.lbl_CurveView_ZoomFactorX;
	        this.yScaleInfoBoxLabel.Text = Labels.lbl_CurveView_ZoomFactorY;

	        this.MouseEnter += this.CurveVisualizationControl_MouseEnter;
	        this.MouseLeave += this.CurveVisualizationControl_MouseLeave;
	        this.MouseMove += this.CurveVisualizationControl_MouseMove;
	        this.LostMouseCapture += this.CurveVisualizationControl_LostMouseCapture;
	        this.Loaded += this.CurveVisualizationControl_Loaded;
	        this.SizeChanged += this.CurveVisualizationControl_SizeChanged;
	        this.MouseRightButtonDown += this.CurveVisualizationControl_MouseRightButtonDown;
	        this.MouseRightButtonUp += this.CurveVisualizationControl_MouseRightButtonUp;
	        this.PreviewMouseRightButtonDown += this.CurveVisualizationControl_PreviewMouseRightButtonDown;
	        this.PreviewMouseRightButtonUp += this.CurveVisualizationControl_PreviewMouseRightButtonUp;

	        // zoomingStyle is read only here, so changing it after construction does not swap the
	        // handlers.
	        if (this.zoomingStyle == ZoomingStyle.RubberBand)
	        {
	            this.MouseLeftButtonDown += this.CurveVisualizationControl_MouseLeftButtonDown_Rubberband;
	            this.MouseLeftButtonUp += this.CurveVisualizationControl_MouseLeftButtonUp_Rubberband;
	        }
	        else
	        {
	            this.MouseRightButtonDown += this.CurveVisualizationControl_MouseRightButtonDown_MouseMovement;
	            this.MouseRightButtonUp += this.CurveVisualizationControl_MouseRightButtonUp_MouseMovement;
	        }

	        // Every pan or zoom change in the helper recomputes the chart transform through
	        // Resize.
	        this.helper.PanZoomChanged += this.CurveViewport_Resize_Handler;
	        // Change callbacks do not run for a default value, so the default MaxZoom (100,100) is
	        // pushed into the helper here.
	        this.SetMaxZoom();
	    }

	    /// <summary>
	    /// Adds an item to the default context menu of the rubber band.
	    /// </summary>
	    /// <param name="header">The text of the item.</param>
	    /// <param name="click">The handler of the click.</param>
	    /// <param name="isEnabledChanged">The handler that changes the icon with the enabled state, or null.</param>
	    private void AddRubberbandMenuItem(
	        string header,
	        RoutedEventHandler click,
	        DependencyPropertyChangedEventHandler isEnabledChanged)
	    {
	        MenuItem item = new MenuItem { Header = header };
	        item.Click += click;
	        if (isEnabledChanged != null)
	        {
	            item.IsEnabledChanged += isEnabledChanged;
	        }

	        this.rubberbandContextMenu.Items.Add(item);
	    }

	    #endregion Constructor

	    #region Events

	    /// <summary>
	    /// Eventhandler for ContextMenuClosed-Event.
	    /// </summary>
	    /// <param name="sender">
	    /// object that sends this ContextMenuClosed-event
	    /// </param>
	    /// <param name="e">
	    /// RoutedEventArgs which give additional information about this ContextMenuClosed-event
	    /// </param>
	    private void RubberbandContextMenu_Closed(object sender, RoutedEventArgs e)
	    {
	        // A new drag may already have started when the menu closes, and its rectangle is kept.
	        if (!this.rubberbandZoomStarted)
	        {
	            this.overlayCanvas.Children.Remove(this.rubberbandRectangle);
	        }
	    }

	    /// <summary>
	    /// Event handler of the menu item zoom.
	    /// </summary>
	    /// <param name="sender">Sender of the event.</param>
	    /// <param name="e">Parameter of the event.</param>
	    public void MenuItemZoom_Click(object sender, RoutedEventArgs e)
	    {
	        this.overlayCanvas.Children.Remove(this.rubberbandRectangle);

	        // The corners are canvas pixels, which the helper turns into the new pan and zoom.
	        this.helper.RubberbandZoom(
	            this.rubberBandFirstPoint,
	            this.rubberBandSecondPoint);
	        // The flag is cleared so that the zoom published below is not applied a second time by
	        // OnCurrentZoomChanged.
	        this.rubberbandZoomOnSourceset = false;

	        // currentValueMin and currentValueMax are updated by SetChartTransform, which Resize
	        // runs on PanZoomChanged.
	        this.CurrentZoom = new Tuple<Point, Point>(this.currentValueMin, this.currentValueMax);
	    }

	    /// <summary>
	    /// Event handler of the menu item select.
	    /// </summary>
	    /// <param name="sender">Sender of the event.</param>
	    /// <param name="e">Parameter of the event.</param>
	    public void MenuItemSelect_Click(object sender, RoutedEventArgs e)
	    {
	        this.overlayCanvas.Children.Remove(this.rubberbandRectangle);

	        // A new list is assigned rather than the existing one changed, so the dependency
	        // property reports a change.
	        this.SelectedCurves = this.GetInstersectingCurves(
	            this.rubberBandFirstPoint,
	            this.rubberBandSecondPoint).ToList();
	    }

	    /// <summary>
	    /// Event handler of the menu item deselect.
	    /// </summary>
	    /// <param name="sender">Sender of the event.</param>
	    /// <param name="e">Parameter of the event.</param>
	    public void MenuItemDeselect_Click(object sender, RoutedEventArgs e)
	    {
	        this.overlayCanvas.Children.Remove(this.rubberbandRectangle);

	        IEnumerable<ChartDataTO> intersectingCurves = this.GetInstersectingCurves(
	            this.rubberBandFirstPoint,
	            this.rubberBandSecondPoint);

	        /*
	         * Since it is possible to select points and curves at the same time this function has to
	         * deselect them even if one type is not contained in the rubber band.
	         */
	        List<ChartDataTO> unselectedCurves = this.Curves.Cast<ChartDataTO>().Where(
	            item => !intersectingCurves.Contains(item)).ToList();
	        unselectedCurves.AddRange(
	            this.Points.Cast<ChartDataTO>().Where(item => !intersectingCurves.Contains(item)));

	        // The result is built from all curves and points, not from the previous selection, so
	        // everything outside the band ends up selected.
	        this.SelectedCurves = unselectedCurves;
	    }

	    /// <summary>
	    /// Gets the intersecting curves of the rubber band.
	    /// </summary>
	    /// <param name="p1">A point that defines the rubber band.</param>
	    /// <param name="p2">A point that defines the rubber band (diagonel to p1).</param>
	    /// <returns>The intersecting curves of the rubber band.</returns>
	    private IEnumerable<ChartDataTO> GetInstersectingCurves(Point p1, Point p2)
	    {
	        List<ChartPrimitive> intersectingChartPrimitives = new List<ChartPrimitive>();

	        // p1 and p2 are canvas positions from the rubber band. Rect(p1, p2) spans both corners
	        // whichever diagonal they form.
	        System.Windows.Media.GeometryHitTestParameters hitBox = new System.Windows.Media.GeometryHitTestParameters(
	            new System.Windows.Media.RectangleGeometry(new System.Windows.Rect(p1, p2)));
	        HitTestResultCallback callback = delegate(HitTestResult res)
	        {
	            if (res.VisualHit is ChartPrimitive)
	            {
	                intersectingChartPrimitives.Add(res.VisualHit as ChartPrimitive);
	            }

	            // Continue lets the test collect every primitive that touches the rectangle, not
	            // just the topmost one.
	            return HitTestResultBehavior.Continue;
	        };

	        VisualTreeHelper.HitTest(this.clippedPlotCanvas, null, callback, hitBox);

	        // Hit visuals are mapped back to their TOs by comparing them with each registered
	        // primitive. The hover copy is also a ChartPrimitive, but it is in neither dictionary
	        // and so never yields a TO. Curves come first in the result, then points.
	        List<ChartDataTO> chartDataTOs = this.curvesPrimitives.SelectMany(
	            kvCurve => intersectingChartPrimitives,
	            (kvCurve, icp) => new
	            {
	                kvCurve,
	                icp
	            }).Where(c => c.kvCurve.Value == c.icp).Select(c => (ChartDataTO)c.kvCurve.Key).ToList();

	        chartDataTOs.AddRange(this.pointPrimitives.SelectMany(
	            kvPoint => intersectingChartPrimitives,
	            (kvPoint, icp) => new
	            {
	                kvPoint,
	                icp
	            }).Where(c => c.kvPoint.Value == c.icp).Select(c => c.kvPoint.Key));

	        return chartDataTOs;
	    }

	    /// <summary>
	    /// Event handler of the menu item cancel.
	    /// </summary>
	    /// <param name="sender">Sender of the event.</param>
	    /// <param name="e">Parameter of the event.</param>
	    public void MenuItemCancel_Click(object sender, RoutedEventArgs e)
	    {
	        this.overlayCanvas.Children.Remove(this.rubberbandRectangle);
	    }

	    /// <summary>
	    /// Event handler for the isenabled changed event for the Deselect menu item.
	    /// </summary>
	    /// <param name="sender">Sender of the event.</param>
	    /// <param name="e">Parameter of the event.</param>
	    private static void MenuItemDeselect_IsEnabledChanged(
	        object sender,
	        DependencyPropertyChangedEventArgs e)
	    {
	        MenuItem item = sender as MenuItem;

	        if (item == null)
	        {
	            return;
	        }

	        // The grey variant of the icon is shown while the item is disabled.
	        item.Icon = item.IsEnabled ? new Image
	                                     {
	                                         Source =
	                                             new BitmapImage(
	                                             new Uri(
	                                                 string.Format(
	                                                     "/Ident;component/images/{0}/15-round-delete.png",
	                                                     "aqua2"),
	                                                 UriKind.Relative)),
	                                         Width = 16,
	                                         Height = 16
	                                     } : new Image
	                                         {
	                                             Source =
	                                                 new BitmapImage(
	                                                 new Uri(
	                                                     string.Format(
	                                                         "/Ident;component/images/{0}/15-round-delete-grey.png",
	                                                         "aqua2"),
	                                                     UriKind.
	                                                         Relative)),
	                                             Width = 16,
	                                             Height = 16
	                                         };
	    }

	    /// <summary>
	    /// Event handler for the isenabled changed event for the Select menu item.
	    /// </summary>
	    /// <param name="sender">Sender of the event.</param>
	    /// <param name="e">Parameter of the event.</param>
	    private static void MenuItemSelect_IsEnabledChanged(
	        object sender,
	        DependencyPropertyChangedEventArgs e)
	    {
	        MenuItem item = sender as MenuItem;

	        if (item == null)
	        {
	            return;
	        }

	        item.Icon = item.IsEnabled ? new Image
	                                     {
	                                         Source =
	                                             new BitmapImage(
	                                             new Uri(
	                                                 string.Format(
	                                                     "/Ident;component/images/{0}/15-round-select.png",
	                                                     "aqua2"),
	                                                 UriKind.Relative)),
	                                         Width = 16,
	                                         Height = 16
	                                     } : new Image
	                                         {
	                                             Source =
	                                                 new BitmapImage(
	                                                 new Uri(
	                                                     string.Format(
	                                                         "/Ident;component/images/{0}/15-round-select-grey.png",
	                                                         "aqua2"),
	                                                     UriKind.
	                                                         Relative)),
	                                             Width = 16,
	                                             Height = 16
	                                         };
	    }

	    /// <summary>
	    /// Event handler for the isenabled changed event for the Zoom menu item.
	    /// </summary>
	    /// <param name="sender">Sender of the event.</param>
	    /// <param name="e">Parameter of the event.</param>
	    private static void MenuItemZoom_IsEnabledChanged(
	        object sender,
	        DependencyPropertyChangedEventArgs e)
	    {
	        MenuItem item = sender as MenuItem;

	        if (item == null)
	        {
	            return;
	        }

	        item.Icon = item.IsEnabled ? new Image
	                                     {
	                                         Source =
	                                             new BitmapImage(
	                                             new Uri(
	                                                 string.Format(
	                                                     "/Ident;component/images/{0}/15-round-magnifier.png",
	                                                     "aqua2"),
	                                                 UriKind.Relative)),
	                                         Width = 16,
	                                         Height = 16
	                                     } : new Image
	                                         {
	                                             Source =
	                                                 new BitmapImage(
	                                                 new Uri(
	                                                     string.Format(
	                                                         "/Ident;component/images/{0}/15-round-magnifier-grey.png",
	                                                         "aqua2"),
	                                                     UriKind.
	                                                         Relative)),
	                                             Width = 16,
	                                             Height = 16
	                                         };
	    }

	    /// <summary>
	    /// The user control's mouse leave event occurs when the mouse leaves the control.
	    /// </summary>
	    /// <param name="sender">Sender object of the event.</param>
	    /// <param name="e">The System.Windows.Input.MouseEventArgs event data.</param>
	    private void CurveVisualizationControl_MouseLeave(object sender, MouseEventArgs e)
	    {
	        this.isMouseOverCurveViewport = false;

	        this.yPositionTextBox.Text = Labels.lbl_CurveView_Axis_PositionMarkerSuffixOff;
	        this.xPositionTextBox.Text = Labels.lbl_CurveView_Axis_PositionMarkerSuffixOff;

	        // The read-only axis position properties can only be set through their keys, and they
	        // read 0 while the off label is shown.
	        this.SetValue(CurrentXAxisPositionPropertyKey, 0.0);
	        this.SetValue(CurrentYAxisPositionPropertyKey, 0.0);
	    }

	    /// <summary>
	    /// The user control's mouse enter event occurs when the mouse is over the control.
	    /// </summary>
	    /// <param name="sender">Sender object of the event.</param>
	    /// <param name="e">The System.Windows.Input.MouseEventArgs event data.</param>
	    private void CurveVisualizationControl_MouseEnter(object sender, MouseEventArgs e)
	    {
	        this.isMouseOverCurveViewport = true;
	    }

	    /// <summary>
	    /// lost_mouse_capture-event-hanlder
	    /// </summary>
	    /// <param name="sender">
	    /// object that raised the event
	    /// </param>
	    /// <param name="e">
	    /// the routed event args
	    /// </param>
	    private void CurveVisualizationControl_LostMouseCapture(object sender, MouseEventArgs e)
	    {
	        // Losing capture, whether by release or otherwise, ends panning, zooming and the
	        // rubber band together. The rectangle stays on the overlay.
	        this.StopPanning();
	        this.helper.StopZooming();
	        this.rubberbandZoomStarted = false;

	        this.Cursor = this.defaultCursor;
	    }

	    /// <summary>
	    /// mouse move event-handler of the CurveControl
	    /// </summary>
	    /// <param name="sender">
	    /// object that raised the event
	    /// </param>
	    /// <param name="e">
	    /// the routed event args
	    /// </param>
	    private void CurveVisualizationControl_MouseMove(object sender, MouseEventArgs e)
	    {
	        // This position is relative to clippedPlotCanvas, in the same coordinates as the
	        // rubber band corners.
	        this.CurrentMousePosition = e.GetPosition(this.clippedPlotCanvas);
	        if (this.helper.CanPan || this.helper.CanZoom || this.rubberbandZoomStarted)
	        {
	            // The canvas render transform is inverted before the position goes to the helper.
	            // StartZoom and StartPanning get their positions the same way.
	            this.helper.MouseMoved(
	                this.clippedPlotCanvas.RenderTransform.Inverse.Transform(
	                    this.CurrentMousePosition));
	        }

	        if (this.isMouseOverCurveViewport)
	        {
	            // Outside the text canvas the readout shows the off label and both axis positions
	            // read 0, as on MouseLeave.
	            if (this.CurrentMousePosition.Y < 0
	                || this.CurrentMousePosition.Y > this.textCanvas.ActualHeight
	                || this.CurrentMousePosition.X < 0
	                || this.CurrentMousePosition.X > this.textCanvas.ActualWidth)
	            {
	                this.yPositionTextBox.Text = Labels.lbl_CurveView_Axis_PositionMarkerSuffixOff;
	                this.xPositionTextBox.Text = Labels.lbl_CurveView_Axis_PositionMarkerSuffixOff;

	                this.SetValue(CurrentXAxisPositionPropertyKey, 0.0);
	                this.SetValue(CurrentYAxisPositionPropertyKey, 0.0);
	            }
	            else
	            {
	                // The inverse zoom transform turns the canvas position back into axis values,
	                // which are exponents on a logarithmic axis.
	                Point temp = this.curveZoomTransform.Inverse.Transform(this.CurrentMousePosition);

	                this.yPositionTextBox.Text = StringFormatter.Format(
	                    CultureInfo.CurrentCulture,
	                    Labels.lbl_CurveView_Axis_PositionMarkerSuffix,
	                    temp.Y);
	                this.xPositionTextBox.Text = StringFormatter.Format(
	                    CultureInfo.CurrentCulture,
	                    Labels.lbl_CurveView_Axis_PositionMarkerSuffix,
	                    temp.X);

	                this.SetValue(CurrentXAxisPositionPropertyKey, temp.X);
	                this.SetValue(CurrentYAxisPositionPropertyKey, temp.Y);
	            }
	        }

	        if (this.rubberbandZoomStarted)
	        {
	            // clip point that is transmitted to max and min dimensions of viewport
	            double x = Math.Min(
	                Math.Max(this.CurrentMousePosition.X, 0),
	                this.clippedPlotCanvas.ActualWidth);
	            double y = Math.Min(
	                Math.Max(this.CurrentMousePosition.Y, 0),
	                this.clippedPlotCanvas.ActualHeight);

	            // Example: on a 400 px wide canvas, a mouse X of -15 becomes 0 and one of 420
	            // becomes 400.
	            Point currentPoint = new Point(x, y);

	            // The size is taken as absolute extents, with the top-left corner from the smaller
	            // coordinates, because a Rectangle cannot have a negative size and the drag may go
	            // in any direction. Example: a first point of (100,80) and the mouse at (60,120)
	            // give left 60, top 80 and a size of 40 x 40.
	            double rectWidth = Math.Abs(this.rubberBandFirstPoint.X - currentPoint.X);
	            double rectHeight = Math.Abs(this.rubberBandFirstPoint.Y - currentPoint.Y);

	            double left = Math.Min(this.rubberBandFirstPoint.X, currentPoint.X);
	            double top = Math.Min(this.rubberBandFirstPoint.Y, currentPoint.Y);

	            // The clamped point is kept as the second corner for the menu actions.
	            this.rubberBandSecondPoint = currentPoint;
	            this.rubberbandRectangle.Width = rectWidth;
	            this.rubberbandRectangle.Height = rectHeight;
	            Canvas.SetLeft(this.rubberbandRectangle, left);
	            Canvas.SetTop(this.rubberbandRectangle, top);
	        }
	    }

	    /// <summary>
	    /// mouse_left_button_up_rubberband-event-handler
	    /// </summary>
	    /// <param name="sender">
	    /// object that raised the event
	    /// </param>
	    /// <param name="e">
	    /// the mouse button event args
	    /// </param>
	    private void CurveVisualizationControl_MouseLeftButtonUp_Rubberband(

	        object sender,

	        MouseButtonEventArgs e)
	    {
	        // Only a running rubber band, with no mouse-movement zoom, ends here; otherwise
	        // capture is left as it is.
	        if (!this.helper.CanZoom && this.rubberbandZoomStarted)
	        {
	            // Releasing capture raises LostMouseCapture, whose handler also clears
	            // rubberbandZoomStarted and ends panning.
	            Mouse.Capture(null);
	        }
	        else
	        {
	            return;
	        }

	        this.rubberbandZoomStarted = false;

	        // The menu opens only if the drag exceeds epsilon (2 px) in both directions. Example:
	        // a drag from (10,10) to (12,50) has an X extent of 2 and opens nothing.
	        if (Math.Abs(this.rubberBandFirstPoint.X - this.rubberBandSecondPoint.X) > this.epsilon
	            && Math.Abs(this.rubberBandFirstPoint.Y - this.rubberBandSecondPoint.Y) > this.epsilon)
	        {
	            // PlacementTarget places the menu at the rectangle. The menu itself was attached
	            // in OnRubberbandContextMenuChanged.
	            this.rubberbandRectangle.ContextMenu.PlacementTarget = this.rubberbandRectangle;
	            this.rubberbandRectangle.ContextMenu.IsOpen = true;
	        }
	    }

	    /// <summary>
	    /// mouse_left_button_down_rubberband-event-handler
	    /// </summary>
	    /// <param name="sender">
	    /// object that raised the event
	    /// </param>
	    /// <param name="e">
	    /// the mouse button event args
	    /// </param>
	    private void CurveVisualizationControl_MouseLeftButtonDown_Rubberband(

	        object sender,

	        MouseButtonEventArgs e)
	    {
	        // A ClickCount of 2 or more is a double click, which resets the zoom instead of
	        // starting a band.
	        if (e.ClickCount < 2)
	        {
	            // Capture keeps MouseMove and the button-up events coming while the drag leaves
	            // the control. No band starts if capture fails.
	            if (sender is UIElement && ((UIElement)sender).CaptureMouse())
	            {
	                this.rubberbandZoomStarted = true;
	                this.rubberBandFirstPoint = e.GetPosition(this.clippedPlotCanvas);

	                // The rectangle is reused across drags, and adding it while it is still a
	                // child would throw.
	                if (!this.overlayCanvas.Children.Contains(this.rubberbandRectangle))
	                {
	                    this.overlayCanvas.Children.Add(this.rubberbandRectangle);
	                }

	                // The rectangle gets zero size at the first point, and the second point is set
	                // equal to the first. A click without movement therefore leaves no old corner
	                // for the menu actions.
	                this.rubberbandRectangle.Width = 0;
	                this.rubberbandRectangle.Height = 0;
	                Canvas.SetTop(this.rubberbandRectangle, this.rubberBandFirstPoint.Y);
	                Canvas.SetLeft(this.rubberbandRectangle, this.rubberBandFirstPoint.X);
	                this.rubberBandSecondPoint = new Point(
	                    this.rubberBandFirstPoint.X,
	                    this.rubberBandFirstPoint.Y);
	            }
	        }
	        else
	        {
	            // The first click of a double click has already started a band and taken capture,
	            // so both are dropped here.
	            Mouse.Capture(null);
	            this.ResetZoom();
	            this.rubberbandZoomStarted = false;
	        }
	    }

	    /// <summary>
	    /// mouse_right_button_up_mousemovement-event-handler
	    /// </summary>
	    /// <param name="sender">
	    /// object that raised the event
	    /// </param>
	    /// <param name="e">
	    /// the mouse button event args
	    /// </param>
	    private void CurveVisualizationControl_MouseRightButtonUp_MouseMovement(

	        object sender,

	        MouseButtonEventArgs e)
	    {
	        this.helper.StopZooming();

	        if (this.helper.CanZoom)
	        {
	            this.Cursor = this.zoomingCursor;
	        }
	        else
	        {
	            Mouse.Capture(null);
	            this.Cursor = this.defaultCursor;
	        }
	    }

	    /// <summary>
	    /// mouse_rightbutton_down_mousemovement-event-handler
	    /// </summary>
	    /// <param name="sender">
	    /// object that raised the event
	    /// </param>
	    /// <param name="e">
	    /// the mouse button event args
	    /// </param>
	    private void CurveVisualizationControl_MouseRightButtonDown_MouseMovement(

	        object sender,

	        MouseButtonEventArgs e)
	    {
	        // A double right click resets the zoom.
	        if (e.ClickCount < 2)
	        {
	            // Without capture neither the zoom nor the zooming cursor starts.
	            if (((UIElement)sender).CaptureMouse())
	            {
	                this.Cursor = this.zoomingCursor;

	                this.helper.StartZoom(
	                    this.clippedPlotCanvas.RenderTransform.Inverse.Transform(
	                        e.GetPosition(this.clippedPlotCanvas)));
	            }
	        }
	        else
	        {
	            Mouse.Capture(null);
	            this.ResetZoom();
	            this.rubberbandZoomStarted = false;
	        }
	    }

	    /// <summary>
	    /// preview_mouse_right_button_up-event-handler
	    /// </summary>
	    /// <param name="sender">
	    /// object that raised the event
	    /// </param>
	    /// <param name="e">
	    /// the mouse button event args
	    /// </param>
	    private void CurveVisualizationControl_PreviewMouseRightButtonUp(

	        object sender,

	        MouseButtonEventArgs e)
	    {
	        // While a rubber band runs, the right button is marked handled in the preview stage.
	        // The bubbling right-button handlers added with += then do not start panning or
	        // zooming.
	        e.Handled = this.rubberbandZoomStarted;
	    }

	    /// <summary>
	    /// mouse_right_button_up-event-handler
	    /// </summary>
	    /// <param name="sender">
	    /// object that raised the event
	    /// </param>
	    /// <param name="e">
	    /// the mouse button event args
	    /// </param>
	    private void CurveVisualizationControl_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
	    {
	        this.StopPanning();

	        // Capture is released only once the helper no longer pans.
	        if (!this.helper.CanPan)
	        {
	            Mouse.Capture(null);
	            this.Cursor = this.defaultCursor;
	        }
	    }

	    /// <summary>
	    /// preview_mouse_right_button_down-event-handler
	    /// </summary>
	    /// <param name="sender">
	    /// object that raised the event
	    /// </param>
	    /// <param name="args">
	    /// the mouse button event args
	    /// </param>
	    private void CurveVisualizationControl_PreviewMouseRightButtonDown(

	        object sender,

	        MouseButtonEventArgs args)
	    {
	        // As on button up, no panning or zooming can start during a rubber band.
	        args.Handled = this.rubberbandZoomStarted;
	    }

	    /// <summary>
	    /// mouse_right_button_down-event-handler
	    /// </summary>
	    /// <param name="sender">
	    /// object that raised the event
	    /// </param>
	    /// <param name="e">
	    /// the mouse button event args
	    /// </param>
	    private void CurveVisualizationControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
	    {
	        if (e.ClickCount < 2)
	        {
	            // Without capture no pan starts.
	            if (((UIElement)sender).CaptureMouse())
	            {
	                this.Cursor = Cursors.Hand;

	                this.StartPanning(
	                    this.clippedPlotCanvas.RenderTransform.Inverse.Transform(
	                        e.GetPosition(this.clippedPlotCanvas)));
	            }
	        }
	    }

	    /// <summary>
	    /// Starts panning operations.
	    /// </summary>
	    /// <param name="p">Panning origin on the chart canvas</param>
	    private void StartPanning(Point p)
	    {
	        // Curves stop taking hits while panning, so their enter and leave handlers cannot
	        // change the cursor or add a hover copy mid-drag. Points are not included.
	        foreach (CurvePrimitive curve in this.curvesPrimitives.Values)
	        {
	            curve.IsHitTestVisible = false;
	        }

	        this.helper.StartPan(p);
	    }

	    /// <summary>
	    /// Stops panning operations.
	    /// </summary>
	    private void StopPanning()
	    {
	        // This runs on every right button release and on every capture loss, even when no pan
	        // was running.
	        foreach (CurvePrimitive curve in this.curvesPrimitives.Values)
	        {
	            curve.IsHitTestVisible = true;
	        }

	        this.helper.StopPanning();

	        this.CurrentZoom = new Tuple<Point, Point>(this.currentValueMin, this.currentValueMax);
	    }

	    /// <summary>
	    /// CurveViewport_Resize_Handler -
	    /// Handles both the visual aspect in the UI and the numeric aspect behind as all values are relative to the actual size.
	    /// </summary>
	    /// <param name="sender">
	    /// the sender
	    /// </param>
	    /// <param name="e">
	    /// the e
	    /// </param>
	    private void CurveViewport_Resize_Handler(object sender, PanZoomEventArgs e)
	    {
	        this.Resize();
	    }

	    /// <summary>
	    /// CurveVisualizationControl_Loaded-Event of the Window is raised when
	    /// curveViewportCanvas has bee completely initialized and the layout has been cleared.
	    /// At this time always known values like actualwidth and -height are known.
	    /// (actualwidth, actualheight)
	    /// </summary>
	    /// <param name="sender">
	    /// the sender
	    /// </param>
	    /// <param name="e">
	    /// the e
	    /// </param>
	    private void CurveVisualizationControl_Loaded(object sender, RoutedEventArgs e)
	    {
	        // ActualWidth and ActualHeight are 0 before layout, so the helper gets the plot size
	        // only once the control is loaded.
	        this.helper.SetInitialMinMaxTopleftbottomright(
	            new Rect(
	                0,
	                0,
	                this.clippedPlotCanvas.ActualWidth,
	                this.clippedPlotCanvas.ActualHeight));
	    }

	    /// <summary>
	    /// CurveVisualizationControl_SizeChanged-Event of the Window is raised when
	    /// curveViewportCanvas has been resized (User-Event).
	    /// CurveViewport_Resize_Handler is informed.
	    /// </summary>
	    /// <param name="sender">
	    /// the sender
	    /// </param>
	    /// <param name="e">
	    /// the System.Windows.SizeChangedEventArgs event data.
	    /// </param>
	    private void CurveVisualizationControl_SizeChanged(object sender, SizeChangedEventArgs e)
	    {
	        // The clip follows the canvas size, so curves zoomed past the plot edges are cut off.
	        this.clippedPlotCanvasClipGeometry.Clear();
	        this.clippedPlotCanvasClipGeometry.AddGeometry(
	            new RectangleGeometry(
	                new Rect(
	                    0,
	                    0,
	                    this.clippedPlotCanvas.ActualWidth,
	                    this.clippedPlotCanvas.ActualHeight)));
	        // The helper gets the new pixel size before Resize recomputes the transform from it.
	        this.helper.SetInitialMinMaxTopleftbottomright(
	            new Rect(
	                0,
	                0,
	                this.clippedPlotCanvas.ActualWidth,
	                this.clippedPlotCanvas.ActualHeight));
	        this.Resize();
	    }

	    /// <summary>
	    /// The user control's mouse enter event occurs when the mouse is over the control.
	    /// </summary>
	    /// <param name="sender">Sender object of the event.</param>
	    /// <param name="e">The System.Windows.Input.MouseEventArgs event data.</param>
	    private void Curve_MouseEnter(object sender, MouseEventArgs e)
	    {
	        this.Cursor = this.defaultCursor;
	    }

	    /// <summary>
	    /// The user control's mouse leave event occurs when the mouse is not over the control.
	    /// </summary>
	    /// <param name="sender">Sender object of the event.</param>
	    /// <param name="e">The System.Windows.Input.MouseEventArgs event data.</param>
	    private void Curve_MouseLeave(object sender, MouseEventArgs e)
	    {
	        this.Cursor = this.panningCursor;
	    }

	    #endregion Events

	    #region Properties

	    /// <summary>
	    /// Gets or sets the curves.
	    /// </summary>
	    /// <value>The curves.</value>
	    public IList<CurveDataTO> Curves
	    {
	        get
	        {
	            return (IList<CurveDataTO>)this.GetValue(CurvesProperty);
	        }

	        set
	        {
	            this.SetValue(CurvesProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the points.
	    /// </summary>
	    /// <value>The points.</value>
	    public IList<PointDataTO> Points
	    {
	        get
	        {
	            return (IList<PointDataTO>)this.GetValue(PointsProperty);
	        }

	        set
	        {
	            this.SetValue(PointsProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the selected curves.
	    /// </summary>
	    /// <value>The selected curves.</value>
	    public IList<ChartDataTO> SelectedCurves
	    {
	        get
	        {
	            return (IList<ChartDataTO>)this.GetValue(SelectedCurvesProperty);
	        }

	        set
	        {
	            this.SetValue(SelectedCurvesProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the max value range.
	    /// </summary>
	    /// <value>The max value range.</value>
	    public Point ValueRangeMax
	    {
	        get
	        {
	            return (Point)this.GetValue(ValueRangeXProperty);
	        }

	        set
	        {
	            this.SetValue(ValueRangeXProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the min value range.
	    /// </summary>
	    /// <value>The min value range.</value>
	    public Point ValueRangeMin
	    {
	        get
	        {
	            return (Point)this.GetValue(ValueRangeYProperty);
	        }

	        set
	        {
	            this.SetValue(ValueRangeYProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets a value indicating whether [update value range min Y before change].
	    /// </summary>
	    /// <value>
	    ///   <c>true</c> if [update value range min Y before change]; otherwise, <c>false</c>.
	    /// </value>
	    public bool UpdateValueRangeMinYBeforeChange
	    {
	        get
	        {
	            return (bool)this.GetValue(UpdateValueRangeMinYBeforeChangeProperty);
	        }

	        set
	        {
	            this.SetValue(UpdateValueRangeMinYBeforeChangeProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets a value indicating whether [is X axis flipped].
	    /// </summary>
	    /// <value><c>true</c> if [is x axis flipped]; otherwise, <c>false</c>.</value>
	    public bool IsXAxisFlipped
	    {
	        get
	        {
	            return (bool)this.GetValue(IsFlippedProperty);
	        }

	        set
	        {
	            this.SetValue(IsFlippedProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the color of the chart background.
	    /// </summary>
	    /// <value>The color of the chart background.</value>
	    public Brush BackgroundColorChart
	    {
	        get
	        {
	            return (Brush)this.GetValue(BackgroundColorChartProperty);
	        }

	        set
	        {
	            this.SetValue(BackgroundColorChartProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the x label.
	    /// </summary>
	    /// <value>The x label.</value>
	    public string XLabel
	    {
	        get
	        {
	            return (string)this.GetValue(XLabelProperty);
	        }

	        set
	        {
	            this.SetValue(XLabelProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the y label.
	    /// </summary>
	    /// <value>The y label.</value>
	    public string YLabel
	    {
	        get
	        {
	            return (string)this.GetValue(YLabelProperty);
	        }

	        set
	        {
	            this.SetValue(YLabelProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the title.
	    /// </summary>
	    /// <value>The ttile.</value>
	    public string Title
	    {
	        get
	        {
	            return (string)this.GetValue(TitleProperty);
	        }

	        set
	        {
	            this.SetValue(TitleProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the optimal gridline spacing.
	    /// </summary>
	    /// <value>The optimal gridline spacing.</value>
	    public Point OptimalGridlineSpacing
	    {
	        get
	        {
	            return (Point)this.GetValue(OptimalGridlineSpacingProperty);
	        }

	        set
	        {
	            this.SetValue(OptimalGridlineSpacingProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the max zoom.
	    /// </summary>
	    /// <value>The max zoom.</value>
	    public Point MaxZoom
	    {
	        get
	        {
	            return (Point)this.GetValue(MaxZoomProperty);
	        }

	        set
	        {
	            this.SetValue(MaxZoomProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the mouse over curve.
	    /// </summary>
	    /// <value>The mouse over curve.</value>
	    public ChartDataTO MouseOverCurve
	    {
	        get
	        {
	            return (ChartDataTO)this.GetValue(MouseOverCurveProperty);
	        }

	        set
	        {
	            this.SetValue(MouseOverCurveProperty, value);
	        }
	    }

	    /// <summary>
	    /// Defines the current scaling of the vertical axis
	    /// </summary>
	    [SuppressMessage(
	        "Microsoft.StyleCop.CSharp.OrderingRules",
	        "SA1203:ConstantsMustAppearBeforeFields",
	        Justification = "RK: Reviewed. Suppression is OK here. It fits in the structure of the class.")]
	    public static readonly DependencyProperty YAxisScaleProperty = DependencyProperty.Register(
	        "YAxisScale",
	        typeof(ScaleRepresentation),
	        typeof(CurveVisualizationControl),
	        new UIPropertyMetadata(ScaleRepresentation.Linear, OnYAxisScaleChanged));

	    /// <summary>
	    /// Gets or sets the y axis scale.
	    /// </summary>
	    /// <value>The y axis scale.</value>
	    public ScaleRepresentation YAxisScale
	    {
	        get
	        {
	            return (ScaleRepresentation)this.GetValue(YAxisScaleProperty);
	        }

	        set
	        {
	            this.SetValue(YAxisScaleProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the x axis scale.
	    /// </summary>
	    /// <value>The x axis scale.</value>
	    public ScaleRepresentation XAxisScale
	    {
	        get
	        {
	            return (ScaleRepresentation)this.GetValue(XAxisScaleProperty);
	        }

	        set
	        {
	            this.SetValue(XAxisScaleProperty, value);
	        }
	    }

	    /// <summary>
	    /// Defines wether an information row should be shown below the chart or not.
	    /// </summary>
	    public static readonly DependencyProperty ShowInformationRowProperty =
	        DependencyProperty.Register(
	            "ShowInformationRow",
	            typeof(bool),
	            typeof(CurveVisualizationControl),
	            new UIPropertyMetadata(true, OnShowInformationRowChanged));

	    /// <summary>
	    /// Gets or sets a value indicating whether [show information row].
	    /// </summary>
	    /// <value>
	    ///   <c>true</c> if [show information row]; otherwise, <c>false</c>.
	    /// </value>
	    public bool ShowInformationRow
	    {
	        get
	        {
	            return (bool)this.GetValue(ShowInformationRowProperty);
	        }

	        set
	        {
	            this.SetValue(ShowInformationRowProperty, value);
	        }
	    }

	    /// <summary>
	    /// The current x axis position
	    /// </summary>
	    [SuppressMessage(
	        "Microsoft.StyleCop.CSharp.OrderingRules",
	        "SA1203:ConstantsMustAppearBeforeFields",
	        Justification = "RK: Reviewed. Suppression is OK here. It fits in the structure of the class.")]
	    public static readonly DependencyPropertyKey CurrentXAxisPositionPropertyKey =
	        DependencyProperty.RegisterReadOnly(
	            "CurrentXAxisPosition",
	            typeof(double),
	            typeof(CurveVisualizationControl),
	            new FrameworkPropertyMetadata(0.0));

	    /// <summary>
	    /// The current x axis position
	    /// </summary>
	    public static readonly DependencyProperty CurrentXAxisPositionProperty =
	        CurrentXAxisPositionPropertyKey.DependencyProperty;

	    /// <summary>
	    /// The current y axis position
	    /// </summary>
	    [SuppressMessage(
	        "Microsoft.StyleCop.CSharp.OrderingRules",
	        "SA1203:ConstantsMustAppearBeforeFields",
	        Justification = "RK: Reviewed. Suppression is OK here. It fits in the structure of the class.")]
	    public static readonly DependencyPropertyKey CurrentYAxisPositionPropertyKey =
	        DependencyProperty.RegisterReadOnly(
	            "CurrentYAxisPosition",
	            typeof(double),
	            typeof(CurveVisualizationControl),
	            new FrameworkPropertyMetadata(0.0));

	    /// <summary>
	    /// The current y axis position
	    /// </summary>
	    public static readonly DependencyProperty CurrentYAxisPositionProperty =
	        CurrentYAxisPositionPropertyKey.DependencyProperty;

	    /// <summary>
	    /// Gets the current mouse position.
	    /// </summary>
	    /// <value>The current mouse position.</value>
	    private Point CurrentMousePosition { get; set; }

	    /// <summary>
	    /// Gets or sets the current zoom.
	    /// </summary>
	    /// <value>The current zoom.</value>
	    public Tuple<Point, Point> CurrentZoom
	    {
	        get
	        {
	            return (Tuple<Point, Point>)this.GetValue(CurrentZoomProperty);
	        }

	        set
	        {
	            this.SetValue(CurrentZoomProperty, value);
	        }
	    }

	    /// <summary>
	    /// Gets or sets the rubberband context menu.
	    /// </summary>
	    /// <value>The rubberband context menu.</value>
	    public ContextMenu RubberBandContextMenu
	    {
	        get
	        {
	            return (ContextMenu)this.GetValue(RubberBandContextMenuProperty);
	        }

	        set
	        {
	            this.SetValue(RubberBandContextMenuProperty, value);
	        }
	    }

	    #endregion Properties

	    #region DependencyProperties

	    /// <summary>
	    /// array of curvedata-transferobjects that represent the curves which
	    /// are supposed to be drawn within this user control
	    /// </summary>
	    public static readonly DependencyProperty CurvesProperty =
	        DependencyProperty.Register(
	            "Curves",
	            typeof(IList<CurveDataTO>),
	            typeof(CurveVisualizationControl),
	            new FrameworkPropertyMetadata(
	                new List<CurveDataTO>(),
	                FrameworkPropertyMetadataOptions.None,
	                OnCurvesChanged));

	    /// <summary>
	    /// The points property
	    /// </summary>
	    public static readonly DependencyProperty PointsProperty = DependencyProperty.Register(
	        "Points",
	        typeof(IList<PointDataTO>),
	        typeof(CurveVisualizationControl),
	        new FrameworkPropertyMetadata(
	            new List<PointDataTO>(),
	            FrameworkPropertyMetadataOptions.None,
	            OnPointsChanged));

	    /// <summary>
	    /// The curves that are selected.
	    /// </summary>
	    public static readonly DependencyProperty SelectedCurvesProperty = DependencyProperty.Register(
	        "SelectedCurves",
	        typeof(IList<ChartDataTO>),
	        typeof(CurveVisualizationControl),
	        new FrameworkPropertyMetadata(new List<ChartDataTO>()));

	    /// <summary>
	    /// The dependency property for the maximum value of the ValueRange-Property.
	    /// this property determines the max-value of this visualization with respect to its X-axis
	    /// </summary>
	    public static readonly DependencyProperty ValueRangeXProperty = DependencyProperty.Register(
	        "ValueRangeMax",
	        typeof(Point),
	        typeof(CurveVisualizationControl),
	        new UIPropertyMetadata(new Point(50, 100), OnValueRangeXChanged));

	    /// <summary>
	    /// The dependency property for the minimum value of the ValueRange-Property.
	    /// this property determines the min-value of this visualization with respect to its Y-axis
	    /// </summary>
	    public static readonly DependencyProperty ValueRangeYProperty = DependencyProperty.Register(
	        "ValueRangeMin",
	        typeof(Point),
	        typeof(CurveVisualizationControl),
	        new UIPropertyMetadata(new Point(0, 0), OnValueRangeYChanged, OnValueRangeYAboutToChange));

	    /// <summary>
	    /// Defines whether UpdateValueRangeMin should be called the moment Y value range is about to be set
	    /// </summary>
	    public static readonly DependencyProperty UpdateValueRangeMinYBeforeChangeProperty =
	        DependencyProperty.Register(
	            "UpdateValueRangeMinYBeforeChange",
	            typeof(bool),
	            typeof(CurveVisualizationControl),
	            new UIPropertyMetadata(true));

	    /// <summary>
	    /// Defines whether the picture should be flipped at the x-axis
	    /// </summary>
	    public static readonly DependencyProperty IsFlippedProperty = DependencyProperty.Register(
	        "IsXAxisFlipped",
	        typeof(bool),
	        typeof(CurveVisualizationControl),
	        new UIPropertyMetadata(false, OnIsFlippedChanged));

	    /// <summary>
	    /// Defines the distinct background color of the chart
	    /// </summary>
	    public static readonly DependencyProperty BackgroundColorChartProperty =
	        DependencyProperty.Register(
	            "BackgroundColorChart",
	            typeof(Brush),
	            typeof(CurveVisualizationControl),
	            new UIPropertyMetadata(new SolidColorBrush(Colors.Transparent), OnBackgroundColorChartChanged));

	    /// <summary>
	    /// XLabelProperty
	    /// </summary>
	    public static readonly DependencyProperty XLabelProperty = DependencyProperty.Register(
	        "XLabel",
	        typeof(string),
	        typeof(CurveVisualizationControl),
	        new UIPropertyMetadata(string.Empty, OnXLabelChanged));

	    /// <summary>
	    /// YLabelProperty
	    /// </summary>
	    public static readonly DependencyProperty YLabelProperty = DependencyProperty.Register(
	        "YLabel",
	        typeof(string),
	        typeof(CurveVisualizationControl),
	        new UIPropertyMetadata(string.Empty, OnYLabelChanged));

	    /// <summary>
	    /// Ttile
	    /// </summary>
	    public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
	        "Title",
	        typeof(string),
	        typeof(CurveVisualizationControl),
	        new UIPropertyMetadata(string.Empty, OnTitleChanged));

	    /// <summary>
	    /// OptimalGridlineSpacingProperty
	    /// </summary>
	    public static readonly DependencyProperty OptimalGridlineSpacingProperty =
	        DependencyProperty.Register(
	            "OptimalGridlineSpacing",
	            typeof(Point),
	            typeof(CurveVisualizationControl),
	            new FrameworkPropertyMetadata(new Point(75, 100), OnOptimalGridlineSpacingChanged));

	    /// <summary>
	    /// MaxZoom-Property
	    /// </summary>
	    public static readonly DependencyProperty MaxZoomProperty = DependencyProperty.Register(
	        "MaxZoom",
	        typeof(Point),
	        typeof(CurveVisualizationControl),
	        new UIPropertyMetadata(new Point(100, 100), OnMaxZoomChanged));

	    /// <summary>
	    /// Value of the curve that the mouse is currently hovering over or null.
	    /// </summary>
	    public static readonly DependencyProperty MouseOverCurveProperty = DependencyProperty.Register(
	        "MouseOverCurve",
	        typeof(ChartDataTO),
	        typeof(CurveVisualizationControl),
	        new FrameworkPropertyMetadata());

	    /// <summary>
	    /// Defines the current scaling of the horizontal axis
	    /// </summary>
	    public static readonly DependencyProperty XAxisScaleProperty = DependencyProperty.Register(
	        "XAxisScale",
	        typeof(ScaleRepresentation),
	        typeof(CurveVisualizationControl),
	        new UIPropertyMetadata(ScaleRepresentation.Linear, OnXAxisScaleChanged));

	    /// <summary>
	    /// Tuple of current top and bottom value.
	    /// </summary>
	    public static readonly DependencyProperty CurrentZoomProperty = DependencyProperty.Register(
	        "CurrentZoom",
	        typeof(Tuple<Point, Point>),
	        typeof(CurveVisualizationControl),
	        new PropertyMetadata(null, OnCurrentZoomChanged));

	    /// <summary>
	    /// Sets the rubberband context menu.
	    /// </summary>
	    public static readonly DependencyProperty RubberBandContextMenuProperty = DependencyProperty.Register(
	        "RubberBandContextMenu",
	        typeof(ContextMenu),
	        typeof(CurveVisualizationControl),
	        new PropertyMetadata(null, OnRubberbandContextMenuChanged));

	    #endregion DependencyProperties

	    #region ClassMethods

	    /// <summary>
	    /// Handles value range is changed.
	    /// </summary>
	    /// <param name="source">
	    /// the source of the change
	    /// </param>
	    /// <param name="args">
	    /// the args of the changed value range
	    /// </param>
	    private static void OnValueRangeXChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        CurveVisualizationControl component = (CurveVisualizationControl)source;

	        Point point = (Point)args.NewValue;

	        // The stored maximum is in axis units: log10 exponents on a logarithmic axis, plain
	        // values otherwise. Both coordinates are used, X as the right bound and Y as the top
	        // bound.
	        point = component.AdjustPointToCurrentScale(point);

	        // This is the same floor as for the minimum: on a logarithmic X axis the right bound
	        // is never below -4. Example: a ValueRangeMax X of 1000 becomes 3.
	        if (component.XAxisScale == ScaleRepresentation.Logarithmic10)
	        {
	            point.X = Math.Max(point.X, X_MINIMUM_IF_LOG);
	        }

	        // The change callback does not run for the registered default (50,100). Until
	        // ValueRangeMax is assigned, initialValueMax keeps its field initializer (100,100).
	        component.initialValueMax = point;
	        component.ResetZoom();
	    }

	    /// <summary>
	    /// Handles YValueRange is changed.
	    /// </summary>
	    /// <param name="source">
	    /// the source of the change
	    /// </param>
	    /// <param name="args">
	    /// the actual value range
	    /// </param>
	    private static void OnValueRangeYChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        UpdateValueRangeMin(source, args.NewValue);
	    }

	    /// <summary>
	    /// Handles YValue is about to change.
	    /// </summary>
	    /// <param name="source">
	    /// the source of the change
	    /// </param>
	    /// <param name="obj">
	    /// the actual value
	    /// </param>
	    /// <returns>The initial value</returns>
	    private static object OnValueRangeYAboutToChange(DependencyObject source, object obj)
	    {
	        // Coercion runs on every assignment, even when the new value equals the old one.
	        // OnValueRangeYChanged runs only on a real change. With
	        // UpdateValueRangeMinYBeforeChange set, reassigning an unchanged minimum still
	        // recomputes initialValueMin for the current scale and resets the zoom. The binding
	        // refresh in OnYAxisScaleChanged can do such a reassignment. The value is returned
	        // unaltered, so this callback never coerces.
	        if (obj != null && ((CurveVisualizationControl)source).UpdateValueRangeMinYBeforeChange)
	        {
	            UpdateValueRangeMin(source, obj);
	        }

	        return obj;
	    }

	    /// <summary>
	    /// Updates the value range min.
	    /// </summary>
	    /// <param name="source">The source element.</param>
	    /// <param name="obj">The new value.</param>
	    private static void UpdateValueRangeMin(DependencyObject source, object obj)
	    {
	        CurveVisualizationControl component = (CurveVisualizationControl)source;
	        Point point = (Point)obj;

	        point = component.AdjustPointToCurrentScale(point);

	        // On a logarithmic Y axis the converted value is raised to at least -4. Example: Y
	        // 0.01 becomes -2 and Y 0 becomes -4. A negative Y, for which Log10 gives -5, also
	        // ends at -4.
	        if (component.YAxisScale == ScaleRepresentation.Logarithmic10)
	        {
	            point.Y = Math.Max(point.Y, X_MINIMUM_IF_LOG);
	        }

	        component.initialValueMin = point;
	        // valueRangeMin keeps the raw linear value, while initialValueMin holds it converted
	        // and clamped. ChangeXAxisScale and ChangeYAxisScale rebuild the minimum from this raw
	        // value.
	        component.valueRangeMin = (Point)obj;
	        component.ResetZoom();
	    }

	    /// <summary>
	    /// Handles flipped command.
	    /// </summary>
	    /// <param name="source">
	    /// the source of the change
	    /// </param>
	    /// <param name="args">
	    /// the flipped stuff
	    /// </param>
	    private static void OnIsFlippedChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        bool isFlipped = (bool)args.NewValue;
	        CurveVisualizationControl comp = source as CurveVisualizationControl;

	        // ScaleTransform(-1,-1) mirrors X and keeps the Y flip from the constructor. The
	        // overlay takes the same transform, so the rubber band stays aligned.
	        if (isFlipped)
	        {
	            comp.clippedPlotCanvas.RenderTransform = new ScaleTransform(-1, -1);
	        }
	        else
	        {
	            comp.clippedPlotCanvas.RenderTransform = new ScaleTransform(1, -1);
	        }

	        comp.overlayCanvas.RenderTransform = comp.clippedPlotCanvas.RenderTransform;
	    }

	    /// <summary>
	    /// Changes the color of the background.
	    /// </summary>
	    /// <param name="source">The source.</param>
	    /// <param name="args">The instance containing the event data.</param>
	    private static void OnBackgroundColorChartChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        CurveVisualizationControl instance = source as CurveVisualizationControl;
	        // The chart border takes its Fill from BackgroundColorChart, so the gridlines are
	        // rebuilt to show the new brush.
	        instance.DrawGridlines(
	            new Size(instance.textCanvas.ActualWidth, instance.textCanvas.ActualHeight),
	            new Point(0, 0),
	            instance.initialValueMax);
	    }

	    /// <summary>
	    /// Handles the change of the xlabel
	    /// </summary>
	    /// <param name="source">the source of the change</param>
	    /// <param name="args">the changed xlabeltext</param>
	    private static void OnXLabelChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        string newLabel = (string)args.NewValue;
	        ((CurveVisualizationControl)source).xPositionTextBoxLabel.Text = newLabel;
	    }

	    /// <summary>
	    /// Handles the change of the Ylabel.
	    /// </summary>
	    /// <param name="source">The source.</param>
	    /// <param name="args">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
	    private static void OnYLabelChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        CurveVisualizationControl instance = (CurveVisualizationControl)source;
	        instance.yAxisLabel.Text = (string)args.NewValue;
	        instance.yPositionTextBoxLabel.Text = (string)args.NewValue;
	    }

	    /// <summary>
	    /// Handles the change of the Title.
	    /// </summary>
	    /// <param name="source">The source.</param>
	    /// <param name="args">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
	    private static void OnTitleChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        ((CurveVisualizationControl)source).titleBox.Text = (string)args.NewValue;
	    }

	    /// <summary>
	    /// Handles Optimal-Gridline-Spacing gets changed.
	    /// </summary>
	    /// <param name="source">
	    /// The source of the change.
	    /// </param>
	    /// <param name="args">
	    /// The arguments to the optimal gridline spacing.
	    /// </param>
	    private static void OnOptimalGridlineSpacingChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        ((CurveVisualizationControl)source).optimalGridlineSpacing =
	            (Point)args.NewValue;
	    }

	    /// <summary>
	    /// Handle MaxZoom Property changed.
	    /// </summary>
	    /// <param name="source">The source.</param>
	    /// <param name="args">The value of the property.</param>
	    private static void OnMaxZoomChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        ((CurveVisualizationControl)source).SetMaxZoom();
	    }

	    /// <summary>
	    /// Sets the max zoom.
	    /// </summary>
	    private void SetMaxZoom()
	    {
	        // The helper gets MaxZoom as its horizontal and vertical zoom factor.
	        this.helper.HorizontalZoomFactor = this.MaxZoom.X;
	        this.helper.VerticalZoomFactor = this.MaxZoom.Y;
	    }

	    /// <summary>
	    /// The y axis scale has changed
	    /// </summary>
	    /// <param name="source">
	    /// Source dependency object
	    /// </param>
	    /// <param name="args">
	    /// Arguments of the dependency property
	    /// </param>
	    private static void OnYAxisScaleChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        CurveVisualizationControl component = (CurveVisualizationControl)source;

	        component.ChangeYAxisScale(
	            (ScaleRepresentation)args.NewValue,
	            (ScaleRepresentation)args.OldValue);

	        /*
	         * Since the YAxis is changed the ValueRange needs to be updated, too.
	         */
	        BindingExpressionBase valueRangeBinding = BindingOperations.GetBindingExpressionBase(source, ValueRangeYProperty);
	        if (valueRangeBinding != null)
	        {
	            // This re-reads the bound ValueRangeMin so the minimum is recomputed in the new Y
	            // scale. Without a binding, nothing is re-read.
	            valueRangeBinding.UpdateTarget();
	        }
	    }

	    /// <summary>
	    /// The x axis scale has changed
	    /// </summary>
	    /// <param name="source">
	    /// Source dependency object
	    /// </param>
	    /// <param name="args">
	    /// Arguments of the dependency property
	    /// </param>
	    private static void OnXAxisScaleChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        CurveVisualizationControl component = (CurveVisualizationControl)source;

	        component.ChangeXAxisScale(
	            (ScaleRepresentation)args.NewValue,
	            (ScaleRepresentation)args.OldValue);
	    }

	    /// <summary>
	    /// Invoked when ShowInformationRow is changed.
	    /// </summary>
	    /// <param name="source">The source of the change.</param>
	    /// <param name="args">The description of the change.</param>
	    private static void OnShowInformationRowChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        CurveVisualizationControl component = (CurveVisualizationControl)source;

	        // Row 0 is 17 px high while the information row is shown and is collapsed to 0
	        // otherwise.
	        component.CurveVisualization.RowDefinitions[0].Height =
	            (bool)args.NewValue
	                ? new GridLength(17)
	                : new GridLength(0);
	    }

	    /// <summary>
	    /// Invoked when CurrentZoom Property is changed. Only sets zoom on the
	    /// clipped plot canvas if it's not set by the rubber band control.
	    /// </summary>
	    /// <param name="source">
	    /// Source of the event
	    /// </param>
	    /// <param name="args">
	    /// Parameters of the event
	    /// </param>
	    private static void OnCurrentZoomChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        // Null cannot be assigned, because the tuple is unpacked without a check.
	        Point topLeft = ((Tuple<Point, Point>)args.NewValue).Item1;
	        Point bottomRight = ((Tuple<Point, Point>)args.NewValue).Item2;

	        CurveVisualizationControl control = (CurveVisualizationControl)source;
	        // When the flag is false, the new zoom is only published, not applied.
	        // MenuItemZoom_Click, ResetZoom and SetZoom clear it before publishing a zoom they
	        // have already applied. When it is true, the value, for example from a binding, is
	        // applied through SetZoom. The flag is true again after every call of this callback.
	        if (control.rubberbandZoomOnSourceset)
	        {
	            // Item1 holds the minimum and Item2 the maximum of both axes (see ResetZoom). In
	            // the upward-growing plot, bottomRight.Y is therefore the upper bound and
	            // topLeft.Y the lower one.
	            control.SetZoom(
	                bottomRight.Y,
	                topLeft.Y,
	                topLeft.X,
	                bottomRight.X);
	        }

	        control.rubberbandZoomOnSourceset = true;
	    }

	    /// <summary>
	    /// The on rubberband context menu changed.
	    /// </summary>
	    /// <param name="source">
	    /// The source.
	    /// </param>
	    /// <param name="args">
	    /// The args.
	    /// </param>
	    private static void OnRubberbandContextMenuChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        ContextMenu contextMenu = (ContextMenu)args.NewValue;

	        CurveVisualizationControl componentInstance = (CurveVisualizationControl)source;

	        // The new menu must not be null, because Closed is subscribed without a check.
	        contextMenu.Closed += componentInstance.RubberbandContextMenu_Closed;
	        componentInstance.rubberbandRectangle.ContextMenu = contextMenu;
	    }

	    /// <summary>
	    /// Handles changes of the curves.
	    /// </summary>
	    /// <param name="source">The source of the change event.</param>
	    /// <param name="args">The arguments of the change event.</param>
	    private static void OnCurvesChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        CurveVisualizationControl curveView = (CurveVisualizationControl)source;
	        IList<CurveDataTO> oldCurveDataTOs = args.OldValue as IList<CurveDataTO>;
	        IList<CurveDataTO> curveDataTOs = args.NewValue as IList<CurveDataTO>;

	        if (oldCurveDataTOs != null)
	        {
	            INotifyCollectionChanged ncc = oldCurveDataTOs as INotifyCollectionChanged;
	            if (ncc != null)
	            {
	                // The handler is detached before the old primitives go, so changes to the old
	                // list no longer reach this control.
	                ncc.CollectionChanged -= curveView.Curves_CollectionChanged;
	            }

	            curveView.RemoveAndUnregisterCurvePrimitives(oldCurveDataTOs);
	        }

	        if (curveDataTOs != null)
	        {
	            INotifyCollectionChanged ncc = curveDataTOs as INotifyCollectionChanged;
	            if (ncc != null)
	            {
	                ncc.CollectionChanged += curveView.Curves_CollectionChanged;
	            }

	            curveView.CreateAndRegisterCurvePrimitives(curveDataTOs);
	        }

	        // This recomputes the transform for the new set and schedules a gridline redraw.
	        curveView.ReDrawAllCurves();
	    }

	    /// <summary>
	    /// Creates the And Registers new curvePrimitives.
	    /// </summary>
	    /// <param name="curveDataTOs">The list of curveTOs.</param>
	    private void CreateAndRegisterCurvePrimitives(IEnumerable<CurveDataTO> curveDataTOs)
	    {
	        foreach (CurveDataTO curveDataTO in curveDataTOs)
	        {
	            this.CreateAndRegisterCurvePrimitive(curveDataTO);
	        }
	    }

	    /// <summary>
	    /// Creates the And Registers new CurvePrimitive.
	    /// </summary>
	    /// <param name="curveDataTO">The curveTO.</param>
	    private void CreateAndRegisterCurvePrimitive(CurveDataTO curveDataTO)
	    {
	        // DisplayedPoints is rebuilt from the linear MeasurementPoints on every registration,
	        // so the scale conversion below never works on values that are already converted. Both
	        // lists end up the same length.
	        curveDataTO.DisplayedPoints.Clear();
	        curveDataTO.DisplayedPoints.AddRange(curveDataTO.MeasurementPoints);

	        // AdjustCollectionToCurrentScale converts DisplayedPoints in place and returns that
	        // same list, which goes to the primitive. The automatic tooltip is used only when
	        // UseAutomaticToolTip is set; otherwise the TO's own ToolTip is used.
	        CurvePrimitive curve = new CurvePrimitive(
	            this.AdjustCollectionToCurrentScale(curveDataTO.DisplayedPoints)) { LineColor = curveDataTO.Color, DataContext = curveDataTO, ToolTip = curveDataTO.UseAutomaticToolTip ? CreateCurveToolTip(curveDataTO) : curveDataTO.ToolTip, DrawBezier = false };

	        double ONE_PIXEL = 0.8; // Minimal thickness of lines that should be drawn (representation of one pixel)
	        double TWO_PIXEL = 1.6; // Two times the minimal thickness of line that should be drawn. (representation of two pixel)

	        // LineStyleThickness holds the resting thickness. CurvePrimitive_MouseLeave restores
	        // LineThickness from it after the hover thickness of 2.0.
	        switch (curveDataTO.TubeCurveStyle)
	        {
	            case CurveStyle.Type2: // 1 pixel solid line
	                curve.LineStyle = LineDashStyle.Solid;
	                curve.LineStyleThickness = ONE_PIXEL;
	                curve.LineThickness = ONE_PIXEL;
	                break;
	            case CurveStyle.Type3: // 2 pixel solid line
	                curve.LineStyle = LineDashStyle.Solid;
	                curve.LineStyleThickness = TWO_PIXEL;
	                curve.LineThickness = TWO_PIXEL;
	                break;
	            case CurveStyle.Type6: // 1 pixel dotted line
	                curve.LineStyle = LineDashStyle.Dotted;
	                curve.LineStyleThickness = ONE_PIXEL;
	                curve.LineThickness = ONE_PIXEL;
	                break;
	            case CurveStyle.Type8: // 2 pixel dotted line
	                curve.LineStyle = LineDashStyle.Dotted;
	                curve.LineStyleThickness = TWO_PIXEL;
	                curve.LineThickness = TWO_PIXEL;
	                break;
	            case CurveStyle.Type9: // 1 pixel dashed line
	                curve.LineStyle = LineDashStyle.Dashed;
	                curve.LineStyleThickness = ONE_PIXEL;
	                curve.LineThickness = ONE_PIXEL;
	                break;
	            case CurveStyle.Type10: // 2 pixel dashed line
	                curve.LineStyle = LineDashStyle.Dashed;
	                curve.LineStyleThickness = TWO_PIXEL;
	                curve.LineThickness = TWO_PIXEL;
	                break;
	            default: // 1 pixel solid line
	                curve.LineStyle = LineDashStyle.Solid;
	                curve.LineStyleThickness = ONE_PIXEL;
	                curve.LineThickness = ONE_PIXEL;
	                break;
	        }

	        // The dictionary compares by TubePosition and AcquisitionSetupKey. A second curve with
	        // the same pair makes Add throw ArgumentException, before its primitive reaches the
	        // canvas.
	        this.curvesPrimitives.Add(curveDataTO, curve);

	        // AddOneElement attaches the shared zoom transform, so a curve added through a
	        // collection change gets the current transform without a full redraw.
	        this.AddOneElement(curve);

	        curve.DataContextChanged += this.ChartPrimitive_DataContextChanged;

	        // Hover highlighting is opt-in for each curve, whereas points always get it.
	        if (curveDataTO.EnableHighlighting)
	        {
	            curve.MouseEnter += this.CurvePrimitive_MouseEnter;
	            curve.MouseLeave += this.CurvePrimitive_MouseLeave;
	        }
	    }

	    /// <summary>
	    /// Handles changes of DataContext to ensure consistency between CurveViewport and curve data context. 
	    /// </summary>
	    /// <param name="sender">The sender.</param>
	    /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
	    private void ChartPrimitive_DataContextChanged(
	        object sender,
	        DependencyPropertyChangedEventArgs e)
	    {
	        // Any primitive whose data context changes, as during removal, drops the hover copy,
	        // so the copy cannot outlive the hovered primitive.
	        if (this.clippedPlotCanvas.Children.Contains(this.hoverCurve))
	        {
	            this.clippedPlotCanvas.Children.Remove(this.hoverCurve);
	            this.hoverCurve = null;
	        }
	    }

	    /// <summary>
	    /// Removes And Unregisters curve gui objects.
	    /// </summary>
	    /// <param name="curveDataTOs">The related curve te.</param>
	    private void RemoveAndUnregisterCurvePrimitives(IEnumerable<CurveDataTO> curveDataTOs)
	    {
	        foreach (CurveDataTO ct in curveDataTOs)
	        {
	            this.RemoveAndUnregisterCurvePrimitive(ct);
	        }
	    }

	    /// <summary>
	    /// Removes And Unregisters preview curve gui object.
	    /// </summary>
	    /// <param name="curveDataTO">The related curve TO.</param>
	    private void RemoveAndUnregisterCurvePrimitive(CurveDataTO curveDataTO)
	    {
	        // The lookup uses the dictionary's comparer, so any TO with the same tube position and
	        // acquisition key finds the primitive. An unregistered TO makes the indexer throw
	        // KeyNotFoundException.
	        CurvePrimitive curve = this.curvesPrimitives[curveDataTO];

	        curve.MouseEnter -= this.CurvePrimitive_MouseEnter;
	        curve.MouseLeave -= this.CurvePrimitive_MouseLeave;

	        // Setting DataContext to null fires ChartPrimitive_DataContextChanged, which removes a
	        // hover copy still on the canvas.
	        curve.DataContext = null;

	        this.RemoveOneElement(curve);

	        // The entry leaves the dictionary last, after the primitive has left the canvas.
	        this.curvesPrimitives.Remove(curveDataTO);
	    }

	    /// <summary>
	    /// Handles the MouseEnter event of the CurvePrimitive control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="System.Windows.Input.MouseEventArgs"/> instance containing the event data.</param>
	    private void CurvePrimitive_MouseEnter(object sender, MouseEventArgs e)
	    {
	        CurvePrimitive curvePrimitive = sender as CurvePrimitive;
	        if (curvePrimitive == null)
	        {
	            return;
	        }

	        // MouseOverCurve is set on every enter, even when no glow can be shown.
	        this.MouseOverCurve = (CurveDataTO)curvePrimitive.DataContext;

	        // No glow is shown while panning, zooming or drawing a rubber band, or while a curve
	        // is highlighted.
	        if (this.highlightedCurve == null
	            && !(this.helper.CanPan || this.helper.CanZoom || this.rubberbandZoomStarted))
	        {
	            curvePrimitive.LineThickness = 2.0;
	            Panel.SetZIndex(curvePrimitive, 99);

	            // The hover copy shares the points and the zoom transform of the curve, so it
	            // stays on the curve. Being 6 wide, white, blurred and drawn just below the curve
	            // (Z 98 against 99), it forms a halo.
	            this.hoverCurve = new CurvePrimitive(curvePrimitive.Points) { LineThickness = 6.0, LineColor = Colors.White, ZoomTransformMatrix = curvePrimitive.ZoomTransformMatrix, LineStyle = LineDashStyle.Solid, DrawBezier = false };

	            BlurEffect blur = new BlurEffect()
	                              {
	                                  Radius = 4.0,
	                                  KernelType = KernelType.Gaussian
	                              };

	            this.hoverCurve.Effect = blur;

	            Panel.SetZIndex(this.hoverCurve, 98);

	            this.clippedPlotCanvas.Children.Add(this.hoverCurve);
	        }
	    }

	    /// <summary>
	    /// Handles the MouseLeave event of the CurvePrimitive control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="System.Windows.Input.MouseEventArgs"/> instance containing the event data.</param>
	    private void CurvePrimitive_MouseLeave(object sender, MouseEventArgs e)
	    {
	        CurvePrimitive curvePrimitive = sender as CurvePrimitive;

	        this.MouseOverCurve = null;

	        if (curvePrimitive != null
	            && !(this.helper.CanPan || this.helper.CanZoom)
	            && this.hoverCurve != null)
	        {
	            // The curve returns to its resting thickness and to Z index 1.
	            curvePrimitive.LineThickness = curvePrimitive.LineStyleThickness;
	            Panel.SetZIndex(curvePrimitive, 1);

	            this.clippedPlotCanvas.Children.Remove(this.hoverCurve);

	            this.hoverCurve.MouseLeave -= this.CurvePrimitive_MouseLeave;
	            this.hoverCurve = null;
	            this.highlightedCurve = null;
	        }
	    }

	    /// <summary>
	    /// Converts the specified color to its complementary color.
	    /// </summary>
	    /// <param name="c">The color to convert.</param>
	    /// <returns>The complementary color.</returns>
	    private static Color ComplementaryColor(Color c)
	    {
	        // This inverts the colour channels and keeps alpha. Example: (255, 70, 130, 180)
	        // becomes (255, 185, 125, 75).
	        return new Color
	                        {
	                            A = c.A,
	                            R = (byte)(255 - c.R),
	                            B = (byte)(255 - c.B),
	                            G = (byte)(255 - c.G),
	                        };
	    }

	    /// <summary>
	    /// Creates a tool tip for a curve.
	    /// </summary>
	    /// <param name="curve">The curve for which the tooltip is created.</param>
	    /// <returns>The tool tip GUI element.</returns>
	    private static StackPanel CreateCurveToolTip(ChartDataTO curve)
	    {
	        // Two columns, 10 px apart: tube and type on the left, ID and assay profile on the
	        // right.
	        StackPanel outerStackPanel = new StackPanel { Orientation = Orientation.Horizontal };

	        StackPanel innerColumn1StackPanel = new StackPanel
	                                            {
	                                                Orientation = Orientation.Vertical
	                                            };

	        TextBlock tube = new TextBlock();
	        Bold tubeLabelBold = new Bold();
	        tubeLabelBold.Inlines.Add(new Run(Messages.CurveToolTip_Tube));
	        tube.Inlines.Add(tubeLabelBold);
	        tube.Inlines.Add(new Run(curve.TubePosition.ToString(CultureInfo.CurrentCulture)));

	        TextBlock type = new TextBlock();
	        Bold typeBold = new Bold();
	        typeBold.Inlines.Add(new Run(Messages.CurveToolTip_Type));
	        type.Inlines.Add(typeBold);
	        type.Inlines.Add(new Run(curve.SampleType));

	        innerColumn1StackPanel.Children.Add(tube);
	        innerColumn1StackPanel.Children.Add(type);

	        innerColumn1StackPanel.Margin = new Thickness(0, 0, 10, 0);

	        StackPanel innerColumn2StackPanel = new StackPanel
	                                            {
	                                                Orientation = Orientation.Vertical
	                                            };

	        TextBlock sampleId = new TextBlock();
	        Bold sampleIdBold = new Bold();
	        sampleIdBold.Inlines.Add(new Run(Messages.CurveToolTip_ID));
	        sampleId.Inlines.Add(sampleIdBold);
	        sampleId.Inlines.Add(new Run(curve.SampleId));

	        TextBlock assayProfile = new TextBlock();
	        Bold assayProfileBold = new Bold();
	        assayProfileBold.Inlines.Add(new Run(Messages.CurveToolTip_Assay));
	        assayProfile.Inlines.Add(assayProfileBold);
	        assayProfile.Inlines.Add(new Run(curve.AssayProfileName));

	        innerColumn2StackPanel.Children.Add(sampleId);
	        innerColumn2StackPanel.Children.Add(assayProfile);

	        outerStackPanel.Children.Add(innerColumn1StackPanel);
	        outerStackPanel.Children.Add(innerColumn2StackPanel);

	        return outerStackPanel;
	    }

	    /// <summary>
	    /// Updates the curves.
	    /// </summary>
	    /// <param name="sender">The sender.</param>
	    /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
	    private void Curves_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	    {
	        switch (e.Action)
	        {
	            case NotifyCollectionChangedAction.Add:
	                // Add and Remove carry the changed items, so only those primitives are
	                // touched.
	                this.CreateAndRegisterCurvePrimitives(e.NewItems.Cast<CurveDataTO>());
	                break;
	            case NotifyCollectionChangedAction.Remove:
	                this.RemoveAndUnregisterCurvePrimitives(e.OldItems.Cast<CurveDataTO>());
	                break;
	            default:
	                // All other changes (e.g. a reset of the collection) re-create all primitives.
	                this.RemoveUnregisterAndReInitializePrimitives();
	                break;
	        }
	    }

	    /// <summary>
	    /// Removes the unregister and re initialize primitives. Used to re-create curves and points due to a complete removal of
	    /// Curves or Points via .Clear().
	    /// </summary>
	    private void RemoveUnregisterAndReInitializePrimitives()
	    {
	        // ToList takes a snapshot of the keys, because removing entries while enumerating the
	        // live key collection would throw. Curves and Points must not be null here.
	        this.RemoveAndUnregisterCurvePrimitives(this.curvesPrimitives.Keys.ToList());
	        this.RemoveAndUnregisterPointPrimitives(this.pointPrimitives.Keys.ToList());
	        this.CreateAndRegisterCurvePrimitives(this.Curves);
	        this.CreateAndRegisterPointPrimitives(this.Points);
	    }

	    #endregion ClassMethods

	    #region StaticMethods

	    /// <summary>
	    /// Handles changes of the points.
	    /// </summary>
	    /// <param name="source">The source of the change event.</param>
	    /// <param name="args">The arguments of the change event.</param>
	    private static void OnPointsChanged(
	        DependencyObject source,
	        DependencyPropertyChangedEventArgs args)
	    {
	        CurveVisualizationControl curveView = (CurveVisualizationControl)source;
	        IList<PointDataTO> oldPointTOs = args.OldValue as IList<PointDataTO>;
	        IList<PointDataTO> pointDataTOs = args.NewValue as IList<PointDataTO>;

	        if (oldPointTOs != null)
	        {
	            INotifyCollectionChanged ncc = oldPointTOs as INotifyCollectionChanged;
	            if (ncc != null)
	            {
	                ncc.CollectionChanged -= curveView.Points_CollectionChanged;
	            }

	            curveView.RemoveAndUnregisterPointPrimitives(oldPointTOs);
	        }

	        if (pointDataTOs != null)
	        {
	            INotifyCollectionChanged ncc = pointDataTOs as INotifyCollectionChanged;
	            if (ncc != null)
	            {
	                ncc.CollectionChanged += curveView.Points_CollectionChanged;
	            }

	            curveView.CreateAndRegisterPointPrimitives(pointDataTOs);
	        }

	        curveView.ReDrawAllCurves();
	    }

	    /// <summary>
	    /// Creates the And Registers new pointPrimitives.
	    /// </summary>
	    /// <param name="pointDataTOs">The list of curveTOs.</param>
	    private void CreateAndRegisterPointPrimitives(IEnumerable<PointDataTO> pointDataTOs)
	    {
	        foreach (PointDataTO pointDataTO in pointDataTOs)
	        {
	            this.CreateAndRegisterPointPrimitive(pointDataTO);
	        }
	    }

	    /// <summary>
	    /// Creates and registers one new PointPrimitive.
	    /// </summary>
	    /// <param name="pointDataTO">The point data TO.</param>
	    private void CreateAndRegisterPointPrimitive(PointDataTO pointDataTO)
	    {
	        // The primitive holds the point in axis units, while pointDataTO.Point stays linear
	        // and is the source for later scale changes.
	        PointPrimitive point = new PointPrimitive(this.AdjustPointToCurrentScale(pointDataTO.Point)) { LineColor = pointDataTO.Color, ToolTip = CreateCurveToolTip(pointDataTO), DataContext = pointDataTO };

	        this.pointPrimitives.Add(pointDataTO, point);

	        this.AddOneElement(point);

	        point.DataContextChanged += this.ChartPrimitive_DataContextChanged;
	        point.MouseEnter += this.PointPrimitive_MouseEnter;
	        point.MouseLeave += this.PointPrimitive_MouseLeave;
	    }

	    /// <summary>
	    /// Removes And Unregisters point gui objects.
	    /// </summary>
	    /// <param name="pointDataTOs">The points related to gui objects.</param>
	    private void RemoveAndUnregisterPointPrimitives(IEnumerable<PointDataTO> pointDataTOs)
	    {
	        foreach (PointDataTO pt in pointDataTOs)
	        {
	            this.RemoveAndUnregisterPointPrimitive(pt);
	        }
	    }

	    /// <summary>
	    /// Removes And Unregisters preview point gui object.
	    /// </summary>
	    /// <param name="pointDataTO">The point related TO.</param>
	    private void RemoveAndUnregisterPointPrimitive(PointDataTO pointDataTO)
	    {
	        // The lookup uses PointDataTO's own equality, and an unregistered point makes the
	        // indexer throw KeyNotFoundException.
	        PointPrimitive point = this.pointPrimitives[pointDataTO];

	        point.MouseEnter -= this.PointPrimitive_MouseEnter;
	        point.MouseLeave -= this.PointPrimitive_MouseLeave;

	        point.DataContext = null;

	        this.RemoveOneElement(point);

	        this.pointPrimitives.Remove(pointDataTO);
	    }

	    /// <summary>
	    /// Updates the points.
	    /// </summary>
	    /// <param name="sender">The sender.</param>
	    /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
	    private void Points_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	    {
	        switch (e.Action)
	        {
	            case NotifyCollectionChangedAction.Add:
	                this.CreateAndRegisterPointPrimitives(e.NewItems.Cast<PointDataTO>());
	                break;
	            case NotifyCollectionChangedAction.Remove:
	                this.RemoveAndUnregisterPointPrimitives(e.OldItems.Cast<PointDataTO>());
	                break;
	            default:
	                // Reset carries no OldItems, so for this and the remaining actions all curves
	                // and points are rebuilt from the dictionaries and the current lists.
	                this.RemoveUnregisterAndReInitializePrimitives();
	                this.ReDrawAllCurves();
	                break;
	        }
	    }

	    /// <summary>
	    /// Handles the pointPrimitive mouse enter.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="System.Windows.Input.MouseEventArgs"/> instance containing the event data.</param>
	    private void PointPrimitive_MouseEnter(object sender, MouseEventArgs e)
	    {
	        PointPrimitive pointPrimitive = sender as PointPrimitive;
	        if (pointPrimitive == null)
	        {
	            return;
	        }

	        this.MouseOverCurve = (PointDataTO)pointPrimitive.DataContext;

	        if (this.highlightedCurve == null
	            && !(this.helper.CanPan || this.helper.CanZoom || this.rubberbandZoomStarted))
	        {
	            Panel.SetZIndex(pointPrimitive, 99);

	            // A blurred copy with radius 5 in the same colour, drawn just below the point,
	            // marks the hover.
	            this.hoverCurve = new PointPrimitive(pointPrimitive.Point) { LineColor = pointPrimitive.LineColor, ZoomTransformMatrix = pointPrimitive.ZoomTransformMatrix, Radius = 5 };

	            BlurEffect blur = new BlurEffect()
	                              {
	                                  Radius = 4.0,
	                                  KernelType = KernelType.Gaussian
	                              };

	            this.hoverCurve.Effect = blur;
	            Panel.SetZIndex(this.hoverCurve, 98);

	            this.clippedPlotCanvas.Children.Add(this.hoverCurve);
	        }
	    }

	    /// <summary>
	    /// Handles the pointPrimitive mouse leave.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="System.Windows.Input.MouseEventArgs"/> instance containing the event data.</param>
	    private void PointPrimitive_MouseLeave(object sender, MouseEventArgs e)
	    {
	        PointPrimitive pointPrimitive = sender as PointPrimitive;

	        this.MouseOverCurve = null;

	        if (pointPrimitive != null
	            && !(this.helper.CanPan || this.helper.CanZoom)
	            && this.hoverCurve != null)
	        {
	            Panel.SetZIndex(pointPrimitive, 1);

	            this.clippedPlotCanvas.Children.Remove(this.hoverCurve);

	            this.hoverCurve.MouseLeave -= this.CurvePrimitive_MouseLeave;
	            this.hoverCurve = null;
	            this.highlightedCurve = null;
	        }
	    }

	    #endregion StaticMethods

	    #region ScaleAndZoomMethods

	    /// <summary>
	    /// Changes the scale of the y axis and converts all displayed values to the new scale.
	    /// </summary>
	    /// <param name="newScale">The new scale.</param>
	    /// <param name="oldScale">The previous scale.</param>
	    public void ChangeYAxisScale(ScaleRepresentation newScale, ScaleRepresentation oldScale)
	    {
	        if (newScale == oldScale)
	        {
	            return;
	        }

	        // A scale other than Linear is first undone as a base-10 logarithm, and then the new
	        // scale is applied. A switch between two scales therefore always passes through linear
	        // values.
	        if (oldScale != ScaleRepresentation.Linear)
	        {
	            // The maximum is inverted directly. Example: an exponent of 2 becomes 100.
	            this.initialValueMax = new Point(this.initialValueMax.X, Math.Pow(10, this.initialValueMax.Y));
	            // The minimum is rebuilt from the raw valueRangeMin instead of from 10^Y, because
	            // the clamp to -4 loses information. A minimum of 0 is stored as -4, and 10^-4
	            // would give 0.0001, not 0.
	            this.initialValueMin = new Point(this.initialValueMin.X, this.valueRangeMin.Y);

	            foreach (CurveDataTO curve in this.Curves)
	            {
	                // Y is taken again from the linear MeasurementPoints while X stays as
	                // displayed, so a scaling of the X axis is kept. DisplayedPoints must hold at
	                // least as many entries as MeasurementPoints; CreateAndRegisterCurvePrimitive
	                // makes them equal.
	                for (int index = 0; index < curve.MeasurementPoints.Count; index++)
	                {
	                    curve.DisplayedPoints[index] = new Point(
	                        curve.DisplayedPoints[index].X,
	                        curve.MeasurementPoints[index].Y);
	                }
	            }

	            foreach (KeyValuePair<PointDataTO, PointPrimitive> pair in this.pointPrimitives)
	            {
	                // The primitive holds the displayed, scaled point. The PointDataTO keeps the
	                // linear one, which is the source here.
	                pair.Value.Point = new Point(pair.Value.Point.X, pair.Key.Point.Y);
	            }
	        }

	        if (newScale == ScaleRepresentation.Logarithmic10)
	        {
	            this.initialValueMax = new Point(this.initialValueMax.X, Log10(this.initialValueMax.Y));
	            // This uses the same floor of -4 as UpdateValueRangeMin. Example: a minimum of
	            // 0.001 gives -3, and a minimum of 0 gives -4.
	            this.initialValueMin = new Point(
	                this.initialValueMin.X,
	                Math.Max(Log10(this.valueRangeMin.Y), X_MINIMUM_IF_LOG));

	            foreach (CurveDataTO curve in this.Curves)
	            {
	                for (int index = 0; index < curve.MeasurementPoints.Count; index++)
	                {
	                    curve.DisplayedPoints[index] = new Point(
	                        curve.DisplayedPoints[index].X,
	                        Log10(curve.MeasurementPoints[index].Y));
	                }
	            }

	            foreach (KeyValuePair<PointDataTO, PointPrimitive> pair in this.pointPrimitives)
	            {
	                pair.Value.Point = new Point(pair.Value.Point.X, Log10(pair.Key.Point.Y));
	            }
	        }

	        // This returns the view to the full value range in the new units, which pan and zoom
	        // values from the old scale would not match.
	        this.ResetZoom();
	    }

	    /// <summary>
	    /// Changes the scale of the x axis and converts all displayed values to the new scale.
	    /// </summary>
	    /// <param name="newScale">The new scale.</param>
	    /// <param name="oldScale">The previous scale.</param>
	    public void ChangeXAxisScale(ScaleRepresentation newScale, ScaleRepresentation oldScale)
	    {
	        if (newScale == oldScale)
	        {
	            return;
	        }

	        if (oldScale != ScaleRepresentation.Linear)
	        {
	            this.initialValueMax = new Point(Math.Pow(10, this.initialValueMax.X), this.initialValueMax.Y);
	            // As for the Y axis, the minimum comes from the raw valueRangeMin, because the
	            // clamped exponent cannot be inverted exactly.
	            this.initialValueMin = new Point(this.valueRangeMin.X, this.initialValueMin.Y);

	            foreach (KeyValuePair<CurveDataTO, CurvePrimitive> pair in this.curvesPrimitives)
	            {
	                for (int index = 0; index < pair.Key.MeasurementPoints.Count; index++)
	                {
	                    // X comes from the linear MeasurementPoints and Y stays as displayed, so a
	                    // logarithmic Y axis survives the change.
	                    pair.Key.DisplayedPoints[index] = new Point(
	                        pair.Key.MeasurementPoints[index].X,
	                        pair.Key.DisplayedPoints[index].Y);
	                }
	            }

	            foreach (KeyValuePair<PointDataTO, PointPrimitive> pair in this.pointPrimitives)
	            {
	                pair.Value.Point = new Point(pair.Key.Point.X, pair.Value.Point.Y);
	            }
	        }

	        if (newScale == ScaleRepresentation.Logarithmic10)
	        {
	            // Example: a maximum of 1000 becomes 3.
	            this.initialValueMax = new Point(Math.Log10(this.initialValueMax.X), this.initialValueMax.Y);
	            this.initialValueMin = new Point(
	                Math.Max(Math.Log10(this.valueRangeMin.X), X_MINIMUM_IF_LOG),
	                this.initialValueMin.Y);

	            foreach (KeyValuePair<CurveDataTO, CurvePrimitive> pair in this.curvesPrimitives)
	            {
	                for (int index = 0; index < pair.Key.MeasurementPoints.Count; index++)
	                {
	                    pair.Key.DisplayedPoints[index] = new Point(
	                        Log10(pair.Key.MeasurementPoints[index].X),
	                        pair.Key.DisplayedPoints[index].Y);
	                }
	            }

	            foreach (KeyValuePair<PointDataTO, PointPrimitive> pair in this.pointPrimitives)
	            {
	                pair.Value.Point = new Point(Log10(pair.Key.Point.X), pair.Value.Point.Y);
	            }
	        }

	        this.ResetZoom();
	    }

	    /// <summary>
	    /// Calculates the decimal logarithm, limited to the lower bound of logarithmic axes.
	    /// </summary>
	    /// <param name="number">The number.</param>
	    /// <returns>The limited logarithm, or -5 for negative numbers.</returns>
	    private static double Log10(double number)
	    {
	        // Negative numbers map to -5, one below the floor used for all other input. Zero and
	        // values below 0.0001 map to -4, since Math.Log10(0) is negative infinity. Example:
	        // 1000 gives 3, 0.01 gives -2 and 0.00001 gives -4.
	        if (number < 0)
	        {
	            return -5;
	        }

	        return Math.Max(Math.Log10(number), X_MINIMUM_IF_LOG);
	    }

	    /// <summary>
	    /// Converts a point to the current scales of both axes.
	    /// </summary>
	    /// <param name="point">The point in linear values.</param>
	    /// <returns>The converted point.</returns>
	    private Point AdjustPointToCurrentScale(Point point)
	    {
	        // This takes linear values and returns axis units, converting each axis on its own.
	        // Point is a struct, so the value of the caller is not changed.
	        if (this.XAxisScale == ScaleRepresentation.Logarithmic10)
	        {
	            point.X = Log10(point.X);
	        }

	        if (this.YAxisScale == ScaleRepresentation.Logarithmic10)
	        {
	            point.Y = Log10(point.Y);
	        }

	        return point;
	    }

	    /// <summary>
	    /// Converts all points of a collection in place to the current scales of both axes.
	    /// </summary>
	    /// <param name="points">The points.</param>
	    /// <returns>The same, converted collection.</returns>
	    private IList<Point> AdjustCollectionToCurrentScale(IList<Point> points)
	    {
	        // The conversion runs in place and the same list is returned, so a list such as
	        // DisplayedPoints holds converted values afterwards. Calling this twice on one list
	        // would take the logarithm twice.
	        for (int index = 0; index < points.Count; index++)
	        {
	            points[index] = this.AdjustPointToCurrentScale(points[index]);
	        }

	        return points;
	    }

	    /// <summary>
	    /// Resets the zoom to the value range.
	    /// </summary>
	    public void ResetZoom()
	    {
	        // CurrentZoom is published with the flag cleared, so OnCurrentZoomChanged does not
	        // apply it a second time.
	        this.helper.Reset();
	        this.rubberbandZoomOnSourceset = false;
	        this.CurrentZoom = new Tuple<Point, Point>(this.initialValueMin, this.initialValueMax);
	    }

	    /// <summary>
	    /// Zooms the vertical axis to the range of all displayed values plus a margin of five percent.
	    /// </summary>
	    public void AutoScale()
	    {
	        // The displayed values are used, so on a logarithmic axis the margin is 5 percent of
	        // the exponent range.
	        double maximum = this.MaximumValueInAllCurves();
	        double minimum = this.MinimumValueInAllCurves();
	        double range = maximum - minimum;

	        // Example: values 10 to 110 give a zoom from 5 to 115. A range of 0, as with a single
	        // value or with no data on a linear axis, leaves the zoom unchanged. With no data on a
	        // logarithmic axis the bounds are 0 and -4, which gives -4.2 to 0.2.
	        if (range != 0)
	        {
	            maximum += range * 0.05;
	            minimum -= range * 0.05;

	            // The X bounds are the full value range, so any horizontal zoom or pan is dropped.
	            this.SetZoom(maximum, minimum, this.initialValueMin.X, this.initialValueMax.X);
	        }
	    }

	    /// <summary>
	    /// Zooms to the given bounds.
	    /// </summary>
	    /// <param name="upperBound">The upper bound.</param>
	    /// <param name="lowerBound">The lower bound.</param>
	    /// <param name="leftBound">The left bound.</param>
	    /// <param name="rightBound">The right bound.</param>
	    private void SetZoom(double upperBound, double lowerBound, double leftBound, double rightBound)
	    {
	        // Y grows upward, so the upper bound pairs with the right bound and the lower bound
	        // with the left one.
	        Point upperRight = new Point(rightBound, upperBound);
	        Point lowerLeft = new Point(leftBound, lowerBound);

	        // The zoom is published first with the flag cleared, so OnCurrentZoomChanged does not
	        // call SetZoom again.
	        this.rubberbandZoomOnSourceset = false;
	        this.CurrentZoom = new Tuple<Point, Point>(lowerLeft, upperRight);

	        // The value bounds are turned into canvas pixels with the current transform. The
	        // helper's RubberbandZoom is also given pixel corners by MenuItemZoom_Click.
	        upperRight = this.curveZoomTransform.Transform(upperRight);
	        lowerLeft = this.curveZoomTransform.Transform(lowerLeft);

	        this.helper.RubberbandZoom(upperRight, lowerLeft);
	    }

	    /// <summary>
	    /// Adds a chart primitive to the plot canvas.
	    /// </summary>
	    /// <param name="curve">The chart primitive.</param>
	    private void AddOneElement(ChartPrimitive curve)
	    {
	        curve.ZoomTransformMatrix = this.curveZoomTransform;
	        curve.Freeze();
	        curve.MouseEnter += this.Curve_MouseEnter;
	        curve.MouseLeave += this.Curve_MouseLeave;
	        this.clippedPlotCanvas.Children.Add(curve);
	    }

	    /// <summary>
	    /// Removes a chart primitive from the plot canvas.
	    /// </summary>
	    /// <param name="curve">The chart primitive.</param>
	    private void RemoveOneElement(ChartPrimitive curve)
	    {
	        this.clippedPlotCanvas.Children.Remove(curve);
	    }

	    /// <summary>
	    /// Recalculates the transformation and applies it to all curves and points.
	    /// </summary>
	    private void ReDrawAllCurves()
	    {
	        // The measure pass is deferred, so the gridlines it draws see the transform computed
	        // on the next line.
	        this.InvalidateMeasure();
	        this.SetChartTransform(this.clippedPlotCanvas.ActualWidth, this.clippedPlotCanvas.ActualHeight);

	        foreach (CurvePrimitive curve in this.curvesPrimitives.Values)
	        {
	            // All primitives get the shared curveZoomTransform again after it has been
	            // recomputed.
	            curve.ZoomTransformMatrix = this.curveZoomTransform;
	            curve.Freeze();
	        }

	        foreach (PointPrimitive point in this.pointPrimitives.Values)
	        {
	            point.ZoomTransformMatrix = this.curveZoomTransform;
	            point.Freeze();
	        }
	    }

	    /// <summary>
	    /// Recalculates the transformation and updates the zoom factor display.
	    /// </summary>
	    private void Resize()
	    {
	        this.SetChartTransform(this.clippedPlotCanvas.ActualWidth, this.clippedPlotCanvas.ActualHeight);

	        this.xScaleInfoBox.Text = StringFormatter.Format(
	            CultureInfo.CurrentCulture,
	            Labels.lbl_CurveView_ZoomFactorSuffix,
	            this.helper.ZoomFactor.X);
	        this.yScaleInfoBox.Text = StringFormatter.Format(
	            CultureInfo.CurrentCulture,
	            Labels.lbl_CurveView_ZoomFactorSuffix,
	            this.helper.ZoomFactor.Y);

	        this.InvalidateMeasure();
	    }

	    /// <summary>
	    /// Redraws the gridlines before the control is measured.
	    /// </summary>
	    /// <param name="constraint">The available size.</param>
	    /// <returns>The desired size.</returns>
	    protected override Size MeasureOverride(Size constraint)
	    {
	        // The gridlines follow the section computed by SetChartTransform, and
	        // InvalidateMeasure in Resize and ReDrawAllCurves schedules this call. The size of
	        // textCanvas is the one from the last layout pass.
	        this.DrawGridlines(
	            new Size(this.textCanvas.ActualWidth, this.textCanvas.ActualHeight),
	            this.currentValueMin,
	            this.currentValueMax);

	        return base.MeasureOverride(constraint);
	    }

	    /// <summary>
	    /// Draws the gridlines, tick marks, axis labels and the chart border.
	    /// </summary>
	    /// <param name="size">The size of the chart area.</param>
	    /// <param name="minXY">The minimum displayed values.</param>
	    /// <param name="maxXY">The maximum displayed values.</param>
	    private void DrawGridlines(Size size, Point minXY, Point maxXY)
	    {
	        // Everything on textCanvas is replaced on every measure pass.
	        this.textCanvas.Children.Clear();

	        Brush gridlineBrush = new SolidColorBrush(Color.FromArgb(255, 192, 192, 192));
	        Brush axisLabelBrush = new SolidColorBrush(Color.FromArgb(255, 38, 38, 38));

	        double pixelsPerUnitX = 0;
	        double pixelsPerUnitY = 0;

	        if (maxXY.X != minXY.X)
	        {
	            pixelsPerUnitX = size.Width / Math.Abs(maxXY.X - minXY.X);
	        }

	        if (maxXY.Y != minXY.Y)
	        {
	            pixelsPerUnitY = size.Height / Math.Abs(maxXY.Y - minXY.Y);
	        }

	        // This is the target spacing in value units. Example: 75 px at 4 px per unit is 18.75
	        // units, which is passed to NicestScaleValue.
	        double optimalSpacingX = this.optimalGridlineSpacing.X / pixelsPerUnitX;
	        double spacingX = ChartTools.NicestScaleValue(optimalSpacingX, null, 10);
	        if (spacingX < 2)
	        {
	            spacingX = ChartTools.NicestScaleValue(optimalSpacingX, null, 10);
	        }

	        double spacingY = ChartTools.NicestScaleValue(this.optimalGridlineSpacing.Y / pixelsPerUnitY, null, 10);

	        // Gridlines sit only on whole multiples of the spacing inside the section. Example: a
	        // section of 3 to 97 with spacing 20 gives indices 1 to 4, with lines at 20, 40, 60
	        // and 80.
	        int firstXIndex = (int)Math.Ceiling(minXY.X / spacingX);
	        int lastXIndex = (int)Math.Floor(maxXY.X / spacingX);
	        int firstYIndex = (int)Math.Ceiling(minXY.Y / spacingY);
	        int lastYIndex = (int)Math.Floor(maxXY.Y / spacingY);

	        double maxXLabelHeight = 0;
	        PathFigure gridlineFigure = new PathFigure();
	        PathFigure tickFigure = new PathFigure();

	        TextBlock xAxisTitle = new TextBlock
	                               {
	                                   Text = this.XLabel,
	                                   Foreground = axisLabelBrush,
	                                   FontFamily = SystemFonts.MessageFontFamily,
	                                   FontSize = 10,
	                                   FontStyle = FontStyles.Normal,
	                                   IsHitTestVisible = false
	                               };
	        xAxisTitle.Measure(size);
	        xAxisTitle.SetValue(Canvas.RightProperty, 2.0);
	        // The axis title sits below the chart at its right edge, and the X labels must leave
	        // room for it.
	        xAxisTitle.SetValue(Canvas.TopProperty, size.Height + 2);
	        this.textCanvas.Children.Add(xAxisTitle);

	        int labelSpacing = 2;

	        for (int index = firstXIndex; index <= lastXIndex; index++)
	        {
	            double value = index * spacingX;
	            // With IsXAxisFlipped, positions run from the right, matching the flipped canvas.
	            double position = this.IsXAxisFlipped
	                                  ? (maxXY.X - value) * pixelsPerUnitX
	                                  : (value - minXY.X) * pixelsPerUnitX;

	            // No gridline is drawn exactly on the left or right border, where the chart border
	            // lies.
	            if (position != 0 && position != size.Width)
	            {
	                gridlineFigure.Segments.Add(new LineSegment(new Point(position, size.Height), false));
	                gridlineFigure.Segments.Add(new LineSegment(new Point(position, 0), true));
	            }

	            double distanceToRight = size.Width - position;
	            if (distanceToRight >= xAxisTitle.DesiredSize.Width)
	            {
	                TextBlock marker = GetMarkerText(axisLabelBrush, value, this.XAxisScale);
	                marker.Measure(size);

	                // A label is placed only if half its width plus 2 px of spacing still fits
	                // left of the axis title. Example: with a 40 px title and a 20 px label, the
	                // gridline must be at least 52 px from the right edge.
	                if (distanceToRight >= xAxisTitle.DesiredSize.Width + marker.DesiredSize.Width / 2 + labelSpacing)
	                {
	                    // The label is centred under the gridline, 2 px below the chart.
	                    marker.SetValue(Canvas.LeftProperty, position - marker.DesiredSize.Width * 0.5);
	                    marker.SetValue(Canvas.TopProperty, size.Height + 2);
	                    this.textCanvas.Children.Add(marker);
	                    maxXLabelHeight = Math.Max(maxXLabelHeight, marker.DesiredSize.Height);
	                }
	            }

	            // Ticks are 2 px long below the chart and are skipped within 2 px of either edge.
	            if (distanceToRight >= 2 && position > 2)
	            {
	                tickFigure.Segments.Add(new LineSegment(new Point(position, size.Height), false));
	                tickFigure.Segments.Add(new LineSegment(new Point(position, size.Height + 2), true));
	            }
	        }

	        // This reserves the height of the tallest X label plus 2 px.
	        this.xGridlineLabels.Height = maxXLabelHeight + 2;

	        double maxYLabelWidth = 0;

	        for (int index = firstYIndex; index <= lastYIndex; index++)
	        {
	            double value = index * spacingY;
	            // Canvas Y grows downward, so the value offset is subtracted from the height to
	            // put larger values higher. Example: height 200, a section of 0 to 100 and a value
	            // of 25 give 150.
	            double position = this.isYAxisFlipped
	                                  ? ((value - maxXY.Y) * pixelsPerUnitY) + size.Height
	                                  : ((-value + minXY.Y) * pixelsPerUnitY) + size.Height;
	            double distanceToBottom = size.Height - position;

	            // No gridline is drawn within 2 px of the top or bottom border.
	            if (distanceToBottom >= 2 && position > 2)
	            {
	                gridlineFigure.Segments.Add(new LineSegment(new Point(0, position), false));
	                gridlineFigure.Segments.Add(new LineSegment(new Point(size.Width, position), true));
	            }

	            // Labels whose centre would lie within 5 px of the top edge are skipped.
	            if (position > 5)
	            {
	                TextBlock marker = GetMarkerText(axisLabelBrush, value, this.YAxisScale);
	                marker.Measure(size);
	                // The label is right-aligned, 4 px left of the chart.
	                marker.SetValue(Canvas.LeftProperty, -marker.DesiredSize.Width - 4);
	                marker.SetValue(Canvas.TopProperty, position - marker.DesiredSize.Height * 0.5);
	                this.textCanvas.Children.Add(marker);
	                maxYLabelWidth = Math.Max(maxYLabelWidth, marker.DesiredSize.Width);
	            }

	            if (distanceToBottom >= 2 && position > 2)
	            {
	                tickFigure.Segments.Add(new LineSegment(new Point(0, position), false));
	                tickFigure.Segments.Add(new LineSegment(new Point(-2, position), true));
	            }
	        }

	        Rectangle chartBorder = new Rectangle
	                                {
	                                    Width = size.Width,
	                                    Height = size.Height,
	                                    Fill = this.BackgroundColorChart,
	                                    Stroke = new SolidColorBrush(Color.FromArgb(255, 128, 128, 128)),
	                                    StrokeThickness = 1,
	                                    IsHitTestVisible = false
	                                };
	        // The border is added before the gridline and tick paths, so its fill is drawn under
	        // them. The labels lie outside the chart area and are not covered.
	        this.textCanvas.Children.Add(chartBorder);

	        this.yGridLineLabels.Height = maxYLabelWidth + 2;

	        Path gridlinePath = new Path
	                            {
	                                Stroke = gridlineBrush,
	                                StrokeThickness = 1,
	                                StrokeDashArray = new DoubleCollection(new double[] { 6, 6 }),
	                                IsHitTestVisible = false
	                            };
	        gridlinePath.Data = new PathGeometry(new[] { gridlineFigure })
	                            {
	                                // The inverse of the render transform of textCanvas cancels
	                                // that transform for the gridlines, which are computed in
	                                // untransformed pixels.
	                                Transform = (Transform)this.textCanvas.RenderTransform.Inverse
	                            };
	        this.textCanvas.Children.Add(gridlinePath);

	        Path tickPath = new Path { Stroke = axisLabelBrush, IsHitTestVisible = false };
	        tickPath.StrokeThickness = 0.5;
	        tickPath.Data = new PathGeometry(new[] { tickFigure })
	                        {
	                            Transform = (Transform)this.textCanvas.RenderTransform.Inverse
	                        };
	        this.textCanvas.Children.Add(tickPath);
	    }

	    /// <summary>
	    /// Creates the label of one gridline.
	    /// </summary>
	    /// <param name="axisLabelBrush">The brush of the label.</param>
	    /// <param name="yValue">The value at the gridline.</param>
	    /// <param name="scale">The scale of the axis.</param>
	    /// <returns>The label.</returns>
	    private static TextBlock GetMarkerText(Brush axisLabelBrush, double yValue, ScaleRepresentation scale)
	    {
	        TextBlock marker = new TextBlock
	                           {
	                               Foreground = axisLabelBrush,
	                               FontFamily = SystemFonts.MessageFontFamily,
	                               FontSize = 10,
	                               FontStyle = FontStyles.Normal,
	                               IsHitTestVisible = false
	                           };

	        // On a linear axis the value is shown as it is. On a logarithmic axis the value is the
	        // exponent, written as superscript after Messages.Logarithmic_Value. Any other scale
	        // leaves the text empty.
	        switch (scale)
	        {
	            case ScaleRepresentation.Linear:
	                marker.Text = yValue.ToString(CultureInfo.CurrentCulture);
	                break;
	            case ScaleRepresentation.Logarithmic10:
	                marker.Inlines.Add(new Run(Messages.Logarithmic_Value));
	                marker.Inlines.Add(
	                    new Run(yValue.ToString(CultureInfo.CurrentCulture))
	                    {
	                        BaselineAlignment = BaselineAlignment.Superscript
	                    });
	                break;
	        }

	        return marker;
	    }

	    /// <summary>
	    /// Calculates the displayed section and the transformation from values to pixels.
	    /// </summary>
	    /// <param name="width">The width of the plot area.</param>
	    /// <param name="height">The height of the plot area.</param>
	    protected void SetChartTransform(double width, double height)
	    {
	        // When customViewport is set, it replaces the value range as the section that pan and
	        // zoom are applied to.
	        Rect viewport = this.customViewport ?? new Rect(this.initialValueMin, this.initialValueMax);
	        Point pan = this.helper.PanOffset;
	        Point zoom = this.helper.ZoomFactor;

	        // The shown section is the base viewport, shifted by the pan offset and shrunk around
	        // its centre by the zoom factor. Example: viewport (0,0)-(100,100), pan (0,0) and zoom
	        // (2,2) give a minimum of (25,25) and, below, a maximum of (75,75). A pan of (0.1,0.1)
	        // moves the minimum by (-10,+10) before the zoom offset is added.
	        this.currentValueMin = viewport.Location;
	        this.currentValueMin.Offset(-viewport.Width * pan.X, viewport.Height * pan.Y);
	        // This centres the zoom by moving in half of the part the zoom factor cuts away. With
	        // zoom 1 the offset is 0. With zoom 4 on a width of 100 it is 37.5.
	        this.currentValueMin.Offset(
	            0.5 * viewport.Width * (1 - 1 / zoom.X),
	            0.5 * viewport.Height * (1 - 1 / zoom.Y));

	        this.currentValueMax = this.currentValueMin;
	        // The shown extent is the viewport size divided by the zoom factor, so 100 units at
	        // zoom 2 show 50.
	        this.currentValueMax.Offset(viewport.Width / zoom.X, viewport.Height / zoom.Y);

	        // Pixels per value unit. Example: 400 px wide, viewport width 100 and zoom 2 give 8 px
	        // per unit.
	        Point scale = new Point(
	            width / viewport.Width * zoom.X,
	            height / viewport.Height * zoom.Y);

	        Matrix matrix = Matrix.Identity;
	        // Translate is applied before Scale, so a value v maps to (v - currentValueMin) *
	        // scale. With the numbers above, X 50 maps to (50 - 25) * 8 = 200, the centre of a 400
	        // px canvas. The Y flip is not part of this matrix; it comes from the render transform
	        // of the canvas.
	        matrix.Translate(-this.currentValueMin.X, -this.currentValueMin.Y);
	        matrix.Scale(scale.X, scale.Y);

	        // curveZoomTransform is one object that every primitive holds through
	        // ZoomTransformMatrix. SetZoom and the mouse position readout also read it, so all of
	        // them depend on this matrix.
	        this.curveZoomTransform.Matrix = matrix;
	    }

	    /// <summary>
	    /// Determines whether the curves contain values.
	    /// </summary>
	    /// <returns><c>true</c> if values can be queried; otherwise, <c>false</c>.</returns>
	    private bool CanQueryCurves()
	    {
	        if (this.Curves == null || this.Curves.Count == 0)
	        {
	            return false;
	        }

	        return this.Curves[0].MeasurementPoints != null && this.Curves[0].MeasurementPoints.Count != 0;
	    }

	    /// <summary>
	    /// Determines whether the points contain values.
	    /// </summary>
	    /// <returns><c>true</c> if values can be queried; otherwise, <c>false</c>.</returns>
	    private bool CanQueryPoints()
	    {
	        if (this.Points == null || this.Points.Count == 0)
	        {
	            return false;
	        }

	        return this.Points[0] != null;
	    }

	    /// <summary>
	    /// Gets the maximum y value of all curves and points.
	    /// </summary>
	    /// <returns>The maximum y value.</returns>
	    private double MaximumValueInAllCurves()
	    {
	        double curveMaximum = this.CanQueryCurves()
	                                  ? this.Curves.SelectMany(curve => curve.DisplayedPoints, (curve, point) => point.Y).Max()
	                                  : 0;

	        double pointMaximum = this.CanQueryPoints()
	                                  ? this.pointPrimitives.Values.Select(point => point.Point.Y).Max()
	                                  : 0;

	        return Math.Max(curveMaximum, pointMaximum);
	    }

	    /// <summary>
	    /// Gets the minimum y value of all curves and points.
	    /// </summary>
	    /// <returns>The minimum y value.</returns>
	    private double MinimumValueInAllCurves()
	    {
	        // On a logarithmic axis the default for an empty set is -4, the lowest exponent shown.
	        double defaultMinimum = 0;
	        if (this.YAxisScale == ScaleRepresentation.Logarithmic10)
	        {
	            defaultMinimum = X_MINIMUM_IF_LOG;
	        }

	        bool canQueryCurves = this.CanQueryCurves();
	        bool canQueryPoints = this.CanQueryPoints();

	        double curveMinimum = canQueryCurves
	                                  ? this.Curves.SelectMany(curve => curve.DisplayedPoints, (curve, point) => point.Y).Min()
	                                  : defaultMinimum;

	        double pointMinimum = canQueryPoints
	                                  ? this.pointPrimitives.Values.Select(point => point.Point.Y).Min()
	                                  : defaultMinimum;

	        // A set that cannot be queried is left out, so its default never lowers the minimum of
	        // the other set.
	        if (!canQueryPoints)
	        {
	            return curveMinimum;
	        }

	        if (!canQueryCurves)
	        {
	            return pointMinimum;
	        }

	        return Math.Min(curveMinimum, pointMinimum);
	    }

	    #endregion ScaleAndZoomMethods

	    /// <summary>
	    /// the zooming styles by mouse right click
	    /// </summary>
	    public enum ZoomingStyle
	    {
	        /// <summary>
	        /// Rubberband Zoom
	        /// </summary>
	        RubberBand = 0,

	        /// <summary>
	        /// Mouse Move Zoom
	        /// </summary>
	        MouseMovement = 1,
	    }

	    /// <summary>
	    /// the comparator that defines curve data object equality for the curvePrimitives dictionary
	    /// </summary>
	    private class CurveDataTOEqualityComparer : IEqualityComparer<CurveDataTO>
	    {
	        /// <summary>
	        /// Compares two curveData transfer objects for equality.
	        /// </summary>
	        /// <param name="first">
	        /// one object to compare
	        /// </param>
	        /// <param name="second">
	        /// the other object to compare
	        /// </param>
	        /// <returns>
	        /// true iff 1) the tube position, 2) the data associated with the curves are equal.
	        /// </returns>
	        public bool Equals(CurveDataTO first, CurveDataTO second)
	        {
	            // Only TubePosition and AcquisitionSetupKey count; colour, points and the other
	            // fields do not. Null arguments are not accepted.
	            return first.TubePosition == second.TubePosition
	                   && first.AcquisitionSetupKey == second.AcquisitionSetupKey;
	        }

	        /// <summary>
	        /// Calculates a hash of the given curveDataTransferObject.
	        /// </summary>
	        /// <param name="obj">
	        /// The object for which the hashcode shall be calculated.
	        /// </param>
	        /// <returns>
	        /// the hashCode of the given curveData-Transfer-Object
	        /// </returns>
	        public int GetHashCode(CurveDataTO obj)
	        {
	            // This matches Equals, since equal pairs give equal sums. The addition wraps on
	            // overflow in the default unchecked context.
	            return obj.AcquisitionSetupKey.GetHashCode() + obj.TubePosition.GetHashCode();
	        }
	    }
	}
}
#pragma warning restore 1591 
