/*
 * Bindable integer with a default of 0; setting Value notifies any binding on it.
 */
using System.Windows;

namespace BinaryClock
{
    class Digit : DependencyObject
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(int), typeof(Digit), new UIPropertyMetadata(0));
        public int Value
        {
            set { SetValue(ValueProperty,value); }
            get{return (int)GetValue(ValueProperty);}
        }
    }
}
