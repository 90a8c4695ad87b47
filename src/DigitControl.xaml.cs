/*
 * A user control whose LightColor brush is copied straight into the Fill of its LedColor element
 * by a change callback instead of a binding.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BinaryClock
{
    /// <summary>
    /// Interaction logic for DigitControl.xaml
    /// </summary>
    public partial class DigitControl : UserControl
    {
        /// <summary>
        /// No default value is given, so the default is null.
        /// </summary>
        public static readonly DependencyProperty LightColorProperty =
            DependencyProperty.Register("LightColor", typeof(Brush), typeof(DigitControl),
                    new FrameworkPropertyMetadata(new PropertyChangedCallback(ChangeColor)));
        public Brush LightColor
        {
            get { return (Brush)GetValue(LightColorProperty); }
            set { SetValue(LightColorProperty, value); }
        }
        /// <summary>
        /// Runs only when LightColor changes, so the null default is never applied to the fill.
        /// </summary>
        static void ChangeColor(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            (source as DigitControl).LedColor.Fill = e.NewValue as Brush;
        }
        public DigitControl()
        {
            this.InitializeComponent();
        }
    }
}
