namespace Ident.Infrastructure.TransferObjects
{
    using System.Windows;

    /// <summary>
    /// The data of one single point of the chart.
    /// </summary>
    public class PointDataTO : ChartDataTO
    {
        /// <summary>Gets or sets the point.</summary>
        public Point Point { get; set; }
    }
}
