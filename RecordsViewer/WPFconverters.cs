/*
 * Two WPF binding converters: one renders a value with at least two digits, the other inverts a
 * boolean.
 */
using System;
using System.Windows.Data;

namespace RecordsViewer
{
    class WPFconverters
    {
    }

    public class DigitFixConverter : IValueConverter
    {
        /// <summary>
        /// Throws unless the binding target is a string. The "00" format pads numbers, so 5 becomes
        /// "05" and 123 stays "123".
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(string))
                throw new InvalidOperationException("The target must be a string");

            return string.Format("{0,2:00}", value);
        }

        /// <summary>
        /// Returns the padded text rather than a number, so a two-way binding gets a string back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return string.Format("{0,2:00}", value);
        }
    }

    [ValueConversion(typeof(bool), typeof(bool))]
    public class BoolToOppositeBoolConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// One-way only, as ConvertBack throws. A bool? target fails the typeof(bool) check.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(bool))
                throw new InvalidOperationException("The target must be a boolean");

            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

}
