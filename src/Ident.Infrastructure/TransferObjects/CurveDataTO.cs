namespace Ident.Infrastructure.TransferObjects
{
    using System.Collections.Generic;
    using System.Windows;
    using Ident.ObjectModel.DataTypes;

    /// <summary>
    /// The data of one curve of the chart.
    /// </summary>
    public class CurveDataTO : ChartDataTO
    {
        /// <summary>Gets or sets the measured points.</summary>
        public IList<Point> MeasurementPoints { get; set; }

        /// <summary>Gets or sets the points as they are displayed (in the scales of the axes); filled by the chart.</summary>
        public IList<Point> DisplayedPoints { get; set; } = new List<Point>();

        /// <summary>Gets or sets the line style of the curve.</summary>
        public CurveStyle TubeCurveStyle { get; set; }

        /// <summary>Gets or sets the key of the acquisition setup (the channel) that measured the curve.</summary>
        public string AcquisitionSetupKey { get; set; }

        /// <summary>Gets or sets a value indicating whether the curve is highlighted when the mouse is over it.</summary>
        public bool EnableHighlighting { get; set; }

        /// <summary>Gets or sets a value indicating whether the chart builds the tool tip from the sample data.</summary>
        public bool UseAutomaticToolTip { get; set; }

        /// <summary>Gets or sets the tool tip shown when <see cref="UseAutomaticToolTip"/> is false.</summary>
        public object ToolTip { get; set; }
    }
}
