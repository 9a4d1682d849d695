using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using Ident.Controls.Icons;
using Ident.ObjectModel.DataTypes;

namespace Ident.Controls.Converter
{
    /// <summary>
    /// Converter to convert between <see cref="CurveStyle"/> and <see cref="ImageSource"/>.
    /// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class LineStyleEnumToIconConverter : IValueConverter
    {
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
            if (value is null)
            {
                return null;
            }

            // Any value that is not a CurveStyle, such as a boxed value of another enum, gives
            // null, so the binding shows no image instead of throwing.
            if (!(value is CurveStyle csIn))
            {
                return null;
            }

            return Convert(csIn);
        }

        /// <summary>
        /// Each style maps to its own icon, and ConvertBack identifies a style by that icon's URI.
        /// </summary>
        private ImageSource Convert(CurveStyle value)
        {
            switch (value)
            {
                case CurveStyle.ThickDashed:
                    return IdentControlIcons.LineStyleThickDashed;
                case CurveStyle.ThickDotted:
                    return IdentControlIcons.LineStyleThickDotted;
                case CurveStyle.ThinDashed:
                    return IdentControlIcons.LineStyleThinDashed;
                case CurveStyle.ThinDotted:
                    return IdentControlIcons.LineStyleThinDotted;
                case CurveStyle.ThickSolid:
                    return IdentControlIcons.LineStyleThickSolid;
                case CurveStyle.ThinSolid:
                    return IdentControlIcons.LineStyleThinSolid;
                // Any other value, including CurveStyle.none, has no icon and gives null.
                default:
                {
                    return null;
                }
            }
        }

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
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is null)
            {
                return null;
            }

            // Only a BitmapImage has the UriSource that the matching below compares, so any other
            // ImageSource kind gives null.
            var valueBi = value as System.Windows.Media.Imaging.BitmapImage;
            if (valueBi is null)
            {
                return null;
            }

            return ConvertBack(valueBi);
        }

        /// <summary>
        /// Matches on UriSource.OriginalString, the URI text as written. A separately loaded image
        /// with the same text still matches, but an equivalent URI spelled differently does not.
        /// The checks run in order and the first match wins. Each icon must be a BitmapImage with a
        /// UriSource, or the cast or property access throws.
        /// </summary>
        private CurveStyle ConvertBack(System.Windows.Media.Imaging.BitmapImage value)
        {
            if (value.UriSource.OriginalString == ((System.Windows.Media.Imaging.BitmapImage) IdentControlIcons
                .LineStyleThickDashed).UriSource.OriginalString)
            {
                return CurveStyle.ThickDashed;
            }

            if (value.UriSource.OriginalString == ((System.Windows.Media.Imaging.BitmapImage) IdentControlIcons
                .LineStyleThickDotted).UriSource.OriginalString)
            {
                return CurveStyle.ThickDotted;
            }

            if (value.UriSource.OriginalString == ((System.Windows.Media.Imaging.BitmapImage) IdentControlIcons
                .LineStyleThinDashed).UriSource.OriginalString)
            {
                return CurveStyle.ThinDashed;
            }

            if (value.UriSource.OriginalString == ((System.Windows.Media.Imaging.BitmapImage) IdentControlIcons
                .LineStyleThinDotted).UriSource.OriginalString)
            {
                return CurveStyle.ThinDotted;
            }

            if (value.UriSource.OriginalString == ((System.Windows.Media.Imaging.BitmapImage) IdentControlIcons
                .LineStyleThickSolid).UriSource.OriginalString)
            {
                return CurveStyle.ThickSolid;
            }

            // The last icon is checked inline, and an image matching no icon falls through to
            // CurveStyle.none.
            return value.UriSource.OriginalString == ((System.Windows.Media.Imaging.BitmapImage)IdentControlIcons
                .LineStyleThinSolid).UriSource.OriginalString
                ? CurveStyle.ThinSolid
                : CurveStyle.none;
        }
    }
}
