namespace Ident.Controls.CurveControl.CurveHelper
{
    using System;

    /// <summary>
    /// Calculations for the scales of the chart.
    /// </summary>
    public static class ChartTools
    {
        /// <summary>
        /// The mantissas of the nice values when no others are given.
        /// </summary>
        private static readonly double[] DefaultMantissas = { 1, 2, 5 };

        /// <summary>
        /// Gets the nice value (a mantissa times a power of the base) that is nearest to the given value.
        /// </summary>
        /// <param name="value">The value, e.g. the optimal spacing of gridlines.</param>
        /// <param name="mantissas">The mantissas of the nice values, or null for 1, 2 and 5.</param>
        /// <param name="numberBase">The base of the powers.</param>
        /// <returns>The nearest nice value; a value that is not a positive finite number is returned as it is.</returns>
        public static double NicestScaleValue(double value, double[] mantissas, int numberBase)
        {
            if (!(value > 0) || double.IsPositiveInfinity(value))
            {
                return value;
            }

            double power = Math.Pow(numberBase, Math.Floor(Math.Log(value, numberBase)));
            double nicest = power;

            foreach (double candidate in new[] { power, power * numberBase })
            {
                foreach (double mantissa in mantissas ?? DefaultMantissas)
                {
                    if (Math.Abs((mantissa * candidate) - value) < Math.Abs(nicest - value))
                    {
                        nicest = mantissa * candidate;
                    }
                }
            }

            return nicest;
        }
    }
}
