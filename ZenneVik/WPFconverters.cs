/*
 * Holds an empty class and a WPF value converter that inverts a boolean for bindings.
 */
using System;
using System.Windows.Data;

namespace ZenneVik
{
  class WPFconverters
  {
    public WPFconverters(){}
  }

  [ValueConversion( typeof (bool), typeof( bool))]
  public class BoolToOppositeBoolConverter : IValueConverter
  {
    public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
    {
      // Only bool targets are accepted, and ConvertBack throws, so this converter suits one-way
      // bindings only.
      if (targetType != typeof(bool))
        throw new InvalidOperationException("The target must be a boolean");

      return !(bool)value;
    }

    public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }

}
