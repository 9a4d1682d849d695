using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using Ralsatra.ApplicationFramework.Internationalization;

using Ident.Controls.Resources;
using Ident.ObjectModel.DataTypes;

namespace Ident.Controls.Converter
{
    /// <summary>
    /// Converter to convert a serial number and a cycler type into a string representing the serial number and the translated cycler type.
    /// </summary>
    /// <seealso cref="System.Windows.Data.IMultiValueConverter" />
    public class SerialNumberToStringConverter : IMultiValueConverter
    {
        #region  Methods
        /// <summary>
        /// Converts the specified values.
        /// </summary>
        /// <param name="values">The values, produced by the binding source.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string serialNumber;
            CyclerType cycler;
            // Checking for bindings not yet resolved comes before the casts, because casting
            // UnsetValue would throw.
            if (values[0] == DependencyProperty.UnsetValue)
            {
                return StringFormatter.Format(CultureInfo.CurrentCulture, Messages.NextCalibrationDateConverter_NoDateSpecified_msg);
            }

            if (values[1] == DependencyProperty.UnsetValue)
            {
                return StringFormatter.Format(CultureInfo.CurrentCulture, Messages.NextCalibrationDateConverter_NoDateSpecified_msg);
            }

            // values[0] must be a string or null. values[1] must be a boxed CyclerType, and null
            // or any other type makes the unboxing throw.
            serialNumber = (string)values[0];
            cycler = (CyclerType)values[1];

            // The translation runs before the serial check, so it happens even when the
            // placeholder is returned.
            EnumTranslator<CyclerType> translator = new EnumTranslator<CyclerType>();
            string cyclerString = translator.Translate(cycler).Translation.ToStringUI();

            // A null, empty or whitespace-only serial number shows the same placeholder as an
            // unset binding.
            if(!String.IsNullOrWhiteSpace(serialNumber))
            {
                // The format arguments are the serial number first and the translated cycler type
                // second.
                return StringFormatter.Format(CultureInfo.CurrentCulture, Messages.SerialNumberTostringConverter_Standard_msg, serialNumber, cyclerString);
            }
            else
            {
                return StringFormatter.Format(CultureInfo.CurrentCulture, Messages.NextCalibrationDateConverter_NoDateSpecified_msg);
            }
        }

        /// <summary>
        /// Converts the specified value back. Not supported by this converter.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetTypes">The types to convert to. </param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
