using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

using Ident.Controls.Converter;
using Ident.Controls.Icons;
using Ident.Controls.StylePicker;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.DataTypes;

namespace Ident.Controls.Example
{
    /// <summary>
    /// The window that shows a curve chart, a line style picker, an instrument socket indicator and two text converters.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>The converter between the line style of a curve and its icon.</summary>
        private readonly LineStyleEnumToIconConverter lineStyleConverter = new LineStyleEnumToIconConverter();

        /// <summary>The curves shown in the chart.</summary>
        private readonly ObservableCollection<CurveDataTO> curves = new ObservableCollection<CurveDataTO>();

        /// <summary>The curve whose line style the picker changes.</summary>
        private readonly CurveDataTO firstCurve;

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindow"/> class.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();

            this.firstCurve = CreateCurve(1, "Sample 1", Colors.Green, CurveStyle.ThinSolid, 22, 90);
            this.curves.Add(this.firstCurve);
            this.curves.Add(CreateCurve(2, "Sample 2", Colors.Blue, CurveStyle.ThickDashed, 28, 70));

            this.CurveChart.ValueRangeMin = new Point(0, 0);
            this.CurveChart.ValueRangeMax = new Point(40, 100);
            this.CurveChart.Curves = this.curves;
            this.CurveChart.Points = new List<PointDataTO>
            {
                new PointDataTO { Point = new Point(25, 50), TubePosition = 3, Color = Colors.Red }
            };

            this.CurveStylePicker.AvailableLineStyles = new List<ImageSource>
            {
                IdentControlIcons.LineStyleThinSolid,
                IdentControlIcons.LineStyleThickSolid,
                IdentControlIcons.LineStyleThinDashed,
                IdentControlIcons.LineStyleThickDashed,
                IdentControlIcons.LineStyleThinDotted,
                IdentControlIcons.LineStyleThickDotted
            };
            this.CurveStylePicker.SelectedLineStyle = (ImageSource)this.lineStyleConverter.Convert(
                this.firstCurve.TubeCurveStyle, typeof(ImageSource), null, CultureInfo.CurrentCulture);

            this.NextCalibrationTextBlock.Text = (string)new NextCalibrationDateToStringConverter().Convert(
                DateTime.Today.AddDays(30), typeof(string), null, CultureInfo.CurrentCulture);
            this.SerialNumberTextBlock.Text = (string)new SerialNumberToStringConverter().Convert(
                new object[] { "R0123456", CyclerType.RotorGeneQMDx }, typeof(string), null, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates a sigmoid amplification curve over 40 cycles.
        /// </summary>
        /// <param name="tubePosition">The position of the tube.</param>
        /// <param name="sampleId">The id of the sample.</param>
        /// <param name="color">The color of the curve.</param>
        /// <param name="style">The line style of the curve.</param>
        /// <param name="midpoint">The cycle at which the curve reaches half its height.</param>
        /// <param name="height">The height of the plateau.</param>
        /// <returns>The curve.</returns>
        private static CurveDataTO CreateCurve(int tubePosition, string sampleId, Color color, CurveStyle style, double midpoint, double height)
        {
            var points = new List<Point>();
            for (var cycle = 1; cycle <= 40; cycle++)
            {
                points.Add(new Point(cycle, 2 + (height / (1 + Math.Exp(-(cycle - midpoint) / 2)))));
            }

            return new CurveDataTO
            {
                MeasurementPoints = points,
                TubePosition = tubePosition,
                AcquisitionSetupKey = "Green",
                Color = color,
                EnableHighlighting = true,
                UseAutomaticToolTip = true,
                SampleId = sampleId,
                SampleType = "Unknown",
                AssayProfileName = "Example Assay",
                TubeCurveStyle = style
            };
        }

        /// <summary>
        /// Applies the picked line style to the first curve and re-adds it so that the chart draws it in that style.
        /// </summary>
        /// <param name="sender">The line style picker.</param>
        /// <param name="e">The event data.</param>
        private void CurveStylePicker_SelectedLineStyleChanged(object sender, RoutedEventArgs e)
        {
            var picker = (LineStylePicker)sender;
            if (!(this.lineStyleConverter.ConvertBack(picker.SelectedLineStyle, typeof(CurveStyle), null, CultureInfo.CurrentCulture) is CurveStyle style))
            {
                return;
            }

            this.firstCurve.TubeCurveStyle = style;
            this.curves.Remove(this.firstCurve);
            this.curves.Add(this.firstCurve);
        }
    }
}
