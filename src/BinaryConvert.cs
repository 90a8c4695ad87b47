/*
 * One-way converter that turns an integer into a bool telling whether one bit is set. As a
 * dependency property, bitNumber can be set in markup.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace BinaryClock
{
    public class BinaryConvert : DependencyObject,IValueConverter
    {
        public static readonly DependencyProperty bitNumberProperty = DependencyProperty.Register("bitNumber", typeof(int), typeof(BinaryConvert));
        public int bitNumber
        {
            set { SetValue(bitNumberProperty, value); }
            get { return (int)GetValue(bitNumberProperty); }
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Shift binds tighter than &; e.g. 6 with bit 1 gives 3 & 1, so true, and with bit 0
            // gives false.
            return ((int)value >> this.bitNumber & 1) > 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
