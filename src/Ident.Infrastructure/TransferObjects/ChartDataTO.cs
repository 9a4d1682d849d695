namespace Ident.Infrastructure.TransferObjects
{
    using System.Windows.Media;

    /// <summary>
    /// The data of the sample behind an element of the chart.
    /// </summary>
    public abstract class ChartDataTO
    {
        /// <summary>Gets or sets the position of the tube in the rotor.</summary>
        public int TubePosition { get; set; }

        /// <summary>Gets or sets the type of the sample.</summary>
        public string SampleType { get; set; }

        /// <summary>Gets or sets the id of the sample.</summary>
        public string SampleId { get; set; }

        /// <summary>Gets or sets the name of the assay profile.</summary>
        public string AssayProfileName { get; set; }

        /// <summary>Gets or sets the color in which the element is drawn.</summary>
        public Color Color { get; set; }
    }
}
