using System;
using System.Globalization;
using System.Windows.Data;

using Ralsatra.ApplicationFramework.Internationalization;

using Ident.Controls.Resources;

namespace Ident.Controls.Converter
{
    /// <summary>
    /// Converter to convert a DateTime object representing a calibration expiration date into a string representing the expiration date and the number of days left.
    /// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class NextCalibrationDateToStringConverter : IValueConverter
    {
        #region  Methods
        /// <summary>
        /// Converts the specified value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This is the default text, returned as is when no date is bound.
            var nextCalibrationDateString = StringFormatter.Format(
                CultureInfo.CurrentCulture,
                Messages.NextCalibrationDateConverter_NoDateSpecified_msg);

            if (value == null)
            {
                return nextCalibrationDateString;
            }

            // Any non-null value must be a DateTime, or this cast throws.
            var calibrationDateTime = (DateTime)value;

            // The date is compared with midnight today, so a time later today, such as 15:00,
            // still counts as upcoming with 0 days left. Today at 00:00 or any earlier date counts
            // as expired.
            if (calibrationDateTime > DateTime.Today)
            {
                // Days drops the partial day. Noon the day after tomorrow is 2.5 days away and
                // shows 2, and tomorrow at 00:00 shows 1.
                var calibrationSpan = calibrationDateTime.Subtract(DateTime.Today);
                nextCalibrationDateString = StringFormatter.Format(
                    CultureInfo.CurrentCulture,
                    Messages.NextCalibrationDateConverter_Standard_msg,
                    calibrationDateTime.ToShortDateString(),
                    calibrationSpan.Days);
            }
            else
            {
                nextCalibrationDateString = StringFormatter.Format(
                    CultureInfo.CurrentCulture,
                    Messages.NextCalibrationDateConverter_DateExpired_msg);
            }

            return nextCalibrationDateString;
        }

        /// <summary>
        /// Converts the specified value back. Not supported by this converter.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
